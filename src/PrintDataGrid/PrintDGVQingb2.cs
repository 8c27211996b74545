/*
 * Forwards every argument unchanged to PrintDGVQingb.Print_DataGridView, so both classes print the
 * title followed by the period.
 */
using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// The same print as PrintDGVQingb.
    /// </summary>
    class PrintDGVQingb2
    {
        public static void Print_DataGridView(DataGridView dgv1, string title2, bool all, bool fit, bool land, bool fix, string t2, string period)
        {
            PrintDGVQingb.Print_DataGridView(dgv1, title2, all, fit, land, fix, t2, period);
        }
    }
}
