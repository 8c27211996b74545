// Stand-in for Excel's Application, ApplicationClass and Workbooks (Microsoft.Office.Interop.Excel).
// Excel is a host program that this machine lacks: this application holds its workbooks in memory
// and writes them as CSV where the caller saves them.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        bool DisplayAlerts { get; set; }
        int SheetsInNewWorkbook { get; set; }
        Workbooks Workbooks { get; }
    }

    public interface Application : _Application
    {
        bool Visible { get; set; }
        bool AlertBeforeOverwriting { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks;

        public ApplicationClass()
        {
            SheetsInNewWorkbook = 1;
            workbooks = new Workbooks(this);
        }

        public bool DisplayAlerts { get; set; }
        public int SheetsInNewWorkbook { get; set; }
        public bool Visible { get; set; }
        public bool AlertBeforeOverwriting { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Quit()
        {
            workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass application;
        private readonly List<WorkbookClass> list = new List<WorkbookClass>();

        internal Workbooks(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>Opens a new workbook with the application's SheetsInNewWorkbook empty sheets.</summary>
        public Workbook Add(object Template)
        {
            WorkbookClass book = new WorkbookClass(application.SheetsInNewWorkbook);
            list.Add(book);
            return book;
        }

        internal void Close()
        {
            list.Clear();
        }
    }
}
