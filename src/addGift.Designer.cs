using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using GalnoRa;

namespace dranoVia
{
    partial class addGift
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addGift));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupg = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mSupplier2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.mBoxingF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ldanwei2 = new DevComponents.DotNetBar.LabelX();
            this.ldanwei = new DevComponents.DotNetBar.LabelX();
            this.mBoxingS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.mcost = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.mdinge = new DevComponents.Editors.DoubleInput();
            this.mUnitsF = new DevComponents.Editors.IntegerInput();
            this.mUnitsS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSpec = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mModel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mbrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.webBrowser1 = new GalnoRa.smWeb(this.components);
            this.groupPanel1.SuspendLayout();
            this.groupg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUnitsF)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupg);
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(600, 248);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // groupg
            // 
            this.groupg.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupg.Controls.Add(this.mSupplier2);
            this.groupg.Controls.Add(this.mLevel);
            this.groupg.Controls.Add(this.labelX11);
            this.groupg.Controls.Add(this.checkBox1);
            this.groupg.Controls.Add(this.buttonX4);
            this.groupg.Controls.Add(this.buttonX3);
            this.groupg.Controls.Add(this.labelX23);
            this.groupg.Controls.Add(this.mBoxingF);
            this.groupg.Controls.Add(this.ldanwei2);
            this.groupg.Controls.Add(this.ldanwei);
            this.groupg.Controls.Add(this.mBoxingS);
            this.groupg.Controls.Add(this.labelX15);
            this.groupg.Controls.Add(this.buttonX1);
            this.groupg.Controls.Add(this.labelX9);
            this.groupg.Controls.Add(this.mcost);
            this.groupg.Controls.Add(this.labelX8);
            this.groupg.Controls.Add(this.mdinge);
            this.groupg.Controls.Add(this.mUnitsF);
            this.groupg.Controls.Add(this.mUnitsS);
            this.groupg.Controls.Add(this.mSpec);
            this.groupg.Controls.Add(this.mModel);
            this.groupg.Controls.Add(this.mbrand);
            this.groupg.Controls.Add(this.mName);
            this.groupg.Controls.Add(this.labelX5);
            this.groupg.Controls.Add(this.labelX4);
            this.groupg.Controls.Add(this.labelX3);
            this.groupg.Controls.Add(this.labelX2);
            this.groupg.Controls.Add(this.labelX1);
            this.groupg.Location = new System.Drawing.Point(-1, -1);
            this.groupg.Name = "";
            this.groupg.Size = new System.Drawing.Size(598, 246);
            // 
            // 
            // 
            this.groupg.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupg.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupg.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupg.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupg.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupg.TabIndex = 2;
            this.groupg.TabStop = true;
            // 
            // mSupplier2
            // 
            // 
            // 
            // 
            this.mSupplier2.Border.Class = "TextBoxBorder";
            this.mSupplier2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mSupplier2.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.mSupplier2.Location = new System.Drawing.Point(84, 173);
            this.mSupplier2.Name = "mSupplier2";
            this.mSupplier2.Size = new System.Drawing.Size(253, 21);
            this.mSupplier2.TabIndex = 6;
            this.mSupplier2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mSupplier2_MouseClick);
            // 
            // mLevel
            // 
            this.mLevel.DisplayMember = "Name";
            this.mLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mLevel.FormattingEnabled = true;
            this.mLevel.ItemHeight = 15;
            this.mLevel.Location = new System.Drawing.Point(84, 78);
            this.mLevel.Name = "cbdwgg";
            this.mLevel.Size = new System.Drawing.Size(254, 21);
            this.mLevel.TabIndex = 3;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(47, 82);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(29, 17);
            this.labelX11.TabIndex = 59;
            this.labelX11.Text = "级别";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(498, 178);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "继续添加";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX4.Location = new System.Drawing.Point(158, 209);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.TabIndex = 14;
            this.buttonX4.Text = "修改";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX3.Location = new System.Drawing.Point(402, 209);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.TabIndex = 15;
            this.buttonX3.Text = "图片";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(367, 136);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(54, 17);
            this.labelX23.TabIndex = 48;
            this.labelX23.Text = "裝箱数量";
            // 
            // mBoxingF
            // 
            this.mBoxingF.DisplayMember = "Name";
            this.mBoxingF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingF.FormattingEnabled = true;
            this.mBoxingF.ItemHeight = 15;
            this.mBoxingF.Location = new System.Drawing.Point(429, 54);
            this.mBoxingF.Name = "mBoxingF";
            this.mBoxingF.Size = new System.Drawing.Size(56, 21);
            this.mBoxingF.TabIndex = 9;
            // 
            // ldanwei2
            // 
            // 
            // 
            // 
            this.ldanwei2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ldanwei2.Location = new System.Drawing.Point(510, 136);
            this.ldanwei2.Name = "ldanwei2";
            this.ldanwei2.Size = new System.Drawing.Size(68, 17);
            this.ldanwei2.TabIndex = 34;
            this.ldanwei2.Text = "元";
            // 
            // ldanwei
            // 
            // 
            // 
            // 
            this.ldanwei.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ldanwei.Location = new System.Drawing.Point(510, 99);
            this.ldanwei.Name = "ldanwei";
            this.ldanwei.Size = new System.Drawing.Size(68, 16);
            this.ldanwei.TabIndex = 29;
            this.ldanwei.Text = "元";
            // 
            // mBoxingS
            // 
            this.mBoxingS.DisplayMember = "Name";
            this.mBoxingS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mBoxingS.FormattingEnabled = true;
            this.mBoxingS.ItemHeight = 15;
            this.mBoxingS.Location = new System.Drawing.Point(491, 54);
            this.mBoxingS.Name = "mBoxingS";
            this.mBoxingS.Size = new System.Drawing.Size(79, 21);
            this.mBoxingS.TabIndex = 10;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(369, 57);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(54, 16);
            this.labelX15.TabIndex = 26;
            this.labelX15.Text = "标准装箱";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Location = new System.Drawing.Point(279, 209);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 13;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(37, 176);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(42, 16);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "供应商";
            this.labelX9.Click += new System.EventHandler(this.labelX9_Click);
            // 
            // mcost
            // 
            // 
            // 
            // 
            this.mcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mcost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mcost.Increment = 1D;
            this.mcost.Location = new System.Drawing.Point(428, 94);
            this.mcost.Name = "mcost";
            this.mcost.ShowUpDown = true;
            this.mcost.Size = new System.Drawing.Size(78, 21);
            this.mcost.TabIndex = 11;
            this.mcost.ValueChanged += new System.EventHandler(this.mcost_ValueChanged);
            this.mcost.TextChanged += new System.EventHandler(this.mcost_TextChanged);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(379, 98);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(42, 16);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "参考价";
            // 
            // mdinge
            // 
            // 
            // 
            // 
            this.mdinge.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mdinge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mdinge.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mdinge.Increment = 1D;
            this.mdinge.Location = new System.Drawing.Point(429, 132);
            this.mdinge.Name = "mdinge";
            this.mdinge.ShowUpDown = true;
            this.mdinge.Size = new System.Drawing.Size(77, 21);
            this.mdinge.TabIndex = 12;
            this.mdinge.ValueChanged += new System.EventHandler(this.mdinge_ValueChanged);
            // 
            // mUnitsF
            // 
            // 
            // 
            // 
            this.mUnitsF.BackgroundStyle.Class = "DateTimeInputBackground";
            this.mUnitsF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mUnitsF.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mUnitsF.Location = new System.Drawing.Point(429, 16);
            this.mUnitsF.Name = "mUnitsF";
            this.mUnitsF.Size = new System.Drawing.Size(56, 21);
            this.mUnitsF.TabIndex = 7;
            this.mUnitsF.Value = 1;
            this.mUnitsF.ValueChanged += new System.EventHandler(this.mUnitsF_ValueChanged);
            // 
            // mUnitsS
            // 
            this.mUnitsS.DisplayMember = "Name";
            this.mUnitsS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mUnitsS.FormattingEnabled = true;
            this.mUnitsS.ItemHeight = 15;
            this.mUnitsS.Location = new System.Drawing.Point(491, 16);
            this.mUnitsS.Name = "mUnitsS";
            this.mUnitsS.Size = new System.Drawing.Size(79, 21);
            this.mUnitsS.TabIndex = 8;
            this.mUnitsS.SelectionChangeCommitted += new System.EventHandler(this.cbdwwenzi_SelectionChangeCommitted);
            this.mUnitsS.TextChanged += new System.EventHandler(this.cbdwwenzi_TextChanged);
            // 
            // mSpec
            // 
            this.mSpec.DisplayMember = "Name";
            this.mSpec.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mSpec.FormattingEnabled = true;
            this.mSpec.ItemHeight = 15;
            this.mSpec.Location = new System.Drawing.Point(84, 141);
            this.mSpec.Name = "mSpec";
            this.mSpec.Size = new System.Drawing.Size(254, 21);
            this.mSpec.TabIndex = 5;
            // 
            // mModel
            // 
            this.mModel.DisplayMember = "Name";
            this.mModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mModel.FormattingEnabled = true;
            this.mModel.ItemHeight = 15;
            this.mModel.Location = new System.Drawing.Point(84, 109);
            this.mModel.Name = "mModel";
            this.mModel.Size = new System.Drawing.Size(254, 21);
            this.mModel.TabIndex = 4;
            // 
            // mbrand
            // 
            this.mbrand.DisplayMember = "Name";
            this.mbrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mbrand.FormattingEnabled = true;
            this.mbrand.ItemHeight = 15;
            this.mbrand.Location = new System.Drawing.Point(84, 47);
            this.mbrand.Name = "mbrand";
            this.mbrand.Size = new System.Drawing.Size(253, 21);
            this.mbrand.TabIndex = 2;
            // 
            // mName
            // 
            this.mName.DisplayMember = "Name";
            this.mName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mName.FormattingEnabled = true;
            this.mName.ItemHeight = 15;
            this.mName.Location = new System.Drawing.Point(84, 16);
            this.mName.Name = "mName";
            this.mName.Size = new System.Drawing.Size(253, 21);
            this.mName.TabIndex = 1;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(391, 19);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(30, 18);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "单位";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(47, 144);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 16);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "规格";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(48, 114);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(30, 16);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "型号";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(48, 51);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 17);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "品牌";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(26, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(54, 17);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "礼品名称";
            // 
            // buttonItem2
            // 
            this.buttonItem2.GlobalItem = false;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "上传";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(-1, 249);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(601, 240);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.BeforeNewWindow += new System.EventHandler(this.webBrowser1_BeforeNewWindow);
            // 
            // addGift
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(600, 489);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.MaximizeBox = false;
            this.Name = "addGift";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加礼品";
            this.Load += new System.EventHandler(this.decailiao_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupg.ResumeLayout(false);
            this.groupg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdinge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUnitsF)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupg;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingF;
        private DevComponents.DotNetBar.LabelX ldanwei2;
        private DevComponents.DotNetBar.LabelX ldanwei;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mBoxingS;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput mcost;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput mdinge;
        private DevComponents.Editors.IntegerInput mUnitsF;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mUnitsS;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mSpec;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mbrand;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private ButtonItem buttonItem2;
        private CheckBox checkBox1;
        private LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx mLevel;
        private smWeb webBrowser1;
        private DevComponents.DotNetBar.Controls.TextBoxX mSupplier2;
    }
}
