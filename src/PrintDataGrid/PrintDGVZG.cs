using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// The print of the rectification list: the same print as PrintDGVnew.
    /// </summary>
    class PrintDGVZG
    {
        public static void PrintDGVZG他(DataGridView dgv1, string title2, bool all, bool fit, bool land, bool fix, string t2)
        {
            PrintDGVnew.Print_DataGridView(dgv1, title2, all, fit, land, fix, t2);
        }
    }
}
