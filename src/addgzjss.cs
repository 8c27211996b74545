/*
 * Pay-item calculator dialog. The caller sets jibengz and tianshu, the user enters a number of
 * days, and the amount is the day rate times the days, rounded to two decimals. After the dialog
 * closes, the caller reads isq and then doubleInput4.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace dranoVia
{
    /// <summary>
    /// 工资计算：按基本工资和当月天数折出日工资，乘以天数得出这一项的金额（addGzedit 双击工资项时用）
    /// </summary>
    public class addgzjss : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private DoubleInput doubleInput1;
        private DoubleInput doubleInput2;
        private DoubleInput doubleInput3;
        public DoubleInput doubleInput4;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string lie;

        /// <summary>确定时为 true，这时 doubleInput4 是算出的金额</summary>
        public bool isq;

        public addgzjss(string lie2)
        {
            InitializeComponent();
            lie = lie2;
        }

        /// <summary>当月计薪天数</summary>
        public double tianshu
        {
            // Setting Value raises ValueChanged, which triggers jisuan, so the amount is
            // recomputed immediately.
            set { doubleInput2.Value = value; }
        }

        /// <summary>基本工资</summary>
        public double jibengz
        {
            set { doubleInput1.Value = value; }
        }

        /// <summary>
        /// Bound to all three input controls. For example, 2500 / 22 * 3 = 340.909…, which is
        /// stored as 340.91.
        /// </summary>
        private void jisuan(object sender, EventArgs e)
        {
            // With zero or negative monthly days the division is skipped, and the amount keeps its
            // previous value.
            if (doubleInput2.Value > 0)
            {
                doubleInput4.Value = Math.Round(doubleInput1.Value / doubleInput2.Value * doubleInput3.Value, 2);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // isq is the only result signal, because DialogResult is not set here.
            isq = true;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            isq = false;
            Close();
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
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.doubleInput4 = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "基本工资";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.Text = "当月天数";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 78);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "天数";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 110);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.Text = "金额";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Location = new System.Drawing.Point(88, 14);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(130, 21);
            this.doubleInput1.TabIndex = 0;
            this.doubleInput1.ValueChanged += new System.EventHandler(this.jisuan);
            // 
            // doubleInput2
            // 
            this.doubleInput2.Location = new System.Drawing.Point(88, 46);
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(130, 21);
            this.doubleInput2.TabIndex = 1;
            this.doubleInput2.ValueChanged += new System.EventHandler(this.jisuan);
            // 
            // doubleInput3
            // 
            this.doubleInput3.Location = new System.Drawing.Point(88, 78);
            this.doubleInput3.Name = "doubleInput3";
            this.doubleInput3.ShowUpDown = true;
            this.doubleInput3.Size = new System.Drawing.Size(130, 21);
            this.doubleInput3.TabIndex = 2;
            this.doubleInput3.ValueChanged += new System.EventHandler(this.jisuan);
            // 
            // doubleInput4
            // 
            this.doubleInput4.Location = new System.Drawing.Point(88, 110);
            this.doubleInput4.Name = "doubleInput4";
            this.doubleInput4.Size = new System.Drawing.Size(130, 21);
            this.doubleInput4.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(40, 148);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(130, 148);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addgzjss
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(240, 188);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.doubleInput3);
            this.Controls.Add(this.doubleInput4);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "addgzjss";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工资计算";
            this.ResumeLayout(false);
        }
    }
}
