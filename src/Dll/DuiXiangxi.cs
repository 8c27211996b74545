/*
 * Shows the records of one project in three grids, each on its own tab, and opens detail dialogs
 * for the rows. Loading runs through backgroundWorker1: DoWork picks a query from the selected tab
 * and stores the table in dt, then RunWorkerCompleted calls datab2 on the UI thread to bind dt to
 * that tab's grid, rebuild its columns and colour its rows. Pressing a cell records its row index
 * in iRows. Double-clicks and context-menu items read the id of that row and open ruKu or chuKu,
 * chosen from the id's text and a database lookup. Two buttons open Pinzheng for the whole project
 * after checking that it has a stored row.
 */
using GalnoRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia.Dll
{
    public class DuiXiangxi : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Result of the latest query. DoWork assigns it on the worker thread, and datab2 reads it
        /// only after RunWorkerCompleted, so the UI side never sees a table that is still being
        /// filled.
        /// </summary>
        private DataTable dt;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 查看该单ToolStripMenuItem;
        private ToolStripMenuItem 显示用材明细ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private DevComponents.DotNetBar.TabItem 营业外收支;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Row index of the last cell pressed in any of the three grids. It stays -1 until a cell
        /// is pressed, and a header press also stores -1; the getid methods then fail on the index
        /// and return null. One field serves all grids, so it holds whichever grid was pressed
        /// last.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Only the parameterless constructor keeps this default; the other constructor overwrites
        /// it before the first query runs.
        /// </summary>
        string projid = ba.mn("1"); 
        /// <summary>
        /// Builds the controls but loads nothing; the grids stay empty until a tab item click
        /// starts the worker.
        /// </summary>
        public DuiXiangxi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores projid before starting the worker because DoWork reads it to build the query.
        /// </summary>
        public DuiXiangxi(string projid)
        {
            InitializeComponent();
            this.projid = projid;
            this.backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside the quoted SQL literals built in
        /// this class, e.g. O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Creates a new set of eight columns on each call, since a column object can belong to
        /// only one grid. It then picks the target grid with the same SelectedTab test DoWork uses.
        /// Each column's DataPropertyName equals its Name, so later lookups of cells by column name
        /// find the bound value.
        /// </summary>
        void datab2(string projid)
        {
            DataGridViewTextBoxColumn inoutid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn orderIdlb = new DataGridViewTextBoxColumn();
            CalendarColumn filldate = new CalendarColumn();
            DataGridViewTextBoxColumn people = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn total = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn stockin = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn stockout = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mark = new DataGridViewTextBoxColumn();

            inoutid.Name = ba.mn("kť");
            inoutid.DataPropertyName = ba.mn("kť");
            // The id column stays bound for the lookups but is hidden from the user.
            inoutid.Visible = false;

            orderIdlb.DataPropertyName = ba.mn("oūɣͮ");
            orderIdlb.Name = ba.mn("oūɣͮ");
            orderIdlb.HeaderText = ba.mn("凾徐兗僶"); 
            orderIdlb.Width = 168;

            filldate.Name = ba.mn("nŰɪͯѤ");
            filldate.DataPropertyName = ba.mn("nŰɪͯѤ");
            filldate.HeaderText = ba.mn("旴铵");
            filldate.Width = 101;

            people.Name = ba.mn("people");
            people.DataPropertyName = ba.mn("people");
            people.HeaderText = ba.mn("绌厜䲻"); 
            people.Width = 69;


            total.Name = ba.mn("total");
            total.DataPropertyName = ba.mn("total");
            total.HeaderText = ba.mn("刵襪䲻"); 
            total.Width = 69;

            stockin.Name = ba.mn("stockin");
            stockin.DataPropertyName = ba.mn("stockin");
            stockin.HeaderText = ba.mn("定靆镠匽"); 
            stockin.Width = 79;

            stockout.Name = ba.mn("stockout");
            stockout.DataPropertyName = ba.mn("stockout");
            stockout.HeaderText = ba.mn("昫唥卧踧"); 
            stockout.Width = 79;

            mark.Name = ba.mn("mark");
            mark.DataPropertyName = ba.mn("mark");
            mark.HeaderText = ba.mn("客椺䲻"); 
            mark.Width = 69;
            
            // DataSource is set first, so any columns the grid generates for it are removed by
            // Clear and only the eight defined above remain. The colouring pass runs last because
            // it reads the cells of the freshly bound rows.
            if (this.tabControl1.SelectedTab == this.营业外收支)
            {
               this.dataGridViewX2.DataSource = this.dt;
                dataGridViewX2.Columns.Clear();
                dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] { inoutid, orderIdlb, filldate, people, total, stockin, stockout, mark });
                this.install2();
            }
            else if (this.tabControl1.SelectedTab == this.tabItem3)
            {
               this.dataGridViewX3.DataSource = this.dt;
                dataGridViewX3.Columns.Clear();
                dataGridViewX3.Columns.AddRange(new DataGridViewColumn[] { inoutid, orderIdlb, filldate, people, total, stockin, stockout, mark });
                this.install3();
            }
            else
            {
                this.dataGridViewX1.DataSource = this.dt;
                dataGridViewX1.Columns.Clear();
                dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { inoutid, orderIdlb, filldate, people, total, stockin, stockout, mark});
                this.install();
            }
        }
        /// <summary>
        /// Colours rows of the first grid. Row 0 is always pale yellow. Any later row whose
        /// order-id cell is missing or blank after trimming becomes sky blue. The remaining
        /// odd-index rows get a light blue stripe, and even ones keep the default. E.g. for four
        /// rows where row 2 is blank: yellow, stripe, sky blue, stripe.
        /// </summary>
        void install()
        {
           for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
           {
             if (i == 0)
               { this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 236, 150); }
             else
             {
               string sk = "";
                   // A null cell value throws on ToString; the empty catch leaves sk empty, so
                   // such a row is coloured as blank.
                   try { sk = this.dataGridViewX1.Rows[i].Cells[ba.mn("oūɣͮ")].Value.ToString().TrimEnd(); }
                   catch { }
               if (string.IsNullOrEmpty(sk)) { this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue; }
               else
               {
                  if (i % 2 != 0) { this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251); }
               }
             }
            }
        }
        /// <summary>
        /// Same colouring rules as install, applied to the second grid.
        /// </summary>
        void install2()
        {
          for (int i = 0; i < this.dataGridViewX2.Rows.Count; i++)
           {
             if (i == 0)
               { this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 236, 150); }
             else
             {
               string sk =""; 
                   try { sk = this.dataGridViewX2.Rows[i].Cells[ba.mn("oūɣͮ")].Value.ToString().TrimEnd(); }
                   catch { }
               if (string.IsNullOrEmpty(sk)) { this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue; }
               else
               {
                  if (i % 2 != 0) { this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251); }
               }
             }
            }
        }
        /// <summary>
        /// Same colouring rules as install, applied to the third grid.
        /// </summary>
        void install3()
        {
          for (int i = 0; i < this.dataGridViewX3.Rows.Count; i++)
           {
             if (i == 0)
               { this.dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 236, 150); }
             else
             {
               string sk = "";
                   try { sk = this.dataGridViewX3.Rows[i].Cells[ba.mn("oūɣͮ")].Value.ToString().TrimEnd(); }
                   catch { }
               if (string.IsNullOrEmpty(sk)) { this.dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue; }
               else
               {
                  if (i % 2 != 0) { this.dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251); }
               }
             }
            }
        }
        /// <summary>
        /// A null id (no row pressed, a header press, or an empty cell) does nothing. The marker
        /// test compares lengths before and after Replace: different lengths mean the marker occurs
        /// at least once, and that path opens ruKu with the id. Otherwise a lookup keyed on the id
        /// decides. A non-null result opens chuKu with the id; a null result opens ruKu with the
        /// trimmed result of a second lookup that differs only in its closing text. Every dialog
        /// opens modally with true as second argument.
        /// </summary>
        private void 查看该单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string inoutid = getid();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                { if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); } else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); } }
                else
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("&")) != null) 
                    { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }
                   
                }
            }
        }
        /// <summary>
        /// Returns the order-id cell of row iRows in the first grid as text. Any exception, such as
        /// index -1 or past the end or a null value, becomes null, which callers treat as no
        /// selection.
        /// </summary>
        string getid()
        {
            try { return this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("oūɣͮ")].Value.ToString(); }
            catch { return null;}
        }
        /// <summary>
        /// Same as getid but reads the second grid, still using the shared iRows.
        /// </summary>
        string getid2()
        {
            try { return this.dataGridViewX2.Rows[this.iRows].Cells[ba.mn("oūɣͮ")].Value.ToString(); }
            catch { return null; }
        }
        /// <summary>
        /// Same as getid but reads the third grid, still using the shared iRows.
        /// </summary>
        string getid3()
        {
            try { return this.dataGridViewX3.Rows[this.iRows].Cells[ba.mn("oūɣͮ")].Value.ToString(); }
            catch { return null; }
        }
        /// <summary>
        /// The first grid records the row on both click and mouse-down.
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Mouse-down fires before a right-click opens the context menu, so the menu handlers read
        /// the row under the pointer and not an earlier one.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Same dispatch as the first grid's "view" menu item, triggered by a double-click.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string inoutid = getid();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                { if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); } else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); } }
                else
                {
                     if (GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("&")) != null) { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }
                   
                }
            }
        }

        /// <summary>
        /// Opens cailb modally for the whole project, not for the pressed row. The third argument
        /// in each grid's handler is the same text as that grid's tab item caption.
        /// </summary>
        private void 显示用材明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cailb Dialog = new cailb(projid, false,ba.mn("埾视趇摑"));
            Dialog.ShowDialog();
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. All three queries share the select list and the projid filter
        /// and differ only in the text appended after the quoted id. The first table of the result
        /// is kept.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.tabControl1.SelectedTab==this.营业外收支) 
            {this.dt = GalnoRa.smDb.Query(ba.mn("SELECT inout as inoutid,orderid as orderIdlb,indate as filldate,inuser as people,total,instock,outstock ,detail as mark from select_showyl where projid='") + SqlText(projid) + ba.mn("獳厤賽对懎嵊枇䡸劝")).Tables[0]; }
            else if (this.tabControl1.SelectedTab == this.tabItem3)
            {this.dt = GalnoRa.smDb.Query(ba.mn("SELECT inout as inoutid,orderid as orderIdlb,indate as filldate,inuser as people,total,instock,outstock ,detail as mark from select_showyl where projid='") + SqlText(projid) + ba.mn(".ĤȠ豩賀庲婆ܥࠨ")).Tables[0]; }
            else { this.dt = GalnoRa.smDb.Query(ba.mn("SELECT inout as inoutid,orderid as orderIdlb,indate as filldate,inuser as people,total,instock,outstock ,detail as mark from select_showyl where projid='") + SqlText(projid) + ba.mn(".ĤȠ哼賀誁慓ܥࠨ")).Tables[0]; }
        }

        /// <summary>
        /// Raised on the UI thread after DoWork returns, so binding and colouring the grid happen
        /// where the controls live.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab2(projid);
        }

        /// <summary>
        /// RunWorkerAsync throws if the worker is still busy. Instead, a click during a load shows
        /// a message and is dropped, not queued.
        /// </summary>
        private void 营业外收支_Click(object sender, EventArgs e)
        {
            if(!this.backgroundWorker1.IsBusy){this.backgroundWorker1.RunWorkerAsync();}
            else
            { MessageBox.Show(ba.mn("敵扪觸僔䨬")); return; }
        }

        /// <summary>
        /// Same guarded reload as the tab item above, for tabItem3.
        /// </summary>
        private void tabItem3_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy) { this.backgroundWorker1.RunWorkerAsync(); }
            else
            { MessageBox.Show(ba.mn("敵扪觸僔䨬")); return; }
        }

        /// <summary>
        /// Same guarded reload for tabItem5.
        /// </summary>
        private void tabItem5_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy) { this.backgroundWorker1.RunWorkerAsync(); }
            else
            { MessageBox.Show(ba.mn("敵扪觸僔䨬")); return; }
        }

        /// <summary>
        /// Second grid's version of the open-document dispatch. On the marker path, the lookup key
        /// comes from another cell of row iRows rather than from the fetched id, but the dialog
        /// still receives the fetched id.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string inoutid = getid2();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("\u451a\u5274\u4bd1\u4ba0\u611a\u6422\uf403\u6b2d\u6ae9I䕨䀢倚䁚作")+ SqlText(this.dataGridViewX2.Rows[this.iRows].Cells[ba.mn("inoutid")].Value.ToString()) +ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                }
                else
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("&")) != null) { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }

                }
            }
        }

        /// <summary>
        /// Opens cailb for the project with the caption text of the second grid's tab.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            cailb Dialog = new cailb(projid, false, ba.mn("数视䰹摑"));
            Dialog.ShowDialog();
        }

        /// <summary>
        /// Third grid's version of the menu dispatch, with the same cell-based key on the marker
        /// path as toolStripMenuItem1_Click.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string inoutid = getid3();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("\u451a\u5274\u4bd1\u4ba0\u611a\u6422\uf403\u6b2d\u6ae9I䕨䀢倚䁚作") + SqlText(this.dataGridViewX3.Rows[this.iRows].Cells[ba.mn("inoutid")].Value.ToString()) + ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                }
                else
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("&")) != null) { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("\u501a\u590c\u945c\u60e5\u64de\u4f99\u4366\u6eda\u6510\u4f38") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }

                }
            }
        }

        /// <summary>
        /// Opens cailb for the project with the caption text of the third grid's tab.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            cailb Dialog = new cailb(projid, false, ba.mn("轫视妴彄"));
            Dialog.ShowDialog();
        }

        /// <summary>
        /// Double-click dispatch for the second grid. Unlike its menu item, every lookup here uses
        /// the same query text as the marker path.
        /// </summary>
        private void dataGridViewX2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string inoutid = getid2();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                }
                else
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }

                }
            }
        }

        /// <summary>
        /// Double-click dispatch for the third grid, matching dataGridViewX2_CellDoubleClick.
        /// </summary>
        private void dataGridViewX3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string inoutid = getid3();
            if (inoutid != null)
            {
                if (inoutid.Replace(ba.mn("PŊ"), "").Length != inoutid.Length)
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(inoutid, true); pz.ShowDialog(); }
                }
                else
                {
                    if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("&")) != null) { chuKu pz = new chuKu(inoutid, true); pz.ShowDialog(); }
                    else { ruKu pz = new ruKu(GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_inoutyl where inoutid='") + SqlText(inoutid) + ba.mn("%ġ")).ToString().TrimEnd(), true); pz.ShowDialog(); }

                }
            }
        }

        /// <summary>
        /// Grids 2 and 3 have only mouse-down wired, so it alone sets iRows for their menus and
        /// double-clicks.
        /// </summary>
        private void dataGridViewX2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Keeps iRows current for the third grid, as mouse-down does for the second.
        /// </summary>
        private void dataGridViewX3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Looks up a row keyed on projid. If none exists, it shows a message and returns without
        /// opening anything. Otherwise it opens Pinzheng modally with projid plus a suffix.
        /// buttonX1 runs the same check and differs only in the suffix passed.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_tmppinzyl  WHERE inout='")+SqlText(projid)+ba.mn("&")) == null) { System.Windows.Forms.DialogResult dr = MessageBox.Show(ba.mn("读偃婡劐婾䫚嵞戳挺槆宷\uF400")); return; }
            else
            { Pinzheng pz = new Pinzheng(projid+ba.mn("c")); pz.ShowDialog(); }
        }

        /// <summary>
        /// Same existence check as buttonX17_Click, then opens Pinzheng with projid and this
        /// button's own suffix.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (GalnoRa.smDb.GetSingle(ba.mn("SELECT inout from box_tmppinzyl  WHERE inout='") + SqlText(projid) + ba.mn("&")) == null) { System.Windows.Forms.DialogResult dr = MessageBox.Show(ba.mn("读偃婡劐婾䫚嵞戳挺槆宷\uF400")); return; }
            else
            { Pinzheng pz = new Pinzheng(projid + ba.mn("")); pz.ShowDialog(); }
        }

        /// <summary>
        /// The context menus and tab items were created with components, so disposing it releases
        /// them. The grids, panels and buttons go through base.Dispose as child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three tab items each attach a panel holding one grid, and each grid gets its own
        /// two-item context menu wired to the handlers above. Only grid 1 hooks click, mouse-down,
        /// double-click and content-click. Grids 2 and 3 hook only double-click and mouse-down. The
        /// worker's DoWork and RunWorkerCompleted are wired here as well. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout bracket the property settings so the controls apply them as
        /// one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看该单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示用材明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.营业外收支 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.buttonX17 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(798, 573);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看该单ToolStripMenuItem,
            this.显示用材明细ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 48);
            // 
            // 查看该单ToolStripMenuItem
            // 
            this.查看该单ToolStripMenuItem.Name = ba.mn("");
            this.查看该单ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.查看该单ToolStripMenuItem.Text = ba.mn("柡瘈觧偔");
            this.查看该单ToolStripMenuItem.Click += new System.EventHandler(this.查看该单ToolStripMenuItem_Click);
            // 
            // 显示用材明细ToolStripMenuItem
            // 
            this.显示用材明细ToolStripMenuItem.Name = ba.mn("");
            this.显示用材明细ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.显示用材明细ToolStripMenuItem.Text = ba.mn("昸砿眬摓戌篇");
            this.显示用材明细ToolStripMenuItem.Click += new System.EventHandler(this.显示用材明细ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = ba.mn("");
            this.tabControl1.SelectedTabFont = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 3;
            this.tabControl1.Size = new System.Drawing.Size(676, 600);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Tabs.Add(this.营业外收支);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Text = ba.mn("");
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dataGridViewX3);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = ba.mn("");
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(676, 575);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // dataGridViewX3
            // 
            this.dataGridViewX3.AllowUserToAddRows = false;
            this.dataGridViewX3.AllowUserToDeleteRows = false;
            this.dataGridViewX3.AllowUserToOrderColumns = true;
            this.dataGridViewX3.AllowUserToResizeRows = false;
            this.dataGridViewX3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX3.ContextMenuStrip = this.contextMenuStrip3;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX3.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX3.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX3.Name = ba.mn("");
            this.dataGridViewX3.RowHeadersVisible = false;
            this.dataGridViewX3.RowTemplate.Height = 23;
            this.dataGridViewX3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX3.Size = new System.Drawing.Size(674, 573);
            this.dataGridViewX3.TabIndex = 1;
            this.dataGridViewX3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX3_CellDoubleClick);
            this.dataGridViewX3.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDown);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip3.Name = ba.mn("");
            this.contextMenuStrip3.Size = new System.Drawing.Size(143, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = ba.mn("");
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = ba.mn("柡瘈觧偔");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = ba.mn("");
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = ba.mn("昸砿眬摓戌篇");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = ba.mn("");
            this.tabItem3.Text = ba.mn("轫视妴彄");
            this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click);
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = ba.mn("");
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(800, 575);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.营业外收支;
            this.tabControlPanel5.Text = ba.mn("数视䰹摑");
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX2.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX2.Name = ba.mn("");
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new System.Drawing.Size(798, 573);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellDoubleClick);
            this.dataGridViewX2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDown);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = ba.mn("");
            this.contextMenuStrip2.Size = new System.Drawing.Size(143, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = ba.mn("");
            this.toolStripMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem1.Text = ba.mn("柡瘈觧偔");
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = ba.mn("");
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = ba.mn("昸砿眬摓戌篇");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // 营业外收支
            // 
            this.营业外收支.AttachedControl = this.tabControlPanel5;
            this.营业外收支.Name = ba.mn("萠伞嬕昴愮");
            this.营业外收支.Text = ba.mn("数视䰹摑");
            this.营业外收支.Click += new System.EventHandler(this.营业外收支_Click);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel6.Name = ba.mn("");
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(800, 575);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem5;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel6;
            this.tabItem5.Name = ba.mn("");
            this.tabItem5.Text = ba.mn("埾视趇摑");
            this.tabItem5.Click += new System.EventHandler(this.tabItem5_Click);
            // 
            // tabItem6
            // 
            this.tabItem6.Name = ba.mn("");
            this.tabItem6.Text = ba.mn("宥挱攈冥懵郶蹩");
            // 
            // tabItem4
            // 
            this.tabItem4.Name = ba.mn("");
            this.tabItem4.Text = ba.mn("图媙轆䶦");
            this.tabItem4.Visible = false;
            // 
            // tabItem2
            // 
            this.tabItem2.Name = ba.mn("");
            this.tabItem2.Text = ba.mn("萡伙怒搭");
            this.tabItem2.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonX17
            // 
            this.buttonX17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX17.Location = new System.Drawing.Point(460, 1);
            this.buttonX17.Name = ba.mn("");
            this.buttonX17.Size = new System.Drawing.Size(80, 22);
            this.buttonX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX17.TabIndex = 156;
            this.buttonX17.Text = ba.mn("丿晓嘊圍");
            this.buttonX17.Click += new System.EventHandler(this.buttonX17_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(551, 1);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(80, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 157;
            this.buttonX1.Text = ba.mn("轫视嘊圍");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // DuiXiangxi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX17);
            this.Controls.Add(this.tabControl1);
            this.Name = ba.mn("");
            this.Size = new System.Drawing.Size(675, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
