/*
 * Shows a project's page in the embedded browser and prints it: ins2 builds and loads the project
 * URL, the print button reloads an altered copy of that URL with flag b set, and the next
 * completed load opens a print preview and clears the flag.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace dranoVia
{
    public partial class ProjInfo2 : GalnoRa.WinForm
    {
        private string projname;
        private string pid;
        private string oid;
        private string t;
        private string url;
        /// <summary>
        /// Call this before the print button, because buttonX1_Click reads url; pid has trailing
        /// spaces trimmed, but projname is used as given.
        /// </summary>
        public void ins2(string projname2, string pid2)
        {
            projname = projname2;
            pid = pid2;
            string url2 = GalnoRa.smDb.projm + projname + ba.mn("`ꝴ") + pid.TrimEnd() + ba.mn("`ꝴ");
            url = url2;
            smWeb1.Navigate(url2);
        }
        public ProjInfo2()
        {
            InitializeComponent();
        }


        private void ProjInfo_Load(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            b = true;
            // Setting b before navigating makes DocumentCompleted open the preview only after this
            // altered URL finishes loading.
            this.smWeb1.Navigate(url.Replace(ba.mn("`Ύڢ"), ba.mn("p30")));
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.smWeb1.Document.InvokeScript(ba.mn("`ŵ"));
        }
        bool b;
        private void smWeb1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (b)
            {
                smWeb1.ShowPrintPreviewDialog();
                // Clearing the flag stops later page loads from opening another preview.
                b = false;
            }
        }

    }
}
