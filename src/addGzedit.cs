/*
 * Shows a two-row wage grid for the people named in a selector string, lets the user fill or copy
 * the lower row, and keeps each row's subtotals current. addGzedit_Load first reads this company's
 * companyinfo row into d. datab2 then builds the columns in a fixed order, fetches rows through a
 * stored procedure for the previous month (falling back to a second procedure), binds them and
 * calls ins to label the rows and compute totals. Row 0 is labelled as the previous month and made
 * read-only; row 1 is labelled as the current month, and CellEndEdit and CellDoubleClick recompute
 * its totals with the same column-index ranges. The buttons either change row 1 or close the form
 * after setting isk, which outside code can read along with the public grid.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// Dialog form on the DotNetBar Office2007Form base. InitializeComponent sets up its layout,
    /// and every data step starts from addGzedit_Load.
    /// </summary>
    public class addGzedit : Office2007Form
    {
        /// <summary>
        /// Pixel width given to realpay and to every optional wage column (c1 to c10, zgf1 to
        /// zgf20, kf1 to kfi20) built in datab2.
        /// </summary>
        private const int width = 79;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        /// <summary>
        /// Public so code holding the form can read the rows after it closes. datab2 rebuilds its
        /// columns in a fixed order, and the total loops depend on that order.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        /// <summary>
        /// Result code set by the closing buttons: 1 for confirm and 99 for the remove-column
        /// button. It keeps its prior value, 0 by default, when the form is closed by the cancel
        /// button or the window frame.
        /// </summary>
        public int isk;
        /// <summary>
        /// Rows of this company's companyinfo record, loaded in addGzedit_Load. In its first row,
        /// each non-blank value under a column name such as c1 or kf3 becomes that grid column's
        /// header and makes the column visible.
        /// </summary>
        private DataTable d;
        /// <summary>
        /// Passed to the addgzjss dialog as tianshu on double-click. Nothing in this form assigns
        /// it, so it stays 0 unless outside code sets it before the dialog opens.
        /// </summary>
        public double moren;

        /// <summary>
        /// Leaves df empty, so addGzedit_Load skips datab2 and the grid stays unbound and without
        /// columns.
        /// </summary>
        public addGzedit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addGzedit));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1105, 105);
            this.dataGridView1.TabIndex = 77;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX11.Location = new System.Drawing.Point(41, 111);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(80, 28);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX11.TabIndex = 84;
            this.buttonX11.Text = "清  除";
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX10.Location = new System.Drawing.Point(145, 111);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(90, 28);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX10.TabIndex = 83;
            this.buttonX10.Text = "采  用";
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX9.Location = new System.Drawing.Point(693, 111);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(80, 28);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX9.TabIndex = 82;
            this.buttonX9.Text = "放  弃";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(449, 111);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(80, 28);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX8.TabIndex = 81;
            this.buttonX8.Text = "确  认";
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(271, 111);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(90, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 85;
            this.buttonX1.Text = "去除人员列";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(858, 111);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX2.TabIndex = 86;
            this.buttonX2.Text = "考勤情况";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(974, 111);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX3.TabIndex = 87;
            this.buttonX3.Text = "月间变更";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // addGzedit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 147);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX11);
            this.Controls.Add(this.buttonX10);
            this.Controls.Add(this.buttonX9);
            this.Controls.Add(this.buttonX8);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 155);
            this.Name = "addGzedit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工资调整";
            this.Load += new System.EventHandler(this.addGzedit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Selector text handed to the stored procedures as uname. addGzedit_Load turns its line
        /// breaks into commas, and the text before its first '-' is used as the gdym key for the
        /// atdgz and zhiuan lookups.
        /// </summary>
        private string df = "";
        /// <summary>
        /// Current-period year and month kept as text. datab2 and ins join them as "year,month,1"
        /// and parse that into a date, so they must hold values that parse as a year and a month.
        /// </summary>
        private string zhangy3 = "1";
        private string zhangm3 = "1";
        /// <summary>
        /// Only stores the selector and the period; the grid is filled later, when the form loads.
        /// </summary>
        public addGzedit(string df2,string zhangy2,string zhangm2)
        {
            InitializeComponent();
            this.df = df2;
            this.zhangy3 = zhangy2;
            this.zhangm3 = zhangm2;
        }

        /// <summary>
        /// Clear button: sets every cell of row 1 from column 3 onward to 0, which includes realpay
        /// and the hidden cm columns. Nothing happens with fewer than two rows. Totals are not
        /// recomputed, but they are zeroed along with the inputs.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            for (int i = 3; dataGridView1.Rows.Count > 1 && i < this.dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Rows[1].Cells[i].Value = 0;
            }
        }

        /// <summary>
        /// Closes without touching isk.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Confirm: sets isk to 1 before closing so that outside code can tell this close apart
        /// from the cancel button.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            isk = 1;
            this.Close();
        }

        /// <summary>
        /// Adopt button: copies row 0 into row 1 from column 3 onward, so the current month takes
        /// last month's items and their totals unchanged. Columns 0 to 2 (key, name, month label)
        /// keep their own values.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            for (int i = 3; dataGridView1.Rows.Count > 1 && i < this.dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Rows[1].Cells[i].Value = dataGridView1.Rows[0].Cells[i].Value;
            }
        }

        /// <summary>
        /// Builds and fills the grid for the people in uname. It creates every column, hides the
        /// optional ones unless d supplies a header, queries the rows, binds them, swaps the
        /// generated columns for these, and finally calls ins. It reads d.Rows[0], so it must run
        /// after d is loaded.
        /// </summary>
        public void datab2(string uname)
        {
            // DepSort column; for rows 0 and 1, ins overwrites this cell with the month labels.
            System.Windows.Forms.DataGridViewTextBoxColumn yh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            yh.DataPropertyName = "DepSort";
            yh.Name = "DepSort";
            yh.HeaderText = "部门";
            yh.Width = 100;

            // Visible name column. It shares the name userid with the hidden sfgz column added at
            // index 0.
            System.Windows.Forms.DataGridViewTextBoxColumn cpname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cpname.DataPropertyName = "userid";
            cpname.Name = "userid";
            cpname.HeaderText = "姓名";
            cpname.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn gh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gh.DataPropertyName = "ID";
            gh.Name = "ID";
            gh.Visible = false;
            gh.Width = 100;

            // realpay column for the net amount. The later Width assignment wins, so it ends up 79
            // pixels wide.
            System.Windows.Forms.DataGridViewTextBoxColumn zgz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgz.Name = "realpay";
            zgz.Width = 75;
            zgz.DataPropertyName = "realpay";
            zgz.HeaderText = "实发工资";
            zgz.Width = width;

            System.Windows.Forms.DataGridViewTextBoxColumn cm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cm.Name = "cm";
            cm.DataPropertyName = "cm";
            cm.HeaderText = "sds";
            cm.Visible = false;
            cm.Width = 120;

            System.Windows.Forms.DataGridViewTextBoxColumn cm2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cm2.Name = "cm";
            cm2.DataPropertyName = "cm";
            cm2.Visible = false;


            // c1 to c10, zgf1 to zgf20 and kf1 to kfi20 bind table columns of the same names.
            // Their order in AddRange fixes grid indexes 3 to 52, which the total loops use.
            System.Windows.Forms.DataGridViewTextBoxColumn c1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c1.Name = "c1";
            c1.DataPropertyName = "c1";
            c1.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c2.Name = "c2";
            c2.DataPropertyName = "c2";
            c2.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c3.Name = "c3";
            c3.DataPropertyName = "c3";
            c3.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c4.Name = "c4";
            c4.DataPropertyName = "c4";
            c4.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c5.Name = "c5";
            c5.DataPropertyName = "c5";
            c5.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c6.Name = "c6";
            c6.DataPropertyName = "c6";
            c6.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c7.Name = "c7";
            c7.DataPropertyName = "c7";
            c7.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c8.Name = "c8";
            c8.DataPropertyName = "c8";
            c8.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c9.Name = "c9";
            c9.DataPropertyName = "c9";
            c9.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn c10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c10.Name = "c10";
            c10.DataPropertyName = "c10";
            c10.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf1.Name = "zgf1";
            zgf1.DataPropertyName = "zgf1";
            zgf1.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf2.Name = "zgf2";
            zgf2.DataPropertyName = "zgf2";
            zgf2.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf3.Name = "zgf3";
            zgf3.DataPropertyName = "zgf3";
            zgf3.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf4.Name = "zgf4";
            zgf4.DataPropertyName = "zgf4";
            zgf4.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf5.Name = "zgf5";
            zgf5.DataPropertyName = "zgf5";
            zgf5.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf6.Name = "zgf6";
            zgf6.DataPropertyName = "zgf6";
            zgf6.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf7.Name = "zgf7";
            zgf7.DataPropertyName = "zgf7";
            zgf7.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf8.Name = "zgf8";
            zgf8.DataPropertyName = "zgf8";
            zgf8.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf9.Name = "zgf9";
            zgf9.DataPropertyName = "zgf9";
            zgf9.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf10.Name = "zgf10";
            zgf10.DataPropertyName = "zgf10";
            zgf10.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf11.Name = "zgf11";
            zgf11.DataPropertyName = "zgf11";
            zgf11.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf12.Name = "zgf12";
            zgf12.DataPropertyName = "zgf12";
            zgf12.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf13.Name = "zgf13";
            zgf13.DataPropertyName = "zgf13";
            zgf13.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf14.Name = "zgf14";
            zgf14.DataPropertyName = "zgf14";
            zgf14.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf15.Name = "zgf15";
            zgf15.DataPropertyName = "zgf15";
            zgf15.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf16.Name = "zgf16";
            zgf16.DataPropertyName = "zgf16";
            zgf16.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf17.Name = "zgf17";
            zgf17.DataPropertyName = "zgf17";
            zgf17.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf18.Name = "zgf18";
            zgf18.DataPropertyName = "zgf18";
            zgf18.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf19.Name = "zgf19";
            zgf19.DataPropertyName = "zgf19";
            zgf19.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn zgf20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            zgf20.Name = "zgf20";
            zgf20.DataPropertyName = "zgf20";
            zgf20.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf1.Name = "kf1";
            kf1.DataPropertyName = "kf1";
            kf1.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf2.Name = "kf2";
            kf2.DataPropertyName = "kf2";
            kf2.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf3.Name = "kf3";
            kf3.DataPropertyName = "kf3";
            kf3.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf4.Name = "kf4";
            kf4.DataPropertyName = "kf4";
            kf4.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf5.Name = "kf5";
            kf5.DataPropertyName = "kf5";
            kf5.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf6.Name = "kf6";
            kf6.DataPropertyName = "kf6";
            kf6.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf7.Name = "kf7";
            kf7.DataPropertyName = "kf7";
            kf7.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf8.Name = "kf8";
            kf8.DataPropertyName = "kf8";
            kf8.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kf9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kf9.Name = "kf9";
            kf9.DataPropertyName = "kf9";
            kf9.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi10.Name = "kfi10";
            kfi10.DataPropertyName = "kfi10";
            kfi10.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi11.Name = "kfi11";
            kfi11.DataPropertyName = "kfi11";
            kfi11.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi12.Name = "kfi12";
            kfi12.DataPropertyName = "kfi12";
            kfi12.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi13.Name = "kfi13";
            kfi13.DataPropertyName = "kfi13";
            kfi13.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi14.Name = "kfi14";
            kfi14.DataPropertyName = "kfi14";
            kfi14.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi15.Name = "kfi15";
            kfi15.DataPropertyName = "kfi15";
            kfi15.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi16.Name = "kfi16";
            kfi16.DataPropertyName = "kfi16";
            kfi16.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi17.Name = "kfi17";
            kfi17.DataPropertyName = "kfi17";
            kfi17.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi18.Name = "kfi18";
            kfi18.DataPropertyName = "kfi18";
            kfi18.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi19.Name = "kfi19";
            kfi19.DataPropertyName = "kfi19";
            kfi19.Width = width;
            System.Windows.Forms.DataGridViewTextBoxColumn kfi20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kfi20.Name = "kfi20";
            kfi20.DataPropertyName = "kfi20";
            kfi20.Width = width;
            // Every optional column starts hidden; the blocks below show only those that d gives a
            // header.
            c1.Visible = false;
            c2.Visible = false;
            c3.Visible = false;
            c4.Visible = false;
            c5.Visible = false;
            c6.Visible = false;
            c7.Visible = false;
            c8.Visible = false;
            c9.Visible = false;
            c10.Visible = false;
            zgf1.Visible = false;
            zgf2.Visible = false;
            zgf3.Visible = false;
            zgf4.Visible = false;
            zgf5.Visible = false;
            zgf6.Visible = false;
            zgf7.Visible = false;
            zgf8.Visible = false;
            zgf9.Visible = false;
            zgf10.Visible = false;
            zgf11.Visible = false;
            zgf12.Visible = false;
            zgf13.Visible = false;
            zgf14.Visible = false;
            zgf15.Visible = false;
            zgf16.Visible = false;
            zgf17.Visible = false;
            zgf18.Visible = false;
            zgf19.Visible = false;
            zgf20.Visible = false;
            kf1.Visible = false;
            kf2.Visible = false;
            kf3.Visible = false;
            kf4.Visible = false;
            kf5.Visible = false;
            kf6.Visible = false;
            kf7.Visible = false;
            kf8.Visible = false;
            kf9.Visible = false;
            kfi10.Visible = false;
            kfi11.Visible = false;
            kfi12.Visible = false;
            kfi13.Visible = false;
            kfi14.Visible = false;
            kfi15.Visible = false;
            kfi16.Visible = false;
            kfi17.Visible = false;
            kfi18.Visible = false;
            kfi19.Visible = false;
            kfi20.Visible = false;
            // Each block reads d's first row under the column's own name. A non-blank value shows
            // the column and uses the trimmed text as its header. If d has no rows or lacks that
            // column, the exception is swallowed and the column stays hidden, so a failure in one
            // block does not stop the rest.
            try
            {
                if (d.Rows[0]["c1"].ToString().Trim().Length > 0)
                {
                    c1.Visible = true;
                    c1.HeaderText = d.Rows[0]["c1"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c2"].ToString().Trim().Length > 0)
                {
                    c2.Visible = true;
                    c2.HeaderText = d.Rows[0]["c2"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c3"].ToString().Trim().Length > 0)
                {
                    c3.Visible = true;
                    c3.HeaderText = d.Rows[0]["c3"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c4"].ToString().Trim().Length > 0)
                {
                    c4.Visible = true;
                    c4.HeaderText = d.Rows[0]["c4"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c5"].ToString().Trim().Length > 0)
                {
                    c5.Visible = true;
                    c5.HeaderText = d.Rows[0]["c5"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c6"].ToString().Trim().Length > 0)
                {
                    c6.Visible = true;
                    c6.HeaderText = d.Rows[0]["c6"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c7"].ToString().Trim().Length > 0)
                {
                    c7.Visible = true;
                    c7.HeaderText = d.Rows[0]["c7"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c8"].ToString().Trim().Length > 0)
                {
                    c8.Visible = true;
                    c8.HeaderText = d.Rows[0]["c8"].ToString().Trim();
                }
            }
            catch
            { }
            try
            {
                if (d.Rows[0]["c9"].ToString().Trim().Length > 0)
                {
                    c9.Visible = true;
                    c9.HeaderText = d.Rows[0]["c9"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["c10"].ToString().Trim().Length > 0)
                {
                    c10.Visible = true;
                    c10.HeaderText = d.Rows[0]["c10"].ToString().Trim();
                }
            }
            catch { }
            // Same rule for the earnings columns zgf1 to zgf20; zgf20 later receives the earnings
            // subtotal computed in ins.
            try
            {
                if (d.Rows[0]["zgf1"].ToString().Trim().Length > 0)
                {
                    zgf1.Visible = true;
                    zgf1.HeaderText = d.Rows[0]["zgf1"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf2"].ToString().Trim().Length > 0)
                {
                    zgf2.Visible = true;
                    zgf2.HeaderText = d.Rows[0]["zgf2"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf3"].ToString().Trim().Length > 0)
                {
                    zgf3.Visible = true;
                    zgf3.HeaderText = d.Rows[0]["zgf3"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf4"].ToString().Trim().Length > 0)
                {
                    zgf4.Visible = true;
                    zgf4.HeaderText = d.Rows[0]["zgf4"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf5"].ToString().Trim().Length > 0)
                {
                    zgf5.Visible = true;
                    zgf5.HeaderText = d.Rows[0]["zgf5"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf6"].ToString().Trim().Length > 0)
                {
                    zgf6.Visible = true;
                    zgf6.HeaderText = d.Rows[0]["zgf6"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf7"].ToString().Trim().Length > 0)
                {
                    zgf7.Visible = true;
                    zgf7.HeaderText = d.Rows[0]["zgf7"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf8"].ToString().Trim().Length > 0)
                {
                    zgf8.Visible = true;
                    zgf8.HeaderText = d.Rows[0]["zgf8"].ToString().Trim();
                }
            }
            catch
            { }
            try
            {
                if (d.Rows[0]["zgf9"].ToString().Trim().Length > 0)
                {
                    zgf9.Visible = true;
                    zgf9.HeaderText = d.Rows[0]["zgf9"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf10"].ToString().Trim().Length > 0)
                {
                    zgf10.Visible = true;
                    zgf10.HeaderText = d.Rows[0]["zgf10"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf11"].ToString().Trim().Length > 0)
                {
                    zgf11.Visible = true;
                    zgf11.HeaderText = d.Rows[0]["zgf11"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf12"].ToString().Trim().Length > 0)
                {
                    zgf12.Visible = true;
                    zgf12.HeaderText = d.Rows[0]["zgf12"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf13"].ToString().Trim().Length > 0)
                {
                    zgf13.Visible = true;
                    zgf13.HeaderText = d.Rows[0]["zgf13"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf14"].ToString().Trim().Length > 0)
                {
                    zgf14.Visible = true;
                    zgf14.HeaderText = d.Rows[0]["zgf14"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf15"].ToString().Trim().Length > 0)
                {
                    zgf15.Visible = true;
                    zgf15.HeaderText = d.Rows[0]["zgf15"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf16"].ToString().Trim().Length > 0)
                {
                    zgf16.Visible = true;
                    zgf16.HeaderText = d.Rows[0]["zgf16"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf17"].ToString().Trim().Length > 0)
                {
                    zgf17.Visible = true;
                    zgf17.HeaderText = d.Rows[0]["zgf17"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf18"].ToString().Trim().Length > 0)
                {
                    zgf18.Visible = true;
                    zgf18.HeaderText = d.Rows[0]["zgf18"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf19"].ToString().Trim().Length > 0)
                {
                    zgf19.Visible = true;
                    zgf19.HeaderText = d.Rows[0]["zgf19"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["zgf20"].ToString().Trim().Length > 0)
                {
                    zgf20.Visible = true;
                    zgf20.HeaderText = d.Rows[0]["zgf20"].ToString().Trim();
                }
            }
            catch { }
            // Same rule for the deduction columns kf1 to kf9 and kfi10 to kfi20; kfi20 later
            // receives the deduction total.
            try
            {
                if (d.Rows[0]["kf1"].ToString().Trim().Length > 0)
                {
                    kf1.Visible = true;
                    kf1.HeaderText = d.Rows[0]["kf1"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf2"].ToString().Trim().Length > 0)
                {
                    kf2.Visible = true;
                    kf2.HeaderText = d.Rows[0]["kf2"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf3"].ToString().Trim().Length > 0)
                {
                    kf3.Visible = true;
                    kf3.HeaderText = d.Rows[0]["kf3"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf4"].ToString().Trim().Length > 0)
                {
                    kf4.Visible = true;
                    kf4.HeaderText = d.Rows[0]["kf4"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf5"].ToString().Trim().Length > 0)
                {
                    kf5.Visible = true;
                    kf5.HeaderText = d.Rows[0]["kf5"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf6"].ToString().Trim().Length > 0)
                {
                    kf6.Visible = true;
                    kf6.HeaderText = d.Rows[0]["kf6"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf7"].ToString().Trim().Length > 0)
                {
                    kf7.Visible = true;
                    kf7.HeaderText = d.Rows[0]["kf7"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf8"].ToString().Trim().Length > 0)
                {
                    kf8.Visible = true;
                    kf8.HeaderText = d.Rows[0]["kf8"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kf9"].ToString().Trim().Length > 0)
                {
                    kf9.Visible = true;
                    kf9.HeaderText = d.Rows[0]["kf9"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi10"].ToString().Trim().Length > 0)
                {
                    kfi10.Visible = true;
                    kfi10.HeaderText = d.Rows[0]["kfi10"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi11"].ToString().Trim().Length > 0)
                {
                    kfi11.Visible = true;
                    kfi11.HeaderText = d.Rows[0]["kfi11"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi12"].ToString().Trim().Length > 0)
                {
                    kfi12.Visible = true;
                    kfi12.HeaderText = d.Rows[0]["kfi12"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi13"].ToString().Trim().Length > 0)
                {
                    kfi13.Visible = true;
                    kfi13.HeaderText = d.Rows[0]["kfi13"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi14"].ToString().Trim().Length > 0)
                {
                    kfi14.Visible = true;
                    kfi14.HeaderText = d.Rows[0]["kfi14"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi15"].ToString().Trim().Length > 0)
                {
                    kfi15.Visible = true;
                    kfi15.HeaderText = d.Rows[0]["kfi15"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi16"].ToString().Trim().Length > 0)
                {
                    kfi16.Visible = true;
                    kfi16.HeaderText = d.Rows[0]["kfi16"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi17"].ToString().Trim().Length > 0)
                {
                    kfi17.Visible = true;
                    kfi17.HeaderText = d.Rows[0]["kfi17"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi18"].ToString().Trim().Length > 0)
                {
                    kfi18.Visible = true;
                    kfi18.HeaderText = d.Rows[0]["kfi18"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi19"].ToString().Trim().Length > 0)
                {
                    kfi19.Visible = true;
                    kfi19.HeaderText = d.Rows[0]["kfi19"].ToString().Trim();
                }
            }
            catch { }
            try
            {
                if (d.Rows[0]["kfi20"].ToString().Trim().Length > 0)
                {
                    kfi20.Visible = true;
                    kfi20.HeaderText = d.Rows[0]["kfi20"].ToString().Trim();
                }
            }
            catch { }
            // Points one month back from the current period. For year "2024" and month "1", the
            // text "2024,1,1" parses to 1 Jan 2024, and AddMonths(-1) gives 1 Dec 2023, so the
            // lookups use gdym 2023 and gym 12.
            DateTime ss3 = Convert.ToDateTime(zhangy3 + "," + zhangm3 + "," + "1");
            ss3 = ss3.AddMonths(-1);
            // Stays null if anything in the first query fails, which forces the fallback below.
            DataTable db = null;
            // Doubles each single quote so the text can sit inside SQL string literals; a null
            // selector becomes an empty string.
            string unameSql = (uname ?? "").Replace("'", "''");
            try
            {

                // Two companyinfo values for the previous month go unquoted into the first and
                // third arguments of xp_gtds, and the selector fills the second and fourth. If
                // either lookup returns null, ToString throws and the catch leaves db null.
                db = GalnoRa.smDb.Query("xp_gtds " + GalnoRa.smDb.GetSingle("select gdrl from companyinfo where gdym='" + ss3.Year + "' and gym='" + ss3.Month + "'").ToString() + ",'" + unameSql + "'," + GalnoRa.smDb.GetSingle("select gdrtype from companyinfo where gdym='" + ss3.Year + "' and gym='" + ss3.Month + "'").ToString() + ",'" + unameSql + "'").Tables[0];
            }
            catch { }
            // Falls back to XP_gtg when xp_gtds failed or returned no rows. An exception from this
            // second query is not caught here and leaves datab2.
            if (db == null || db.Rows.Count == 0)
            {
                db = GalnoRa.smDb.Query("XP_gtg '" + unameSql + "','" + unameSql + "'").Tables[0];
            }
            // Binds before the columns are rebuilt. Any columns generated from the table are
            // cleared just below, and the new ones pick up values through DataPropertyName.
            dataGridView1.DataSource = db;



            // Hidden key column placed at index 0; ins makes column 0 read-only.
            System.Windows.Forms.DataGridViewTextBoxColumn sfgz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sfgz.HeaderText = "姓名";
            sfgz.Name = "userid";
            sfgz.DataPropertyName = "userid";
            sfgz.Visible = false;
            sfgz.Width = 80;

            // Drops the generated columns so that only the explicit set, in this order, remains.
            dataGridView1.Columns.Clear();
            // Resulting indexes: 0 hidden userid, 1 name, 2 DepSort, 3-12 c1-c10, 13-32
            // zgf1-zgf20, 33-52 kf1-kfi20, 53 realpay, 54-55 cm. The loops in ins, CellEndEdit and
            // CellDoubleClick use these numbers, so inserting or moving a column here shifts every
            // range.
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            sfgz,cpname,
            yh,c1,
            c2,
            c3,
            c4,
            c5,
            c6,
            c7,
            c8,
            c9,
            c10,
            zgf1,
            zgf2,
            zgf3,
            zgf4,
            zgf5,
            zgf6,
            zgf7,
            zgf8,
            zgf9,
            zgf10,
            zgf11,
            zgf12,
            zgf13,
            zgf14,
            zgf15,
            zgf16,
            zgf17,
            zgf18,
            zgf19,
            zgf20,
            kf1,
            kf2,
            kf3,
            kf4,
            kf5,
            kf6,
            kf7,
            kf8,
            kf9,
            kfi10,
            kfi11,
            kfi12,
            kfi13,
            kfi14,
            kfi15,
            kfi16,
            kfi17,
            kfi18,
            kfi19,
            kfi20,
            zgz,
            cm,
            cm2
            });
            // Runs only after the columns exist, because it looks cells up by column name.
            ins();
        }
        /// <summary>
        /// Labels the two period rows and fills each row's computed cells. zgf20 gets the sum of
        /// indexes 3-31, kfi20 the sum of indexes 33-51, and realpay the first sum minus the
        /// second.
        /// </summary>
        private void ins()
        {
            // The labels need both rows; with a single row only the totals are computed.
            if (dataGridView1.Rows.Count > 1)
            {
                // For year "2024" and month "1", zhishu is 1 Jan 2024, so row 0 is labelled
                // "2023年12月" and row 1 "2024年1月".
                DateTime zhishu = Convert.ToDateTime(zhangy3 + "," + zhangm3 + "," + "1");
                dataGridView1.Rows[0].Cells["DepSort"].Value = zhishu.AddMonths(-1).ToString("yyyy年MM月");
                dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                // Row 0 is the previous-month reference: it is shown yellow and is read-only, and
                // the edit handlers skip it.
                dataGridView1.Rows[0].ReadOnly = true;
                dataGridView1.Rows[1].Cells["DepSort"].Value = zhangy3 + "年" + zhangm3 + "月";
            }
            // Covers every bound row, row 0 included, so both period rows get totals.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Columns["kfi20"].ReadOnly = true;
                // Any failure, such as fewer than two rows or a null query result, is swallowed.
                // During the pass for row 1, the deduction total below overwrites this value.
                try
                {

                    dataGridView1.Rows[1].Cells["kfi20"].Value = GalnoRa.smDb.GetSingle("select gddateday from atdgz where gdym=" + Convert.ToInt32(zhangy3) + " and gym=" + Convert.ToInt32(zhangm3) + " and userid='"+dataGridView1.Rows[1].Cells["DepSort"].Value.ToString().TrimEnd().Replace("'", "''")+"'").ToString();
                }
                catch { }
                double xj = 0;
                double xjt=0;
                double js = 0;

                // Adds up the earnings block c1 to zgf19 (indexes 3-31). Blank cells hold DBNull,
                // whose conversion throws and is skipped, and non-numeric text is skipped the same
                // way. Example: c1 = 3000 and zgf1 = 500 give xj = 3500.
                for (int j = 3; j < 32; j++)
                {
                    try
                    {
                        xj += Convert.ToDouble(dataGridView1.Rows[i].Cells[j].Value);
                    }
                    catch { }
                }
                // Keeps the earnings subtotal before xj is reduced by the deductions.
                xjt = xj;
                try
                {
                    dataGridView1.Rows[i].Cells["zgf20"].Value = xjt;
                }
                catch { }
                // Subtracts kf1 to kfi19 (indexes 33-51) from xj and adds them to js. If a cell's
                // conversion throws in the first statement, the second is skipped too, so a bad
                // cell affects neither total. Continuing the example, kf1 = 200 and kf2 = 100 give
                // js = 300 and xj = 3200.
                for (int j = 33; j < 52; j++)
                {
                    try
                    {
                        xj -= Convert.ToDouble(dataGridView1.Rows[i].Cells[j].Value);
                        js += Convert.ToDouble(dataGridView1.Rows[i].Cells[j].Value);
                    }
                    catch { }
                }
                // zgf20, kfi20 and realpay all lie outside the summed ranges, so writing them here
                // cannot feed back into a later recompute.
                dataGridView1.Rows[i].Cells["kfi20"].Value = js;
                dataGridView1.Rows[i].Cells["realpay"].Value = xj;
                dataGridView1.Rows[i].Cells["zgf20"].Style.BackColor = Color.FromArgb(233, 244, 251);
                dataGridView1.Rows[i].Cells["kfi20"].Style.BackColor = Color.FromArgb(233, 244, 251);
                dataGridView1.Rows[i].Cells["realpay"].Style.BackColor = Color.FromArgb(255, 236, 150);
                // Locks the key column and the three computed columns so the user can edit only
                // the input cells.
                dataGridView1.Columns[0].ReadOnly = true;
                dataGridView1.Columns["zgf20"].ReadOnly = true;
                dataGridView1.Columns["kfi20"].ReadOnly = true;
                dataGridView1.Columns["realpay"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Recomputes the totals of the edited row after each edit, except on row 0. The earnings
        /// range here starts at index 2, the DepSort column; when that cell holds a month label its
        /// conversion throws and it is skipped. The rest of the calculation matches ins.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0 is the read-only previous-month row and is never recomputed.
            if (e.RowIndex != 0)
            {
                double xj = 0;
                double xjt = 0;
                double js = 0;
                for (int j = 2; j < 32; j++)
                {
                    try
                    {
                        xj += Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                    }
                    catch { }
                }
                xjt = xj;
                try
                {
                    dataGridView1.Rows[e.RowIndex].Cells["zgf20"].Value = xjt;
                }
                catch { }
                for (int j = 33; j < 52; j++)
                {
                    try
                    {
                        xj -= Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                        js += Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                    }
                    catch { }
                }
                dataGridView1.Rows[e.RowIndex].Cells["realpay"].Value = xj;
                dataGridView1.Rows[e.RowIndex].Cells["kfi20"].Value = js;
            }
        }
        /// <summary>
        /// Loads the company header texts and fills the grid when a selector was given. It then
        /// checks that atdgz and zhiuan have rows for the key before df's first '-', and closes the
        /// form if the prompt that appears is declined.
        /// </summary>
        private void addGzedit_Load(object sender, EventArgs e)
        {
            // Must come before datab2, which reads d.Rows[0] to decide which columns show and what
            // their headers are.
            d = smDb.Query("select * from companyinfo where userid='" + GalnoRa.UserInfo.CompanyId + "'").Tables[0];

            if (!string.IsNullOrEmpty(df))
            {
                // Turns multi-line selector text into one comma-separated string before it reaches
                // the stored procedures.
                df = df.Replace(Environment.NewLine, ",");
                datab2(df);
            }
            // Both checks share one try, so a null df or a failed query silently skips them and
            // leaves the form open.
            try
            {
                // Only the text before the first '-' is used; if df has no '-', the whole string
                // becomes the key.
                string[] ss = df.Split('-');
                System.Data.DataTable dt = GalnoRa.smDb.Query("select * from atdgz where gdym='" + ss[0].Replace("'", "''") + "'").Tables[0];
                if (dt.Rows.Count <= 0)
                {
                    tishileg ti = new tishileg();//检查当前输入工资的月间考勤是否为空
                    ti.ShowDialog();
                    // The prompt's b flag decides: false closes this form and stops before the
                    // second check runs.
                    if (!ti.b)
                    {
                        this.Close();
                        return;
                    }
                }
                DataTable dt2 = smDb.Query("select zgid from zhiuan where gdym='" + ss[0].Replace("'", "''") + "'").Tables[0];//检查 公司的职工花名 职工有没有对应的公司编号
                if (dt2.Rows.Count <= 0)
                {
                    // Same prompt and close rule as the attendance check above.
                    tishileg ti = new tishileg();
                    ti.ShowDialog();
                    if (!ti.b)
                    {
                        this.Close();
                        return;
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Reports 99 through isk and closes; this form removes no column itself.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            isk = 99;
            this.Close();
        }

        /// <summary>
        /// Opens showyggz modally with the selector and true; control returns here when it closes.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            showyggz s = new showyggz(df,true);
            s.ShowDialog();
        }

        /// <summary>
        /// Reads gdatedate for the key before df's first '-' and shows it in Showyggq. If df is
        /// null, Split throws and byd stays null, so the query runs with an empty key.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string byd = df;
            try
            {
                byd = df.Split('-')[0];
            }
            catch { }
            object ym = GalnoRa.smDb.GetSingle("select gdatedate from atdgz where gdym='" + (byd ?? "").Replace("'", "''") + "'");
            Showyggq s = new Showyggq(ym.ToString());
            s.ShowDialog();
        }

        /// <summary>
        /// For nine listed columns (c2, c3, c4, zgf1-zgf3, kf1-kf3), a double-click opens the
        /// addgzjss calculator, seeded with the row's c1 value and moren. This happens only when
        /// operation.value2 for that column name is "0". Any exception ends the handler quietly.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridView1.Columns[e.ColumnIndex].Name == "c4" || dataGridView1.Columns[e.ColumnIndex].Name == "c2" || dataGridView1.Columns[e.ColumnIndex].Name == "c3" || dataGridView1.Columns[e.ColumnIndex].Name == "zgf1" || dataGridView1.Columns[e.ColumnIndex].Name == "zgf2" || dataGridView1.Columns[e.ColumnIndex].Name == "zgf3"
                    || dataGridView1.Columns[e.ColumnIndex].Name == "kf1" || dataGridView1.Columns[e.ColumnIndex].Name == "kf2" || dataGridView1.Columns[e.ColumnIndex].Name == "kf3")
                {

                    // c1 is the base amount. If c1 is blank or not numeric, a stays 0, and the
                    // message below appears instead of the dialog.
                    double a = 0;
                    try
                    {
                        a = Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells["c1"].Value);
                    }
                    catch { }
                    if (a > 0)
                    {
                        // The dialog opens only when the value2 for this column in operation is
                        // "0"; any other value does nothing.
                        if (GalnoRa.smDb.GetSingle2("select value2 from operation where oname='" + dataGridView1.Columns[e.ColumnIndex].Name + "'").ToString().TrimEnd() == "0")
                        {
                            // The cell stays read-only while the dialog is open and is unlocked
                            // afterwards, whether or not a value was accepted.
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                            addgzjss g = new addgzjss(dataGridView1.Columns[e.ColumnIndex].Name);
                            g.tianshu = moren;
                            g.jibengz = a;
                            g.ShowDialog();
                            // isq marks an accepted result; the dialog's doubleInput4 value is
                            // then written into the cell.
                            if (g.isq)
                            {
                                dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = g.doubleInput4.Value;
                                // Setting Value from code does not raise CellEndEdit, so the row's
                                // totals are recomputed here with the same ranges that handler
                                // uses, and row 0 is again left alone.
                                if (e.RowIndex != 0)
                                {
                                    double xj = 0;
                                    double xjt = 0;
                                    double js = 0;
                                    for (int j = 2; j < 32; j++)
                                    {
                                        try
                                        {
                                            xj += Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                                        }
                                        catch { }
                                    }
                                    xjt = xj;
                                    try
                                    {
                                        dataGridView1.Rows[e.RowIndex].Cells["zgf20"].Value = xjt;
                                    }
                                    catch { }
                                    for (int j = 33; j < 52; j++)
                                    {
                                        try
                                        {
                                            xj -= Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                                            js += Convert.ToDouble(dataGridView1.Rows[e.RowIndex].Cells[j].Value);
                                        }
                                        catch { }
                                    }
                                    dataGridView1.Rows[e.RowIndex].Cells["realpay"].Value = xj;
                                    dataGridView1.Rows[e.RowIndex].Cells["kfi20"].Value = js;
                                }
                            }
                            dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择公司编号和输入工资的年月份！");
                        return;
                    }

                }
            }
            catch { }

        }

    }
}
