/*
 * A Windows Forms window that loads a list of records on a background worker and shows it in a
 * grid with rebuilt columns, striped rows and a count. The first combo box, and optionally the
 * second, decide which query runs. With neither, the query uses the current year. Load fills the
 * first combo box and starts the worker. DoWork fills `table`, and RunWorkerCompleted calls datab,
 * which binds the grid and then calls install to color and count the rows. Typing in the text box
 * copies matching rows into `tempdt` and rebinds the grid. Double-clicks and context-menu items
 * open other dialogs for the record in the last clicked row (`iRows`), keyed by its hidden key
 * column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;

namespace dranoVia
{
    public class showngczl : GalnoRa.WinForm
    {

        /// <summary>
        /// Holds the result of the last background query. datab binds it, and textBoxX3_TextChanged
        /// filters it. It stays null until the first worker run has finished.
        /// </summary>
        System.Data.DataTable table;
        System.Data.DataTable table2;
        /// <summary>
        /// Index of the row the user last clicked. It starts at -1. A click on a column header also
        /// stores -1, because such a click reports RowIndex -1.
        /// </summary>
        private int iRows = -1;
        private bool bd1 = false;
        private bool bd2 = false;
        private string keid = ba.mn("1");
        /// <summary>
        /// Set from the first combo box's text on the UI thread inside DoWork, then read on the
        /// worker thread to pick the query. It is reset to false after each query.
        /// </summary>
        private bool cha = false, riqi;

        /// <summary>
        /// Filtered copy of `table` built by textBoxX3_TextChanged. datab binds it instead of
        /// `table` whenever the filter box is not empty.
        /// </summary>
        private System.Data.DataTable tempdt;
        private System.Data.DataTable tempdt2;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX shouzhi2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label updinge;
        public System.Windows.Forms.Label upstate;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem aPP施工监控ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看对账单ToolStripMenuItem;

        public showngczl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the first combo box to the first table of a query result, using the same column
        /// for both the display value and the stored value. It then sets the second combo box to
        /// its default text and starts the load. The bindings come before RunWorkerAsync because
        /// DoWork reads both combo boxes' text.
        /// </summary>
        private void showKuC_Load(object sender, EventArgs e)
        {
            comboBoxEx1.DataSource = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
            comboBoxEx1.DisplayMember = ba.mn("{");
            comboBoxEx1.ValueMember = ba.mn("{");
            comboBoxEx3.Text = ba.mn("5Įȳ̳");

            backgroundWorker1.RunWorkerAsync();
            // IndexOf returns -1 when the user's Level string lacks the searched text, so only
            // those users lose the statement menu item.
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("")) == -1)
            { 查看对账单ToolStripMenuItem.Visible = false; }
        }

        /// <summary>
        /// Rebuilds the grid from scratch each time it runs. It creates new text columns, binds the
        /// grid to `table`, or to `tempdt` when the filter box has text, and replaces all columns
        /// with the listed ones. It then calls install to style the rows. It runs after every load
        /// and after every filter keystroke.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn qtype = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col21 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col22 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col16 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col18 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col20 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col19 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col23 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col24 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn col25 = new DataGridViewTextBoxColumn();
           
            col16.DataPropertyName = ba.mn(""); col16.Name = ba.mn(""); col16.HeaderText = ba.mn("方峦柧袱"); 
            col17.DataPropertyName = ba.mn(""); col17.HeaderText = ba.mn("玴嘹䲦嶔"); col17.Name = ba.mn(""); 
            col18.DataPropertyName = ba.mn(""); col18.Name = ba.mn(""); col18.HeaderText = ba.mn("阶洷觗馍"); 
            col20.Name = ""; col20.DataPropertyName = ""; col20.HeaderText = ba.mn("闩洷觗馍"); 
            col19.Name = ""; col19.DataPropertyName = ""; col19.HeaderText = ba.mn("方峦櫂擤"); 
            col23.Name = ""; col23.DataPropertyName = ""; col23.HeaderText = ba.mn("巡笈峴搞"); 
            col24.Name = ""; col24.DataPropertyName = ""; col24.HeaderText = ba.mn("丿晓嬅峙"); 
            col21.Name = ""; 
            col21.DataPropertyName = "";
            col21.HeaderText =ba.mn("数携䲉魸");
            col22.Name = ""; col22.DataPropertyName = ""; col22.HeaderText = ba.mn("竧峦悧坋"); 
            col12.Name = ""; col12.DataPropertyName = ""; col12.HeaderText = ba.mn("唪唍攏冠");

            // col11 and col8 are hidden. Their names match the cells read by
            // cToolStripMenuItem_Click (col11) and by install (col8).
            col11.Name =ba.mn("qĳ"); col11.DataPropertyName =ba.mn("qĳ");  col11.Visible = false; 
            col8.Name = ba.mn("qİ"); col8.DataPropertyName = ba.mn("qİ"); col8.Visible = false; 

            col.DataPropertyName = ba.mn("犳愅Ȭ簔埶"); 
            col.HeaderText = ba.mn("犳愅Ȭ簔埶"); 
            col.Name = ba.mn("犳愅Ȭ簔埶"); 
            col.Width = 120;

            col11.Name = ba.mn("qĳ"); col11.DataPropertyName = ba.mn("qĳ");  col11.Visible = false; 
            col8.Name = ba.mn("qİ"); col8.DataPropertyName = ba.mn("qİ"); col8.Visible = false; 

            qtype.DataPropertyName = ba.mn("pŪɢͯѤ"); qtype.Name = ba.mn("pŪɢͯѤ");
            qtype.HeaderText = ba.mn("宦挴嘏竱");
            // This column's width follows the form's width at the moment of the rebuild. A form
            // 1300 wide gives 1300 - 1020 = 280. Resizing the window later does not change the
            // width until datab runs again.
            qtype.Width = Width- 1020 ; 

            col1.Name = ba.mn(""); col1.DataPropertyName = ba.mn(""); col1.HeaderText = ba.mn("名唈忦礉漿"); col1.Width = 90; col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col2.Name = ba.mn("uŪɶ͠"); col2.DataPropertyName = ba.mn("uŪɶ͠"); col2.HeaderText = ba.mn("兲俕朴剤"); col2.Width = 80; col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col6.Name = ba.mn(""); col6.DataPropertyName = ba.mn(""); col6.HeaderText = ba.mn("怸挒攭"); col6.Width = 80; col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col3.Name = ba.mn(""); col3.DataPropertyName = ba.mn(""); col3.HeaderText = ba.mn("巶搵嘊袠"); col3.Width = 80; col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col7.Name = ba.mn("|ŭɹͪѨ"); col7.DataPropertyName = ba.mn("|ŭɹͪѨ"); col7.HeaderText = ba.mn("巶搬嘊袠");  col7.Width = 80; col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col4.Name = ""; col4.DataPropertyName = ""; col4.HeaderText = ba.mn("坍谧");  col4.Width = 70; col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col9.Name = ""; col9.DataPropertyName = ""; col9.HeaderText = ba.mn("彗华糑䱘"); col9.Width = 80; col9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col5.Name = ""; col5.DataPropertyName = ""; col5.HeaderText = ba.mn("店俚椿"); col5.Width = 80; col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            col10.Name = ""; col10.DataPropertyName = ""; col10.HeaderText = ba.mn("店搴椿"); col10.Width = 80; col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 

            col13.Name = ""; col13.HeaderText = ba.mn("颁誺懓銐懤"); col13.DataPropertyName =""; col13.Width = 120; col13.Visible = false;  
            // col14 is the hidden column whose name matches the record key cell that the
            // double-click and menu handlers read.
            col14.DataPropertyName =ba.mn("aūɥ"); col14.Name =ba.mn("aūɥ");  col14.Visible = false; 

            col15.DataPropertyName =ba.mn("");  col15.Name = ""; col15.HeaderText = ba.mn("稌郐"); col15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col25.DataPropertyName = ""; col25.Name = ""; col25.HeaderText = ba.mn("讽誣輸"); col25.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            col25.Width = 70; 
            col15.Width = 70;

            // The filter box's text decides the binding, so clearing the box shows the full
            // `table` again on the next rebuild.
            if (string.IsNullOrEmpty(textBoxX3.Text))
                shouzhi2.DataSource = table;
            else
                shouzhi2.DataSource = tempdt;

            col16.Width = 85;
            col17.Width = 85;
            col18.Width = 85;
            col20.Width = 85;
            col19.Width = 85;
            col23.Width = 85;
            col24.Width = 85;
            col21.Width = 85;
            col22.Width = 85;
            col12.Width = 85;

            // When AutoGenerateColumns is true, binding the DataSource generates columns, and
            // Clear removes them. The added columns then bind by DataPropertyName. Their order
            // here fixes the ColumnIndex values used by the double-click switch: 0 col, 1 qtype, 2
            // col14, 3 col11, 4 col8, 5 col16, 6 col17, 7 col18, 8 col20, 9 col19, 10 col23, 11
            // col24, 12 col21, 13 col22, 14 col12. Hidden columns still take an index, and
            // dragging columns changes only their display position.
            shouzhi2.Columns.Clear();
            shouzhi2.Columns.AddRange(new DataGridViewColumn[] { col, qtype, col14, col11, col8, col16, col17, col18, col20, col19, col23, col24, col21, col22, col12 });


            install();

        }

        /// <summary>
        /// Walks every grid row. Rows whose hidden col8 cell equals the marked value become
        /// read-only and sky blue, and they are left out of the count. Every other row is counted
        /// and striped by its row index. For example, with rows 0 to 4 and only row 2 marked, rows
        /// 0 and 4 are light blue, rows 1 and 3 are white, and label3 shows 4.
        /// </summary>
        public void install()
        {
            int iCol = 0;
            for (int i = 0; i < shouzhi2.Rows.Count; i++)
            {
                int ires = i;
              

                string zfstate = null;

                // If the cell's Value is null, ToString throws. The empty catch then leaves
                // `zfstate` null, so the row is treated as unmarked.
                try
                {
                    zfstate = shouzhi2.Rows[i].Cells[ba.mn("qİ")].Value.ToString().Trim();
                }
                catch { }

                if (zfstate == ba.mn("1"))
                {
                    shouzhi2.Rows[i].ReadOnly = true;
                    shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    continue;
                }

           

                iCol++;
                // Striping uses the row index `ires`, not the count `iCol`. A marked row therefore
                // does not shift the colors of the rows after it.
                if (ires % 2 == 1)
                    shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                else
                    shouzhi2.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
            }

            label3.Text = ba.mn("彙卄搶稽迣蠣愛岡樵塰") + iCol + ba.mn("同");
        }
         

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Opens a dialog chosen by the column that was double-clicked, for the record whose key
        /// sits in the hidden col14 cell of row `iRows`. CellMouseClick fires first, so `iRows` is
        /// already the double-clicked row. Any exception is swallowed, including the one from
        /// `iRows` being -1 after a header click, so nothing opens in that case.
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This local key hides the field of the same name. Each SQL use below doubles its
                // single quotes, so a key of `A'B` becomes `A''B` inside the statement.
                string keid = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString();
                switch (e.ColumnIndex)
                {
                    case 5:
                        rizhisg rz = new rizhisg(DateTime.Now.ToString(ba.mn("")), keid, null);
                        rz.labelX5.Text = GalnoRa.smDb.GetSingle( ba.mn("") + keid.Replace("'", "''") + ba.mn("&")).ToString();
                        rz.ShowDialog();
                        break;
                    case 6:
                        ProjInfo gongcheng = new ProjInfo();
                        gongcheng.ins(ba.mn(""), keid );
                        gongcheng.ShowDialog();
                        break;
                    case 7:
                        ProjInfo gongcheng2 = new ProjInfo();
                        gongcheng2.ins(ba.mn("aūɲ"), keid);
                        gongcheng2.ShowDialog();
                        break;
                    case 8:
                        ProjInfo zongcheng = new ProjInfo();
                        zongcheng.ins( ba.mn("cťɭͥѲ"), keid);
                        zongcheng.ShowDialog();
                        break;
                    case 9: //shigongliang
                        ShigList shigliang = new ShigList(keid, DateTime.Now.ToString(ba.mn("")));
                        shigliang.ShowDialog();
                        break;
                    case 10:
                        YanqiList yq = new YanqiList(keid);
                        yq.ShowDialog();
                        break;
                    case 11:
                        Xuan3 xj = new Xuan3(keid);
                        xj.ShowDialog();
                        break;
                    case 12:
                        ZhengGai xj1 = new ZhengGai(keid);
                        xj1.ShowDialog();
                        break;
                    case 13:
                        ProjInfo2 proj = new ProjInfo2();
                        proj.ins2( ba.mn(""), keid);
                        proj.ShowDialog();
                        break;
                    // Two-step action: the jMessage dialog's `k` selects the path. A `k` of 0 asks
                    // for confirmation, then runs a statement for this key and reports when no row
                    // was affected. A `k` of 2 opens shouhou instead. The grid is not reloaded
                    // afterwards.
                    case 14:
                        jMessage jmsg = new jMessage();
                        jmsg.ShowDialog();
                        if (jmsg.k == 0)
                        {
                            DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""), ba.mn("竦峡姺裟汇"),   MessageBoxButtons.YesNo); 
                            if (result == DialogResult.Yes)
                            {
                                int iexec = GalnoRa.smDb.ExecuteSql(ba.mn("") + keid.Replace("'", "''") + ba.mn("&"));
                                if (iexec <= 0)
                                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("敶扫鈞袬鄛軮"));
                            }
                        }
                        if (jmsg.k == 2)
                        {
                            shouhou guanhu = new shouhou(keid, ba.mn("")); 
                            guanhu.ShowDialog();
                        }

                        break;
                    // The remaining columns (0 to 4) reread the same key and open AddGcM.
                    default:
                        string vipno = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString();
                        AddGcM gcf = new AddGcM(DateTime.Now.ToString(ba.mn("")), vipno);//查看
                        gcf.ShowDialog();
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the clicked row for the context-menu and double-click handlers. This is the click
        /// handler that InitializeComponent attaches to the grid.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Removes this window's entry from GalnoRa.UserInfo.tab. It uses the same ba.mn argument
        /// that InitializeComponent uses for the window's Text.
        /// </summary>
        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            GalnoRa.UserInfo.tab.Remove(ba.mn("巡笈輪鋎"));
        }

        /// <summary>
        /// Runs on the worker thread. Invoke runs the delegate on the UI thread and blocks until it
        /// returns, so `cha` is set before the test below reads it. Exceptions from Query are not
        /// caught here. BackgroundWorker passes them to RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate()
            {


                if (comboBoxEx1.Text == ba.mn("黚誥"))
                    cha = false;
                else
                    cha = true;


            }));
            // There are three query variants. When `cha` is false, the query uses
            // DateTime.Now.Year. When it is true and the second combo box is still at its default
            // text, it uses the first combo box alone. Otherwise it adds the second combo box's
            // text as a further value.
            if (cha)
            {

                if (comboBoxEx3.Text != ba.mn("5Įȳ̳"))
                { table = GalnoRa.smDb.Query(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("$ĮȦ")+comboBoxEx1.Text.Replace("'", "''")+ba.mn("$ĮȦ")+ comboBoxEx3.Text.Replace("'", "''") + ba.mn("&")).Tables[0]; }
                else
                { table = GalnoRa.smDb.Query(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("$ĮȦ") + comboBoxEx1.Text.Replace("'", "''") + ba.mn("&")).Tables[0]; }
            }
            else
            {
                table = GalnoRa.smDb.Query(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("$ĮȦ") + DateTime.Now.Year + ba.mn("&")).Tables[0];
            }

            // Reset so the next run recomputes the choice from the combo box.
            cha = false;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. On a failed query it shows the message and keeps the
        /// grid as it was. Otherwise it rebuilds the grid from the new `table`.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens AddFx for the trimmed value of the row's "kť" cell. Any failure in reading the
        /// cell is swallowed, so nothing opens.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(shouzhi2.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd());
                fx.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// Returns early when no row has been clicked. A header click also leaves `iRows` at -1.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows == -1)
                return;
            string vipno = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString();
            AddGcM gcf = new AddGcM(DateTime.Now.ToString(ba.mn("")), vipno);//查看
            gcf.ShowDialog();
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AddFx fx = new AddFx(shouzhi2.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd());
                fx.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// After the user confirms, it runs a statement for the row's "kť" value. When at least one
        /// row was affected, it reloads through the worker. RunWorkerAsync throws
        /// InvalidOperationException while a load is running, and the empty catch absorbs that, as
        /// well as any failure in reading the cell.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("硥媐倩镬迢諒䧫嫡爈崕\uF51E"), ba.mn("插砻"), MessageBoxButtons.YesNo); 
                if (result == DialogResult.Yes)
                {
                    int i = GalnoRa.smDb.ExecuteSql(ba.mn("") + shouzhi2.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().Replace("'", "''") + ba.mn("&"));
                    if (i > 0)
                        backgroundWorker1.RunWorkerAsync();
                    else
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Compares a cell of the selected row with two values to choose which dialog opens for the
        /// row's key. Each value selects Addgzhuang with its own mode string, and anything else
        /// opens AddBooking.
        /// </summary>
        private void 查看工程信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show( ba.mn("诲鄍妙墠昶")); 
                return;
            }

            if (shouzhi2.Rows[iRows].Cells[ba.mn("")].Value.ToString() == ba.mn("1Ķ"))
            {
                Addgzhuang cs = new Addgzhuang(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), ba.mn("巡视妠愶"));
                cs.ShowDialog();

            }
            else if (shouzhi2.Rows[iRows].Cells[ba.mn("")].Value.ToString() == ba.mn("6İ"))
            {
                Addgzhuang cs = new Addgzhuang(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), ba.mn("兲俕妠愶"));
                cs.ShowDialog();
            }
            else
            {
                AddBooking cs = new AddBooking(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), ba.mn("方峦妠愶")); 
                cs.ShowDialog();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

            // Unlike buttonX5_Click, this does not check IsBusy first.
            backgroundWorker1.RunWorkerAsync();

        }


        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If the row cannot be read, `djno` keeps its initial value and addLianxi still opens with
        /// it.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string djno = ba.mn("");
            try
            {
                djno = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString().TrimEnd();
            }
            catch { }
            addLianxi liani = new addLianxi(djno);
            liani.ShowDialog();

        }

        /// <summary>
        /// The key read here is assigned to a local and not passed on, so addLianxi opens with no
        /// arguments.
        /// </summary>
        private void 新建联系单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string kehuno = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString().TrimEnd();
            }
            catch { }
            addLianxi kuc = new addLianxi();
            kuc.ShowDialog();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The query button starts a reload only when none is running, so repeated clicks during a
        /// load are ignored.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
           
            if (!backgroundWorker1.IsBusy) { backgroundWorker1.RunWorkerAsync(); }
        }

        /// <summary>
        /// Runs on every keystroke. Clone copies only the schema of `table`, and Select returns the
        /// rows that match the filter expression built around the typed text, with its single
        /// quotes doubled. The loop copies each match's ItemArray into `tempdt`. It requires
        /// `table` to be loaded, because Clone is called on it directly. For example, typing "ab"
        /// filters twice, once for "a" and once for "ab".
        /// </summary>
        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            tempdt = null;
            tempdt = new DataTable();
            tempdt = table.Clone();

            System.Data.DataRow[] dr = table.Select(ba.mn("") + textBoxX3.Text.Replace("'", "''") + ba.mn("'Ħ"));

            for (int i = 0; i < dr.Length; i++)
            {
                tempdt.Rows.Add(dr[i].ItemArray);
            }
            datab();

        }


        /// <summary>
        /// Chooses the dialog from the hidden col11 value of the selected row. Two known values
        /// open Addgzhuang with that same value as the mode. Any other value goes to AddBooking,
        /// which receives the cell's untrimmed text.
        /// </summary>
        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诲鄍妙墠昶")); 
                return;
            }

            if (shouzhi2.Rows[iRows].Cells[ba.mn("qĳ")].Value.ToString().TrimEnd() == ba.mn("巡视妠愶"))
            {
                //巡视资料
                Addgzhuang cs = new Addgzhuang(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), ba.mn("巡视妠愶"));
                cs.ShowDialog();

            }
            else if (shouzhi2.Rows[iRows].Cells[ba.mn("qĳ")].Value.ToString().TrimEnd() == ba.mn("兲俕妠愶"))
            {
                Addgzhuang cs = new Addgzhuang(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), ba.mn("兲俕妠愶"));
                cs.ShowDialog();
            }
            else
            {
                AddBooking cs = new AddBooking(false, 0, shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString(), shouzhi2.Rows[iRows].Cells[ba.mn("qĳ")].Value.ToString());
                cs.ShowDialog();
            }
        }

        /// <summary>
        /// Reads a value from a subkey under HKEY_CURRENT_USER, fetches a string from an address
        /// built from it, and stores the result in GalnoRa.smDb.appm. It then stores the host and
        /// port of that result, parsed as a Uri, in apprizhi. After that it opens apptz for the
        /// selected row's key. Nothing happens when the subkey is missing.
        /// </summary>
        private void aPP施工监控ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows == -1)
            { 
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诲鄍妙墠昶")); 
                return; 
            }

            RegistryKey mKey = Registry.CurrentUser.OpenSubKey(ba.mn("")); 
            if (mKey != null)
            {
                string ip = mKey.GetValue(ba.mn("cŰɯ͢"), ba.mn("")).ToString();
                try
                {
                    if (ip.IndexOf(ba.mn(";")) != -1) { ip = ip.Split(':')[0]; }
                }
                catch { }

                String useHtml = ba.mn("");
                // Download failures are swallowed and leave `useHtml` at its initial value. The
                // emptiness check below then stops the action with a message.
                try
                {
                    WebClient wc = new WebClient();
                    useHtml = wc.DownloadString(ba.mn("") + ip + ba.mn("*Ţɱͱ"));
                }
                catch {}

                if (string.IsNullOrEmpty(useHtml))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("")); 
                    return;
                }

                GalnoRa.smDb.appm = useHtml;

                // The Uri constructor requires an absolute address. Host and Port come from the
                // downloaded text, not from the registry value.
                Uri myUri = new Uri(useHtml);
                GalnoRa.smDb.apprizhi = ba.mn("") + myUri.Host + ba.mn(";") + myUri.Port + ba.mn("");

                apptz ts = new apptz(shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString()); 
                ts.ShowDialog();
            }
        }

        /// <summary>
        /// Opens ShowDui only when a key could be read and has at least one character. `isgb` is
        /// set before ShowDialog so the dialog sees it when it opens.
        /// </summary>
        private void 查看对账单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string djno = ba.mn("");
                try
                {
                    djno = shouzhi2.Rows[iRows].Cells[ba.mn("aūɥ")].Value.ToString();

                }
                catch { }

                //点击查看
                if (djno.Length > 0)
                {
                    ShowDui shortcut = new ShowDui(djno); shortcut.isgb = true;
                    shortcut.ShowDialog();
                }

            }
            catch { }

        }

        /// <summary>
        /// Same comparison DoWork makes on the UI thread to decide `cha` from the first combo box.
        /// </summary>
        private void di()
        {
            if (comboBoxEx1.Text == ba.mn("黚誥"))
                cha = false;
            else
                cha = true;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, then lets the base form
        /// release the rest.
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
        /// Designer layout and event wiring. The grid is read-only and selects whole rows, and its
        /// context menu holds the four row actions. Only the text box, the query button, the grid's
        /// click events, the worker, Load and FormClosing are attached to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showngczl));
            this.shouzhi2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPP施工监控ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看对账单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.shouzhi2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shouzhi2
            // 
            this.shouzhi2.AllowUserToAddRows = false;
            this.shouzhi2.AllowUserToDeleteRows = false;
            this.shouzhi2.AllowUserToOrderColumns = true;
            this.shouzhi2.AllowUserToResizeRows = false;
            this.shouzhi2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.shouzhi2.BackgroundColor = System.Drawing.Color.White;
            this.shouzhi2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shouzhi2.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.shouzhi2.DefaultCellStyle = dataGridViewCellStyle1;
            this.shouzhi2.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.shouzhi2.Location = new System.Drawing.Point(0, 32);
            this.shouzhi2.Name = ba.mn("");
            this.shouzhi2.ReadOnly = true;
            this.shouzhi2.RowHeadersVisible = false;
            this.shouzhi2.RowTemplate.Height = 23;
            this.shouzhi2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.shouzhi2.Size = new System.Drawing.Size(1037, 381);
            this.shouzhi2.TabIndex = 0;
            this.shouzhi2.UseCustomBackgroundColor = true;
            this.shouzhi2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.shouzhi2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.shouzhi2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.shouzhi2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看ToolStripMenuItem,
            this.cToolStripMenuItem,
            this.aPP施工监控ToolStripMenuItem,
            this.查看对账单ToolStripMenuItem});
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = ba.mn("");
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看ToolStripMenuItem.Text = ba.mn("柧瘊");
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = ba.mn("");
            this.cToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.cToolStripMenuItem.Text = ba.mn("柣瘎妦愴䯣敮");
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            // 
            // aPP施工监控ToolStripMenuItem
            // 
            this.aPP施工监控ToolStripMenuItem.Name = ba.mn("");
            this.aPP施工监控ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.aPP施工监控ToolStripMenuItem.Text = ba.mn("FŖɕ暹姦珓斦");
            this.aPP施工监控ToolStripMenuItem.Click += new System.EventHandler(this.aPP施工监控ToolStripMenuItem_Click);
            // 
            // 查看对账单ToolStripMenuItem
            // 
            this.查看对账单ToolStripMenuItem.Name = ba.mn("");
            this.查看对账单ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看对账单ToolStripMenuItem.Text = ba.mn("巠狩姺踤坔");
            this.查看对账单ToolStripMenuItem.Click += new System.EventHandler(this.查看对账单ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = ba.mn("");
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(868, 391);
            this.upstate.Name = ba.mn("");
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = ba.mn("");
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelX2);
            this.panel2.Controls.Add(this.comboBoxEx1);
            this.panel2.Controls.Add(this.labelX1);
            this.panel2.Controls.Add(this.comboBoxEx3);
            this.panel2.Controls.Add(this.labelX4);
            this.panel2.Controls.Add(this.buttonX5);
            this.panel2.Location = new System.Drawing.Point(2, 5);
            this.panel2.Name = ba.mn("");
            this.panel2.Size = new System.Drawing.Size(308, 23);
            this.panel2.TabIndex = 45;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 4);
            this.labelX2.Name = ba.mn("");
            this.labelX2.Size = new System.Drawing.Size(44, 17);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = ba.mn("挊谤攞");
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = ba.mn("PŦɺ͵");
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(51, 1);
            this.comboBoxEx1.Name = ba.mn("");
            this.comboBoxEx1.Size = new System.Drawing.Size(62, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 8;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(117, 5);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(17, 16);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = ba.mn("幵");
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DisplayMember = ba.mn("PŦɺ͵");
            this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.ItemHeight = 15;
            this.comboBoxEx3.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11,
            this.comboItem12});
            this.comboBoxEx3.Location = new System.Drawing.Point(138, 1);
            this.comboBoxEx3.Name = ba.mn("");
            this.comboBoxEx3.Size = new System.Drawing.Size(56, 21);
            this.comboBoxEx3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx3.TabIndex = 13;
            // 
            // comboItem13 .. comboItem12
            // 
            this.comboItem13.Text = ba.mn("5Įȳ̳");
            this.comboItem1.Text = ba.mn("0");
            this.comboItem2.Text = ba.mn("3");
            this.comboItem3.Text = ba.mn("2");
            this.comboItem4.Text = ba.mn("5");
            this.comboItem5.Text = ba.mn("4");
            this.comboItem6.Text = ba.mn("7");
            this.comboItem7.Text = ba.mn("6");
            this.comboItem8.Text = ba.mn("9");
            this.comboItem9.Text = ba.mn("8");
            this.comboItem10.Text = ba.mn("3ı");
            this.comboItem11.Text = ba.mn("3İ");
            this.comboItem12.Text = ba.mn("3ĳ");
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(198, 6);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new System.Drawing.Size(22, 14);
            this.labelX4.TabIndex = 14;
            this.labelX4.Text = ba.mn("有");
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(226, 1);
            this.buttonX5.Name = ba.mn("");
            this.buttonX5.Size = new System.Drawing.Size(80, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 15;
            this.buttonX5.Text = ba.mn("柧捿");
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(320, 10);
            this.labelX5.Name = ba.mn("");
            this.labelX5.Size = new System.Drawing.Size(66, 16);
            this.labelX5.TabIndex = 44;
            this.labelX5.Text = ba.mn("挌媦怴圏緱");
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = ba.mn("");
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(392, 6);
            this.textBoxX3.Name = ba.mn("");
            this.textBoxX3.Size = new System.Drawing.Size(98, 21);
            this.textBoxX3.TabIndex = 43;
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(618, 8);
            this.label3.Name = ba.mn("");
            this.label3.Size = new System.Drawing.Size(143, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = ba.mn("彟卆搴稳迭蠡愙岧樳塲ਢ弌");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(502, 8);
            this.label1.Name = ba.mn("");
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = ba.mn("泡︒凋勽晖娄巺妖娖");
            // 
            // showngczl
            // 
            this.ClientSize = new System.Drawing.Size(1038, 413);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.shouzhi2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
            this.Name = ba.mn("");
            this.Text = ba.mn("巡笈輪鋎");
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.shouzhi2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
