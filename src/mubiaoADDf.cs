/*
 * A small dialog with four numeric inputs. On load it fills them from the pipe-separated string in
 * jine. The first button writes the inputs back into jine and stores their sum in oo. A caller can
 * set jine before showing the form to prefill it, then read jine and oo afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace dranoVia
{
    public class mubiaoADDf : DevComponents.DotNetBar.Office2007Form
    {

        private string pid = "";
        private string yue = "";

        public mubiaoADDf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores pid and keeps the month-like number yue as its decimal text.
        /// </summary>
        public mubiaoADDf(string pid, int yue)
        {
            InitializeComponent();
            this.pid = pid;
            this.yue = yue.ToString();
        }

        /// <summary>
        /// Holds four numbers joined by '|' in the order sheji, jizhuang, zhucai, ruanzhuan; read
        /// on load and rewritten by each buttonX1 click.
        /// </summary>
        public string jine = "";

        /// <summary>
        /// Sum of the four inputs as of the last buttonX1 click; stays 0 if that button was never
        /// clicked.
        /// </summary>
        public double oo;

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

            // Example: inputs 1, 2.5, 3 and 4 give "1|2.5|3|4" here and 10.5 in oo below.
            jine = sheji.Value + "|" + jizhuang.Value + "|" + zhucai.Value + "|" + ruanzhuan.Value;

            oo = sheji.Value + jizhuang.Value + zhucai.Value + ruanzhuan.Value;

        }


        private void AddBu_Load(object sender, EventArgs e)
        {
            // An empty jine leaves the defaults. A bad number or fewer than four parts stops at
            // the failing index; the empty catch keeps inputs already assigned.
            if (!string.IsNullOrEmpty(jine))
            try
            {
                string[] arr = jine.Split('|');
                sheji.Value = Convert.ToDouble(arr[0]);
                jizhuang.Value = Convert.ToDouble(arr[1]);
                zhucai.Value = Convert.ToDouble(arr[2]);
                ruanzhuan.Value = Convert.ToDouble(arr[3]);
            }
            catch
            { }
        }

        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mubiaoADDf));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.sheji = new DevComponents.Editors.DoubleInput();
            this.jizhuang = new DevComponents.Editors.DoubleInput();
            this.zhucai = new DevComponents.Editors.DoubleInput();
            this.ruanzhuan = new DevComponents.Editors.DoubleInput();
            ((System.ComponentModel.ISupportInitialize)(this.sheji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jizhuang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhucai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ruanzhuan)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(26, 130);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(142, 130);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // labelX56
            // 
            this.labelX56.BackColor = System.Drawing.Color.Transparent;
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(36, 98);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(50, 16);
            this.labelX56.TabIndex = 290;
            this.labelX56.Text = "";
            this.labelX56.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX57
            // 
            this.labelX57.BackColor = System.Drawing.Color.Transparent;
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(171, 99);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(35, 16);
            this.labelX57.TabIndex = 289;
            this.labelX57.Text = "";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(36, 71);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(50, 16);
            this.labelX12.TabIndex = 287;
            this.labelX12.Text = "";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX55
            // 
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(171, 18);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(35, 16);
            this.labelX55.TabIndex = 280;
            this.labelX55.Text = "";
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(171, 72);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(35, 16);
            this.labelX51.TabIndex = 286;
            this.labelX51.Text = "";
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(36, 17);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(50, 16);
            this.labelX54.TabIndex = 281;
            this.labelX54.Text = "";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(36, 44);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(50, 16);
            this.labelX52.TabIndex = 284;
            this.labelX52.Text = "";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(171, 45);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(35, 16);
            this.labelX53.TabIndex = 283;
            this.labelX53.Text = "";
            // 
            // sheji
            // 
            this.sheji.BackgroundStyle.Class = "DateTimeInputBackground";
            this.sheji.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sheji.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sheji.Increment = 1D;
            this.sheji.Location = new System.Drawing.Point(91, 14);
            this.sheji.Name = "sheji";
            this.sheji.ShowUpDown = true;
            this.sheji.Size = new System.Drawing.Size(72, 21);
            this.sheji.TabIndex = 291;
            // 
            // jizhuang
            // 
            this.jizhuang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jizhuang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jizhuang.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jizhuang.Increment = 1D;
            this.jizhuang.Location = new System.Drawing.Point(91, 41);
            this.jizhuang.Name = "jizhuang";
            this.jizhuang.ShowUpDown = true;
            this.jizhuang.Size = new System.Drawing.Size(72, 21);
            this.jizhuang.TabIndex = 292;
            // 
            // zhucai
            // 
            this.zhucai.BackgroundStyle.Class = "DateTimeInputBackground";
            this.zhucai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zhucai.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.zhucai.Increment = 1D;
            this.zhucai.Location = new System.Drawing.Point(91, 68);
            this.zhucai.Name = "zhucai";
            this.zhucai.ShowUpDown = true;
            this.zhucai.Size = new System.Drawing.Size(72, 21);
            this.zhucai.TabIndex = 293;
            // 
            // ruanzhuan
            // 
            this.ruanzhuan.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ruanzhuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ruanzhuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ruanzhuan.Increment = 1D;
            this.ruanzhuan.Location = new System.Drawing.Point(91, 95);
            this.ruanzhuan.Name = "ruanzhuan";
            this.ruanzhuan.ShowUpDown = true;
            this.ruanzhuan.Size = new System.Drawing.Size(72, 21);
            this.ruanzhuan.TabIndex = 294;
            // 
            // mubiaoADDf
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(243, 169);
            this.Controls.Add(this.ruanzhuan);
            this.Controls.Add(this.zhucai);
            this.Controls.Add(this.jizhuang);
            this.Controls.Add(this.sheji);
            this.Controls.Add(this.labelX56);
            this.Controls.Add(this.labelX57);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX55);
            this.Controls.Add(this.labelX51);
            this.Controls.Add(this.labelX54);
            this.Controls.Add(this.labelX52);
            this.Controls.Add(this.labelX53);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "mubiaoADDf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.AddBu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sheji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jizhuang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhucai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ruanzhuan)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.Editors.DoubleInput sheji;
        private DevComponents.Editors.DoubleInput jizhuang;
        private DevComponents.Editors.DoubleInput zhucai;
        private DevComponents.Editors.DoubleInput ruanzhuan;
    }
}
