/*
 * Shows a read-only grid of records whose xm field matches the current user's real name, loaded
 * off the UI thread. The constructor turns the user id into that name, Load starts
 * backgroundWorker1, DoWork fills the shared dt field, and RunWorkerCompleted calls datab to
 * rebuild the columns, bind dt and run ins for numbering and striping. The row-based menu and
 * mouse handlers all rely on iRows, which CellMouseDown records, and they re-run the worker after
 * their dialogs close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Web.Services;
using System.Reflection.Emit;
using System.Data.OleDb;

namespace dranoVia
{
    public partial class Showtcff : Office2007Form
    {
        /// <summary>
        /// Row index of the last mouse press in the grid. It starts at -1, and a press on a header
        /// row also stores -1.
        /// </summary>
        int iRows = -1;
        string uname = "";
        string userid = "";
        /// <summary>
        /// Written by DoWork on the worker thread and read by datab on the UI thread, only after
        /// the worker has completed.
        /// </summary>
        DataTable dt;
        public Showtcff()
        {
            InitializeComponent();
        }


        public Showtcff(string k)
        {

            InitializeComponent();
            userid = k;
            // Single quotes in the id are doubled before it goes into the literal, and TrimEnd
            // drops trailing padding. The resulting name is the filter DoWork passes as @p0.
            uname = smDb.GetSingle("SELECT realName FROM smUsers WHERE userid='" + (k ?? "").Replace("'", "''") + "'").ToString().TrimEnd();
        }


        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {

        }


        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Addgzlxlx ss = new Addgzlxlx();
            ss.ShowDialog();
            if (backgroundWorker1.IsBusy)
            {
                return;

            }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Setting DataSource before Columns.Clear and AddRange leaves only the columns defined
        /// here. Each one shows the dt column named by its DataPropertyName.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = "id";
            id.DataPropertyName = "id";
            id.Visible = false;

            DataGridViewTextBoxColumn uid = new DataGridViewTextBoxColumn();
            uid.Name = "uid";
            uid.DataPropertyName = "uid";
            uid.Visible = false;


            DataGridViewTextBoxColumn xh = new DataGridViewTextBoxColumn();
            xh.Name = "xh";
            xh.DataPropertyName = "xh";
            xh.HeaderText = "序号";
            xh.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            DataGridViewTextBoxColumn ctm = new DataGridViewTextBoxColumn();
            ctm.Name = "ctm";
            ctm.DataPropertyName = "ctm";
            ctm.HeaderText = "产品编号";

            DataGridViewTextBoxColumn ctmmo = new DataGridViewTextBoxColumn();
            ctmmo.Name = "ctmmo";
            ctmmo.DataPropertyName = "ctmmo";
            ctmmo.HeaderText = "产品名称";

            DataGridViewTextBoxColumn num = new DataGridViewTextBoxColumn();
            num.Name = "num";
            num.DataPropertyName = "";
            num.HeaderText = "数量";


            DataGridViewTextBoxColumn cpm = new DataGridViewTextBoxColumn();
            cpm.Name = "";
            cpm.DataPropertyName = "";
            cpm.HeaderText = "工序名称";

            DataGridViewTextBoxColumn username = new DataGridViewTextBoxColumn();
            username.Name = "";
            username.DataPropertyName = "";
            username.HeaderText = "员工姓名";

            DataGridViewTextBoxColumn ctmye = new DataGridViewTextBoxColumn();
            ctmye.Name = "";
            ctmye.HeaderText = "提成总额";
            ctmye.DataPropertyName = "";
            
            DataGridViewTextBoxColumn old = new DataGridViewTextBoxColumn();
            old.Name = "";
            old.DataPropertyName = "";
            old.HeaderText = "操作员";
            xh.Width = 65;
            
            ctmmo.Width = 100;
            // Gives the slack width to num. For example, a form width of 800 gives 150, while a
            // width of 600 would give -50 and falls back to the column's MinimumWidth.
            num.Width = Math.Max(this.Width - 650, num.MinimumWidth);
            username.Width = 100;
            ctm.Width = 100;
            cpm.Width = 100;
            ctmye.Width = 80;
            old.Width = 80;
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            // The array order is the display order. id and uid are hidden but kept so the handlers
            // can read Cells["id"] and Cells["uid"].
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { id, uid, xh, ctmmo, num, username, cpm, ctm, ctmye, old });
            ins();


        }


        /// <summary>
        /// Renumbers the xh cells in runs. Each non-empty xh gets the next counter value, and an
        /// empty or null one resets the counter, so values a, b, null, c become 1, 2, blank, 1.
        /// </summary>
        private void ins()
        {
            int j = 0;

            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                string ll="";
                // A null cell Value throws in ToString. The catch leaves ll empty, which counts as
                // a reset.
                try
                {
                    ll = dataGridViewX1.Rows[i].Cells["xh"].Value.ToString().TrimEnd();
                }
                catch
                {
                }

                if (!string.IsNullOrEmpty(ll))
                {
                    j=j + 1;

                    dataGridViewX1.Rows[i].Cells["xh"].Value = j;
                }
                else
                {
                    j = 0;
                }
                // Alternates row colours by index: even rows such as 0 and 2 get light blue, odd
                // rows get white.
                int z = i % 2;
                if (z == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }

            
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            
                // Runs on the worker thread, so it touches no controls. uname fills @p0, czr is
                // computed as num*djh, and the rows come newest id first.
                dt = smDb.Query(@"Select id,uid,ctm,cpmc,xm,num,djh,ctmmo,(num*djh) czr From selviTia_gzlxba where xm=@p0 order by id desc", uname).Tables[0];
            

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // An exception thrown in DoWork arrives here. Its message is shown and the grid keeps
            // its previous contents.
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();

        }

        private void ShowBu_Load(object sender, EventArgs e)
        {

            // Starts the first load once the form is shown.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> sqlstring = new List<string>();
                // Answering No leaves the list empty, so the count check below skips the database
                // call.
                var result = MessageBoxEx.Show("确定删除嘛?", "提示", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    sqlstring.Add("Delete selviTia_tcb where id='" + dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString() + "'");
                }
                int i = sqlstring.Count;
                if (i > 0)
                {
                    // A result above zero counts as success and triggers a reload, unless a load
                    // is already running.
                    int ires = smDb.ExecuteSqlTran(sqlstring);
                    if (ires > 0)
                    {
                        if (backgroundWorker1.IsBusy)
                        {
                            return;

                        }
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBoxEx.Show("出了点问题");
                    }
                }
            }
            catch
            {

            }
            
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Fires for any mouse button, so a right-click sets the row before the context menu's
            // handlers read iRows.
            iRows = e.RowIndex;
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // If iRows is -1 or the cell is null, the exception is swallowed and no dialog
                // opens.
                Addtcjf ff = new Addtcjf(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString().Trim(), false);
                ff.ShowDialog();
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {

            }
            
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showticheng ss = new showticheng(userid);
            ss.ShowDialog();
            // Reloads the grid after the dialog closes.
            backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header reports row -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Passes the clicked row's uid together with the logged-in user's id.
            showtichengc ff = new showtichengc(dataGridViewX1.Rows[e.RowIndex].Cells["uid"].Value.ToString().Trim(),userid);
            ff.ShowDialog();
        }

        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skips the action when no data row has been pressed yet.
            if (iRows < 0)
            {
                return;
            }
            showtichengc ff = new showtichengc(dataGridViewX1.Rows[iRows].Cells["uid"].Value.ToString().Trim(), userid);
            ff.ShowDialog();
        }

        private void Showtcff_Resize(object sender, EventArgs e)
        {
            // Rebuilds the columns on every resize so num tracks the form width. This also
            // re-binds dt and reruns ins.
            datab();
        }
    }
}
