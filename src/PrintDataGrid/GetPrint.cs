using System.Drawing.Printing;

namespace PrintDataGrid
{
    class GetPrint
    {
        /// <summary>
        /// The name of the default printer, or null when there is none.
        /// </summary>
        public static string DefaultPrinter
        {
            get
            {
                PrinterSettings settings = new PrinterSettings();
                return settings.IsValid ? settings.PrinterName : null;
            }
        }
    }
}
