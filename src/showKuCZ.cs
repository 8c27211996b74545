/*
 * Shows a read-only grid of stock rows loaded in the background from 库存总表, with a totals row on
 * top, and lets the user append a selected item to the shared table
 * GalnoRa.selreRen.CacheList.CacheChuku. On load the form joins the 料品 codes of dingeshuliangcai
 * rows whose 启用 is nonzero into one '-'-separated string, starts backgroundWorker1, and copies the
 * 料品 codes already in the cache into upDateSql. The worker fills dt and its copy dt2. On
 * completion datab2 binds dt2, rebuilds the columns and calls install to color the rows and write
 * the totals. Typing in textBoxX1 refilters dt into a new dt2 by 名称, 批次 or 品牌 and rebinds it,
 * while a double click or the first context menu item runs add, which reads 库存明细表 and passes each
 * chosen stock entry to add2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// Form built on WinForm; the designer fields below are created and wired to their handlers in
    /// InitializeComponent.
    /// </summary>
    public class showKuCZ : WinForm
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入出库单ToolStripMenuItem;
        private System.Windows.Forms.Label updinge;
        /// <summary>
        /// upstate is public but starts hidden (Visible is false); add2 writes the key of each row
        /// it appends into its Text.
        /// </summary>
        public System.Windows.Forms.Label upstate;
        private System.Windows.Forms.ToolStripMenuItem 加入出库单ToolStripMenuItem1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Every change to this text box reruns the filter in textBoxX1_TextChanged.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        /// <summary>
        /// 按名称 picks the 名称 filter, radioButton2 picks 批次, and radioButton1 or no checked button
        /// picks 品牌.
        /// </summary>
        private System.Windows.Forms.RadioButton 按名称;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// label1 starts with designer text, and install replaces it with the row count.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton2;
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showKuCZ));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入出库单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.加入出库单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.按名称 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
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
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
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
            this.dataGridViewX1.Name = "";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 25;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(945, 390);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入出库单ToolStripMenuItem1,
            this.加入出库单ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
            // 
            // 加入出库单ToolStripMenuItem1
            // 
            this.加入出库单ToolStripMenuItem1.Image = global::dranoVia.Properties.Resources.加入预算24;
            this.加入出库单ToolStripMenuItem1.Name = "";
            this.加入出库单ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.加入出库单ToolStripMenuItem1.Text = "加指定出库单";
            this.加入出库单ToolStripMenuItem1.Click += new System.EventHandler(this.加入出库单ToolStripMenuItem1_Click);
            // 
            // 加入出库单ToolStripMenuItem
            // 
            this.加入出库单ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.加入出库单ToolStripMenuItem.Name = "";
            this.加入出库单ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.加入出库单ToolStripMenuItem.Text = "查看明细档案";
            this.加入出库单ToolStripMenuItem.Click += new System.EventHandler(this.加入出库单ToolStripMenuItem_Click);
            // 
            // updinge
            // 
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = "";
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // 
            // upstate
            // 
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(868, 391);
            this.upstate.Name = "";
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = "";
            this.upstate.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(218, 5);
            this.textBoxX1.Name = "";
            this.textBoxX1.Size = new System.Drawing.Size(115, 21);
            this.textBoxX1.TabIndex = 6;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // 按名称
            // 
            this.按名称.AutoSize = true;
            this.按名称.Location = new System.Drawing.Point(14, 5);
            this.按名称.Name = "按名称";
            this.按名称.Size = new System.Drawing.Size(59, 16);
            this.按名称.TabIndex = 8;
            this.按名称.TabStop = true;
            this.按名称.Text = "按名称";
            this.按名称.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(79, 5);
            this.radioButton1.Name = "";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "按品牌";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 9);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "孤独,方式,一位禁止贴单";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(144, 5);
            this.radioButton2.Name = "";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 34;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "按批次";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // showKuCZ
            // 
            this.ClientSize = new System.Drawing.Size(945, 418);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.按名称);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(333, 222);
            this.Name = "";
            this.Text = "库存余存";
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        /// <summary>
        /// Holds the 料品 codes already in the cache at load plus each mid appended by add2; its
        /// Count after an append becomes the new cache row's ID.
        /// </summary>
        public List<string> upDateSql = new List<string>();
        /// <summary>
        /// Index of the last clicked grid row, -1 until a click; Rows[-1] throws, and the readers
        /// catch that and treat it as no selection.
        /// </summary>
        private int iRows = -1;

        /// <summary>
        /// Leaves main null, so closing this instance does not touch UserInfo.tab.
        /// </summary>
        public showKuCZ()
        {
            this.InitializeComponent();
        }
        string main;
        /// <summary>
        /// A non-null m makes showKuC_FormClosing remove the "库存余存" entry from UserInfo.tab when
        /// the form closes.
        /// </summary>
        public showKuCZ(string m)
        {
            this.InitializeComponent();
            main = m;
        }

        /// <summary>
        /// Codes joined with '-', e.g. "A01-B02-"; install tests rows with IndexOf, so any code
        /// that is a substring of this string also matches.
        /// </summary>
        string dingecai = "";
        /// <summary>
        /// dt keeps the full worker result and is the source every filter selects from; dt2 is the
        /// table bound to the grid.
        /// </summary>
        DataTable dt;
        DataTable dt2;
        private void showKuC_Load(object sender, EventArgs e)
        {
            try
            {
                // This local dt shadows the field; if the query fails dingecai stays empty, and a
                // failure on one row skips only that row.
                DataTable dt = smDb.Query("select * from dingeshuliangcai where 启用 != 0").Tables[0];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    try
                    {
                        dingecai += dt.Rows[i]["料品"].ToString().TrimEnd() + "-";
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            // The worker query runs while the UI thread copies the cache codes below, and the grid
            // is built only in RunWorkerCompleted.
            backgroundWorker1.RunWorkerAsync();

            for (int i = 0; i < GalnoRa.selreRen.CacheList.CacheChuku.Rows.Count; i++)
            {
                upDateSql.Add(GalnoRa.selreRen.CacheList.CacheChuku.Rows[i]["料品"].ToString());
            }
        }

        /// <summary>
        /// Rebuilds the grid over the current dt2 with a fixed set of ten columns, then hands off
        /// to install for colors and totals.
        /// </summary>
        private void datab2()
        {
            DataGridViewTextBoxColumn 型号 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 规格 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 库房 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 数量 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 单位 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 料品 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 库号 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 金额 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn 编码 = new DataGridViewTextBoxColumn();
            编码.Name = "编码";
            编码.DataPropertyName = "料品";
            编码.HeaderText = "编码";
            编码.Width = 100;

            金额.Name = "金额";
            金额.DataPropertyName = "金额";
            金额.HeaderText = "金额";
            金额.Width = 100;

            DataGridViewTextBoxColumn 品牌 = new DataGridViewTextBoxColumn();
            品牌.Name = "品牌";
            品牌.DataPropertyName = "品牌";
            品牌.HeaderText = "品牌";
            品牌.Width = 100;

            // This hidden column has Name "料品" and binds to 料品 like 编码; install, add and
            // 加入出库单ToolStripMenuItem_Click read cells by this Name, so renaming it breaks them.
            库号.Name = "料品";
            库号.DataPropertyName = "料品";
            库号.Visible = false;

            // Variable names differ from the column Names (型号 is the 名称 column, 规格 is 颜色, 料品 is
            // 单价); other code refers only to the Name strings.
            型号.Name = "名称";
            型号.DataPropertyName = "名称";
            型号.HeaderText = "名称";

            规格.Name = "颜色";
            规格.DataPropertyName = "颜色";
            规格.HeaderText = "颜色";

            数量.Name = "数量";
            数量.DataPropertyName = "数量";
            数量.HeaderText = "数量";

            单位.Name = "单位";
            单位.DataPropertyName = "单位";
            单位.HeaderText = "单位";

            料品.Name = "单价";
            料品.DataPropertyName = "单价";
            料品.HeaderText = "单价";

            库房.Name = "库房";
            库房.DataPropertyName = "库房";
            库房.HeaderText = "库房";

            型号.Width = 150;
            规格.Width = 80;
            数量.Width = 90;
            单位.Width = 80;
            料品.Width = 80;
            库房.Width = 100;

            数量.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            料品.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            库房.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Setting DataSource first lets the grid auto-generate columns, which Clear then
            // drops, so only the listed columns remain, each bound by DataPropertyName.
            dataGridViewX1.DataSource = dt2;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { 编码, 型号, 规格, 金额, 品牌, 数量, 单位, 料品, 库房, 库号 });
            // install must run after the columns exist because it reads and writes cells by column
            // Name.
            install();
        }

        /// <summary>
        /// Treats row 0 as a totals row: it blanks that row, labels it 合计, sums 数量 and 金额 over
        /// every later row, alternates back colors, and marks listed codes in red.
        /// </summary>
        private void install()
        {

            int j = 0;
            double 数量和 = 0;
            double 金额和 = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                // Row 0 gets a yellow back color and no data, and it is left out of both sums and
                // of j; the filter code adds its first match twice so this row overwrites the
                // extra copy.
                if (i == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    for (int ii = 0; ii < this.dataGridViewX1.Columns.Count; ii++)
                    {
                        this.dataGridViewX1.Rows[i].Cells[ii].Value = System.DBNull.Value;
                    }
                    this.dataGridViewX1.Rows[i].Cells["料品"].Value = "合计";
                }
                else if (i % 2 == 0)
                {
                    try
                    {
                        数量和 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["数量"].Value);

                    }
                    catch
                    {
                    }
                    try
                    {
                        金额和 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["金额"].Value);

                    }
                    catch
                    {
                    }
                    j++;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    try
                    {
                        数量和 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["数量"].Value);

                    }
                    catch
                    {
                    }
                    try
                    {
                        金额和 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["金额"].Value);

                    }
                    catch
                    {
                    }
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    j++;
                }

                try
                {
                    // A row whose 料品 text is found in dingecai gets dark red text; a null cell
                    // Value throws and the row keeps its color.
                    int id = this.dingecai.IndexOf(this.dataGridViewX1.Rows[i].Cells["料品"].Value.ToString().TrimEnd());
                    if (id != -1)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(200, 0, 0);
                    }
                }
                catch
                {
                }

                // The totals are rewritten on every pass, so the final values hold after the loop;
                // e.g. rows 1 and 2 with 数量 3 and 5 leave 8 in row 0.
                this.dataGridViewX1.Rows[0].Cells["数量"].Value = 数量和;
                this.dataGridViewX1.Rows[0].Cells["金额"].Value = 金额和;
            }
            // j counts every row after the first, e.g. 5 grid rows give 4, and an empty grid gives
            // 0.
            label1.Text = "共有数据共计：" + j + "条";
        }
        /// <summary>
        /// The "查看明细档案" item opens decailiao for the selected 料品; with no valid selection mid stays
        /// null and the dialog still opens with null.
        /// </summary>
        private void 加入出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string mid = null;
                try
                {
                    mid = dataGridViewX1.Rows[iRows].Cells["料品"].Value.ToString();
                }
                catch
                {
                }
                decailiao t = new decailiao(mid, true, true);
                t.ShowDialog();
            }
            catch
            {
            }
        }
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Records the row of any cell click, including the right click that opens the context
        /// menu, so the menu items act on that row; header clicks give -1.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        /// <summary>
        /// Only instances built with a non-null m remove "库存余存" from UserInfo.tab.
        /// </summary>
        private void showKuC_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            switch (main)
            {
                case null:
                    return;
                default:
                    UserInfo.tab.Remove("库存余存");
                    break;
            }
        }
        /// <summary>
        /// The "加指定出库单" item; any exception from add, including a code with no stock rows, is
        /// reported as 没有库存了！.
        /// </summary>
        private void 加入出库单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                add();
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("没有库存了！");
            }
        }
        /// <summary>
        /// Resolves the selected 料品 to one or more stock entries in 库存明细表 and passes each one to
        /// add2.
        /// </summary>
        private void add()
        {
            string mid = "";
            try
            {
                mid = dataGridViewX1.Rows[iRows].Cells["料品"].Value.ToString();
            }
            catch
            {
            }

            // With no valid selection mid is empty and nothing happens.
            if (mid.Length == 0)
            {
                return;
            }
            // Only rows of the current company with positive 数量 count; quotes in the code are
            // doubled for the SQL literal.
            DataTable dt = smDb.Query("select * from 库存明细表 where 公司Id=" + UserInfo.CompanyId + " and 数量>0 and 料品='" + mid.Replace("'", "''") + "';").Tables[0];
            // With several stock entries, MulterKu lets the user choose, and each entry left in
            // setrkid after the dialog closes is appended with its own rkid.
            if (dt.Rows.Count > 1)
            {
                MulterKu m = new MulterKu(mid);
                m.ShowDialog();
                for (int i = 0; i < m.setrkid.Count; i++)
                {
                    add2(mid, m.setrkid[i].rkid.Trim(), m.setrkid[i].name, m.setrkid[i].pinpai, m.setrkid[i].danwei, m.setrkid[i].danjia, m.setrkid[i].yanse, m.setrkid[i].shengchanriqi, m.setrkid[i].youxiaoqi, m.setrkid[i].kufang, m.setrkid[i].kuhao);
                }
                return;
            }
            else
            {
                // With zero rows dt.Rows[0] throws and the exception reaches the caller's message
                // box; with one row that row is read again by 料品 and ID, without the company or
                // quantity filter.
                DataTable kcdt = smDb.Query("select * from 库存明细表 where 料品='" + dt.Rows[0]["料品"].ToString().Replace("'", "''") + "' and ID='" + dt.Rows[0]["ID"].ToString().Replace("'", "''") + "';").Tables[0];
                string rkid = "";
                string name = null;
                string pinpai = null;
                string danwei = null;
                string danjia = null;
                string yanse = null;
                string shengchanriqi = null;
                string youxiaoqi = null;
                string kufang = null;
                string kuhao = null;


                // Each field is read in its own try, so a missing column leaves only that value at
                // its default.
                try
                {
                    rkid = kcdt.Rows[0]["ID"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    name = kcdt.Rows[0]["名称"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    // 规格 goes into pinpai, 库号 into kufang and 库房 into kuhao; add2 writes them back
                    // to the same columns.
                    pinpai = kcdt.Rows[0]["规格"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    danwei = kcdt.Rows[0]["单位"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    danjia = kcdt.Rows[0]["单价"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    yanse = kcdt.Rows[0]["颜色"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    // Production date and expiry stay null, which add2 stores as DBNull.
                    shengchanriqi = null;
                }
                catch
                {
                }
                try
                {
                    youxiaoqi = null;
                }
                catch
                {
                }
                try
                {
                    kufang = kcdt.Rows[0]["库号"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    kuhao = kcdt.Rows[0]["库房"].ToString().Trim();
                }
                catch
                {
                }
                add2(mid, rkid, name, pinpai, danwei, danjia, yanse, shengchanriqi, youxiaoqi, kufang, kuhao);
            }
        }
        /// <summary>
        /// Appends one row for the given stock entry to the shared cache table, unless that 料品 and
        /// 库号 pair is already there.
        /// </summary>
        private void add2(string mid, string rkid, string name, string pinpai, string danwei, string danjia, string yanse, string shengchanriqi, string youxiaoqi, string kufang, string kuhao)
        {
            // A cache row with the same 料品 and 库号 stops the append with a message; rows whose
            // values cannot be read are skipped.
            for (int i = 0; i < GalnoRa.selreRen.CacheList.CacheChuku.Rows.Count; i++)
            {
                try
                {
                    if (GalnoRa.selreRen.CacheList.CacheChuku.Rows[i]["料品"].ToString().TrimEnd() == mid && GalnoRa.selreRen.CacheList.CacheChuku.Rows[i]["库号"].ToString().TrimEnd() == kufang)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("请检查出库单中是否存在重复项！");
                        return;
                    }
                }
                catch
                {
                }
            }
            // The test uses mid, rkid and kufang joined, e.g. "A01"+"7"+"K1" gives "A017K1", while
            // the list receives mid alone.
            if (!upDateSql.Contains(mid + rkid + kufang))
            {
                upDateSql.Add(mid);
                DataRow thisTurow = GalnoRa.selreRen.CacheList.CacheChuku.NewRow();
                // ID is the list Count after the Add; e.g. with 3 preloaded codes the new row gets
                // ID 4.
                thisTurow["ID"] = upDateSql.Count;
                thisTurow["料品"] = mid;
                thisTurow["名称"] = name;
                thisTurow["规格"] = pinpai;
                // Quantity and amount start at 0 for the user to fill in later.
                thisTurow["数量"] = 0;
                thisTurow["单位"] = danwei;
                thisTurow["单价"] = danjia;
                thisTurow["金额"] = 0;
                thisTurow["颜色"] = yanse;
                if (shengchanriqi == null)
                {
                    thisTurow["生产日期"] = System.DBNull.Value;
                }
                else
                {
                    thisTurow["生产日期"] = shengchanriqi;
                }
                if (youxiaoqi == null)
                {
                    thisTurow["有效期"] = System.DBNull.Value;
                }
                else
                {
                    thisTurow["有效期"] = youxiaoqi;
                }
                thisTurow["库号"] = kufang;
                thisTurow["库房"] = kuhao;
                thisTurow["发运方式"] = System.DBNull.Value;
                thisTurow["入库ID"] = rkid;
                try
                {
                    // 可出数量 and 库存数量 both get the sum of 数量 over all 库存明细表 rows for the code,
                    // across companies; a failure leaves that column unset.
                    thisTurow["可出数量"] = smDb.GetSingle("select sum([数量]) as 数量 from 库存明细表 where 料品='" + mid.Replace("'", "''") + "';").ToString().TrimEnd();
                }
                catch
                {
                }
                try
                {
                    thisTurow["库存数量"] = smDb.GetSingle("select sum([数量]) as 数量 from 库存明细表 where 料品='" + mid.Replace("'", "''") + "';").ToString().TrimEnd();
                }
                catch
                {
                }

                // The row goes into the shared cache table, so any other code that reads
                // CacheChuku sees it.
                GalnoRa.selreRen.CacheList.CacheChuku.Rows.Add(thisTurow);

                upstate.Text = mid + rkid + kufang;
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; on failure dt and dt2 keep their
        /// previous values (null on first load), and datab2 binds whatever dt2 holds.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                dt = smDb.Query("select * from 库存总表 where " + UserInfo.CompanyId + "&").Tables[0];
                // Clone copies the schema and Merge the rows, so dt2 is a separate table and
                // filtering can replace it without changing dt.
                dt2 = dt.Clone();
                dt2.Merge(dt);
            }
            catch { }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, the UI thread here, which is
        /// why the grid is built here and not in DoWork.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            datab2();
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (按名称.Checked)
                {
                    // Text with spaces is split, e.g. "红 大" gives two terms; a single term uses
                    // the whole text.
                    string[] sl = this.textBoxX1.Text.Split(' ');
                    string sW = "名称 Like " + "'%" + this.textBoxX1.Text + "%'";
                    if (sl.Length > 1)
                    {
                        sW = null;
                        for (int i = 0; i < sl.Length; i++)
                        {
                            sW = sW + "名称 Like " + "'%" + sl[i] + "%' and ";
                        }
                        // Cuts the trailing "and " (4 chars), e.g. "名称 Like '%红%' and 名称 Like
                        // '%大%' and " ends as "名称 Like '%红%' and 名称 Like '%大%' ".
                        sW = sW.Remove(sW.Length - 4);//去掉最后一个"and"
                    }
                    // Clear empties the table still bound to the grid, and Clone then gives a
                    // fresh empty table with the same columns for the matches.
                    dt2.Clear();
                    dt2 = dt2.Clone();
                    DataRow[] xg = dt.Select(sW);
                    for (int i = 0; i < xg.Length; i++)
                    {
                        // The first match is added twice so that install's totals row replaces the
                        // extra copy and the match itself stays visible.
                        if (i == 0)
                        {
                            dt2.Rows.Add(xg[i].ItemArray);
                        }
                        dt2.Rows.Add(xg[i].ItemArray);
                    }
                    datab2();
                    return;
                }
                else if (radioButton2.Checked)
                {
                    string[] sl = this.textBoxX1.Text.Split(' ');
                    // The double space in the expression does not change how DataTable.Select
                    // parses it.
                    string sW = "批次  Like " + "'%" + this.textBoxX1.Text + "%'";
                    if (sl.Length > 1)
                    {
                        sW = null;
                        for (int i = 0; i < sl.Length; i++)
                        {
                            sW = sW + "批次 Like " + "'%" + sl[i] + "%' and ";
                        }
                        sW = sW.Remove(sW.Length - 4);//去掉最后一个"and"
                    }
                    dt2.Clear();
                    dt2 = dt2.Clone();
                    DataRow[] xg = dt.Select(sW);
                    for (int i = 0; i < xg.Length; i++)
                    {
                        if (i == 0)
                        {
                            dt2.Rows.Add(xg[i].ItemArray);
                        }
                        dt2.Rows.Add(xg[i].ItemArray);
                    }
                    datab2();
                    return;
                }
                else
                {
                    // Also reached when no radio button is checked, so 品牌 is the default filter.
                    string[] sl = this.textBoxX1.Text.Split(' ');
                    string sW = "品牌 Like " + "'%" + this.textBoxX1.Text + "%'";
                    if (sl.Length > 1)
                    {
                        sW = null;
                        for (int i = 0; i < sl.Length; i++)
                        {
                            sW = sW + "品牌 Like " + "'%" + sl[i] + "%' and ";
                        }
                        sW = sW.Remove(sW.Length - 4);//去掉最后一个"and"
                    }
                    dt2.Clear();
                    dt2 = dt2.Clone();
                    DataRow[] xg = dt.Select(sW);
                    for (int i = 0; i < xg.Length; i++)
                    {
                        if (i == 0)
                        {
                            dt2.Rows.Add(xg[i].ItemArray);
                        }
                        dt2.Rows.Add(xg[i].ItemArray);
                    }
                    datab2();
                    return;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Double clicking a cell appends the clicked item the same way as the "加指定出库单" menu item.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                add();
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("没有库存了！");
            }
        }
    }
}
