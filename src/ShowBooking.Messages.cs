/*
 * Two menu handlers gather the trimmed "obzr" cell of each selected row, from the grid picked by
 * the active tab or by getkehu(), into one "&value%" string. They pass that string to smDb.Query
 * and rebuild the same pattern from result values longer than four characters. The result is
 * handed to a SendSms or SendCai dialog, or a message box is shown when nothing qualified.
 * backgroundWorker3 shows three picture boxes, loads BookDt (and BookDt2 when st2 matches) from
 * getBooking, then redraws through datab("") and hides them again. buttonX72 starts either
 * backgroundWorker4 or buttonX7_Click depending on the tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents;
using DevComponents.Editors;
using System.Reflection;

namespace dranoVia
{
    public partial class ShowBooking : WinForm
    {

        private void 文字短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Built by appending "&" + value + "%" per selected row, so rows "A1 " and "B2"
                // give "&A1%&B2%" after TrimEnd drops the trailing space.
                string guokeid = null;

                // Grid choice goes by the tabItem10 tab first, then by the getkehu() result, so at
                // most one grid's selection is read.
                if (tabControl1.SelectedTab == tabItem10)
                {


                    for (int i = 0; i < shouzhi2.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + shouzhi2.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }

                }
                else if (getkehu() != "面镶榕" && getkehu() != "闁靛棙顢?")
                {

                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX1.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }
                else if (getkehu() == "面镶榕")
                {


                    for (int i = 0; i < dataGridViewX2.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX2.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }
                else if (getkehu() == "闁靛棙顢?")
                {


                    for (int i = 0; i < dataGridViewX3.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX3.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }

                // Dropping the final character turns "&A1%&B2%" into "&A1%&B2". With no selected
                // row the string is still null here, so this call throws and the outer catch ends
                // the handler without a dialog.
                guokeid = guokeid.Remove(guokeid.Length - 1);

                System.Data.DataTable dt = null;


                dt = smDb.Query("" + guokeid + "(").Tables[0]; ;
                string m = null;
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        // Starting from "" means a row whose ToString fails keeps length 0 and is
                        // skipped by the check below.
                        string sadsaf = "";
                        try
                        {
                            sadsaf = dt.Rows[i][0].ToString();
                        }
                        catch
                        {

                        }


                        // Only values longer than four characters are kept, so "1234" is skipped
                        // and "12345" is added as "&12345%".
                        if (sadsaf.Length > 4)
                        {

                            m = m + "&" + dt.Rows[i][0] + "%";
                        }

                    }
                }
                // m stays null when no row passed the length check, which routes to the message
                // box instead of the dialog.
                if (m != null)
                {
                    SendSms li = new SendSms(m);
                    li.ShowDialog();

                }
                else
                {

                    MessageBoxEx.Show("绔㊣鍑熺爺|浣嗚閸艱尙瀛熺拠魂绀堢痪馈๙閸欙缚绗傜€瑰骸褰傞弽宄扮摟缁楋箑甯┃璺虹摟鐞涘矉骞囬崠鏍у瘹闂嶅秷鍑犳す鎯扮槕");
                }



            }
            catch (System.Exception ext)
            {
            }
        }

        /// <summary>
        /// Builds its list the same way as the text-message handler, but reads only the three
        /// dataGridViewX grids and has no tabItem10 branch, then opens SendCai instead of SendSms.
        /// </summary>
        private void 彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {


                string guokeid = null;

 
                if (getkehu() != "面镶榕" && getkehu() != "闁靛棙顢?")
                {

                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX1.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }
                else if (getkehu() == "面镶榕")
                {


                    for (int i = 0; i < dataGridViewX2.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX2.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }
                else if (getkehu() == "闁靛棙顢?")
                {


                    for (int i = 0; i < dataGridViewX3.SelectedRows.Count; i++)
                    {
                        guokeid = guokeid + "&" + dataGridViewX3.SelectedRows[i].Cells["obzr"].Value.ToString().TrimEnd() + "%";

                    }
                }

                // As in the text-message handler, "&A1%&B2%" becomes "&A1%&B2". An empty selection
                // throws here and ends in the outer catch.
                guokeid = guokeid.Remove(guokeid.Length - 1);

                System.Data.DataTable dt = null;


                dt = smDb.Query("" + guokeid + "(").Tables[0]; ;
                string m = null;
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        string sadsaf = "";
                        try
                        {
                            sadsaf = dt.Rows[i][0].ToString();
                        }
                        catch
                        {

                        }

                        // The same more-than-four-characters rule as the text-message handler
                        // decides which result values reach SendCai.
                        if (sadsaf.Length > 4)
                        { 

                           m = m + "&" + dt.Rows[i][0] + "%";
                       }
                    }
                }
                if (m != null)
                {
                    SendCai li = new SendCai(m);
                    li.ShowDialog();

                }
                else
                {

                    MessageBoxEx.Show("绔㊣鍑熺爺|浣嗚閸艱尙瀛熺拠魂绀堢痪馈๙閸欙缚绗傜€瑰骸褰傞弽宄扮摟缁楋箑甯┃璺虹摟鐞涘矉骞囬崠鏍у瘹闂嶅秷鍑犳す鎯扮槕");
                }



            }
            catch (System.Exception ext)
            {
            }


        }



        private void radioButton2_CheckedChanged_1(
          object sender,
          EventArgs e)
        {

        }

        private void s1_SelectedIndexChanged(object sender, EventArgs e)
        {



        }


        private void buttonX72_Click(object sender, EventArgs e)
        {

            // On the tabItem10 tab the work is done asynchronously by backgroundWorker4, and on
            // any other tab it goes through buttonX7_Click.
            if (tabControl1.SelectedTab == tabItem10)
            {

                backgroundWorker4.RunWorkerAsync();

            }
            else
            {


                buttonX7_Click(sender, e);

            }

        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {


            // DoWork runs off the UI thread, so the picture boxes are shown through Invoke on the
            // form's thread.
            this.Invoke(new MethodInvoker(
          delegate()
          {

              pictureBox2.Visible = true;
              pictureBox1.Visible = true;
              pictureBox5.Visible = true;


          }
      ));


            // When st2 matches, the same getBooking query runs twice, giving BookDt2 and BookDt
            // separate tables.
            if (st2 == "鐣岄潰鐩戞帶")
            {
               
                BookDt2 = smDb.Query(getBooking).Tables[0];

            }



            
            BookDt = smDb.Query(getBooking).Tables[0];





            return;

        }

        /// <summary>
        /// Runs after DoWork returns. datab("") rebuilds the view from the freshly loaded tables
        /// before the three indicators are hidden.
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


            datab("");



            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            pictureBox5.Visible = false;
        }




        

        private void dataGridViewX1_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
