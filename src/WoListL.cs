/*
 * Lists the mobile contact rows of the current company that either report to the current user or
 * are marked public, and lets the user filter, edit, delete, message and bulk-import them. A
 * background worker fills dt with the full query result and dt2 with a separate copy. Every filter
 * rebuilds dt2 from dt and calls datab, which rebinds the grid and recolours rows through install.
 * The context-menu handlers act on the row index that CellMouseDown stored in iRows, or on the
 * grid's selected rows, and most of them restart the worker to reload after a change.
 */
namespace dranoVia
{
    using GalnoRa;

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using System.Collections.Generic;
    using System.Web;
    using System.Net;

    public class WoListL : DevComponents.DotNetBar.Office2007Form
    {
        private IContainer components = null;
        private BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        /// <summary>
        /// Row index from the last mouse press on the grid, including the right-click that opens
        /// the context menu. It stays -1 until a cell is pressed, and a press on a header also
        /// stores -1.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Full result of the last load. The filters only read it, so any filter can be undone by
        /// copying it into dt2 again.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Table the grid is bound to. Filters replace it with a new table rather than editing it,
        /// and datab must run afterwards to rebind the grid.
        /// </summary>
        public DataTable dt2;
        private ToolStripMenuItem 发送信息ToolStripMenuItem;
        private ToolStripMenuItem 发送短信ToolStripMenuItem;
        private ToolStripMenuItem 发送彩信ToolStripMenuItem;
        private Label label1;
        private ToolStripMenuItem 导入联系人ToolStripMenuItem;
        private ToolStripMenuItem 下载导入模板ToolStripMenuItem;
        private ToolStripMenuItem 导入联系人ToolStripMenuItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the context menu onto the grid and hooks the worker, filter controls, grid mouse
        /// events, Load and FormClosing. FullRowSelect is what makes SelectedRows meaningful for
        /// the message handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WoListL));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发送彩信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入联系人ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.下载导入模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.发送信息ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.导入联系人ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 158);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 发送信息ToolStripMenuItem
            // 
            this.发送信息ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送短信ToolStripMenuItem,
            this.发送彩信ToolStripMenuItem});
            this.发送信息ToolStripMenuItem.Name = "发送信息ToolStripMenuItem";
            this.发送信息ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.发送信息ToolStripMenuItem.Text = "发送信息";
            // 
            // 发送短信ToolStripMenuItem
            // 
            this.发送短信ToolStripMenuItem.Name = "发送短信ToolStripMenuItem";
            this.发送短信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.发送短信ToolStripMenuItem.Text = "发送短信";
            this.发送短信ToolStripMenuItem.Click += new System.EventHandler(this.发送短信ToolStripMenuItem_Click);
            // 
            // 发送彩信ToolStripMenuItem
            // 
            this.发送彩信ToolStripMenuItem.Name = "发送彩信ToolStripMenuItem";
            this.发送彩信ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.发送彩信ToolStripMenuItem.Text = "发送彩信";
            this.发送彩信ToolStripMenuItem.Click += new System.EventHandler(this.发送彩信ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            // 
            // 导入联系人ToolStripMenuItem
            // 
            this.导入联系人ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入联系人ToolStripMenuItem1,
            this.下载导入模板ToolStripMenuItem});
            this.导入联系人ToolStripMenuItem.Name = "导入联系人ToolStripMenuItem";
            this.导入联系人ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.导入联系人ToolStripMenuItem.Text = "导入联系人";
            // 
            // 导入联系人ToolStripMenuItem1
            // 
            this.导入联系人ToolStripMenuItem1.Name = "导入联系人ToolStripMenuItem1";
            this.导入联系人ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.导入联系人ToolStripMenuItem1.Text = "导入联系人";
            this.导入联系人ToolStripMenuItem1.Click += new System.EventHandler(this.导入联系人ToolStripMenuItem1_Click);
            // 
            // 下载导入模板ToolStripMenuItem
            // 
            this.下载导入模板ToolStripMenuItem.Name = "下载导入模板ToolStripMenuItem";
            this.下载导入模板ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.下载导入模板ToolStripMenuItem.Text = "下载导入模板";
            this.下载导入模板ToolStripMenuItem.Click += new System.EventHandler(this.下载导入模板ToolStripMenuItem_Click);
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
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 29);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersWidth = 21;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(844, 391);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentDoubleClick);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(421, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(129, 21);
            this.textBoxX1.TabIndex = 5;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(40, 4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(99, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx1_SelectedIndexChanged);
            this.comboBoxEx1.SelectedValueChanged += new System.EventHandler(this.comboBoxEx1_SelectedValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(6, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(32, 17);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "大类";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(142, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(32, 17);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "小类";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(176, 4);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(109, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 2;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(291, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "按号码";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(356, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "按名称";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(556, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "";
            // 
            // WoListL
            // 
            this.ClientSize = new System.Drawing.Size(844, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.comboBoxEx2);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WoListL";
            this.Text = "客户列表";
            this.Load += new System.EventHandler(this.WoListL_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WoListL_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public WoListL()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil. CompanyId is concatenated
        /// without it throughout.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The load runs off the UI thread. BackgroundWorker accepts a new RunWorkerAsync only
        /// after the previous run completes; otherwise it throws InvalidOperationException, and
        /// every reload path here calls it again.
        /// </summary>
        private void WoListL_Load(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Binds dt2 first, which may auto-generate columns, then clears them and adds seven fixed
        /// columns bound by DataPropertyName. The column Names state, id and MobilePhone are the
        /// keys the other handlers look up in Cells.
        /// </summary>
        void datab()
        {
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();

            // Hidden, but install reads it to colour and count rows.
            dataGridViewTextBoxColumn7.Name = "state";
            dataGridViewTextBoxColumn7.DataPropertyName = "state";
            dataGridViewTextBoxColumn7.Visible = false;

            // Hidden key used by the edit, view, delete and double-click handlers.
            dataGridViewTextBoxColumn1.Name = "id";
            dataGridViewTextBoxColumn1.DataPropertyName = "id";
            dataGridViewTextBoxColumn1.Visible = false;

            dataGridViewTextBoxColumn2.Name = "name";
            dataGridViewTextBoxColumn2.DataPropertyName = "name";
            dataGridViewTextBoxColumn2.Width = 80;

            dataGridViewTextBoxColumn3.Name = "MobilePhone";
            dataGridViewTextBoxColumn3.Width = 220;
            dataGridViewTextBoxColumn3.DataPropertyName = "MobilePhone";

            dataGridViewTextBoxColumn4.Name = "CustomerClass";
            dataGridViewTextBoxColumn4.DataPropertyName = "CustomerClass";
            dataGridViewTextBoxColumn4.Width = 100;

            dataGridViewTextBoxColumn5.Name = "CusName";
            dataGridViewTextBoxColumn5.DataPropertyName = "CusName";
            dataGridViewTextBoxColumn5.Width = 100;

            dataGridViewTextBoxColumn6.Name = "Remarks";
            dataGridViewTextBoxColumn6.Width = 120;
            dataGridViewTextBoxColumn6.DataPropertyName = "Remarks";

            dataGridViewTextBoxColumn5.HeaderText = "上级客户";
            dataGridViewTextBoxColumn2.HeaderText = "名称";
            dataGridViewTextBoxColumn4.HeaderText = "客户类别";
            dataGridViewTextBoxColumn6.HeaderText = "备注";
            dataGridViewTextBoxColumn3.HeaderText = "手机号码";


            

            this.dataGridViewX1.DataSource = this.dt2;
            this.dataGridViewX1.Columns.Clear();
            // The order of this array is the display order: state and id (both hidden), then
            // CusName, name, CustomerClass, Remarks and MobilePhone.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
{
                dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn1,dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn2, 
                dataGridViewTextBoxColumn4,dataGridViewTextBoxColumn6,dataGridViewTextBoxColumn3
});




            // Runs after the columns exist, so that Cells["state"] resolves for every row.
            this.install();

        }
        

        

        /// <summary>
        /// Colours each grid row by its state value and counts only the rows whose state is "3".
        /// State "1" rows become read-only sky blue and state "0" rows become read-only pale
        /// yellow. State "3" rows are striped, and any other value leaves the row unstyled and
        /// uncounted. For example, states 3, 1, 3 give a count of 2.
        /// </summary>
        public void install()
        {
            int Count = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                int a = i;
                string Status = null;
                try
                {
                    // A null cell value makes ToString throw. The empty catch then leaves Status
                    // null, so the row gets no styling.
                    Status = dataGridViewX1.Rows[i].Cells["state"].Value.ToString().Trim();
                }
                catch
                {
                }
                if (Status == "1")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;

                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (Status == "0")
                {
                    dataGridViewX1.Rows[i].ReadOnly = true;
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (Status == "3")
                {
                    Count++;
                    // Parity comes from the grid index i, not from the count of "3" rows. In the
                    // example 3, 1, 3, rows 0 and 2 both get the light-blue stripe.
                    int D = a % 2;
                    if (D == 1)
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                    a--;
                }

            }
            label1.Text = "当前共计" + Count + "家";

        }
        private void WoListL_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry keyed by the same text as this form's title, so it runs on every
            // close, whatever the close reason.
            GalnoRa.UserInfo.tab.Remove("客户列表");
        }

        /// <summary>
        /// Runs on a pool thread and touches no controls. The first query returns rows whose
        /// ReportTo is the current user, and the second returns rows marked isPublic '1'. Both are
        /// limited to the company and TypeID 1. UNION drops rows that match both. Any exception is
        /// swallowed: dt and dt2 then keep their previous tables, or stay null on the first run.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                dt = GalnoRa.smDb.Query("select distinct a.Id,a.state,a.Code,a.name,a.CusCls,a.CustomerClass,b.cCusName as CusName,a.Remarks,a.MobilePhone from CusIsMobile a left join Customers b on b.cCusCode=a.Code where a.CompanyID=" + UserInfo.CompanyId + @" and a.ReportTo='" + SqlText(UserInfo.UserId) + "'  and TypeID=1  UNION " +
                                         "select a.Id,a.state,a.Code,a.name,a.CusCls,a.CustomerClass,b.cCusName as CusName,a.Remarks,a.MobilePhone from CusIsMobile a left join Customers b on b.cCusCode=a.Code WHERE a.CompanyID=" + UserInfo.CompanyId + " AND a.isPublic='1' and TypeID=1").Tables[0];
                // Clone plus Merge gives an independent table with the same schema, so filters can
                // clear dt2 without touching dt.
                dt2 = dt.Clone();
                dt2.Merge(dt);
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Runs on the UI thread, so it can rebind the grid. It then fills comboBoxEx1
        /// synchronously with the distinct CusCls values of rows the user reports to; public rows
        /// are not included. Assigning DataSource can raise SelectedValueChanged, which applies the
        /// class filter at once.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab();
            comboBoxEx1.DataSource = smDb.Query("select distinct CusCls from CusIsMobile where ReportTo='" + SqlText(UserInfo.UserId) + "' and CompanyId= " + UserInfo.CompanyId + "").Tables[0];
            comboBoxEx1.DisplayMember = "CusCls";
            comboBoxEx1.ValueMember = "CusCls";
        }

        /// <summary>
        /// Reloads after the dialog closes, whatever its result.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WoaddL woadd = new WoaddL();
            woadd.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Any mouse button records the row. The menu items therefore act on the row under the
        /// right-click, which need not be the selected row.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Opens the dialog for the pressed row with true and reloads afterwards. If iRows is -1 or
        /// the id cell is null, the exception is swallowed and nothing opens.
        /// </summary>
        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WoaddL woadd = new WoaddL(this.dataGridViewX1.Rows[this.iRows].Cells["id"].Value.ToString(), true);
                woadd.ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup as the edit handler but passes false and does not reload.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WoaddL woadd = new WoaddL(this.dataGridViewX1.Rows[this.iRows].Cells["id"].Value.ToString(), false);
                woadd.ShowDialog();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Deletes the pressed row's CusIsMobile record by id after a Yes/No confirmation. A
        /// positive return from ExecuteSql triggers a reload; any other return shows a failure
        /// message. A null id does nothing.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                object DetailsID = this.dataGridViewX1.Rows[this.iRows].Cells["id"].Value;
                if (DetailsID != null)
                {
                    if (MessageBoxEx.Show("是否删除该客户联系方式 ?", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    if (smDb.ExecuteSql("delete CusIsMobile where id='" + SqlText(DetailsID) + "'") > 0)
                    {
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBoxEx.Show("操作失败");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter over dt, on MobilePhone when radioButton1 is checked
        /// and on CusName (the joined customer name, not the name column) otherwise. The text is
        /// split on spaces, and every part must match. Because the filter reads dt, it ignores the
        /// class combos. Exceptions are swallowed, leaving the grid on its previous rows.
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    string[] s = textBoxX1.Text.Split(' ');

                    // With a single part, this filter is used. Empty text gives LIKE '%%', which
                    // matches every non-null value.
                    string aa = "MobilePhone LIKE '%" + textBoxX1.Text + "%'";
                    if (s.Length > 1)
                    {
                        aa = null;
                        for (int i = 0; i < s.Length; i++)
                        {
                            aa = aa + "MobilePhone LIKE '%" + s[i] + "%' and ";
                        }


                        // Trims the final "and ". For "12 34" the loop builds "MobilePhone LIKE
                        // '%12%' and MobilePhone LIKE '%34%' and ", and Remove leaves the text up
                        // to the trailing space. A trailing space in the box adds an empty part,
                        // whose '%%' term matches everything non-null.
                        aa = aa.Remove(aa.Length - 4);
                    }
                    DataRow[] dr = dt.Select(aa, "MobilePhone DESC");
                    dt2.Clear();
                    // Rows are copied through ItemArray because a DataRow cannot belong to two
                    // tables.
                    dt2 = dt.Clone();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dt2.Rows.Add(dr[i].ItemArray);
                    }

                    this.datab();
                }
                else
                {
                    string[] s = textBoxX1.Text.Split(' ');

                    string aa = "CusName LIKE '%" + textBoxX1.Text + "%'";
                    if (s.Length > 1)
                    {
                        aa = null;
                        for (int i = 0; i < s.Length; i++)
                        {
                            aa = aa + "CusName LIKE '%" + s[i] + "%' and ";
                        }


                        aa = aa.Remove(aa.Length - 4);
                    }
                    DataRow[] dr = dt.Select(aa, "CusName DESC");
                    dt2.Clear();
                    dt2 = dt.Clone();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dt2.Rows.Add(dr[i].ItemArray);
                    }

                    this.datab();
                }
            }
            catch
            {
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters dt by the texts of both class combos at once and rebinds.
        /// </summary>
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dt2.Clear();
                dt2 = dt.Clone();
                DataRow[] dr = dt.Select("CusCls ='" + comboBoxEx1.Text + "' and CustomerClass ='" + comboBoxEx2.Text + "'");

                for (int i = 0; i < dr.Length; i++)
                {
                    dt2.Rows.Add(dr[i].ItemArray);
                }

                this.datab();
            }
            catch { }
        }

        /// <summary>
        /// For any class other than "全部", reloads comboBoxEx2 with that class's CustomerClass
        /// values and shows only the rows of that CusCls. Setting comboBoxEx2.DataSource can run
        /// the two-level filter first, which this method then overwrites with the class-only
        /// result. Choosing "全部" restores a full copy of dt.
        /// </summary>
        private void comboBoxEx1_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxEx1.Text != "全部")
                {
                    try
                    {
                        comboBoxEx2.DataSource = smDb.Query("select distinct CustomerClass from CusIsMobile where ReportTo='" + SqlText(UserInfo.UserId) + "' and CompanyId= " + UserInfo.CompanyId + " and CusCls='" + SqlText(comboBoxEx1.Text) + "'").Tables[0];
                        comboBoxEx2.DisplayMember = "CustomerClass";
                        comboBoxEx2.ValueMember = "CustomerClass";
                    }
                    catch { }
                    dt2.Clear();
                    dt2 = dt.Clone();
                    DataRow[] dr = dt.Select("CusCls ='" + comboBoxEx1.Text + "'");
                    DataTable DT = new DataTable();
                    DT = dt.Clone();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dt2.Rows.Add(dr[i].ItemArray);
                        DT.Rows.Add(dr[i].ItemArray);
                    }
                    this.datab();
                }
                else { dt2 = dt.Clone(); dt2.Merge(dt); this.datab(); }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Joins each selected row's MobilePhone as a leading comma plus the number plus "@#". For
        /// example, numbers 111 and 222 give ",111@#,222@#". With no selection Id stays null and no
        /// dialog opens. A null phone cell throws, and the catch skips the dialog.
        /// </summary>
        private void 发送短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Id = null;
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    Id = Id + "," + dataGridViewX1.SelectedRows[i].Cells["MobilePhone"].Value.ToString().TrimEnd() + "@#";
                }
                if (Id != null)
                {
                    SendSms sendsms = new SendSms(Id);
                    sendsms.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same comma and "@#" list as the SMS handler but opens SendCai.
        /// </summary>
        private void 发送彩信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Id = null;
                for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                {
                    Id = Id + "," + dataGridViewX1.SelectedRows[i].Cells["MobilePhone"].Value.ToString().TrimEnd() + "@#";
                }
                if (Id != null)
                {
                    SendCai sendcai = new SendCai(Id);
                    sendcai.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses iRows, which the mouse-down of the same double-click has already set, rather than
        /// e.RowIndex.
        /// </summary>
        private void dataGridViewX1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            WoaddL woadd = new WoaddL(this.dataGridViewX1.Rows[this.iRows].Cells["id"].Value.ToString(), false);
            woadd.ShowDialog();
        }

        /// <summary>
        /// Checks FileName instead of the dialog result, because cancelling leaves FileName empty.
        /// The download runs synchronously on the UI thread, and errors are swallowed.
        /// </summary>
        private void 下载导入模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Net.WebClient wb = new System.Net.WebClient();
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = ("execl|*.xls");
                dialog.ShowDialog();
                if (!string.IsNullOrEmpty(dialog.FileName))
                {
                    string sDirName = dialog.FileName;
                    wb.DownloadFile(string.Concat("http://downloads.example/image/客户联系方式导入模版.xls"), @"" + sDirName); 
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs the ACE OLEDB 12.0 provider and a sheet named Sheet1. HDR=YES takes the first
        /// sheet row as column names, and IMEX=1 reads mixed-type columns as text.
        /// </summary>
        public DataSet ExcelToDataSet(string filename)
        {
            string connStr = "Provider=Microsoft.Ace.OleDb.12.0;Extended Properties='Excel 12.0; HDR=YES; IMEX=1';Data Source=" + filename;
            OleDbConnection conn = new OleDbConnection(connStr);
            string sql = @"SELECT * From [Sheet1$]";
            conn.Open();
            OleDbDataAdapter odda = new OleDbDataAdapter(sql, conn);
            DataSet ds = new DataSet();
            odda.Fill(ds);
            conn.Close();
            return ds;
        }

        /// <summary>
        /// Reads the chosen workbook and inserts one CusIsMobile row per sheet row with a non-empty
        /// Code. Each row is stored with TypeID 1, state 3 (the state install counts), the current
        /// user as CreateBy and getdate() as CreateDate. A read failure shows the message and
        /// returns. The grid is not reloaded afterwards.
        /// </summary>
        private void 导入联系人ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();


            dialog.Filter = ("execl|*.xls");//选择文件类型

            dialog.ShowDialog();
            if (string.IsNullOrEmpty(dialog.FileName))
            {
                return;
            }
            DataTable dr = null;
            try
            {
                dr = ExcelToDataSet(dialog.FileName).Tables[0];//获取表的数据
            }
            catch
            {
                MessageBoxEx.Show("请关闭导入文件后再试！");
                return;
            }

            if (dr.Rows.Count > 0)
            {
                // Starts at 1 even though HDR=YES already removed the header row, so the first
                // data row is skipped. A sheet with a single data row therefore inserts nothing.
                for (int k = 1; k < dr.Rows.Count; k++)
                {
                    String Id = DateTime.Now.ToString("yyyyMMdd");
                    Random ra = new Random();
                    // Next(10, 99) draws from 10 to 98. For k = 5 and a draw of 42, the suffix is
                    // ",425". A new Random is created on each pass, so consecutive passes can draw
                    // the same number, leaving k to tell them apart.
                    Id = Id + "," + ra.Next(10, 99).ToString();
                    Id += k.ToString();
                    string Code = "";
                    try
                    {
                        // Each column read has its own try, so a sheet with fewer than 14 columns
                        // yields empty strings for the missing ones.
                        Code = dr.Rows[k][0].ToString().TrimEnd();
                    }
                    catch
                    {
                    }
                    string name = "";
                    try
                    {
                        name = dr.Rows[k][1].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string CusClas = "";
                    try
                    {
                        // Sheet column 2 goes into CustomerClass, while column 13
                        // (customerclassID) goes into CusCls.
                        CusClas = dr.Rows[k][2].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string reportTO = "";
                    try
                    {
                        // ReportTo comes from the sheet, so an imported row appears in this list
                        // only if that value equals the current user or isPublic is '1'.
                        reportTO = dr.Rows[k][3].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string WorkPhone = "";
                    try
                    {
                        WorkPhone = dr.Rows[k][4].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string FixPhone = "";
                    try
                    {
                        FixPhone = dr.Rows[k][5].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string MobilePhone = "";
                    try
                    {
                        MobilePhone = dr.Rows[k][6].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string Fax = "";
                    try
                    {
                        Fax = dr.Rows[k][7].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string Email = "";
                    try
                    {
                        Email = dr.Rows[k][8].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string Address = "";
                    try
                    {
                        Address = dr.Rows[k][9].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string HomeAddress = "";
                    try
                    {
                        HomeAddress = dr.Rows[k][10].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string Remarks = "";
                    try
                    {
                        Remarks = dr.Rows[k][11].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string isPublic = "";
                    try
                    {
                        isPublic = dr.Rows[k][12].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string customerclassID = "";
                    try
                    {
                        customerclassID = dr.Rows[k][13].ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    if (!string.IsNullOrEmpty(Code))
                    {
                        string sql = "insert into CusIsMobile(CompanyID,Id,Code,name,CustomerClass,ReportTo,WorkPhone,FixPhone,MobilePhone,Fax,Email,Address,HomeAddress,Remarks,isPublic,CusCls,CreateBy,TypeID,CreateDate,state) values(";
                        sql = sql + "" + UserInfo.CompanyId + ",'" + SqlText(Id) + "','" + SqlText(Code) + "','" + SqlText(name) + "','" + SqlText(CusClas) + "','" + SqlText(reportTO) + "','" + SqlText(WorkPhone) + "','" + SqlText(FixPhone) + "','" + SqlText(MobilePhone) + "','" + SqlText(Fax) + "','" + SqlText(Email) + "','" + SqlText(Address) + "','" + SqlText(HomeAddress) + "','" + SqlText(Remarks) + "','" + SqlText(isPublic) + "','" + SqlText(customerclassID) + "','" + SqlText(UserInfo.UserId) + "',1,getdate(),3)";
                        // The result is ignored, so a failed insert is silent and the loop
                        // continues with the next row.
                        smDb.ExecuteSql(sql);
                    }
                }
            }
        }



       

    }
}
