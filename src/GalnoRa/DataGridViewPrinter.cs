using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GalnoRa
{
    public partial class DataGridViewPrinter2
    {
        /// <summary>
        /// Prints the next page of the grid into g, as the printer's own PrintPage does, with the
        /// page taken from what g can draw on and the default one-inch margins; true while rows are
        /// left for another page.
        /// </summary>
        protected bool PrintPage(Graphics g)
        {
            Rectangle page = Rectangle.Round(g.VisibleClipBounds);
            Rectangle margins = Rectangle.Inflate(page, -100, -100);
            PrintPageEventArgs e = new PrintPageEventArgs(g, margins, page, null);
            _printer_PrintPage(this, e);
            return e.HasMorePages;
        }
    }

    /// <summary>
    /// Prints a grid page by page from the PrintPage handler of a screen's own PrintDocument,
    /// with the layout of DataGridViewPrinter2.
    /// </summary>
    public class DataGridViewPrinter : DataGridViewPrinter2
    {
        public DataGridViewPrinter(DataGridView gv)
            : base(gv)
        {
        }

        public bool DrawDataGridView(Graphics g)
        {
            return PrintPage(g);
        }
    }
}
