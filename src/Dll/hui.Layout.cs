/*
 * Lays out a summary view: five grouped panels of read-only numeric fields with unit labels, plus
 * two buttons, all inside one outer panel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Web.Security;

using System.Web.Services;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace dranoVia.Dll
{
    public partial class hui : UserControl
    {
        /// <summary>
        /// Layout is suspended and each numeric field enters BeginInit before its properties are
        /// set, then everything is resumed together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.doubleInput13 = new DevComponents.Editors.DoubleInput();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput12 = new DevComponents.Editors.DoubleInput();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput6 = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tichengkuan = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.fabaokuan = new DevComponents.Editors.DoubleInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.qitazhichu = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput11 = new DevComponents.Editors.DoubleInput();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput10 = new DevComponents.Editors.DoubleInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.jia3 = new DevComponents.Editors.DoubleInput();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.jia2 = new DevComponents.Editors.DoubleInput();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.jia1 = new DevComponents.Editors.DoubleInput();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput4 = new DevComponents.Editors.DoubleInput();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.shouruheji = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.qitashouru = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.zongkuang = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX72 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput16 = new DevComponents.Editors.DoubleInput();
            this.labelX73 = new DevComponents.DotNetBar.LabelX();
            this.labelX74 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput17 = new DevComponents.Editors.DoubleInput();
            this.labelX75 = new DevComponents.DotNetBar.LabelX();
            this.labelX76 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput18 = new DevComponents.Editors.DoubleInput();
            this.labelX77 = new DevComponents.DotNetBar.LabelX();
            this.labelX78 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput19 = new DevComponents.Editors.DoubleInput();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput8 = new DevComponents.Editors.DoubleInput();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput9 = new DevComponents.Editors.DoubleInput();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput7 = new DevComponents.Editors.DoubleInput();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput5 = new DevComponents.Editors.DoubleInput();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.dangqianjieyu = new DevComponents.Editors.DoubleInput();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.yingshoukuan = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.yingfukuan = new DevComponents.Editors.DoubleInput();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput15 = new DevComponents.Editors.DoubleInput();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput14 = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.yizhiheji = new DevComponents.Editors.DoubleInput();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.huaizhang = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.yizhiticheng = new DevComponents.Editors.DoubleInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.yizhifabao = new DevComponents.Editors.DoubleInput();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.yizhicailiao = new DevComponents.Editors.DoubleInput();
            this.yizhiqita = new DevComponents.Editors.DoubleInput();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.yishouqita = new DevComponents.Editors.DoubleInput();
            this.已收工程款 = new DevComponents.DotNetBar.LabelX();
            this.yishoukuan = new DevComponents.Editors.DoubleInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.yishouheji = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tichengkuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabaokuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qitazhichu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput10)).BeginInit();
            this.groupPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jia3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shouruheji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qitashouru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zongkuang)).BeginInit();
            this.groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dangqianjieyu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingshoukuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).BeginInit();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiheji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.huaizhang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiticheng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhifabao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhicailiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiqita)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yishouqita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishoukuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishouheji)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.groupPanel1.Location = new System.Drawing.Point(3, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(685, 600);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "结算统计";
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupPanel6);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.groupPanel5);
            this.panel1.Controls.Add(this.groupPanel4);
            this.panel1.Controls.Add(this.groupPanel3);
            this.panel1.Controls.Add(this.groupPanel2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 579);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // groupPanel6
            // 
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.doubleInput13);
            this.groupPanel6.Controls.Add(this.labelX66);
            this.groupPanel6.Controls.Add(this.labelX67);
            this.groupPanel6.Controls.Add(this.doubleInput12);
            this.groupPanel6.Controls.Add(this.labelX64);
            this.groupPanel6.Controls.Add(this.labelX65);
            this.groupPanel6.Controls.Add(this.doubleInput6);
            this.groupPanel6.Controls.Add(this.labelX6);
            this.groupPanel6.Controls.Add(this.tichengkuan);
            this.groupPanel6.Controls.Add(this.labelX5);
            this.groupPanel6.Controls.Add(this.labelX8);
            this.groupPanel6.Controls.Add(this.fabaokuan);
            this.groupPanel6.Controls.Add(this.labelX20);
            this.groupPanel6.Controls.Add(this.labelX10);
            this.groupPanel6.Controls.Add(this.qitazhichu);
            this.groupPanel6.Controls.Add(this.labelX21);
            this.groupPanel6.Controls.Add(this.labelX30);
            this.groupPanel6.Controls.Add(this.doubleInput11);
            this.groupPanel6.Controls.Add(this.doubleInput1);
            this.groupPanel6.Controls.Add(this.labelX13);
            this.groupPanel6.Controls.Add(this.labelX43);
            this.groupPanel6.Controls.Add(this.doubleInput10);
            this.groupPanel6.Controls.Add(this.labelX9);
            this.groupPanel6.Controls.Add(this.labelX26);
            this.groupPanel6.Controls.Add(this.labelX25);
            this.groupPanel6.Controls.Add(this.labelX18);
            this.groupPanel6.Controls.Add(this.labelX17);
            this.groupPanel6.Location = new System.Drawing.Point(1, 120);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(677, 118);
            // 
            // 
            // 
            this.groupPanel6.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel6.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel6.TabIndex = 92;
            this.groupPanel6.Text = "项目成本";
            // 
            // doubleInput13
            // 
            // 
            // 
            // 
            this.doubleInput13.BackgroundStyle.Class = "";
            this.doubleInput13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput13.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput13.Increment = 1D;
            this.doubleInput13.IsInputReadOnly = true;
            this.doubleInput13.Location = new System.Drawing.Point(524, 7);
            this.doubleInput13.Name = "doubleInput13";
            this.doubleInput13.Size = new System.Drawing.Size(110, 21);
            this.doubleInput13.TabIndex = 95;
            this.doubleInput13.ValueChanged += new System.EventHandler(this.doubleInput13_ValueChanged);
            // 
            // labelX66
            // 
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(456, 10);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(65, 16);
            this.labelX66.TabIndex = 94;
            this.labelX66.Text = "安全文明";
            this.labelX66.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(639, 10);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(20, 16);
            this.labelX67.TabIndex = 96;
            this.labelX67.Text = "元";
            // 
            // doubleInput12
            // 
            // 
            // 
            // 
            this.doubleInput12.BackgroundStyle.Class = "";
            this.doubleInput12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput12.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput12.Increment = 1D;
            this.doubleInput12.IsInputReadOnly = true;
            this.doubleInput12.Location = new System.Drawing.Point(304, 7);
            this.doubleInput12.Name = "doubleInput12";
            this.doubleInput12.Size = new System.Drawing.Size(110, 21);
            this.doubleInput12.TabIndex = 92;
            this.doubleInput12.ValueChanged += new System.EventHandler(this.doubleInput12_ValueChanged);
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(236, 10);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(65, 16);
            this.labelX64.TabIndex = 91;
            this.labelX64.Text = "材料管理";
            this.labelX64.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(419, 10);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(20, 16);
            this.labelX65.TabIndex = 93;
            this.labelX65.Text = "元";
            // 
            // doubleInput6
            // 
            // 
            // 
            // 
            this.doubleInput6.BackgroundStyle.Class = "";
            this.doubleInput6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput6.Increment = 1D;
            this.doubleInput6.IsInputReadOnly = true;
            this.doubleInput6.Location = new System.Drawing.Point(81, 7);
            this.doubleInput6.Name = "doubleInput6";
            this.doubleInput6.Size = new System.Drawing.Size(110, 21);
            this.doubleInput6.TabIndex = 83;
            this.doubleInput6.ValueChanged += new System.EventHandler(this.doubleInput6_ValueChanged_1);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(28, 67);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(50, 16);
            this.labelX6.TabIndex = 75;
            this.labelX6.Text = "提成款";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tichengkuan
            // 
            // 
            // 
            // 
            this.tichengkuan.BackgroundStyle.Class = "";
            this.tichengkuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tichengkuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.tichengkuan.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tichengkuan.Increment = 1D;
            this.tichengkuan.IsInputReadOnly = true;
            this.tichengkuan.Location = new System.Drawing.Point(81, 64);
            this.tichengkuan.Name = "tichengkuan";
            this.tichengkuan.Size = new System.Drawing.Size(110, 21);
            this.tichengkuan.TabIndex = 76;
            this.tichengkuan.ValueChanged += new System.EventHandler(this.tichengkuan_ValueChanged_1);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(28, 38);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(50, 16);
            this.labelX5.TabIndex = 79;
            this.labelX5.Text = "发包款";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(13, 10);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 16);
            this.labelX8.TabIndex = 81;
            this.labelX8.Text = "预收账款";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // fabaokuan
            // 
            // 
            // 
            // 
            this.fabaokuan.BackgroundStyle.Class = "";
            this.fabaokuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fabaokuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.fabaokuan.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.fabaokuan.Increment = 1D;
            this.fabaokuan.IsInputReadOnly = true;
            this.fabaokuan.Location = new System.Drawing.Point(81, 35);
            this.fabaokuan.Name = "fabaokuan";
            this.fabaokuan.Size = new System.Drawing.Size(110, 21);
            this.fabaokuan.TabIndex = 80;
            this.fabaokuan.ValueChanged += new System.EventHandler(this.fabaokuan_ValueChanged_1);
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(196, 37);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(20, 16);
            this.labelX20.TabIndex = 85;
            this.labelX20.Text = "元";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(437, 67);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(85, 16);
            this.labelX10.TabIndex = 37;
            this.labelX10.Text = "其他支出合计";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // qitazhichu
            // 
            // 
            // 
            // 
            this.qitazhichu.BackgroundStyle.Class = "";
            this.qitazhichu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qitazhichu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.qitazhichu.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.qitazhichu.Increment = 1D;
            this.qitazhichu.IsInputReadOnly = true;
            this.qitazhichu.Location = new System.Drawing.Point(304, 35);
            this.qitazhichu.Name = "qitazhichu";
            this.qitazhichu.Size = new System.Drawing.Size(110, 21);
            this.qitazhichu.TabIndex = 78;
            this.qitazhichu.ValueChanged += new System.EventHandler(this.qitazhichu_ValueChanged_1);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(196, 66);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(20, 16);
            this.labelX21.TabIndex = 82;
            this.labelX21.Text = "元";
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(419, 66);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(20, 16);
            this.labelX30.TabIndex = 89;
            this.labelX30.Text = "元";
            // 
            // doubleInput11
            // 
            // 
            // 
            // 
            this.doubleInput11.BackgroundStyle.Class = "";
            this.doubleInput11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput11.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput11.Increment = 1D;
            this.doubleInput11.IsInputReadOnly = true;
            this.doubleInput11.Location = new System.Drawing.Point(524, 64);
            this.doubleInput11.Name = "doubleInput11";
            this.doubleInput11.Size = new System.Drawing.Size(110, 21);
            this.doubleInput11.TabIndex = 40;
            this.doubleInput11.ValueChanged += new System.EventHandler(this.doubleInput11_ValueChanged);
            // 
            // doubleInput1
            // 
            // 
            // 
            // 
            this.doubleInput1.BackgroundStyle.Class = "";
            this.doubleInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput1.Increment = 1D;
            this.doubleInput1.IsInputReadOnly = true;
            this.doubleInput1.Location = new System.Drawing.Point(304, 64);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(110, 21);
            this.doubleInput1.TabIndex = 88;
            this.doubleInput1.ValueChanged += new System.EventHandler(this.doubleInput1_ValueChanged_1);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(457, 38);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 16);
            this.labelX13.TabIndex = 44;
            this.labelX13.Text = "队长罚单";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(236, 68);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(65, 16);
            this.labelX43.TabIndex = 87;
            this.labelX43.Text = "发包材料";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // doubleInput10
            // 
            // 
            // 
            // 
            this.doubleInput10.BackgroundStyle.Class = "";
            this.doubleInput10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput10.Increment = 1D;
            this.doubleInput10.IsInputReadOnly = true;
            this.doubleInput10.Location = new System.Drawing.Point(524, 35);
            this.doubleInput10.Name = "doubleInput10";
            this.doubleInput10.Size = new System.Drawing.Size(110, 21);
            this.doubleInput10.TabIndex = 45;
            this.doubleInput10.ValueChanged += new System.EventHandler(this.doubleInput10_ValueChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(236, 38);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(65, 16);
            this.labelX9.TabIndex = 77;
            this.labelX9.Text = "各步转款";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(196, 10);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(20, 16);
            this.labelX26.TabIndex = 86;
            this.labelX26.Text = "元";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(418, 37);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(20, 16);
            this.labelX25.TabIndex = 84;
            this.labelX25.Text = "元";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(639, 67);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(20, 16);
            this.labelX18.TabIndex = 44;
            this.labelX18.Text = "元";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(639, 36);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(20, 16);
            this.labelX17.TabIndex = 46;
            this.labelX17.Text = "元";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonX2.Location = new System.Drawing.Point(307, 542);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 91;
            this.buttonX2.Text = "打印";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // groupPanel5
            // 
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.labelX62);
            this.groupPanel5.Controls.Add(this.jia3);
            this.groupPanel5.Controls.Add(this.labelX63);
            this.groupPanel5.Controls.Add(this.labelX60);
            this.groupPanel5.Controls.Add(this.jia2);
            this.groupPanel5.Controls.Add(this.labelX61);
            this.groupPanel5.Controls.Add(this.labelX58);
            this.groupPanel5.Controls.Add(this.jia1);
            this.groupPanel5.Controls.Add(this.labelX59);
            this.groupPanel5.Controls.Add(this.labelX48);
            this.groupPanel5.Controls.Add(this.doubleInput4);
            this.groupPanel5.Controls.Add(this.labelX49);
            this.groupPanel5.Controls.Add(this.labelX46);
            this.groupPanel5.Controls.Add(this.doubleInput3);
            this.groupPanel5.Controls.Add(this.labelX47);
            this.groupPanel5.Controls.Add(this.labelX44);
            this.groupPanel5.Controls.Add(this.doubleInput2);
            this.groupPanel5.Controls.Add(this.labelX45);
            this.groupPanel5.Controls.Add(this.labelX27);
            this.groupPanel5.Controls.Add(this.labelX19);
            this.groupPanel5.Controls.Add(this.labelX16);
            this.groupPanel5.Controls.Add(this.shouruheji);
            this.groupPanel5.Controls.Add(this.labelX12);
            this.groupPanel5.Controls.Add(this.qitashouru);
            this.groupPanel5.Controls.Add(this.labelX3);
            this.groupPanel5.Controls.Add(this.zongkuang);
            this.groupPanel5.Controls.Add(this.labelX2);
            this.groupPanel5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.groupPanel5.Location = new System.Drawing.Point(0, 2);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(678, 118);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel5.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel5.TabIndex = 55;
            this.groupPanel5.Text = "收入、支出统计";
            this.groupPanel5.Click += new System.EventHandler(this.groupPanel5_Click);
            // 
            // labelX62
            // 
            this.labelX62.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(643, 10);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(20, 16);
            this.labelX62.TabIndex = 108;
            this.labelX62.Text = "元";
            // 
            // jia3
            // 
            // 
            // 
            // 
            this.jia3.BackgroundStyle.Class = "";
            this.jia3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jia3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.jia3.Increment = 1D;
            this.jia3.IsInputReadOnly = true;
            this.jia3.Location = new System.Drawing.Point(525, 8);
            this.jia3.Name = "jia3";
            this.jia3.Size = new System.Drawing.Size(110, 21);
            this.jia3.TabIndex = 107;
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(452, 10);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(70, 16);
            this.labelX63.TabIndex = 106;
            this.labelX63.Text = "甲方供材料合计";
            this.labelX63.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX60
            // 
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(420, 10);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(20, 16);
            this.labelX60.TabIndex = 105;
            this.labelX60.Text = "元";
            // 
            // jia2
            // 
            // 
            // 
            // 
            this.jia2.BackgroundStyle.Class = "";
            this.jia2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jia2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.jia2.Increment = 1D;
            this.jia2.IsInputReadOnly = true;
            this.jia2.Location = new System.Drawing.Point(305, 8);
            this.jia2.Name = "jia2";
            this.jia2.Size = new System.Drawing.Size(110, 21);
            this.jia2.TabIndex = 104;
            // 
            // labelX61
            // 
            this.labelX61.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(222, 10);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(80, 16);
            this.labelX61.TabIndex = 103;
            this.labelX61.Text = "甲供费合计";
            this.labelX61.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX58
            // 
            this.labelX58.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(196, 10);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(20, 16);
            this.labelX58.TabIndex = 102;
            this.labelX58.Text = "元";
            // 
            // jia1
            // 
            // 
            // 
            // 
            this.jia1.BackgroundStyle.Class = "";
            this.jia1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jia1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.jia1.Increment = 1D;
            this.jia1.IsInputReadOnly = true;
            this.jia1.Location = new System.Drawing.Point(82, 8);
            this.jia1.Name = "jia1";
            this.jia1.Size = new System.Drawing.Size(110, 21);
            this.jia1.TabIndex = 101;
            // 
            // labelX59
            // 
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(29, 11);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(50, 16);
            this.labelX59.TabIndex = 100;
            this.labelX59.Text = "加减";
            this.labelX59.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(196, 70);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(20, 16);
            this.labelX48.TabIndex = 99;
            this.labelX48.Text = "元";
            // 
            // doubleInput4
            // 
            // 
            // 
            // 
            this.doubleInput4.BackgroundStyle.Class = "";
            this.doubleInput4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput4.Increment = 1D;
            this.doubleInput4.IsInputReadOnly = true;
            this.doubleInput4.Location = new System.Drawing.Point(82, 66);
            this.doubleInput4.Name = "doubleInput4";
            this.doubleInput4.Size = new System.Drawing.Size(110, 21);
            this.doubleInput4.TabIndex = 98;
            this.doubleInput4.ValueChanged += new System.EventHandler(this.doubleInput4_ValueChanged);
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(5, 69);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(74, 16);
            this.labelX49.TabIndex = 97;
            this.labelX49.Text = "甲方供费合计";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(420, 38);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(20, 16);
            this.labelX46.TabIndex = 96;
            this.labelX46.Text = "元";
            // 
            // doubleInput3
            // 
            // 
            // 
            // 
            this.doubleInput3.BackgroundStyle.Class = "";
            this.doubleInput3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput3.Increment = 1D;
            this.doubleInput3.IsInputReadOnly = true;
            this.doubleInput3.Location = new System.Drawing.Point(305, 37);
            this.doubleInput3.Name = "doubleInput3";
            this.doubleInput3.Size = new System.Drawing.Size(110, 21);
            this.doubleInput3.TabIndex = 95;
            this.doubleInput3.ValueChanged += new System.EventHandler(this.doubleInput3_ValueChanged);
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(217, 41);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(85, 16);
            this.labelX47.TabIndex = 94;
            this.labelX47.Text = "管理费支出合计";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(195, 40);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(20, 16);
            this.labelX44.TabIndex = 93;
            this.labelX44.Text = "元";
            // 
            // doubleInput2
            // 
            // 
            // 
            // 
            this.doubleInput2.BackgroundStyle.Class = "";
            this.doubleInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput2.Increment = 1D;
            this.doubleInput2.IsInputReadOnly = true;
            this.doubleInput2.Location = new System.Drawing.Point(82, 37);
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(110, 21);
            this.doubleInput2.TabIndex = 92;
            this.doubleInput2.ValueChanged += new System.EventHandler(this.doubleInput2_ValueChanged_1);
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(29, 41);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(50, 16);
            this.labelX45.TabIndex = 91;
            this.labelX45.Text = "教育费";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(419, 69);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(20, 16);
            this.labelX27.TabIndex = 74;
            this.labelX27.Text = "元";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(641, 41);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(20, 16);
            this.labelX19.TabIndex = 73;
            this.labelX19.Text = "元";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(640, 69);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(20, 16);
            this.labelX16.TabIndex = 72;
            this.labelX16.Text = "元";
            // 
            // shouruheji
            // 
            // 
            // 
            // 
            this.shouruheji.BackgroundStyle.Class = "";
            this.shouruheji.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shouruheji.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.shouruheji.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.shouruheji.Increment = 1D;
            this.shouruheji.IsInputReadOnly = true;
            this.shouruheji.Location = new System.Drawing.Point(525, 66);
            this.shouruheji.Name = "shouruheji";
            this.shouruheji.Size = new System.Drawing.Size(110, 21);
            this.shouruheji.TabIndex = 71;
            this.shouruheji.ValueChanged += new System.EventHandler(this.shouruheji_ValueChanged);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(457, 70);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 16);
            this.labelX12.TabIndex = 70;
            this.labelX12.Text = "收入合计";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // qitashouru
            // 
            // 
            // 
            // 
            this.qitashouru.BackgroundStyle.Class = "";
            this.qitashouru.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.qitashouru.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.qitashouru.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.qitashouru.Increment = 1D;
            this.qitashouru.IsInputReadOnly = true;
            this.qitashouru.Location = new System.Drawing.Point(305, 66);
            this.qitashouru.Name = "qitashouru";
            this.qitashouru.Size = new System.Drawing.Size(110, 21);
            this.qitashouru.TabIndex = 69;
            this.qitashouru.ValueChanged += new System.EventHandler(this.qitashouru_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(237, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 16);
            this.labelX3.TabIndex = 68;
            this.labelX3.Text = "甲方供材料";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // zongkuang
            // 
            // 
            // 
            // 
            this.zongkuang.BackgroundStyle.Class = "";
            this.zongkuang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zongkuang.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.zongkuang.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.zongkuang.Increment = 1D;
            this.zongkuang.IsInputReadOnly = true;
            this.zongkuang.Location = new System.Drawing.Point(525, 37);
            this.zongkuang.Name = "zongkuang";
            this.zongkuang.Size = new System.Drawing.Size(110, 21);
            this.zongkuang.TabIndex = 67;
            this.zongkuang.ValueChanged += new System.EventHandler(this.zongkuang_ValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(452, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 16);
            this.labelX2.TabIndex = 66;
            this.labelX2.Text = "总体支出合计";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX2.Click += new System.EventHandler(this.labelX2_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.labelX72);
            this.groupPanel4.Controls.Add(this.doubleInput16);
            this.groupPanel4.Controls.Add(this.labelX73);
            this.groupPanel4.Controls.Add(this.labelX74);
            this.groupPanel4.Controls.Add(this.doubleInput17);
            this.groupPanel4.Controls.Add(this.labelX75);
            this.groupPanel4.Controls.Add(this.labelX76);
            this.groupPanel4.Controls.Add(this.doubleInput18);
            this.groupPanel4.Controls.Add(this.labelX77);
            this.groupPanel4.Controls.Add(this.labelX78);
            this.groupPanel4.Controls.Add(this.doubleInput19);
            this.groupPanel4.Controls.Add(this.labelX79);
            this.groupPanel4.Controls.Add(this.labelX54);
            this.groupPanel4.Controls.Add(this.doubleInput8);
            this.groupPanel4.Controls.Add(this.labelX55);
            this.groupPanel4.Controls.Add(this.labelX56);
            this.groupPanel4.Controls.Add(this.doubleInput9);
            this.groupPanel4.Controls.Add(this.labelX57);
            this.groupPanel4.Controls.Add(this.labelX52);
            this.groupPanel4.Controls.Add(this.doubleInput7);
            this.groupPanel4.Controls.Add(this.labelX53);
            this.groupPanel4.Controls.Add(this.labelX50);
            this.groupPanel4.Controls.Add(this.doubleInput5);
            this.groupPanel4.Controls.Add(this.labelX51);
            this.groupPanel4.Controls.Add(this.labelX41);
            this.groupPanel4.Controls.Add(this.dangqianjieyu);
            this.groupPanel4.Controls.Add(this.labelX42);
            this.groupPanel4.Controls.Add(this.labelX24);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.yingshoukuan);
            this.groupPanel4.Controls.Add(this.labelX15);
            this.groupPanel4.Controls.Add(this.labelX14);
            this.groupPanel4.Controls.Add(this.yingfukuan);
            this.groupPanel4.Location = new System.Drawing.Point(1, 416);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(677, 118);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel4.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 43;
            this.groupPanel4.Text = "甲供费统计";
            this.groupPanel4.Click += new System.EventHandler(this.groupPanel4_Click);
            // 
            // labelX72
            // 
            this.labelX72.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX72.Location = new System.Drawing.Point(640, 38);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(20, 16);
            this.labelX72.TabIndex = 76;
            this.labelX72.Text = "%";
            // 
            // doubleInput16
            // 
            // 
            // 
            // 
            this.doubleInput16.BackgroundStyle.Class = "";
            this.doubleInput16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput16.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput16.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput16.Increment = 1D;
            this.doubleInput16.IsInputReadOnly = true;
            this.doubleInput16.Location = new System.Drawing.Point(266, 36);
            this.doubleInput16.Name = "doubleInput16";
            this.doubleInput16.Size = new System.Drawing.Size(55, 21);
            this.doubleInput16.TabIndex = 75;
            // 
            // labelX73
            // 
            this.labelX73.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(525, 39);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(50, 16);
            this.labelX73.TabIndex = 74;
            this.labelX73.Text = "凃匫熆";
            this.labelX73.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX74
            // 
            this.labelX74.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(499, 38);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(20, 16);
            this.labelX74.TabIndex = 73;
            this.labelX74.Text = "元";
            // 
            // doubleInput17
            // 
            // 
            // 
            // 
            this.doubleInput17.BackgroundStyle.Class = "";
            this.doubleInput17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput17.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput17.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput17.Increment = 1D;
            this.doubleInput17.IsInputReadOnly = true;
            this.doubleInput17.Location = new System.Drawing.Point(82, 36);
            this.doubleInput17.Name = "doubleInput17";
            this.doubleInput17.Size = new System.Drawing.Size(76, 21);
            this.doubleInput17.TabIndex = 72;
            // 
            // labelX75
            // 
            this.labelX75.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX75.Location = new System.Drawing.Point(366, 39);
            this.labelX75.Name = "labelX75";
            this.labelX75.Size = new System.Drawing.Size(50, 16);
            this.labelX75.TabIndex = 71;
            this.labelX75.Text = "凃匫澧";
            this.labelX75.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX76
            // 
            this.labelX76.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX76.Location = new System.Drawing.Point(327, 38);
            this.labelX76.Name = "labelX76";
            this.labelX76.Size = new System.Drawing.Size(20, 16);
            this.labelX76.TabIndex = 70;
            this.labelX76.Text = "%";
            // 
            // doubleInput18
            // 
            // 
            // 
            // 
            this.doubleInput18.BackgroundStyle.Class = "";
            this.doubleInput18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput18.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput18.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput18.Increment = 1D;
            this.doubleInput18.IsInputReadOnly = true;
            this.doubleInput18.Location = new System.Drawing.Point(579, 36);
            this.doubleInput18.Name = "doubleInput18";
            this.doubleInput18.Size = new System.Drawing.Size(55, 21);
            this.doubleInput18.TabIndex = 69;
            // 
            // labelX77
            // 
            this.labelX77.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.Location = new System.Drawing.Point(207, 39);
            this.labelX77.Name = "labelX77";
            this.labelX77.Size = new System.Drawing.Size(50, 16);
            this.labelX77.TabIndex = 68;
            this.labelX77.Text = "毘匫熆";
            this.labelX77.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX78
            // 
            this.labelX78.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(162, 38);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new System.Drawing.Size(20, 16);
            this.labelX78.TabIndex = 67;
            this.labelX78.Text = "元";
            // 
            // doubleInput19
            // 
            // 
            // 
            // 
            this.doubleInput19.BackgroundStyle.Class = "";
            this.doubleInput19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput19.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput19.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput19.Increment = 1D;
            this.doubleInput19.IsInputReadOnly = true;
            this.doubleInput19.Location = new System.Drawing.Point(419, 36);
            this.doubleInput19.Name = "doubleInput19";
            this.doubleInput19.Size = new System.Drawing.Size(76, 21);
            this.doubleInput19.TabIndex = 66;
            // 
            // labelX79
            // 
            this.labelX79.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(4, 39);
            this.labelX79.Name = "labelX79";
            this.labelX79.Size = new System.Drawing.Size(75, 16);
            this.labelX79.TabIndex = 65;
            this.labelX79.Text = "甲方供增值税";
            this.labelX79.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(640, 68);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(20, 16);
            this.labelX54.TabIndex = 64;
            this.labelX54.Text = "%";
            // 
            // doubleInput8
            // 
            // 
            // 
            // 
            this.doubleInput8.BackgroundStyle.Class = "";
            this.doubleInput8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput8.Increment = 1D;
            this.doubleInput8.IsInputReadOnly = true;
            this.doubleInput8.Location = new System.Drawing.Point(579, 66);
            this.doubleInput8.Name = "doubleInput8";
            this.doubleInput8.Size = new System.Drawing.Size(55, 21);
            this.doubleInput8.TabIndex = 63;
            // 
            // labelX55
            // 
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(525, 69);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(50, 16);
            this.labelX55.TabIndex = 62;
            this.labelX55.Text = "凃匫熆";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX56
            // 
            this.labelX56.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(499, 68);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(20, 16);
            this.labelX56.TabIndex = 61;
            this.labelX56.Text = "元";
            // 
            // doubleInput9
            // 
            // 
            // 
            // 
            this.doubleInput9.BackgroundStyle.Class = "";
            this.doubleInput9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput9.Increment = 1D;
            this.doubleInput9.IsInputReadOnly = true;
            this.doubleInput9.Location = new System.Drawing.Point(419, 66);
            this.doubleInput9.Name = "doubleInput9";
            this.doubleInput9.Size = new System.Drawing.Size(76, 21);
            this.doubleInput9.TabIndex = 60;
            this.doubleInput9.ValueChanged += new System.EventHandler(this.doubleInput9_ValueChanged_1);
            // 
            // labelX57
            // 
            this.labelX57.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(366, 69);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(50, 16);
            this.labelX57.TabIndex = 59;
            this.labelX57.Text = "凃匫澧";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(327, 68);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(20, 16);
            this.labelX52.TabIndex = 58;
            this.labelX52.Text = "%";
            // 
            // doubleInput7
            // 
            // 
            // 
            // 
            this.doubleInput7.BackgroundStyle.Class = "";
            this.doubleInput7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput7.Increment = 1D;
            this.doubleInput7.IsInputReadOnly = true;
            this.doubleInput7.Location = new System.Drawing.Point(266, 66);
            this.doubleInput7.Name = "doubleInput7";
            this.doubleInput7.Size = new System.Drawing.Size(55, 21);
            this.doubleInput7.TabIndex = 57;
            this.doubleInput7.ValueChanged += new System.EventHandler(this.doubleInput7_ValueChanged);
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(207, 69);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(50, 16);
            this.labelX53.TabIndex = 56;
            this.labelX53.Text = "毘匫熆";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(162, 68);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(20, 16);
            this.labelX50.TabIndex = 55;
            this.labelX50.Text = "元";
            // 
            // doubleInput5
            // 
            // 
            // 
            // 
            this.doubleInput5.BackgroundStyle.Class = "";
            this.doubleInput5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput5.Increment = 1D;
            this.doubleInput5.IsInputReadOnly = true;
            this.doubleInput5.Location = new System.Drawing.Point(82, 66);
            this.doubleInput5.Name = "doubleInput5";
            this.doubleInput5.Size = new System.Drawing.Size(76, 21);
            this.doubleInput5.TabIndex = 54;
            this.doubleInput5.ValueChanged += new System.EventHandler(this.doubleInput5_ValueChanged);
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(4, 69);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(75, 16);
            this.labelX51.TabIndex = 53;
            this.labelX51.Text = "顼矪様儫榧";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(197, 10);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(20, 16);
            this.labelX41.TabIndex = 52;
            this.labelX41.Text = "元";
            // 
            // dangqianjieyu
            // 
            // 
            // 
            // 
            this.dangqianjieyu.BackgroundStyle.Class = "";
            this.dangqianjieyu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dangqianjieyu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dangqianjieyu.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dangqianjieyu.Increment = 1D;
            this.dangqianjieyu.IsInputReadOnly = true;
            this.dangqianjieyu.Location = new System.Drawing.Point(82, 7);
            this.dangqianjieyu.Name = "dangqianjieyu";
            this.dangqianjieyu.Size = new System.Drawing.Size(110, 21);
            this.dangqianjieyu.TabIndex = 51;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(14, 10);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(65, 16);
            this.labelX42.TabIndex = 50;
            this.labelX42.Text = "当前结欠款";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(639, 11);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(20, 16);
            this.labelX24.TabIndex = 46;
            this.labelX24.Text = "元";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(419, 10);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(20, 16);
            this.labelX23.TabIndex = 45;
            this.labelX23.Text = "元";
            // 
            // yingshoukuan
            // 
            // 
            // 
            // 
            this.yingshoukuan.BackgroundStyle.Class = "";
            this.yingshoukuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yingshoukuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yingshoukuan.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yingshoukuan.Increment = 1D;
            this.yingshoukuan.IsInputReadOnly = true;
            this.yingshoukuan.Location = new System.Drawing.Point(305, 7);
            this.yingshoukuan.Name = "yingshoukuan";
            this.yingshoukuan.Size = new System.Drawing.Size(110, 21);
            this.yingshoukuan.TabIndex = 42;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(472, 10);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(50, 16);
            this.labelX15.TabIndex = 41;
            this.labelX15.Text = "应收款";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(252, 10);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(50, 16);
            this.labelX14.TabIndex = 39;
            this.labelX14.Text = "应付款";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yingfukuan
            // 
            // 
            // 
            // 
            this.yingfukuan.BackgroundStyle.Class = "";
            this.yingfukuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yingfukuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yingfukuan.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yingfukuan.Increment = 1D;
            this.yingfukuan.IsInputReadOnly = true;
            this.yingfukuan.Location = new System.Drawing.Point(524, 7);
            this.yingfukuan.Name = "yingfukuan";
            this.yingfukuan.Size = new System.Drawing.Size(110, 21);
            this.yingfukuan.TabIndex = 38;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX70);
            this.groupPanel3.Controls.Add(this.labelX71);
            this.groupPanel3.Controls.Add(this.doubleInput15);
            this.groupPanel3.Controls.Add(this.labelX68);
            this.groupPanel3.Controls.Add(this.labelX69);
            this.groupPanel3.Controls.Add(this.doubleInput14);
            this.groupPanel3.Controls.Add(this.buttonX1);
            this.groupPanel3.Controls.Add(this.labelX39);
            this.groupPanel3.Controls.Add(this.yizhiheji);
            this.groupPanel3.Controls.Add(this.labelX40);
            this.groupPanel3.Controls.Add(this.labelX22);
            this.groupPanel3.Controls.Add(this.huaizhang);
            this.groupPanel3.Controls.Add(this.labelX7);
            this.groupPanel3.Controls.Add(this.labelX32);
            this.groupPanel3.Controls.Add(this.labelX38);
            this.groupPanel3.Controls.Add(this.yizhiticheng);
            this.groupPanel3.Controls.Add(this.labelX37);
            this.groupPanel3.Controls.Add(this.yizhifabao);
            this.groupPanel3.Controls.Add(this.labelX36);
            this.groupPanel3.Controls.Add(this.labelX35);
            this.groupPanel3.Controls.Add(this.labelX31);
            this.groupPanel3.Controls.Add(this.yizhicailiao);
            this.groupPanel3.Controls.Add(this.yizhiqita);
            this.groupPanel3.Controls.Add(this.labelX34);
            this.groupPanel3.Controls.Add(this.labelX33);
            this.groupPanel3.Location = new System.Drawing.Point(0, 298);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(678, 118);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 41;
            this.groupPanel3.Text = "乙方已支出统计";
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(639, 10);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(20, 16);
            this.labelX70.TabIndex = 74;
            this.labelX70.Text = "元";
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(447, 10);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(75, 16);
            this.labelX71.TabIndex = 72;
            this.labelX71.Text = "乙方材料支出";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // doubleInput15
            // 
            // 
            // 
            // 
            this.doubleInput15.BackgroundStyle.Class = "";
            this.doubleInput15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput15.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput15.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput15.Increment = 1D;
            this.doubleInput15.IsInputReadOnly = true;
            this.doubleInput15.Location = new System.Drawing.Point(525, 7);
            this.doubleInput15.Name = "doubleInput15";
            this.doubleInput15.Size = new System.Drawing.Size(110, 21);
            this.doubleInput15.TabIndex = 73;
            this.doubleInput15.ValueChanged += new System.EventHandler(this.doubleInput15_ValueChanged);
            // 
            // labelX68
            // 
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(419, 10);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(20, 16);
            this.labelX68.TabIndex = 71;
            this.labelX68.Text = "元";
            // 
            // labelX69
            // 
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(227, 11);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(75, 16);
            this.labelX69.TabIndex = 69;
            this.labelX69.Text = "乙方配合支出";
            this.labelX69.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // doubleInput14
            // 
            // 
            // 
            // 
            this.doubleInput14.BackgroundStyle.Class = "";
            this.doubleInput14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput14.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.doubleInput14.Increment = 1D;
            this.doubleInput14.IsInputReadOnly = true;
            this.doubleInput14.Location = new System.Drawing.Point(305, 7);
            this.doubleInput14.Name = "doubleInput14";
            this.doubleInput14.Size = new System.Drawing.Size(110, 21);
            this.doubleInput14.TabIndex = 70;
            this.doubleInput14.ValueChanged += new System.EventHandler(this.doubleInput14_ValueChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonX1.Location = new System.Drawing.Point(286, 62);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(100, 24);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 90;
            this.buttonX1.Text = "同步转款";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(640, 38);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(20, 16);
            this.labelX39.TabIndex = 68;
            this.labelX39.Text = "元";
            // 
            // yizhiheji
            // 
            // 
            // 
            // 
            this.yizhiheji.BackgroundStyle.Class = "";
            this.yizhiheji.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yizhiheji.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yizhiheji.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yizhiheji.Increment = 1D;
            this.yizhiheji.IsInputReadOnly = true;
            this.yizhiheji.Location = new System.Drawing.Point(525, 35);
            this.yizhiheji.Name = "yizhiheji";
            this.yizhiheji.Size = new System.Drawing.Size(110, 21);
            this.yizhiheji.TabIndex = 67;
            this.yizhiheji.ValueChanged += new System.EventHandler(this.yizhiheji_ValueChanged);
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(457, 39);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(65, 16);
            this.labelX40.TabIndex = 66;
            this.labelX40.Text = "乙方支出合计";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(640, 66);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(20, 16);
            this.labelX22.TabIndex = 48;
            this.labelX22.Text = "元";
            // 
            // huaizhang
            // 
            // 
            // 
            // 
            this.huaizhang.BackgroundStyle.Class = "";
            this.huaizhang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.huaizhang.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.huaizhang.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.huaizhang.Increment = 1D;
            this.huaizhang.IsInputReadOnly = true;
            this.huaizhang.Location = new System.Drawing.Point(525, 63);
            this.huaizhang.Name = "huaizhang";
            this.huaizhang.Size = new System.Drawing.Size(110, 21);
            this.huaizhang.TabIndex = 41;
            this.huaizhang.ValueObjectChanged += new System.EventHandler(this.huaizhang_ValueObjectChanged);
            this.huaizhang.ValueChanged += new System.EventHandler(this.huaizhang_ValueChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(447, 66);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 16);
            this.labelX7.TabIndex = 40;
            this.labelX7.Text = "坏账支出合计";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(196, 10);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(20, 16);
            this.labelX32.TabIndex = 65;
            this.labelX32.Text = "元";
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(4, 66);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(75, 16);
            this.labelX38.TabIndex = 54;
            this.labelX38.Text = "乙方提成款合计";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX38.Click += new System.EventHandler(this.labelX38_Click);
            // 
            // yizhiticheng
            // 
            // 
            // 
            // 
            this.yizhiticheng.BackgroundStyle.Class = "";
            this.yizhiticheng.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yizhiticheng.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yizhiticheng.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yizhiticheng.Increment = 1D;
            this.yizhiticheng.IsInputReadOnly = true;
            this.yizhiticheng.Location = new System.Drawing.Point(82, 63);
            this.yizhiticheng.Name = "yizhiticheng";
            this.yizhiticheng.Size = new System.Drawing.Size(110, 21);
            this.yizhiticheng.TabIndex = 55;
            this.yizhiticheng.ValueChanged += new System.EventHandler(this.yizhiticheng_ValueChanged);
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(4, 38);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(75, 16);
            this.labelX37.TabIndex = 58;
            this.labelX37.Text = "乙方管理费合计";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX37.Click += new System.EventHandler(this.labelX37_Click);
            // 
            // yizhifabao
            // 
            // 
            // 
            // 
            this.yizhifabao.BackgroundStyle.Class = "";
            this.yizhifabao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yizhifabao.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yizhifabao.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yizhifabao.Increment = 1D;
            this.yizhifabao.IsInputReadOnly = true;
            this.yizhifabao.Location = new System.Drawing.Point(82, 35);
            this.yizhifabao.Name = "yizhifabao";
            this.yizhifabao.Size = new System.Drawing.Size(110, 21);
            this.yizhifabao.TabIndex = 59;
            this.yizhifabao.ValueChanged += new System.EventHandler(this.yizhifabao_ValueChanged);
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(227, 38);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(75, 16);
            this.labelX36.TabIndex = 56;
            this.labelX36.Text = "乙方罚单合计";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX36.Click += new System.EventHandler(this.labelX36_Click);
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(4, 11);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(75, 16);
            this.labelX35.TabIndex = 60;
            this.labelX35.Text = "乙方劳务合计";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX35.Click += new System.EventHandler(this.labelX35_Click);
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(419, 38);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(20, 16);
            this.labelX31.TabIndex = 63;
            this.labelX31.Text = "元";
            // 
            // yizhicailiao
            // 
            // 
            // 
            // 
            this.yizhicailiao.BackgroundStyle.Class = "";
            this.yizhicailiao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yizhicailiao.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yizhicailiao.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yizhicailiao.Increment = 1D;
            this.yizhicailiao.IsInputReadOnly = true;
            this.yizhicailiao.Location = new System.Drawing.Point(82, 7);
            this.yizhicailiao.Name = "yizhicailiao";
            this.yizhicailiao.Size = new System.Drawing.Size(110, 21);
            this.yizhicailiao.TabIndex = 62;
            this.yizhicailiao.ValueChanged += new System.EventHandler(this.yizhicailiao_ValueChanged);
            // 
            // yizhiqita
            // 
            // 
            // 
            // 
            this.yizhiqita.BackgroundStyle.Class = "";
            this.yizhiqita.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yizhiqita.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yizhiqita.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yizhiqita.Increment = 1D;
            this.yizhiqita.IsInputReadOnly = true;
            this.yizhiqita.Location = new System.Drawing.Point(305, 35);
            this.yizhiqita.Name = "yizhiqita";
            this.yizhiqita.Size = new System.Drawing.Size(110, 21);
            this.yizhiqita.TabIndex = 57;
            this.yizhiqita.ValueChanged += new System.EventHandler(this.yizhiqita_ValueChanged);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(195, 66);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(20, 16);
            this.labelX34.TabIndex = 61;
            this.labelX34.Text = "元";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(195, 38);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(20, 16);
            this.labelX33.TabIndex = 64;
            this.labelX33.Text = "元";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.yishouqita);
            this.groupPanel2.Controls.Add(this.已收工程款);
            this.groupPanel2.Controls.Add(this.yishoukuan);
            this.groupPanel2.Controls.Add(this.labelX29);
            this.groupPanel2.Controls.Add(this.labelX28);
            this.groupPanel2.Controls.Add(this.yishouheji);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Location = new System.Drawing.Point(1, 238);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(677, 60);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BorderColor;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 40;
            this.groupPanel2.Text = "甲供费统计";
            // 
            // yishouqita
            // 
            // 
            // 
            // 
            this.yishouqita.BackgroundStyle.Class = "";
            this.yishouqita.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yishouqita.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yishouqita.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yishouqita.Increment = 1D;
            this.yishouqita.IsInputReadOnly = true;
            this.yishouqita.Location = new System.Drawing.Point(305, 8);
            this.yishouqita.Name = "yishouqita";
            this.yishouqita.Size = new System.Drawing.Size(110, 21);
            this.yishouqita.TabIndex = 43;
            this.yishouqita.ValueChanged += new System.EventHandler(this.yishouqita_ValueChanged);
            // 
            // 已收工程款
            // 
            this.已收工程款.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.已收工程款.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.已收工程款.Location = new System.Drawing.Point(4, 11);
            this.已收工程款.Name = "已收工程款";
            this.已收工程款.Size = new System.Drawing.Size(75, 16);
            this.已收工程款.TabIndex = 40;
            this.已收工程款.Text = "已收工程款";
            this.已收工程款.TextAlignment = System.Drawing.StringAlignment.Far;
            this.已收工程款.Click += new System.EventHandler(this.已收工程款_Click);
            // 
            // yishoukuan
            // 
            // 
            // 
            // 
            this.yishoukuan.BackgroundStyle.Class = "";
            this.yishoukuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yishoukuan.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yishoukuan.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yishoukuan.Increment = 1D;
            this.yishoukuan.IsInputReadOnly = true;
            this.yishoukuan.Location = new System.Drawing.Point(81, 8);
            this.yishoukuan.Name = "yishoukuan";
            this.yishoukuan.Size = new System.Drawing.Size(110, 21);
            this.yishoukuan.TabIndex = 41;
            this.yishoukuan.ValueChanged += new System.EventHandler(this.yishoukuan_ValueChanged);
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(227, 12);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(75, 16);
            this.labelX29.TabIndex = 42;
            this.labelX29.Text = "其他应收款";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX29.Click += new System.EventHandler(this.labelX29_Click);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(457, 10);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(65, 16);
            this.labelX28.TabIndex = 48;
            this.labelX28.Text = "已收合计";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yishouheji
            // 
            // 
            // 
            // 
            this.yishouheji.BackgroundStyle.Class = "";
            this.yishouheji.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yishouheji.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yishouheji.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.yishouheji.Increment = 1D;
            this.yishouheji.IsInputReadOnly = true;
            this.yishouheji.Location = new System.Drawing.Point(524, 8);
            this.yishouheji.Name = "yishouheji";
            this.yishouheji.Size = new System.Drawing.Size(110, 21);
            this.yishouheji.TabIndex = 49;
            this.yishouheji.ValueChanged += new System.EventHandler(this.yishouheji_ValueChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(639, 10);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(20, 16);
            this.labelX11.TabIndex = 50;
            this.labelX11.Text = "元";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(419, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(20, 16);
            this.labelX1.TabIndex = 54;
            this.labelX1.Text = "元";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(195, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.TabIndex = 51;
            this.labelX4.Text = "元";
            // 
            // hui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupPanel1);
            this.Name = "hui";
            this.Size = new System.Drawing.Size(688, 600);
            this.Load += new System.EventHandler(this.hui_Load);
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tichengkuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fabaokuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qitazhichu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput10)).EndInit();
            this.groupPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jia3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shouruheji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qitashouru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zongkuang)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dangqianjieyu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingshoukuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiheji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huaizhang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiticheng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhifabao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhicailiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yizhiqita)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yishouqita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishoukuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yishouheji)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
