using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// Prints a list for a period: PrintDGVnew's print, with the period after the title.
    /// </summary>
    class PrintDGVQingb
    {
        public static void Print_DataGridView(DataGridView dgv1, string title2, bool all, bool fit, bool land, bool fix, string t2, string period)
        {
            PrintDGVnew.Print_DataGridView(dgv1, title2 + "  " + period, all, fit, land, fix, t2);
        }
    }
}
