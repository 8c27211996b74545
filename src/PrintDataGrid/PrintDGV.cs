using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// The grid print under its older name: the same print as PrintDGVnew.
    /// </summary>
    class PrintDGV
    {
        public static void Print_DataGridView(DataGridView dgv1, string title2, bool all, bool fit, bool land, bool fix, string t2)
        {
            PrintDGVnew.Print_DataGridView(dgv1, title2, all, fit, land, fix, t2);
        }
    }
}
