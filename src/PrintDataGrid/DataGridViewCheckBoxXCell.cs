using System.Windows.Forms;

namespace PrintDataGrid
{
    /// <summary>
    /// A check box cell, printed as a box symbol rather than as text.
    /// </summary>
    public class DataGridViewCheckBoxXCell : DataGridViewCheckBoxCell
    {
    }
}
