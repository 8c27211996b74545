/*
 * Shows a dialog that lists the rows of the yss table for the current project and lets the user
 * edit each row's amount in the dsd column, while row 0 holds the running total. On load, bd fills
 * the grid and applies earlier amounts from hs3, a comma-separated list of id|amount pairs.
 * Editing a cell re-sums rows 1 onward into row 0 and textBoxX1, and the textBoxX1 change handler
 * multiplies that total by njine into textBoxX2. OK sets b to true and Cancel sets it to false
 * before closing, and the caller reads the edited amounts back through getstr.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class yssgsbf : WinForm
    {
        private IContainer components;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        public TextBoxX textBoxX7;
        public RichTextBox richTextBox1;
        private LabelX labelX1;
        private DataGridViewX data1;
        private LabelX labelX5;
        private LabelX labelX2;
        public TextBoxX textBoxX1;
        public TextBoxX textBoxX2;
        public TextBoxX textBoxX3;
        private string id;
        /// <summary>
        /// Set by the OK and Cancel handlers so the caller can tell which button closed the dialog.
        /// </summary>
        public bool b;
        /// <summary>
        /// Multiplier from the total in textBoxX1 to textBoxX2; unless the caller sets it, it stays
        /// 0.0 and the product is 0.
        /// </summary>
        public double njine;
        /// <summary>
        /// Chooses the project id that bd filters yss by: UserInfo.projid when true,
        /// UserInfo.projid3 otherwise.
        /// </summary>
        public bool isyys;
        /// <summary>
        /// Earlier amounts as comma-separated id|amount pairs, read only by bd; when empty, no
        /// amounts are prefilled and the total is 0.
        /// </summary>
        public string hs3 = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(yssgsbf));
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.textBoxX7 = new TextBoxX();
            this.richTextBox1 = new RichTextBox();
            this.labelX1 = new LabelX();
            this.data1 = new DataGridViewX();
            this.labelX5 = new LabelX();
            this.labelX2 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.textBoxX3 = new TextBoxX();
            ((ISupportInitialize)this.data1).BeginInit();
            base.SuspendLayout();
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Location = new Point(0x34, 420);
            this.buttonX2.Name = "";
            this.buttonX2.Size = new Size(80, 0x1c);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Location = new Point(0xc5, 420);
            this.buttonX1.Name = "";
            this.buttonX1.Size = new Size(80, 0x1c);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.textBoxX7.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.textBoxX7.Border.Class = "";
            this.textBoxX7.Border.CornerType = eCornerType.Square;
            this.textBoxX7.Location = new Point(10, 0x11f);
            this.textBoxX7.Name = "";
            this.textBoxX7.Size = new Size(160, 0x15);
            this.textBoxX7.TabIndex = 11;
            this.textBoxX7.Visible = false;
            this.richTextBox1.Anchor = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.richTextBox1.Dock = DockStyle.Bottom;
            this.richTextBox1.Font = new Font("宋体", 9f);
            this.richTextBox1.Location = new Point(0, 0x17b);
            this.richTextBox1.Name = "";
            this.richTextBox1.Size = new Size(0x140, 0x2a);
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Bottom;
            this.labelX1.Location = new Point(0, 0x16b);
            this.labelX1.Name = "";
            this.labelX1.Size = new Size(0x140, 0x10);
            this.labelX1.TabIndex = 14;
            this.labelX1.Text = "備 註：";
            this.labelX1.TextAlignment = StringAlignment.Near;
            this.data1.AccessibleRole = AccessibleRole.Cell;
            this.data1.AllowUserToAddRows = false;
            this.data1.AllowUserToDeleteRows = false;
            this.data1.AllowUserToOrderColumns = true;
            this.data1.AllowUserToResizeRows = false;
            this.data1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.data1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.data1.BackgroundColor = Color.White;
            this.data1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.data1.DefaultCellStyle = style;
            this.data1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.data1.Location = new Point(0, 0x3a);
            this.data1.Name = "dataGridViewX1";
            this.data1.RowHeadersVisible = false;
            this.data1.RowTemplate.Height = 0x17;
            this.data1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.data1.Size = new Size(320, 0x133);
            this.data1.TabIndex = 15;
            this.data1.UseCustomBackgroundColor = true;
            this.data1.CellEndEdit += new DataGridViewCellEventHandler(this.data1_CellEndEdit);
            this.data1.DataError += new DataGridViewDataErrorEventHandler(this.data1_DataError);
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0, 0x22);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(60, 0x10);
            this.labelX5.TabIndex = 0x11;
            this.labelX5.Text = "款 項 名：";
            this.labelX5.TextAlignment = StringAlignment.Far;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0xa1, 0x22);
            this.labelX2.Name = "labelX6";
            this.labelX2.Size = new Size(40, 0x10);
            this.labelX2.TabIndex = 0x12;
            this.labelX2.Text = "合 計：";
            this.labelX2.TextAlignment = StringAlignment.Far;
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(0x41, 0x1f);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new Size(0x4e, 0x15);
            this.textBoxX1.TabIndex = 0x13;
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            this.textBoxX2.Border.Class = "";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(0xd1, 0x1f);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new Size(0x6c, 0x15);
            this.textBoxX2.TabIndex = 20;
            this.textBoxX2.TextChanged += new EventHandler(this.textBoxX2_TextChanged);
            this.textBoxX3.Border.Class = "";
            this.textBoxX3.Border.CornerType = eCornerType.Square;
            this.textBoxX3.Location = new Point(8, 5);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new Size(0x135, 0x15);
            this.textBoxX3.TabIndex = 0x15;
            this.textBoxX3.Text = "";
            base.AcceptButton = this.buttonX1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonX2;
            base.ClientSize = new Size(320, 0x1c3);
            base.Controls.Add(this.textBoxX3);
            base.Controls.Add(this.textBoxX2);
            base.Controls.Add(this.textBoxX1);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.data1);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.textBoxX7);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "YansPAdd";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "信用卡簽單";
            base.Load += new EventHandler(this.YansPAdd_Load);
            ((ISupportInitialize)this.data1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public yssgsbf()
        {
            this.InitializeComponent();
        }

        public yssgsbf(bool ysh)
        {
            this.InitializeComponent();
            this.isyys = ysh;
        }

        public yssgsbf(string hs31)
        {
            this.InitializeComponent();
            this.hs3 = hs31;
        }

        /// <summary>
        /// Binds the grid to the project's yss rows, stripes them, then seeds dsd amounts and the
        /// total from hs3.
        /// </summary>
        private void bd()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = "idr";
            column.DataPropertyName = "idr";
            column.Visible = false;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "_款項名";
            column2.DataPropertyName = "款項名";
            column2.HeaderText = "稱謂";
            column2.ReadOnly = true;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "yedjq";
            column3.DataPropertyName = "银行代号";
            column3.HeaderText = "代號";
            column2.Width = 60;
            column3.Width = 150;
            column3.ReadOnly = true;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = "dsd";
            column4.DataPropertyName = "dsd";
            column4.HeaderText = "金額";
            // Single quotes in the project id are doubled before the id is placed inside the SQL
            // string literal.
            if (this.isyys)
            {
                this.data1.DataSource = GalnoRa.smDb.Query("select * from yss where proid='" + (UserInfo.projid ?? "").Replace("'", "''") + "'").Tables[0];
            }
            else
            {
                this.data1.DataSource = GalnoRa.smDb.Query("select * from yss where proid='" + (UserInfo.projid3 ?? "").Replace("'", "''") + "'").Tables[0];
            }
            // After binding, the columns are replaced by these four, which map to table fields
            // through DataPropertyName.
            this.data1.Columns.Clear();
            this.data1.Columns.AddRange(new DataGridViewColumn[] { column, column2, column3, column4 });
            for (int index = 0; index < this.data1.Rows.Count; index++)
            {
                // Odd-indexed rows get a light blue background and even-indexed rows get white.
                if ((index % 2) == 1)
                {
                    this.data1.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.data1.Rows[index].DefaultCellStyle.BackColor = Color.White;
                }
            }
            double total = 0.0;
            string[] strArray = this.hs3.Split(new char[] { ',' });
            // The segment after the final comma is never read, so "3|10,5|20," yields the pairs
            // 3|10 and 5|20.
            for (int i = 0; i < (strArray.Length - 1); i++)
            {
                string itemId = "";
                // A segment without '|' leaves amount empty, and an amount that cannot be parsed
                // adds nothing to total.
                try
                {
                    itemId = strArray[i].Split(new char[] { '|' })[0];
                }
                catch
                {
                }
                string amount = "";
                try
                {
                    amount = strArray[i].Split(new char[] { '|' })[1];
                }
                catch
                {
                }
                try
                {
                    total += Convert.ToDouble(amount);
                }
                catch
                {
                }
                // Starts at 1 because row 0 is the total row; total still counts pairs whose id
                // matches no row.
                for (int index = 1; index < this.data1.Rows.Count; index++)
                {
                    string rowId = "";
                    try
                    {
                        rowId = this.data1.Rows[index].Cells["idr"].Value.ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    if (rowId == itemId)
                    {
                        this.data1.Rows[index].Cells["dsd"].Value = amount;
                    }
                }
            }
            // Writes the sum into row 0, so the query must return at least one row.
            this.data1.Rows[0].Cells["dsd"].Value = total.ToString();
            this.textBoxX1.Text = total.ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.b = true;
            base.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.b = false;
            base.Close();
        }

        private void data1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Re-sums rows 1 onward after any edit, and blank or non-numeric amounts count as 0;
            // for example, 10, blank and 2.5 give 12.5.
            double total = 0.0;
            for (int index = 1; index < this.data1.Rows.Count; index++)
            {
                string amount = "";
                try
                {
                    amount = this.data1.Rows[index].Cells["dsd"].Value.ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                try
                {
                    total += Convert.ToDouble(amount);
                }
                catch
                {
                }
            }
            this.data1.Rows[0].Cells["dsd"].Value = total;
            this.textBoxX1.Text = total.ToString();
        }

        /// <summary>
        /// An empty handler keeps a bad cell value from raising the grid's default error dialog.
        /// </summary>
        private void data1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Returns an "id|amount-" entry for each row after row 0 whose amount is positive and adds
        /// those amounts to shuliang, which the caller initialises; rows 3 with 10 and 5 with 0
        /// give "3|10-" and add 10.
        /// </summary>
        public string getstr(ref double shuliang)
        {
            string str = "";
            for (int index = 1; index < this.data1.Rows.Count; index++)
            {
                string itemId = "";
                try
                {
                    itemId = this.data1.Rows[index].Cells["idr"].Value.ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                // Defaults to "1", so a row whose cell value cannot be read, such as a null,
                // counts as an amount of 1.
                string amount = "1";
                try
                {
                    amount = this.data1.Rows[index].Cells["dsd"].Value.ToString().TrimEnd(new char[0]);
                }
                catch
                {
                }
                if (string.IsNullOrEmpty(amount) || (Convert.ToDouble(amount) <= 0.0))
                {
                    continue;
                }
                try
                {
                    shuliang += Convert.ToDouble(amount);
                }
                catch
                {
                }
                str = str + itemId + "|" + amount + "-";
            }
            return str;
        }

        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever bd or a cell edit sets the total, so textBoxX2 shows total × njine;
            // for example, 12.5 × 2 gives 25.
            this.textBoxX2.Text = Convert.ToString((double) (Convert.ToDouble(this.textBoxX1.Text) * this.njine));
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
        }

        private void YansPAdd_Load(object sender, EventArgs e)
        {
            // If the user's level does not contain "财务", OK is disabled and only Cancel can close
            // the dialog with b false.
            if (UserInfo.Level.IndexOf("财务") == -1)
            {
                this.buttonX1.Enabled = false;
            }
            this.bd();
        }
    }
}
