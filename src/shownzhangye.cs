/*
 * Shows three grids of account data for the current company, GalnoRa.UserInfo.CompanyId. shouzhi2
 * is filled by backgroundWorker1 from khuduizhangqc, chengben2 from gyskuguan, and dataGridViewX1
 * from kucun. Each datab method builds a fixed set of text columns, binds a data source, replaces
 * the grid's columns and then calls its install method, which colours the rows. The iRows field
 * holds the row last pressed in any grid. The context-menu and double-click handlers read it to
 * open ShowDui, gysdui or addGuding as modal dialogs, and some of them then rebuild a grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;



using Microsoft.Office.Interop.Excel;

namespace dranoVia
{
    public partial class shownzhangye : GalnoRa.WinForm
    {
        /// <summary>
        /// Index of the row last pressed with the mouse, or -1 before any press or after a press on
        /// a header. One field serves every grid, so a menu handler reads whichever row was pressed
        /// most recently, in whichever grid that was.
        /// </summary>
        int iRows = -1;

        /// <summary>
        /// Rows whose hidden "keyong" cell, trimmed, equals this value are locked and shaded sky
        /// blue by install.
        /// </summary>
        private string keid = "1";
        /// <summary>
        /// Only builds the designer controls. The grids stay unbound until the worker completes or
        /// a tab is clicked.
        /// </summary>
        public shownzhangye()
        {
            InitializeComponent();
           


        }



       
          
        /// <summary>
        /// When the form closes, removes the entry keyed "期初账页管理" from the shared
        /// GalnoRa.UserInfo.tab collection.
        /// </summary>
        private void zhangye_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove("期初账页管理");
        }
       

        //构建列表头
        private void datab()
        {
            // Builds the shouzhi2 columns. Each column binds by DataPropertyName to a column of
            // the bound table, and the ones marked not visible still carry values the handlers
            // read by Name, such as "kxsId" and "keyong".
            System.Windows.Forms.DataGridViewTextBoxColumn dd0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd6 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd8 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd10 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd13 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd15= new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd16 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // dd1 and dd2 are set up again further down with the same values, so the second
            // assignments leave them unchanged.
            dd1.Name = "keid";
            dd1.DataPropertyName = "keid";
            dd1.Visible = false;

            dd2.Name = "keyong";
            dd2.DataPropertyName = "keyong";
            dd2.Visible = false;


            dd0.DataPropertyName = "';gysbh";
            dd0.HeaderText = "日期";
            dd0.Name = "';gysbh";
            dd0.Width = 105;

            dd1.Name = "keid";
            dd1.DataPropertyName = "keid";
            dd1.Visible = false;

            dd2.Name = "keyong";
            dd2.DataPropertyName = "keyong";
            dd2.Visible = false;

            dd3.DataPropertyName = "name";
            dd3.Name = "name";
            dd3.HeaderText = "客户";
            // The customer column takes the width left over from the form: Width - 1210 + 200, so
            // a form 1400 pixels wide gives 390.
            dd3.Width = this.Width - 1210+200;

            dd4.Name = "pinpai";
            dd4.DataPropertyName = "pinpai";
            dd4.HeaderText = "品牌牌号";
            dd4.Width = 90;
            dd4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dd5.Name = "danhao";
            dd5.DataPropertyName = "danhao";
            dd5.HeaderText = "流水号";
            dd5.Width = 80;
            dd5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            dd6.Name = "kjlmount";
            dd6.DataPropertyName = "kjlmount";
            dd6.HeaderText = "期初金额";
            dd6.Width = 80;
            dd6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dd7.Name = "kyjlmount";
            dd7.DataPropertyName = "kyjlmount";
            dd7.HeaderText = "欠款额";
            dd7.Width = 80;
            dd7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dd8.Name = "yishou";
            dd8.DataPropertyName = "yishou";
            dd8.HeaderText = "已收款";
            dd8.Width = 80;
            dd8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dd9.Name = "qita";
            dd9.DataPropertyName = "qita";
            dd9.HeaderText = "其他";
            dd9.Width = 70;
            dd9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dd10.Name = "zhekou";
            dd10.DataPropertyName = "zhekou";
            dd10.HeaderText = "折扣额";
            dd10.Width = 80;
            dd10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dd11.Name = "chashui";
            dd11.DataPropertyName = "chashui";
            dd11.HeaderText = "补差收款";
            dd11.Width = 80;
            dd11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dd12.Name = "fuchah";
            dd12.DataPropertyName = "fuchah";
            dd12.HeaderText = "余额";
            dd12.Width = 80;
            dd12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dd13.Name = "jsfangshi";
            dd13.HeaderText = "备注";
            dd13.DataPropertyName = "jsfangshi";
            dd13.Width = 120;
            dd13.Visible = false;

            dd14.DataPropertyName = "kxsId";
            dd14.Name = "kxsId";
            dd14.Visible = false;

            dd15.DataPropertyName = "yuefen";
            dd15.Name = "yuefen";
            dd15.HeaderText = "月份";
            dd15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dd16.DataPropertyName = "kidd";
            dd16.Name = "kidd";
            dd16.HeaderText = "标识";
            dd16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dd16.Width = 70;
            dd15.Width = 70;

            // When textBoxX3 is empty the grid shows table, the worker's last result; otherwise it
            // shows tempdt. This method only rebinds one of them and does not run a query itself.
            if (string.IsNullOrEmpty(textBoxX3.Text))
            { shouzhi2.DataSource = table; }
            else { shouzhi2.DataSource = tempdt; }
            // Columns are cleared after the data source is set, so any columns generated on
            // binding are dropped. The array order below fixes the display order, which differs
            // from the dd numbering.
            shouzhi2.Columns.Clear();
            shouzhi2.Columns.AddRange(new DataGridViewColumn[] { dd0, dd3, dd4, dd16, dd5, dd15, dd6, dd7, dd8, dd9, dd10, dd11, dd12, dd13, dd14, dd1, dd2 });

            

            // Row colours must be applied after the columns exist, because install reads the
            // "keyong" cell by name.
            install();

        }





        /// <summary>
        /// Colours the shouzhi2 rows and counts the plain rows into label3. The row at index 1 is
        /// always yellow and never counted. Rows whose keyong equals keid become read-only sky blue
        /// and are not counted. All other rows alternate, white at odd and light blue at even
        /// indexes, and are counted. For example, four rows with keyong "1" only at index 2 give: 0
        /// light blue and counted, 1 yellow, 2 sky blue, 3 white and counted, so the label shows 2.
        /// </summary>
        public void install()
        {
            int countav1 = 0;
            for (int i = 0; i < shouzhi2.Rows.Count; ++i)
            {
                int jjj = i;
                string tp = null;
                try
                {
                    // A missing column or a null cell value throws here and is swallowed. tp then
                    // stays null, never equals keid, and the row falls into the alternating
                    // branch.
                    tp = shouzhi2.Rows[i].Cells["keyong"].Value.ToString().Trim();
                }
                catch { }
                if (jjj == 1)
                {
                    shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (tp == keid)
                {
                  
                    shouzhi2.Rows[i].ReadOnly = true;
                    shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;

                }
                else
                {
                    countav1++;
                    if (jjj % 2 == 1)
                    {
                        shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }

                }
            }
            // The count excludes the yellow row and the locked rows, so it can be lower than
            // shouzhi2.Rows.Count.
            label3.Text  = "此查询条件下共有"+countav1+"笔";

        }

        /// <summary>
        /// Runs on the worker thread, so it touches controls through Invoke. It shows the busy
        /// picture and clears the cha filter flag when comboBoxEx1 reads "全部". It then loads table,
        /// which RunWorkerCompleted binds.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke(new MethodInvoker(() => { pictureBox3.Visible = true; }));
            Invoke(new MethodInvoker(() => { if (comboBoxEx1.Text == "全部") { cha = false; } }));
            // Takes a snapshot of cha after the Invoke above has possibly cleared it, so the
            // branch below uses the adjusted value.
            bool cc = cha;
            if (cc)
            {
                // With the filter on, rows are matched on fa = comboBoxEx1's text, and also on
                // yuefen = comboBoxEx3's text unless that box reads "全部". Single quotes in the box
                // text are doubled so it stays inside the quoted SQL literal.
                if (comboBoxEx3.Text != "全部")
                {
                    table = GalnoRa.smDb.Query("select  fax as '日期',jsfangshi as '备注',yuefen as '月份',danhao as '单号',keid,pinpai as '牌号',keyong,kjlmount as '单据金额', yishou as '已收金额',jsfangshi as '流水号',ycha as '差额',piaoju as '出库总量',zhujima as '主键',name as '客户',kyjlmount,yishu,qita,zhekou,chashui,fuchah,fchashui,kidd  from khuduizhangqc  where name=" + GalnoRa.UserInfo.CompanyId + " and fa='" + comboBoxEx1.Text.Replace("'", "''") + "' and  yuefen ='" + comboBoxEx3.Text.Replace("'", "''") + "'").Tables[0];
                }
                else
                {
                    table = GalnoRa.smDb.Query("select  fax as '日期',jsfangshi as '备注',yuefen as '月份',danhao as '单号',keid,pinpai as '牌号',keyong,kjlmount as '单据金额', yishou as '已收金额',jsfangshi as '流水号',ycha as '差额',piaoju as '出库总量', zhujima as '主键',name as '客户',kyjlmount,yishu,qita,zhekou,chashui,fuchah,fchashui,kidd from khuduizhangqc  where name=" + GalnoRa.UserInfo.CompanyId + " and fa='" + comboBoxEx1.Text.Replace("'", "''") + "'").Tables[0];
                }
            }
            else
            {
                // Without the filter, every khuduizhangqc row for the company is loaded, ordered
                // by yuefen. This query is the only one that sorts.
                table = GalnoRa.smDb.Query("select  fax as '日期',jsfangshi as '备注',yuefen as '月份',danhao as '单号',keid,pinpai as '牌号',keyong,kjlmount as '单据金额', yishou as '已收金额',jsfangshi as '流水号',ycha as '差额',piaoju as '出库总量',zhujima as '主键',name as '客户',kyjlmount,yishu,qita,zhekou,chashui,fuchah,fchashui,kidd  from khuduizhangqc  where name=" + GalnoRa.UserInfo.CompanyId + "  order by  yuefen").Tables[0];
            }
            // The flag is reset after each run, so the next run loads the unfiltered list unless
            // cha is set true again first.
            cha = false;
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it. The grid is rebuilt from the
        /// new table and then the busy picture is hidden.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab();
            pictureBox3.Visible = false;
        }

       

        private void tabItem1_Click(object sender, EventArgs e)
        {
           
        }
        
        /// <summary>
        /// Opens the ShowDui statement dialog for the pressed shouzhi2 row. Nothing opens when no
        /// row id can be read, and any exception from the dialog is swallowed.
        /// </summary>
        private void 查看对账单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string cid = "";
                try
                {
                    cid = getCId();
                }
                catch { }
                if (cid.Length > 0)
                {
                    ShowDui zz = new ShowDui(cid);
                    zz.ShowDialog();
                }
            }
            catch { }


        }

        /// <summary>
        /// Returns the hidden kxsId of shouzhi2 row iRows, or "" when iRows is -1 or out of range,
        /// or when the cell is null. Callers test for Length &gt; 0 rather than catching.
        /// </summary>
        private string getCId()
        {
            string cid = "";
            try
            {
                cid = shouzhi2.Rows[iRows].Cells["kxsId"].Value.ToString();
            }
            catch { }
            return cid;
        }
        /// <summary>
        /// Same lookup as getCId, but against dataGridViewX6.
        /// </summary>
        private string getCId2()
        {
            string cid = "";
            try
            {
                cid = dataGridViewX6.Rows[iRows].Cells["kxsId"].Value.ToString();
            }
            catch { }
            return cid;
        }
        /// <summary>
        /// The handlers below only record the row index. The menu and double-click handlers that
        /// act on it read iRows later.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Double-clicking a shouzhi2 row opens the same ShowDui dialog as the menu item. A
        /// mouse-down always comes before a double-click, so iRows already points at this row.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string cid = "";
            try
            {
                cid = getCId();
            }
            catch { }
            if (cid.Length > 0)
            {
                ShowDui zz = new ShowDui(cid);
                zz.ShowDialog();
            }
        }
        /// <summary>
        /// Builds and binds the chengben2 grid from gyskuguan. Columns dd3, dd4 and dd5 have an
        /// empty DataPropertyName, so they are unbound and keep whatever values are written into
        /// them.
        /// </summary>
        private  void datab2()
        {

            System.Windows.Forms.DataGridViewTextBoxColumn dd11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd10 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            dd10.Name = "kid";
            dd10.DataPropertyName = "kid";
            dd10.Visible = false;


            dd8.Name = "yuefen";
            dd8.DataPropertyName = "yuefen";
            dd8.Visible = false;








            // "';gysbh" is also the column install3 writes the row number into.
            dd11.Name = "';gysbh";
            dd11.DataPropertyName = "';gysbh";
            dd11.HeaderText = "日期";

            dd7.Name = "name";
            dd7.DataPropertyName = "name";
            dd7.HeaderText = "厂家名称";

            dd9.Name = "jsfangshi";
            dd9.DataPropertyName = "jsfangshi";
            dd9.HeaderText = "备注";

            dd2.Name = "';gzhuipiao";
            dd2.DataPropertyName = "';gzhuipiao";
            dd2.HeaderText = "物料单位";

            dd3.Name = "";
            dd3.DataPropertyName = "";
            dd3.HeaderText = "总金额";

            dd4.Name = "";
            dd4.DataPropertyName = "";
            dd4.HeaderText = "已签收";

            dd5.Name = "";
            dd5.DataPropertyName = "";
            dd5.HeaderText = "店账";
            dd11.Width = 55;
            dd7.Width = 300;
            dd9.Width = 100;
            dd2.Width = 100;
            dd3.Width = 90;
            dd4.Width = 100;
            dd5.Width = 60;
            dd8.Width = 100;

            // When radioButton5 is checked, and likewise in the second branch, all gyskuguan rows
            // with wldwid equal to the company are loaded. The last branch narrows to name =
            // textBoxX2's text, with quotes doubled, and orders by yuefen.
            if (radioButton5.Checked)
            {
                chengben2.DataSource = GalnoRa.smDb.Query("select  fax,jsfangshi,yuefen,danhao,kid,keid,danwei,kjlmount,yijine,jhuozhu,miaoshuxinghao,xinghao,name,name as kuhuid,wldwid from gyskuguan where wldwid=" + GalnoRa.UserInfo.CompanyId).Tables[0];
            }
            else if (textBoxX2.Text == null)
            {
                chengben2.DataSource = GalnoRa.smDb.Query("select  fax,jsfangshi,yuefen,danhao,kid,keid,danwei,kjlmount,yijine,jhuozhu,miaoshuxinghao,xinghao,name,name as kuhuid,wldwid  from gyskuguan where wldwid=" + GalnoRa.UserInfo.CompanyId).Tables[0];
            }
            else
            { chengben2.DataSource = GalnoRa.smDb.Query("select  fax,jsfangshi,yuefen,danhao,kid,keid,danwei,kjlmount,yijine,jhuozhu,miaoshuxinghao,xinghao,name,name as kuhuid,wldwid  from gyskuguan where wldwid=" + GalnoRa.UserInfo.CompanyId + " and name='" + textBoxX2.Text.Replace("'", "''") + "' order by yuefen").Tables[0]; }
            chengben2.Columns.Clear();
            chengben2.Columns.AddRange(new DataGridViewColumn[] { dd11, dd7, dd9, dd2, dd3, dd4, dd5, dd8, dd10 });
            install3();

        }

        /// <summary>
        /// Numbers and colours the chengben2 rows. Every row after the first gets its own index in
        /// the "';gysbh" cell, so rows 1, 2, 3 show 1, 2, 3 and row 0 keeps its bound value. Row 0
        /// is yellow, even rows light blue and odd rows white.
        /// </summary>
        private void install3()
        {
            for (int i = 0; i < chengben2.Rows.Count; ++i)
            {
                int jjj = i;
                if (jjj > 0)
                    chengben2.Rows[i].Cells["';gysbh"].Value = i;
                
              if (jjj == 0)
                    chengben2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
              else if (i % 2 == 0)
                    chengben2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                else
                    chengben2.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }

        }

        /// <summary>
        /// Clicking this tab reloads chengben2 from the database every time.
        /// </summary>
        private void tabItem2_Click(object sender, EventArgs e)
        {
            datab2();
        }

        /// <summary>
        /// Opens gysdui for the kid of chengben2 row iRows. A bad index or a null kid throws inside
        /// the try and nothing opens.
        /// </summary>
        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gysdui gg = new gysdui(chengben2.Rows[iRows].Cells["kid"].Value.ToString().Trim());
                gg.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// After the dialog closes, datab rebinds shouzhi2 from the table or tempdt already held.
        /// It does not rerun the khuduizhangqc query, and chengben2 is not reloaded.
        /// </summary>
        private void 支付余款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                gysdui gg = new gysdui(chengben2.Rows[iRows].Cells["kid"].Value.ToString().Trim());
                gg.ShowDialog();
                datab();
            }
            catch { }
      
        }

        /// <summary>
        /// Records the pressed row for the chengben2 handlers, using the same shared iRows.
        /// </summary>
        private void dataGridViewX1_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Takes the row from the event, not from iRows, and has no try block, so an exception from
        /// the lookup or the dialog propagates to the caller.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            gysdui gg = new gysdui(chengben2.Rows[e.RowIndex].Cells["kid"].Value.ToString().Trim());
            gg.ShowDialog();
            datab();
        }


        /// <summary>
        /// Builds and binds dataGridViewX1 from kucun. The visible columns bind by the short names
        /// set below, and the query aliases several kucun fields to other names.
        /// </summary>
        private void datab3()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn dd0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd6 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            System.Windows.Forms.DataGridViewTextBoxColumn dd7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dd10 = new System.Windows.Forms.DataGridViewTextBoxColumn();


            dd0.HeaderText = "单号";
            dd1.HeaderText = "品名";
            dd2.HeaderText = "目录号";
            dd3.HeaderText = "产地";
            dd4.HeaderText = "规格";
            dd5.HeaderText = "包装数量";
            dd6.HeaderText = "零售牌价";
            dd7.HeaderText = "客户单价";

            dd8.HeaderText = "折扣";
            dd9.HeaderText = "客户金额";
            dd10.HeaderText = "有效期";


            dd0.Name = "danh";
            dd0.DataPropertyName = "danh";

            dd1.Name = "pinm";
            dd1.DataPropertyName = "pinm";


            dd2.Name = "mulh";
            dd2.DataPropertyName = "mulh";


            dd3.Name = "chand";
            dd3.DataPropertyName = "chand";


            dd4.Name = "guig";
            dd4.DataPropertyName = "guig";


            dd5.Name = "guigxh";
            dd5.DataPropertyName = "guigxh";


            dd6.Name = "lspj";
            dd6.DataPropertyName = "lspj";


            dd7.Name = "kdanj";
            dd7.DataPropertyName = "kdanj";

            dd8.Name = "zhek";
            dd8.DataPropertyName = "zhek";


            dd9.Name = "kamt";
            dd9.DataPropertyName = "kamt";


            dd10.Name = "youxq";
            dd10.DataPropertyName = "youxq";


            dd0.Width = 70;
            dd1.Width = 200;
            dd2.Width = 90;
            dd3.Width = 80;
            dd4.Width = 90;
            dd5.Width = 100;
            dd6.Width = 90;

            dd7.Width = 90;
            dd8.Width = 90;
            dd9.Width = 90;
            dd10.Width = 70;
            // The kxianj column is created separately but is placed fifth in the display order,
            // right after the 规格 column.
            DataGridViewTextBoxColumn dd11 = new DataGridViewTextBoxColumn();
            dd11.Name = "kxianj";
            dd11.DataPropertyName = "kxianj";
            dd11.HeaderText = "限制价";




            // Loads every kucun row whose fzhucd equals the company id.
            dataGridViewX1.DataSource = GalnoRa.smDb.Query("select  fdanhao,fzhucd,ffenlei,fpinm,fmiaos as '目录号',fchand,fguigm,fguigxh,fdanw," + "ff3 as 限制价,fpihao as 批号,fcas as XS1,foldpicurl as XS2,fid," +
                "fzhucd,fdanw,fshengcrq as 生产日期,fbaozhuangdw as 包装单位,fistuo,fiskonghuo,fsongcn,fygkc,fygkcid,campprice as '经销牌价',fuploadflag,fischange,fbaobmc as 药品本位码，fremark as '备注',fshenhejilu as'说明书',fur as 用法,fisshengchan as 生产,fzichanzhunzh as 处方,fyouxq as 有效期,companyprice as 零售牌价,fzuidgmjg 经销价,fzuidgmjg as 贩销价,promiseunitprice 含税单价,isjb as 基础与拓展,guigxh " + "from kucun" + " where fzhucd=" + GalnoRa.UserInfo.CompanyId).Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { dd0, dd1, dd2, dd3, dd4, dd11, dd5, dd6, dd7, dd8, dd9, dd10});
            install4();

        }
        /// <summary>
        /// Stops one short of Rows.Count, so the last row keeps its default colour. Row 0 is
        /// yellow, even rows white and odd rows light blue, the reverse of install3's alternation.
        /// </summary>
        private void install4()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count - 1; ++i)
            {
                int jjj = i;
                if (jjj == 0)
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                else if (i % 2 == 0)
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                else
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
            }

        }

        /// <summary>
        /// Clicking this tab reloads dataGridViewX1 from the database every time.
        /// </summary>
        private void tabItem4_Click(object sender, EventArgs e)
        {
            datab3();
        }

        /// <summary>
        /// Opens addGuding with no arguments as a modal dialog, then reloads dataGridViewX1 so any
        /// change shows.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addGuding gg = new addGuding();
            gg.ShowDialog();
            datab3();
        }

        /// <summary>
        /// Opens addGuding for the danh of dataGridViewX1 row iRows with false as the second
        /// argument, then reloads the grid. A bad index throws and is swallowed before the dialog
        /// opens.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                addGuding gg = new addGuding(dataGridViewX1.Rows[iRows].Cells["danh"].Value.ToString(), false);
                gg.ShowDialog();
                datab3();
            }
            catch { }
        }

        /// <summary>
        /// Opens the same addGuding dialog as the 修改 menu item, using iRows from the preceding
        /// mouse-down. It does not reload the grid afterwards, and it has no try block.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick_2(object sender, DataGridViewCellMouseEventArgs e)
        {
            addGuding gg = new addGuding(dataGridViewX1.Rows[iRows].Cells["danh"].Value.ToString(), false);
            gg.ShowDialog();
        }

        /// <summary>
        /// Records the pressed row in dataGridViewX1 for the 修改 menu item and the double-click
        /// handler.
        /// </summary>
        private void dataGridViewX1_CellMouseDown_2(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
    }
}
