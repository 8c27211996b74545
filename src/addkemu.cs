/*
 * Lists the current company's accounting subjects from km_main, ordered by mxid, and adds new ones
 * from the two text boxes at the top. When constructed with xuan true, it works as a picker: the
 * 确定 button shows, and a double-click or that button copies the chosen row's code and name into ke
 * and closes with OK. iRows holds the last row pressed with the mouse and is the only link between
 * the grid and that selection step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 科目：本公司的会计科目（km_main）列表与新增；选择模式下双击或“确定”交回所选科目（ke）
    /// </summary>
    public class addkemu : WinForm
    {
        /// <summary>
        /// 一个科目：编号与名称
        /// </summary>
        public class kemu
        {
            public string mxid;
            public string mingcheng;
        }

        /// <summary>
        /// Filled only by buttonX3_Click; until then both fields are null.
        /// </summary>
        public kemu ke = new kemu();
        private bool xuan = false;
        /// <summary>
        /// -1 means no row has been pressed yet; a column-header click also reports -1.
        /// </summary>
        private int iRows = -1;

        private IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX mxid;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        public addkemu()
        {
            InitializeComponent();
        }

        public addkemu(bool xuan)
        {
            InitializeComponent();
            this.xuan = xuan;
            buttonX3.Visible = xuan;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.mxid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(8, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "科目编号";
            // 
            // mxid
            // 
            this.mxid.Border.Class = "TextBoxBorder";
            this.mxid.Location = new System.Drawing.Point(70, 11);
            this.mxid.Name = "mxid";
            this.mxid.Size = new System.Drawing.Size(90, 21);
            this.mxid.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(170, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.Text = "科目名称";
            // 
            // mingcheng
            // 
            this.mingcheng.Border.Class = "TextBoxBorder";
            this.mingcheng.Location = new System.Drawing.Point(232, 11);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(150, 21);
            this.mingcheng.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(390, 10);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(60, 23);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Location = new System.Drawing.Point(8, 42);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(510, 270);
            this.dataGridViewX1.TabIndex = 3;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // buttonX3
            // 
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(370, 320);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(70, 25);
            this.buttonX3.TabIndex = 4;
            this.buttonX3.Text = "确定";
            this.buttonX3.Visible = false;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(448, 320);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(70, 25);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "关闭";
            // 
            // addkemu
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(526, 353);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.mxid);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "addkemu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目";
            this.Load += new System.EventHandler(this.addkemu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        private void addkemu_Load(object sender, EventArgs e)
        {
            datab();
        }

        private void datab()
        {
            // The columns are built on every call. With AutoGenerateColumns off, only these two
            // appear, bound by DataPropertyName to the query's columns.
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Name = "mxid";
            c1.DataPropertyName = "mxid";
            c1.HeaderText = "科目编号";
            c1.Width = 120;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Name = "mingcheng";
            c2.DataPropertyName = "mingcheng";
            c2.HeaderText = "科目名称";
            c2.Width = 360;
            dataGridViewX1.DataSource = smDb.Query("select mxid, mingcheng from km_main where compid=@p0 order by mxid", UserInfo.CompanyId.ToString()).Tables[0];
            // Clearing first keeps repeated reloads after each save from duplicating the columns.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { c1, c2 });
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (mxid.Text.Trim().Length == 0 || mingcheng.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("科目编号和科目名称不能为空");
                return;
            }
            // A match on either the code or the name within this company rejects the new subject;
            // any non-null result counts as a match.
            if (smDb.GetSingle("select mxid from km_main where compid=@p0 and (mxid=@p1 or mingcheng=@p2)", UserInfo.CompanyId.ToString(), mxid.Text.Trim(), mingcheng.Text.Trim()) != null)
            {
                MessageBoxEx.Show("该科目已经存在");
                return;
            }
            smDb.ExecuteSql("insert into km_main(compid, mxid, mingcheng) values(@p0, @p1, @p2)", UserInfo.CompanyId.ToString(), mxid.Text.Trim(), mingcheng.Text.Trim());
            // The boxes are emptied and the grid is reloaded, so the new subject appears in mxid
            // order.
            mxid.Text = null;
            mingcheng.Text = null;
            datab();
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
            // Outside picker mode a double-click only records the row.
            if (xuan)
            {
                buttonX3_Click(sender, e);
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Rejects the no-selection value and the header row before the row is indexed.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                MessageBoxEx.Show("请选择一个科目");
                return;
            }
            // Both values are trimmed before the caller reads them from ke.
            ke.mxid = dataGridViewX1.Rows[iRows].Cells["mxid"].Value.ToString().Trim();
            ke.mingcheng = dataGridViewX1.Rows[iRows].Cells["mingcheng"].Value.ToString().Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
