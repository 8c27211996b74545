/*
 * Shows a form for browsing and maintaining target test points, where a row is picked by a code
 * (comboBoxEx1), a name (comboBoxEx2), a person filter (comboBoxEx3) and an attribute (shuxing).
 * The constructors and ins2 fill the pickers from CWkData. The query button and menu items start
 * backgroundWorker1, whose DoWork loads the shared dt field and sets buttonX1's caption.
 * RunWorkerCompleted then calls datab, which rebuilds the grid columns over dt, calls ins to
 * colour values and stripe rows, and spreads the width evenly. The meiyou field holds a fallback
 * attribute id, used whenever no attribute item is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// Modal and modeless dialogs opened from here (Addgzlxlx, mubiaoADD) edit the data, and this
    /// form reloads after some of them close.
    /// </summary>
    public class mbshow : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Default entry point: fills the pickers for the current user, then sets tskf.fs to 0 on
        /// rows where it is null.
        /// </summary>
        public mbshow()
        {
            InitializeComponent();
            ins2();
            GalnoRa.smDb.ExecuteSql(" update tskf set fs=0 where fs is null");
            
        }
        /// <summary>
        /// Opens the form for one name k2, and fills comboBoxEx1 only with the codes whose
        /// CWkData.khmc equals k2, skipping the per-user filtering done by ins2.
        /// </summary>
        public mbshow(string k2)
        {
            InitializeComponent();
            comboBoxEx2.Items.Add(k2);
            // SelectedText puts k2 into the box's text as well as the list, so later queries that
            // read comboBoxEx2.Text see it.
            comboBoxEx2.SelectedText = k2;
            DataTable Dt = GalnoRa.smDb.Query("select kfh from CWkData where khmc='" + SqlText(k2) + "' ").Tables[0];
            if (Dt.Rows.Count > 0)
            {
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                comboBoxEx1.Items.Add(Dt.Rows[i]["kfh"].ToString().TrimEnd());
            }
            // The last returned code is preselected. With rows A1, A2, A3 the box shows A3.
            comboBoxEx1.SelectedText = Dt.Rows[Dt.Rows.Count - 1]["kfh"].ToString().TrimEnd();
                // GetSingle's result is turned into a string with ToString, so when no attribute
                // row matches, the call throws and the empty catch leaves the attribute box as it
                // was.
                try
                {
                    shuxing.SelectedText = GalnoRa.smDb.GetSingle("select sxmc from tsAttribute where tsAttribute.id=(select sx from tskf where kfh='" + SqlText(comboBoxEx1.Text) + "' and kfmc=(select khmc from CWkData where kfh=tskf.kfh))").ToString().TrimEnd();
                }
                catch { }
                
                // Stores an attribute id not yet used by this code and name, for DoWork and
                // buttonX2 to use when the attribute box has no selection; on failure meiyou keeps
                // its previous value.
                try
                {
                    meiyou = GalnoRa.smDb.GetSingle("select id from tsAttribute where tsAttribute.id not in (select sx from tskf where kfh='" + SqlText(comboBoxEx1.Text) + "' and kfmc=(select khmc from CWkData where kfh=tskf.kfh))").ToString().TrimEnd();
                }
                catch { }
            }
           
        }
        /// <summary>
        /// Row index from the last mouse-down on the grid; -1 until a cell is pressed, and also -1
        /// when the press is on the column header.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Fallback attribute id, set by the k2 constructor and ins2, read when
        /// shuxing.SelectedItem cannot be cast to a ComboItem.
        /// </summary>
        string meiyou = "";

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the code and name pickers. Users whose Level contains "A" see every CWkData row;
        /// the others see rows whose kfmc occurs in their dajgmc.ssbmall entry, or where ww or yg
        /// equals their user name.
        /// </summary>
        private void ins2()
        {
            DataTable Dt = null;
            DataTable Dt1 = null;

            if (GalnoRa.UserInfo.Level.IndexOf("A") == -1)
            {


                // charindex returns 0 when kfmc is absent from ssbmall, so "> 0" keeps only rows
                // whose kfmc is listed there.
                Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData where (select charindex(kfmc,ssbmall) from dajgmc where jgmc='" + SqlText(GalnoRa.UserInfo.UserName) + "') >0 or ww='" + SqlText(GalnoRa.UserInfo.UserName) + "'or yg ='" + SqlText(GalnoRa.UserInfo.UserName) + "' ").Tables[0];
                Dt1 = GalnoRa.smDb.Query("select distinct khmc from CWkData where (select charindex(kfmc,ssbmall) from dajgmc where jgmc='" + SqlText(GalnoRa.UserInfo.UserName) + "') >0 or ww='" + SqlText(GalnoRa.UserInfo.UserName) + "'or yg ='" + SqlText(GalnoRa.UserInfo.UserName) + "'").Tables[0];
            }
            else
            {
                Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData ").Tables[0];
                Dt1 = GalnoRa.smDb.Query("select distinct khmc from CWkData ").Tables[0];
               
            }
            if (Dt.Rows.Count > 0)
            {
                // The code list is cleared only when rows came back, so an empty result leaves the
                // earlier items in place.
                comboBoxEx1.Items.Clear();
                for (int n = 0; n < Dt.Rows.Count; n++)
                {
                    comboBoxEx1.Items.Add(Dt.Rows[n]["kfh"].ToString().TrimEnd());
                }

                // The text is emptied first so that SelectedText leaves exactly the last code in
                // the box rather than adding to earlier text.
                comboBoxEx1.Text = "";
                comboBoxEx1.SelectedText = Dt.Rows[Dt.Rows.Count - 1]["kfh"].ToString().TrimEnd();

                // Same attribute lookup as in the k2 constructor, run against the code just
                // preselected.
                try
                {
                    shuxing.SelectedText = GalnoRa.smDb.GetSingle("select sxmc from tsAttribute where tsAttribute.id=(select sx from tskf where kfh='" + SqlText(comboBoxEx1.Text) + "' and kfmc=(select khmc from CWkData where kfh=tskf.kfh))").ToString().TrimEnd();
                }
                catch { }
                
                try
                {
                    meiyou = GalnoRa.smDb.GetSingle("select id from tsAttribute where tsAttribute.id not in (select sx from tskf where kfh='" + SqlText(comboBoxEx1.Text) + "' and kfmc=(select khmc from CWkData where kfh=tskf.kfh))").ToString().TrimEnd();
                }
                catch { }
                
                
                
            }
            // Each Add is wrapped on its own, so a row whose value cannot be read is skipped
            // without stopping the loop.
            if (Dt1.Rows.Count > 0)
            {
                comboBoxEx2.Items.Clear();
                for (int n = 0; n < Dt1.Rows.Count; n++)
                {
                    try
                    {
                        comboBoxEx2.Items.Add(Dt1.Rows[n]["kfmc"].ToString().TrimEnd());
                    }
                    catch { }
                   
                }

            }
        }
        /// <summary>
        /// Removes the entry stored under this form's title text from GalnoRa.UserInfo.tab when the
        /// form closes.
        /// </summary>
        private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("目标压力");

        }
        /// <summary>
        /// Opens Addgzlxlx modally and reloads the grid after it closes, unless a load is still
        /// running.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Addgzlxlx a = new Addgzlxlx();
            a.ShowDialog();
            if (backgroundWorker1.IsBusy == true) { return; }
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Rebuilds the grid as sixteen fixed text columns bound by DataPropertyName to columns of
        /// dt. Existing columns are cleared after DataSource is set, so only these sixteen remain,
        /// in this order.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "PSID";
            c1.DataPropertyName = "PSID";
            c1.HeaderText = "序号";
            DataGridViewTextBoxColumn wd1 = new DataGridViewTextBoxColumn();
            wd1.Name = "rq";
            wd1.DataPropertyName = "rq";
            wd1.HeaderText = "日期";
            DataGridViewTextBoxColumn ws1 = new DataGridViewTextBoxColumn();
            ws1.Name = "sd";
            ws1.DataPropertyName = "sd";
            ws1.HeaderText = "时间";
            DataGridViewTextBoxColumn czz1 = new DataGridViewTextBoxColumn();
            czz1.Name = "cz";
            czz1.DataPropertyName = "cz";
            czz1.HeaderText = "测值单位";
            DataGridViewTextBoxColumn wds1 = new DataGridViewTextBoxColumn();
            wds1.Name = "wd";
            wds1.DataPropertyName = "wd";
            wds1.HeaderText = "桥头表读数";
            DataGridViewTextBoxColumn wq1 = new DataGridViewTextBoxColumn();
            wq1.Name = "wdgs";
            wq1.DataPropertyName = "wdgs";
            wq1.HeaderText = "桥头表公式";
            DataGridViewTextBoxColumn wd11 = new DataGridViewTextBoxColumn();
            wd11.Name = "wdyc";
            wd11.DataPropertyName = "wdyc";
            wd11.HeaderText = "桥头表预测";
            DataGridViewTextBoxColumn ws11 = new DataGridViewTextBoxColumn();
            ws11.Name = "jwd";
            ws11.DataPropertyName = "jwd";
            ws11.HeaderText = "静栈读数";
            DataGridViewTextBoxColumn czz11 = new DataGridViewTextBoxColumn();
            czz11.Name = "jwdgs";
            czz11.DataPropertyName = "jwdgs";
            czz11.HeaderText = "静栈公式";
            DataGridViewTextBoxColumn wds11 = new DataGridViewTextBoxColumn();
            wds11.Name = "jwdyc";
            wds11.DataPropertyName = "jwdyc";
            wds11.HeaderText = "静栈预测";
            DataGridViewTextBoxColumn wq11 = new DataGridViewTextBoxColumn();
            wq11.Name = "bwd";
            wq11.DataPropertyName = "bwd";
            wq11.HeaderText = "表尾读数";
            DataGridViewTextBoxColumn wd111 = new DataGridViewTextBoxColumn();
            wd111.Name = "bwdgs";
            wd111.DataPropertyName = "bwdgs";
            wd111.HeaderText = "表尾公式";
            DataGridViewTextBoxColumn ws111 = new DataGridViewTextBoxColumn();
            ws111.Name = "bwdyc";
            ws111.DataPropertyName = "bwdyc";
            ws111.HeaderText = "表尾预测";
            DataGridViewTextBoxColumn wds111 = new DataGridViewTextBoxColumn();
            wds111.Name = "mwd";
            wds111.DataPropertyName = "mwd";
            wds111.HeaderText = "末端读数";
            DataGridViewTextBoxColumn wq111 = new DataGridViewTextBoxColumn();
            wq111.Name = "mwdgs";
            wq111.DataPropertyName = "mwdgs";
            wq111.HeaderText = "末端公式";
            DataGridViewTextBoxColumn czz111 = new DataGridViewTextBoxColumn();
            czz111.DataPropertyName = "mwdyc";
            czz111.Name = "mwdyc";
            czz111.HeaderText = "末端预测";
            dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {c1 , wd1, ws1, czz1 ,wds1,
          wq1,wd11,ws11,czz11,wds11,wq11,wd111,ws111,wds111,wq111,czz111});

            // Colouring runs after the columns exist, because ins looks cells up by the column
            // names set above.
            ins();
            // Integer division sets each width. With a form width of 1032 and 16 columns, each
            // column is 1032 / 16 = 64, minus 3 = 61 pixels.
            for  (int i=0;i < this.dataGridViewX1.Columns.Count; ++i) {
                this.dataGridViewX1.Columns[i].Width = this.Width / this.dataGridViewX1.Columns.Count - 3;
            }
        }

        /// <summary>
        /// Walks every grid row. Value cells cz, wdyc, jwdyc, bwdyc and bwdyc's neighbour mwdyc
        /// turn red when negative and green otherwise; a value that cannot be converted counts as 0
        /// and turns green.
        /// </summary>
        void ins()
        {
            // Running count of consecutive rows with a non-empty bz. For bz values "x", "x", "",
            // "x" the rows get 1, 2, the empty row resets the count to 0, and the last row gets 1.
            int zjb = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; ++i)
            {
                string zhu = "";
                // A missing bz cell or a null value leaves zhu empty, which resets the counter for
                // this row.
                try
                {
                    zhu = this.dataGridViewX1.Rows[i].Cells["bz"].Value.ToString().TrimEnd();
                }
                catch { }
                double wd = 0;
                try
                {
                    wd = Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["cz"].Value);
                }
                catch { }
                if (wd < 0)
                {
                    this.dataGridViewX1.Rows[i].Cells["cz"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].Cells["cz"].Style.ForeColor = System.Drawing.Color.Green;
                }

                double ws = 0;
                try
                {
                    ws = Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["wdyc"].Value);
                }
                catch { }
                if (ws < 0)
                {
                    this.dataGridViewX1.Rows[i].Cells["wdyc"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].Cells["wdyc"].Style.ForeColor = System.Drawing.Color.Green;
                }

                double czz = 0;
                try
                {
                    czz = Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["jwdyc"].Value);
                }
                catch { }
                if (czz < 0)
                {
                    this.dataGridViewX1.Rows[i].Cells["jwdyc"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].Cells["jwdyc"].Style.ForeColor = System.Drawing.Color.Green;
                }

                double wds = 0;
                try
                {
                    wds = Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["bwdyc"].Value);
                }
                catch { }
                if (wds < 0)
                {
                    this.dataGridViewX1.Rows[i].Cells["bwdyc"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].Cells["bwdyc"].Style.ForeColor = System.Drawing.Color.Green;
                }

                double wq = 0;
                try
                {
                    wq = Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["mwdyc"].Value);
                }
                catch { }
                if (wq < 0)
                {
                    this.dataGridViewX1.Rows[i].Cells["mwdyc"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].Cells["mwdyc"].Style.ForeColor = System.Drawing.Color.Green;
                }
                bool ends = string.IsNullOrEmpty(zhu);

                if (ends == true)
                {
                     zjb = 0;
                }
                else
                {
                zjb = zjb + 1;
                // The bz cell is overwritten with the running count, so the original bz text is no
                // longer shown after ins runs.
                this.dataGridViewX1.Rows[i].Cells["bz"].Value = zjb;
                }
                // Even-indexed rows get the light blue fill (233, 244, 251), odd rows white,
                // starting with row 0 blue.
                if (i % 2 != 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }
    
        /// <summary>
        /// Runs off the UI thread. It picks the attribute id, loads matching pstest rows joined to
        /// CWkData into the dt field, then sets buttonX1's caption according to whether data
        /// exists.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string sx = "";
            // A null SelectedItem makes the cast or the Value access throw, so the catch takes the
            // fallback id in meiyou.
            try
            {
                sx = ((DevComponents.Editors.ComboItem)shuxing.SelectedItem).Value.ToString();
            }
            catch
            {
                sx = meiyou;
            }
            try
            {


                // The union keeps only pstest rows whose sortchar is 3 to 6 bytes long, filtered
                // by attribute id and joined on kfmc = khmc to the chosen name and code, ordered
                // by sortchar. If the query fails, dt keeps its earlier result.
                dt = GalnoRa.smDb.Query("select PSID ,o.rq,o.sd,o.cz,o.wd,o.wdgs,o.wdyc,o.jwd,o.jwdgs,o.jwdyc,o.bwd,o.bwdgs,o.bwdyc,o.bz from (select p.* from (select pstest.* from pstest where DATALENGTH(sortchar)=3 union all select pstest.* from pstest where DATALENGTH(sortchar)=4 union all select pstest.* from pstest where DATALENGTH(sortchar)=5 union all select pstest.* from pstest where DATALENGTH(sortchar)=6) as p where p.sx in ('" + SqlText(sx) + "')) as a join CWkData as o on a.kfmc=o.khmc and  o.kfmc='" + SqlText(comboBoxEx2.Text) + "' and o.kfh='" + SqlText(comboBoxEx1.Text) + "' order by sortchar ").Tables[0];
            

            }
            catch { }
            // Unlike the main query, this check compares pstest.sx with the attribute box's
            // display text, not with the resolved id sx.
            DataTable dt1 = GalnoRa.smDb.Query("select kfmc from CWkData where kfh='" + SqlText(comboBoxEx1.Text) + "' and khmc='" + SqlText(comboBoxEx2.Text) + "' and kfmc in (select kfmc from pstest where sx='" + SqlText(shuxing.Text) + "')").Tables[0];
            if (dt1 == null || dt1.Rows.Count == 0)
            {
                buttonX1.Text = "添加目标测试点";
            }
            else
            {
                buttonX1.Text = "修改目标测试点";
            }

        }

        /// <summary>
        /// Exceptions thrown in DoWork arrive here as e.Error and are shown without refreshing the
        /// grid; otherwise the grid is rebuilt from dt.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        /// <summary>
        /// Binds the person filter to the user names whose jb is 'JC', using Username for both the
        /// shown text and the value.
        /// </summary>
        private void ShowBu_Load(object sender, EventArgs e)
        {
          comboBoxEx3.DataSource=GalnoRa.smDb.Query("select Username from UserInfo where jb='JC'").Tables[0];
          comboBoxEx3.ValueMember = "Username";
          comboBoxEx3.DisplayMember = "Username";
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;

        }

        /// <summary>
        /// Records the pressed row so other handlers can read it from iRows.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;

        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;

        }

        /// <summary>
        /// Starts a reload without checking IsBusy first, unlike buttonX3 and the add menu item.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            return;

        }

        /// <summary>
        /// Rebuilding on each resize recalculates the column widths from the new form width.
        /// </summary>
        private void Showtcff_Resize(object sender, EventArgs e)
        {
  
            datab();
        }

        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            return;
        }

        private void 删除ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// After a new target is added, ins2 runs again so the pickers include it.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            mubiaoADD a = new mubiaoADD();
            a.ShowDialog();
            ins2();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {


            // Passes the attribute's list position, not its Value. Because shuxing lists values 1,
            // 2, 5 to 10 and then 3, choosing the third item (value 5) passes "2".
            mubiaoADD a = new mubiaoADD(comboBoxEx1.Text, comboBoxEx2.Text, shuxing.SelectedIndex.ToString());
            a.ShowDialog();
         
        }

        /// <summary>
        /// Skips the request when a load is already in progress.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy == true) { return; }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Deletes the tskf entry for the chosen code, name and attribute after a yes/no
        /// confirmation, but only when no CWkData row for that code and name has pstest data under
        /// the attribute.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string sx = "";
            try
            {
                sx = ((DevComponents.Editors.ComboItem)shuxing.SelectedItem).Value.ToString();
            }
            catch
            {
                sx = meiyou;
            }
         try
            {
            System.Collections.Generic.List<string> sqll = new System.Collections.Generic.List<string>();
           // A null SelectedItem makes ToString throw here, and the outer empty catch ends the
           // handler without a message.
           if ( DevComponents.DotNetBar.MessageBoxEx.Show("是否删除" + comboBoxEx1.Text + "\\" + comboBoxEx2.Text + "下属性" + shuxing.SelectedItem.ToString() + "的目标测试点？", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The "=" subquery needs at most one pstest.kfmc for this attribute; more than one
                // makes the query throw, and the outer catch swallows it.
                DataTable dt = GalnoRa.smDb.Query("select kfmc from CWkData where kfh='"+SqlText(comboBoxEx1.Text) +"' and khmc='"+SqlText(comboBoxEx2.Text) +"' and kfmc=(select kfmc from pstest where sx='"+SqlText(sx) +"')").Tables[0] ;
                if (dt == null || dt.Rows.Count == 0)
                {
                    sqll.Add("delete from tskf where kfh='" + SqlText(comboBoxEx1.Text) + "' and kfmc='" + SqlText(comboBoxEx2.Text) + "' and sx='" + SqlText(sx) + "'");
                }else{
                    DevComponents.DotNetBar.MessageBoxEx.Show("此测试点有监测数据不允许删除");
                       }

            }
            // pp ends equal to sqll.Count, which is 0 or 1 here, so the transaction runs only when
            // a delete was queued.
            int pp = 0;
            for (int i = 0; i < sqll.Count;i++ )
            {
                pp = pp + 1;
            }
            if (pp > 0)
            {
                try
                {
                    // The grid reloads only when ExecuteSqlTran reports more than 0. If a load is
                    // already running, the handler returns before the success message is shown.
                    int ss = GalnoRa.smDb.ExecuteSqlTran(sqll);
                    if (ss > 0)
                    {   if (backgroundWorker1.IsBusy == true) { return; }
                    backgroundWorker1.RunWorkerAsync();
                    }
                    DevComponents.DotNetBar.MessageBoxEx.Show("删除成功");
                }
                catch{ DevComponents.DotNetBar.MessageBoxEx.Show("删除失败"); }
            }
         }
            catch{}
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            return;
        }

        /// <summary>
        /// The add/modify button is shown only when the chosen name equals the logged-in user's
        /// name.
        /// </summary>
        private void comboBoxEx2_TextChanged(object sender, EventArgs e)
        {
            if (comboBoxEx2.Text != GalnoRa.UserInfo.UserName)
            {
                buttonX1.Visible = false;
            }
            else
            {
                buttonX1.Visible = true;
            }
        }

        /// <summary>
        /// Opens mubiaoADD with the same arguments as buttonX1, including the list position of the
        /// attribute.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            mubiaoADD a = new mubiaoADD(comboBoxEx1.Text, comboBoxEx2.Text, shuxing.SelectedIndex.ToString());
            a.ShowDialog();
        }

        /// <summary>
        /// Refills the name picker from the person filter. "全部查看" lists every name the user may
        /// see; any other entry keeps only names having a CWkData row whose ww equals the chosen
        /// person.
        /// </summary>
        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
            DataTable Dt =null;
            if (comboBoxEx3.Text == "全部查看")
            {

                if (GalnoRa.UserInfo.Level.IndexOf("A") == -1)
                {


                    Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData where (select charindex(kfmc,ssbmall) from dajgmc where jgmc='" + SqlText(GalnoRa.UserInfo.UserName) + "') >0 or ww='" + SqlText(GalnoRa.UserInfo.UserName) + "'or yg ='" + SqlText(GalnoRa.UserInfo.UserName) + "' ").Tables[0];
                 }
                else
                { 
                    Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData ").Tables[0];
               
                  }
             // Names are added once per CWkData row, so a name that appears on several rows is
             // listed several times.
             if (Dt.Rows.Count > 0)
                {
                comboBoxEx2.Items.Clear();
                for (int n = 0; n < Dt.Rows.Count; n++)
                {
                    try
                    {
                        comboBoxEx2.Items.Add(Dt.Rows[n]["KFMC"].ToString().TrimEnd());
                    }
                    catch { }

                   }

                  }
                return;
            }



            if (GalnoRa.UserInfo.Level.IndexOf("A") == -1)
            {
                 Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData where (select charindex(kfmc,ssbmall) from dajgmc where jgmc='" + SqlText(GalnoRa.UserInfo.UserName) + "') >0 or ww='" + SqlText(GalnoRa.UserInfo.UserName) + "'or yg ='" + SqlText(GalnoRa.UserInfo.UserName) + "' ").Tables[0];
               
            }
            else
            {
                 Dt = GalnoRa.smDb.Query("select kfh,KFMC from CWkData ").Tables[0];
              
            }
            if (Dt.Rows.Count > 0)
            {
                comboBoxEx2.Items.Clear();
                for (int n = 0; n < Dt.Rows.Count; n++)
                {
                    // One GetSingle per row: a null result means that name has no row with ww
                    // equal to the chosen person, so it is left out.
                    object tt = GalnoRa.smDb.GetSingle("select ww from CWkData where kfmc='" + SqlText(Dt.Rows[n]["KFMC"].ToString().TrimEnd()) + "' and ww='"+SqlText(comboBoxEx3.Text) +"'");
                    if (tt != null)
                    {
                        try
                        {
                            comboBoxEx2.Items.Add(Dt.Rows[n]["KFMC"].ToString().TrimEnd());
                        }
                        catch { }
                    }

                }

            }
        }

        /// <summary>
        /// Holds designer components for disposal; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.ComboBoxEx shuxing;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        /// <summary>
        /// Last loaded result, written by backgroundWorker1_DoWork and bound to the grid by datab.
        /// </summary>
        private DataTable dt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: grid mouse events, worker DoWork and
        /// RunWorkerCompleted, TextChanged on comboBoxEx2 and comboBoxEx3, the five buttons, and
        /// Load, FormClosing and Resize. It also fills shuxing with fixed items whose values run 1,
        /// 2, 5 to 10, then 3.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mbshow));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.shuxing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1032, 404);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(72, 3);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(79, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 281;
            this.comboBoxEx1.TabStop = false;
            this.comboBoxEx1.Tag = "";
            this.comboBoxEx1.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(151, 6);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(20, 16);
            this.labelX9.TabIndex = 282;
            this.labelX9.Text = "-";
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(-4, 6);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(70, 14);
            this.labelX34.TabIndex = 283;
            this.labelX34.Text = "测点编号";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shuxing
            // 
            this.shuxing.DisplayMember = "Text";
            this.shuxing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.shuxing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shuxing.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.shuxing.FormattingEnabled = true;
            this.shuxing.ItemHeight = 15;
            this.shuxing.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem3});
            this.shuxing.Location = new System.Drawing.Point(481, 3);
            this.shuxing.Name = "shuxing";
            this.shuxing.Size = new System.Drawing.Size(96, 21);
            this.shuxing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.shuxing.TabIndex = 285;
            this.shuxing.TabStop = false;
            this.shuxing.Tag = "";
            this.shuxing.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "属性1";
            this.comboItem1.Value = "1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "属性2";
            this.comboItem2.Value = "2";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "属性5";
            this.comboItem5.Value = "5";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "属性6";
            this.comboItem6.Value = "6";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "属性7";
            this.comboItem7.Value = "7";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "属性8";
            this.comboItem8.Value = "8";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "属性9";
            this.comboItem9.Value = "9";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "属性10";
            this.comboItem10.Value = "10";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "属性3";
            this.comboItem3.Value = "3";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(408, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 14);
            this.labelX1.TabIndex = 284;
            this.labelX1.Text = "测点属性";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(168, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 14);
            this.labelX4.TabIndex = 287;
            this.labelX4.Text = "监测负责人";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(329, 3);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(74, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 288;
            this.comboBoxEx2.TabStop = false;
            this.comboBoxEx2.Tag = "";
            this.comboBoxEx2.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.comboBoxEx2.TextChanged += new System.EventHandler(this.comboBoxEx2_TextChanged);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(674, 3);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(80, 22);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 289;
            this.buttonX5.Text = "新增目标";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(947, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 290;
            this.buttonX1.Text = "添加目标测试点";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(856, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 22);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 291;
            this.buttonX2.Text = "删除测试点";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(583, 3);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 22);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 292;
            this.buttonX3.Text = "查询";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(765, 3);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 22);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 293;
            this.buttonX4.Text = "修改目标测试点";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = "Text";
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ItemHeight = 15;
            this.comboBoxEx3.Location = new System.Drawing.Point(249, 3);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Size = new System.Drawing.Size(74, 21);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx3.TabIndex = 294;
            this.comboBoxEx3.TabStop = false;
            this.comboBoxEx3.Tag = "";
            this.comboBoxEx3.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.comboBoxEx3.TextChanged += new System.EventHandler(this.comboBoxEx3_TextChanged);
            // 
            // mbshow
            // 
            this.ClientSize = new System.Drawing.Size(1032, 432);
            this.Controls.Add(this.comboBoxEx3);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.comboBoxEx2);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.shuxing);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 315);
            this.Name = "mbshow";
            this.Text = "目标测试点";
            this.Load += new System.EventHandler(this.ShowBu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowBu_FormClosing);
            this.Resize += new System.EventHandler(this.Showtcff_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
