/*
 * Lets the user pick an installed printer and a copy count, preselecting the printer that a fresh
 * PrintDocument reports as current. On OK the count is stored in the public num field for the
 * caller, and the chosen printer becomes the system default through SetDefaultPrinter.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace dranoVia
{
    public class smPrintDialog : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components;
        private ListBox printerList;
        private ButtonX buttonX1;
        private LabelX labelX3;
        private LabelX labelX2;
        private IntegerInput inputNum;
        private LabelX labelX1;
        private LabelX labelX4;
        private ButtonX buttonX2;

        /// <summary>
        /// Copy count for the caller; it is only assigned in the OK handler, so it stays 0 if the
        /// dialog is cancelled.
        /// </summary>
        public int num;
        /// <summary>
        /// Windows API in winspool.drv that sets the system's default printer by name.
        /// </summary>
        [DllImport("winspool.drv")]
        public static extern bool SetDefaultPrinter(string Name);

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(smPrintDialog));
            this.printerList = new ListBox();
            this.buttonX1 = new ButtonX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.inputNum = new IntegerInput();
            this.labelX1 = new LabelX();
            this.labelX4 = new LabelX();
            this.buttonX2 = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.inputNum)).BeginInit();
            this.SuspendLayout();
            this.printerList.FormattingEnabled = true;
            this.printerList.ItemHeight = 12;
            this.printerList.Location = new System.Drawing.Point(12, 12);
            this.printerList.Name = ba.mn("");
            this.printerList.Size = new System.Drawing.Size(328, 184);
            this.printerList.TabIndex = 0;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = DialogResult.OK;
            this.buttonX1.Location = new System.Drawing.Point(94, 266);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = ba.mn("硬媛");
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.labelX3.Location = new System.Drawing.Point(75, 202);
            this.labelX3.Name = ba.mn("");
            this.labelX3.Size = new System.Drawing.Size(149, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = ba.mn("");
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(161, 229);
            this.labelX2.Name = ba.mn("");
            this.labelX2.Size = new System.Drawing.Size(24, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = ba.mn("仼");
            this.inputNum.BackgroundStyle.Class = ba.mn("");
            this.inputNum.BackgroundStyle.CornerType = eCornerType.Square;
            this.inputNum.ButtonFreeText.Shortcut = eShortcut.F2;
            this.inputNum.Location = new System.Drawing.Point(73, 230);
            this.inputNum.Name = ba.mn("");
            this.inputNum.ShowUpDown = true;
            this.inputNum.Size = new System.Drawing.Size(80, 21);
            this.inputNum.TabIndex = 7;
            this.inputNum.Value = 1;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 230);
            this.labelX1.Name = ba.mn("");
            this.labelX1.Size = new System.Drawing.Size(57, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = ba.mn("扗剳䳿晱");
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(13, 201);
            this.labelX4.Name = ba.mn("");
            this.labelX4.Size = new System.Drawing.Size(56, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = ba.mn("扗剳厇墸");
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(191, 266);
            this.buttonX2.Name = ba.mn("");
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = ba.mn("叔沉");
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new System.Drawing.Size(349, 292);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.inputNum);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.printerList);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject(ba.mn(""));
            this.Name = ba.mn("");
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ba.mn("颃窑恖側忺軟湇");
            this.Load += new EventHandler(this.smPrintDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.inputNum)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public smPrintDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        private void smPrintDialog_Load(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            string defalutPrintName = pd.PrinterSettings.PrinterName;
            // Each installed printer is added, and the one matching the current printer's name
            // gets selected; if none matches, nothing is selected.
            foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
            {
                printerList.Items.Add(fPrinterName);
                if (fPrinterName == defalutPrintName)
                    printerList.SelectedIndex = printerList.Items.IndexOf(fPrinterName);
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // buttonX1 has DialogResult OK, so the modal dialog closes with OK after this runs.
            // With no printer selected, only num is set.
            this.num = inputNum.Value;
            if (printerList.SelectedItem != null)
                SetDefaultPrinter(printerList.SelectedItem.ToString());
        }
    }
}
