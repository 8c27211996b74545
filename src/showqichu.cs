/*
 * Shows the rows of the FGYX table in a docked grid with a fixed set of columns. The constructor
 * builds the grid through InitializeComponent. The Load handler then calls datab, which runs the
 * query and swaps the grid's columns for nine hand-built ones. On closing, the form removes from
 * GalnoRa.UserInfo.tab the same string it uses as its Text.
 */
namespace dranoVia
{
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class showqichu : WinForm
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        public showqichu()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds nine columns and binds each to a table field through DataPropertyName. The
        /// caytime and Column1 fields use CalendarColumn, while the rest use plain text columns.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            CalendarColumn column2 = new CalendarColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            CalendarColumn column9 = new CalendarColumn();
            column.Name = "Name";
            column.DataPropertyName = "Name";
            // The Name field stays bound but hidden, so each row still carries that value without
            // showing it.
            column.Visible = false;
            column2.Name = "caytime";
            column2.DataPropertyName = "caytime";
            column2.HeaderText = "采样日期";
            column3.Name = "zhenci";
            column3.DataPropertyName = "zhenci";
            column3.HeaderText = "针次";
            column4.Name = "yuansu";
            column4.DataPropertyName = "yuansu";
            column4.HeaderText = "要素";
            column5.Name = "flag";
            column5.DataPropertyName = "flag";
            column5.HeaderText = "已经发送";
            column6.Name = "bsName";
            column6.DataPropertyName = "bsName";
            column6.HeaderText = "数据下载中";
            column7.Name = "ascTime";
            column7.DataPropertyName = "ascTime";
            column7.HeaderText = "数据导出中";
            column8.Name = "fjtime";
            column8.DataPropertyName = "fjtime";
            column8.HeaderText = "处理完成";
            column9.Name = "Column1";
            column9.DataPropertyName = "Column1";
            column9.HeaderText = "投递到文件夹";
            // The DataSource is set before Columns.Clear, so any columns generated from the query
            // result are dropped. The nine added columns then pick up data by matching their
            // DataPropertyName to the table's column names.
            this.dataGridViewX1.DataSource = GalnoRa.smDb.Query("select * from FGYX").Tables[0];
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column, column2, column3, column4, column5, column6, column7, column8, column9 });
        }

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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(showqichu));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((ISupportInitialize) this.dataGridViewX1).BeginInit();
            base.SuspendLayout();
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowTemplate.Height = 0x17;
            this.dataGridViewX1.Size = new Size(0x318, 0x22e);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            base.ClientSize = new Size(0x318, 0x22e);
            base.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "showqichu";
            this.Text = "望匞糑塙";
            base.Load += new EventHandler(this.showqichu_Load);
            base.FormClosing += new FormClosingEventHandler(this.showqichu_FormClosing);
            ((ISupportInitialize) this.dataGridViewX1).EndInit();
            base.ResumeLayout(false);
        }

        private void showqichu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key removed here is the same string assigned to Text in InitializeComponent, so
            // both must be changed together.
            GalnoRa.UserInfo.tab.Remove("望匞糑塙");
        }

        private void showqichu_Load(object sender, EventArgs e)
        {
            // The query runs on every Load rather than in the constructor, so the grid is filled
            // only when the form is shown.
            this.datab();
        }
    }
}
