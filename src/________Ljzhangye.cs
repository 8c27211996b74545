/*
 * Shows business records in three grids, each filled by an `smDb.Query` call scoped to
 * `UserInfo.CompanyId`. A background worker loads the first table, switching a loading picture on
 * and off. When the work completes, `datab` binds that table to `shouzhi2` and builds its columns.
 * `datab2` and `datab3` fill `chengben2` and `dataGridViewX1` when their tab items are clicked.
 * Each `datab` method clears the grid's columns, adds a fixed set of text columns, then calls a
 * matching install method that colours the rows. The shared `iRows` field holds the last clicked
 * row index, which menu items and double-clicks use to open `ShowDui` or `gysdui` for that row's
 * key cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GalnoRa;

namespace dranoVia
{
    public partial class zhangye : WinForm
    {
        public zhangye()
        {
            InitializeComponent();

        }
        string keid = "1";
        /// <summary>
        /// When the form closes, a fixed key is removed from the shared `UserInfo.tab` collection.
        /// </summary>
        private void zhangye_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("টൗṕᇣ⼭");
        }
       
        /// <summary>
        /// 显示业务列表
        /// </summary>
        private void datab()
        {
            // One text column is built per displayed field; the trailing comments give the meaning
            // of each.
            DataGridViewTextBoxColumn i0 = new DataGridViewTextBoxColumn();//id
            DataGridViewTextBoxColumn i1 = new DataGridViewTextBoxColumn();//kePid
            DataGridViewTextBoxColumn i2 = new DataGridViewTextBoxColumn();//kpid
 
            DataGridViewTextBoxColumn indate = new DataGridViewTextBoxColumn();//日期
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();//客户

            DataGridViewTextBoxColumn loc = new DataGridViewTextBoxColumn();//地址
            DataGridViewTextBoxColumn gys = new DataGridViewTextBoxColumn();//供应商
            DataGridViewTextBoxColumn lasttime = new DataGridViewTextBoxColumn();//开单时间
			DataGridViewTextBoxColumn money12 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn money9 = new DataGridViewTextBoxColumn();//成本金额

			DataGridViewTextBoxColumn money18 = new DataGridViewTextBoxColumn();//返点


            DataGridViewTextBoxColumn money5 = new DataGridViewTextBoxColumn();//np
            DataGridViewTextBoxColumn money10 = new DataGridViewTextBoxColumn();//毛利润

            DataGridViewTextBoxColumn money14 = new DataGridViewTextBoxColumn();//销售小计
            DataGridViewTextBoxColumn money15 = new DataGridViewTextBoxColumn();//实收款

            DataGridViewTextBoxColumn acid = new DataGridViewTextBoxColumn();//往来用
            DataGridViewTextBoxColumn kaid = new DataGridViewTextBoxColumn();//发货单
            DataGridViewTextBoxColumn 单据编号 = new DataGridViewTextBoxColumn();//单据编号


     		// A column whose `DataPropertyName` is set binds to the table column of that name; the
     		// hidden `kePid`, `kpid` and `acid` columns carry keys that `install` and `getCId`
     		// read by name.
     		i0.Name = "";
			i0.DataPropertyName = "";
			i0.HeaderText = "业务编号";

            i1.Name = "kePid";
            i1.DataPropertyName = "kePid";
            i1.Visible = false;

            i2.Name = "kpid";
            i2.DataPropertyName = "kpid";
            i2.Visible = false;
  

            indate.DataPropertyName = "";
            indate.HeaderText = "业务日期";
            indate.Name = "";
            indate.Width = 105;
            i1.Name = "kePid";
            i1.DataPropertyName = "kePid";
            i1.Visible = false;

            i2.Name = "kpid";
            i2.DataPropertyName = "kpid";
            i2.Visible = false;

            name.DataPropertyName = "name";
            name.Name = "name";
            name.HeaderText = "客户";
            // The customer column takes whatever form width is left after 1233 pixels. For
            // example, a 1500-pixel form gives 267, while a 1300-pixel form gives 67, which the
            // check below raises to 200.
            name.Width = this.Width-1233;

            int ww = name.Width; int ww2 = 200;
            if (ww < ww2)
            {
                name.Width = 200;
            }

            loc.Name = "";
            loc.DataPropertyName = "";
            loc.HeaderText = "业务地点";
            loc.Width = 100;
            loc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            gys.Name = "gys";
            gys.DataPropertyName = "gys";
            gys.HeaderText = "供应商";
            gys.Width = 80;
            gys.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            lasttime.Name = "";
            lasttime.DataPropertyName = "";
            lasttime.HeaderText = "开单时间";
            lasttime.Width = 80;
            lasttime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money12.Name = "";
            money12.DataPropertyName = "";
            money12.HeaderText = "代卖金额";
            money12.Width = 80;
            money12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money9.Name = "moneyCb";
            money9.DataPropertyName = "moneyCb";
            money9.HeaderText = "成本金额";
            money9.Width = 80;
            money9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money18.Name = "";
            money18.DataPropertyName = "";
            money18.HeaderText = "返点";
            money18.Width = 70;
            money18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money5.Name = "";
            money5.DataPropertyName = "";
            money5.HeaderText = "纯利润";
            money5.Width = 80;
            money5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            money10.Name = "";
            money10.DataPropertyName = "";
            money10.HeaderText = "毛利润";
            money10.Width = 80;
            money10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money14.Name = "";
            money14.DataPropertyName = "";
            money14.HeaderText = "销售小计";
            money14.Width = 80;
            money14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            money15.DataPropertyName = "";
            money15.Name = "";
            money15.HeaderText = "颁誺懓銐懤";
            money15.Width = 120;
            money15.Visible = false;

            acid.DataPropertyName = "acid";
            acid.Name = "acid"; acid.Visible = false;

			单据编号.DataPropertyName = "";
			单据编号.Name = "";
			单据编号.HeaderText = "单据编号";
            单据编号.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            kaid.DataPropertyName = "";
            kaid.Name = "";
            kaid.HeaderText = "发货单号";
            kaid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            kaid.Width = 70;
            单据编号.Width = 100;
            
            DataGridViewTextBoxColumn 结算成本 = new DataGridViewTextBoxColumn();
            结算成本.Name = "thisMoneyCb";
            结算成本.DataPropertyName = "thisMoneyCb";
            结算成本.HeaderText = "结算成本";
            结算成本.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            结算成本.Width = 80;
            
            DataGridViewTextBoxColumn 结算返点 = new DataGridViewTextBoxColumn();
            结算返点.Name = "thisMoneyFd";
            结算返点.DataPropertyName = "thisMoneyFd";
            结算返点.HeaderText = "结算返点";
            结算返点.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            结算返点.Width = 100;
                // With `textBoxX3` empty the grid shows the full `table` from the worker;
                // otherwise it shows `tempdt`.
                if(string.IsNullOrEmpty(textBoxX3.Text))
                shouzhi2.DataSource = this.table;
            else 
            shouzhi2.DataSource = this.tempdt;
			// Setting `DataSource` makes the grid generate its own columns. Clearing them
			// afterwards leaves only the columns added next, shown in that array's order rather
			// than the order they were declared.
			shouzhi2.Columns.Clear();
            shouzhi2.Columns.AddRange(new DataGridViewColumn[] { indate, name, 结算返点, loc, kaid, 单据编号, 结算成本, gys, lasttime, money12, money9, money18, money5, money10, money14, money15, acid, i1, i2 });
            // Row colouring must come after the columns are added, because `install` reads the
            // `kpid` cell by name.
            this.install();
        }

        /// <summary>
        /// Colours every row of `shouzhi2` and shows in `label3` how many rows are ordinary,
        /// meaning neither the highlighted row nor a locked one.
        /// </summary>
        public void install()
        {
            // `s` counts only rows that reach the striped branch.
            int s = 0;
            for (int x = 0; x < shouzhi2.Rows.Count; x++)
            {
                int w = x;

                string fukuan = null;
                // A missing column or null value throws and is swallowed, leaving `fukuan` null,
                // so such a row is treated as ordinary.
                try{ fukuan = this.shouzhi2.Rows[x].Cells["kpid"].Value.ToString().Trim(); }catch{}
                // Row index 1 gets the yellow highlight and is not counted, even if its `kpid` is
                // "1".
                if (x == 1)
                {
                    this.shouzhi2.Rows[x].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (fukuan == "1")
                {
                    this.shouzhi2.Rows[x].ReadOnly = true;
                    this.shouzhi2.Rows[x].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    s++;
                    // Ordinary rows alternate by index, white for odd and light blue for even. For
                    // example, five unmarked rows 0 to 4 give light blue, yellow, light blue,
                    // white, light blue, and `s` = 4.
                    if (w % 2 == 1)
                    {
                        shouzhi2.Rows[x].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        shouzhi2.Rows[x].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                }
            }
            label3.Text = "共有記錄"+s+"條";
        }

        /// <summary>
        /// This runs on a worker thread, so every change to the form's controls goes through
        /// `Invoke` to the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                pictureBox3.Visible = true;
            })); this.Invoke(new MethodInvoker(delegate {
                // A fixed value in `comboBoxEx1` clears `cha`, so the unfiltered query runs below.
                // The `return` leaves only this delegate, not `DoWork`.
                if (comboBoxEx1.Text == "黚誥")
                {
                    cha = false;
                    return;
                }
            }));

            // `cha` chooses between a filtered query built from the combo box texts and a
            // company-wide listing.
            if (this.cha)
            {
                // For any `comboBoxEx3` text except the fixed value, both combo box texts go into
                // the query; otherwise only `comboBoxEx1` is used.
                if (comboBoxEx3.Text != "5Įȳ̳")
                {
                    // Single quotes in the combo box text are doubled so the text stays inside the
                    // SQL string literal it is placed in.
                    table = smDb.Query("SELECT a.*,'$Į sDanWei,sBeiZhu FROM nr A left join ȡ方 on $Į=3='쬀̀Ӹ⽔' AND 3='Ŭή' and A.$=ѐ͊ѕ䭊虷ⴤ.$ left join ū故 on $=x=y#Į' WHERE 3='" + UserInfo.CompanyId + "$ĮȦ" + comboBoxEx1.Text.Replace("'", "''") + "$ĮȦ" + comboBoxEx3.Text.Replace("'", "''") + "&").Tables[0];
                  
                }
                else
                {
                    table = smDb.Query("SELECT a.*,ccc.sDanWei,sBeiZhu FROM nr a left join old on 3='俠娢棋斪' and A.$=ѐ͊ѕ䭊虷ⴤ.$ WHERE 3='贒刎椿㗀熾鯾 and t='新ĮȦ" + UserInfo.CompanyId + "$ĮȦ" + comboBoxEx1.Text.Replace("'", "''") + "&").Tables[0];
                }
            }
            else
            {
                table = smDb.Query("SELECT A.*,uŪɶ͠ as uŪɶ͠,u as u,u as u,人员BeiZhu FROM nrĮȦ"
               + UserInfo.CompanyId
               + "' order ąŬ4 desc").Tables[0];
            }
            // `cha` is reset after every load, so the next run uses the unfiltered query unless
            // `cha` is set true again first.
            this.cha = false;
        }

        /// <summary>
        /// This runs on the UI thread once `DoWork` has finished, so `table` is already filled when
        /// `datab` binds it; the loading picture is hidden afterwards.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            datab();
            pictureBox3.Visible = false;
        }

        private void tabItem1_Click(object sender, EventArgs e)
        {

        }
        private void 查看对账单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any failure is swallowed. An empty account id skips the dialog, so clicking without
            // a selected row does nothing.
            try
            {
                string cId = "";
                try
                {
                    cId = getCId();
                }
                catch { }
                if (cId.Length > 0)
                {
                    ShowDui frm = new ShowDui(cId);
                    frm.ShowDialog();
                }
            }
            catch { }
 
        }
        /// <summary>
        /// Returns the `acid` cell of the `shouzhi2` row at `iRows`, or "" when `iRows` is -1 or
        /// out of range or the cell is null, because the exception is caught.
        /// </summary>
        string getCId()
        {
            string y1 = ""; try{ y1 = shouzhi2.Rows[iRows].Cells["acid"].Value.ToString(); }catch{}
            return y1;
        }
        /// <summary>
        /// Same as `getCId`, but reads from `dataGridViewX6` using the same shared `iRows`.
        /// </summary>
        string getCId2()
        {
            string y1 = "";
            try
            {
                y1 = dataGridViewX6.Rows[iRows].Cells["acid"].Value.ToString();
            }
            catch { }
            return y1;
        }
        /// <summary>
        /// Starts at -1, meaning no row. Mouse-down and double-click handlers on several grids
        /// overwrite it, so it holds only an index and the caller must know which grid was clicked
        /// last. A click on a header sets it to -1.
        /// </summary>
        int iRows = -1;
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;
        }



        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Relies on the preceding mouse-down having stored the row in `iRows`, then opens
        /// `ShowDui` for that row's `acid`.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
                string y1 = "";
                try {
                    y1 = getCId(); }
                catch { }
                if (y1.Length > 0)
                {
                    ShowDui frm = new ShowDui(y1);
                    frm.ShowDialog();
                }

        }



        /// <summary>
        /// Builds the supplier grid `chengben2`. The hidden `ią` column keeps the key that the
        /// `gysdui` dialogs open on.
        /// </summary>
        void datab2()
        {
            DataGridViewTextBoxColumn i1 = new DataGridViewTextBoxColumn();//zid
            i1.Name = "išɪͨѨ";
            i1.DataPropertyName = "išɪͨѨ";
            i1.Visible = false;
            DataGridViewTextBoxColumn i0 = new DataGridViewTextBoxColumn();//idb
            i0.Name = "ią";
            i0.DataPropertyName = "ią";
            i0.Visible = false;
            DataGridViewTextBoxColumn i2 = new DataGridViewTextBoxColumn();//id
            i2.Name = "}űɫͣѮ";
            i2.DataPropertyName = "}űɫͣѮ";
            i2.HeaderText = "序号";
            DataGridViewTextBoxColumn xinci = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn gys = new DataGridViewTextBoxColumn();//供应商
            xinci.Name = "";
            xinci.DataPropertyName = "vŬɪͨѨ";
            xinci.HeaderText = "产品编号";

            gys.Name = "bŪɢͯѤ";
            gys.DataPropertyName = "bŪɢͯѤ";
            gys.HeaderText = "供应商";

            DataGridViewTextBoxColumn hetong = new DataGridViewTextBoxColumn();
            hetong.Name = "";
            hetong.DataPropertyName = "";
            hetong.HeaderText = "合同";
            DataGridViewTextBoxColumn chehao = new DataGridViewTextBoxColumn();
            chehao.Name = "";
            chehao.DataPropertyName = "";
            chehao.HeaderText = "单价";
            DataGridViewTextBoxColumn jine = new DataGridViewTextBoxColumn();
            jine.Name = "";
            jine.DataPropertyName = "";
            jine.HeaderText = "金额";
            DataGridViewTextBoxColumn 单位 = new DataGridViewTextBoxColumn();
            单位.Name = "";
            单位.DataPropertyName = "";
            单位.HeaderText = "单位";

            i2.Width = 55;
            gys.Width = 300;
            xinci.Width = 100;
            hetong.Width = 100;
            chehao.Width = 90;
            jine.Width = 100;
            单位.Width = 60;
            i1.Width = 100;

            // With `radioButton5` checked the query uses only the company id; otherwise the
            // `textBoxX2` text, quotes doubled, is added as a further filter.
            if (radioButton5.Checked)
            {
                chengben2.DataSource = smDb.Query("select * from ŤŶȳѣـ}" + UserInfo.CompanyId + "Ĩ").Tables[0];
            }
            else
            if (textBoxX2.Text != null)
            {
                chengben2.DataSource = smDb.Query("select * from ŤŶȳѣـ}" + UserInfo.CompanyId + "." + textBoxX2.Text.Replace("'", "''") + "ī Ħ").Tables[0];
            }
            else
            {
                chengben2.DataSource = smDb.Query("select * from ŤŶȳѣـ}" + UserInfo.CompanyId + "Ĩ").Tables[0];
            }

            chengben2.Columns.Clear();
            chengben2.Columns.AddRange(new DataGridViewColumn[] { i2, gys, xinci, hetong, chehao, jine, 单位, i1, i0 });
            install3();
        }
        /// <summary>
        /// Numbers and colours `chengben2` rows. Unlike `install`, the yellow highlight falls on
        /// row 0.
        /// </summary>
        void install3()
        {
            for (int y = 0; y < chengben2.Rows.Count; y++)
            {
                // Each row after the first gets its index written into the sequence column, so row
                // 3 shows 3; row 0 keeps its bound value.
                if (y > 0)
                {
                    chengben2.Rows[y].Cells["}űɫͣѮ"].Value = y;
                }
                if (y == 0)
                {
                    chengben2.Rows[y].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (y % 2 != 0)
                {
                    chengben2.Rows[y].DefaultCellStyle.BackColor = Color.White;

                }
                else
                {
                    chengben2.Rows[y].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }

            }
        }
        private void tabItem2_Click(object sender, EventArgs e)
        {
            datab2();

        }

        /// <summary>
        /// Opens `gysdui` with the trimmed `ią` value of the row at `iRows`. An invalid index or
        /// null value is swallowed and no dialog opens.
        /// </summary>
        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gysdui rl = new gysdui(chengben2.Rows[iRows].Cells["ią"].Value.ToString().Trim());
                rl.ShowDialog();
            }
            catch { }

        }

        /// <summary>
        /// After the dialog closes, `datab` rebinds `shouzhi2` from the already loaded `table` or
        /// `tempdt` and recolours it; it does not run a new query.
        /// </summary>
        private void 支付余款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gysdui rl = new gysdui(chengben2.Rows[iRows].Cells["ią"].Value.ToString().Trim());
                rl.ShowDialog();
                datab();
            }
            catch { }

        }

        private void dataGridViewX1_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// A double-click on a header (row index -1) is ignored. Otherwise the row comes straight
        /// from the event, not from `iRows`.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            gysdui rl=new gysdui(chengben2.Rows[e.RowIndex].Cells["ią"].Value.ToString().Trim());
            rl.ShowDialog();
                    datab();

        }
        /// <summary>
        /// Fills `dataGridViewX1` with a company-scoped query and twelve columns, with the remarks
        /// column placed after the order date.
        /// </summary>
        void datab3()
        {
            DataGridViewTextBoxColumn kaid = new DataGridViewTextBoxColumn();
            kaid.Name = "kaid";
            kaid.DataPropertyName = "kaid";
            kaid.HeaderText = "单号";

            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.Name = "name";
            name.DataPropertyName = "name";
            name.HeaderText = "客户";

            DataGridViewTextBoxColumn loc = new DataGridViewTextBoxColumn();
            loc.Name = "";
            loc.DataPropertyName = "";
            loc.HeaderText = "出货仓库";
            DataGridViewTextBoxColumn xiaoshou = new DataGridViewTextBoxColumn();
            xiaoshou.Name = "";
            xiaoshou.DataPropertyName = "";
            xiaoshou.HeaderText = "销售员";
            DataGridViewTextBoxColumn lasttime = new DataGridViewTextBoxColumn();
            lasttime.Name = "";
            lasttime.DataPropertyName = "";
            lasttime.HeaderText = "订单日期";
            DataGridViewTextBoxColumn money12 = new DataGridViewTextBoxColumn();
            money12.Name = "";
            money12.DataPropertyName = "";
            money12.HeaderText = "发票日期";
            DataGridViewTextBoxColumn money9 = new DataGridViewTextBoxColumn();
            money9.Name = "";
            money9.DataPropertyName = "";
            money9.HeaderText = "出库日期";

            DataGridViewTextBoxColumn money18 = new DataGridViewTextBoxColumn();
            money18.Name = "";
            money18.DataPropertyName = "";
            money18.HeaderText = "赀侤沠䷶";
            DataGridViewTextBoxColumn money5 = new DataGridViewTextBoxColumn();
            money5.Name = "";
            money5.DataPropertyName = "";
            money5.HeaderText = "凂儽";
            DataGridViewTextBoxColumn money10 = new DataGridViewTextBoxColumn();
            money10.Name = "";
            money10.DataPropertyName = "";
            money10.HeaderText = "店俚椿";
            DataGridViewTextBoxColumn money14 = new DataGridViewTextBoxColumn();
            money14.Name = "";
            money14.DataPropertyName = "";
            money14.HeaderText = "客椺䲻";

            kaid.Width = 70;
            name.Width = 200;
            loc.Width = 90;
            xiaoshou.Width = 80;
            lasttime.Width = 90;
            money12.Width = 100;
            money9.Width = 90;
            money18.Width = 90;
            money5.Width = 90;
            money10.Width = 90;
            money14.Width = 70;
            DataGridViewTextBoxColumn money16 = new DataGridViewTextBoxColumn();
            money16.Name = "";
            money16.HeaderText = "备注";
            money16.DataPropertyName = "";
            // The query runs again each time the tab is clicked, so the grid reflects the current
            // database contents.
            dataGridViewX1.DataSource = smDb.Query("SELECT * from ŤŶȳѣـ}" + UserInfo.CompanyId + "$īȡ").Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { kaid, name, loc, xiaoshou, lasttime, money16, money12, money9, money18, money5, money10, money14 });
            install4();
        }
        /// <summary>
        /// The loop stops one row short of `Rows.Count`, so the last row keeps its default colour.
        /// Here odd rows are light blue and even rows white, the reverse of `install3`.
        /// </summary>
        void install4()
        {
            for (int y = 0; y < dataGridViewX1.Rows.Count - 1; y++)
            {
                if (y == 0)
                {
                    dataGridViewX1.Rows[y].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (y % 2 != 0)
                {
                    dataGridViewX1.Rows[y].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

                }
                else
                {
                    dataGridViewX1.Rows[y].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }
        /// <summary>
        /// Each click rebuilds the grid by calling `datab3`.
        /// </summary>
        private void tabItem4_Click(object sender, EventArgs e)
        {
            datab3();
        }
    }
}
