/*
 * Loads and saves one company's workflow settings in TableColAndWF_PublicSet. Each setting is a
 * row chosen by PublicName and Company, and it keeps its value in a column with the same name,
 * plus optional SFBSD and LayoutName fields. On Load, databc fills every read-only text box, check
 * box and the Cost spinner with one GetSingle query each, and sets four toggle-button captions
 * from SFBSD by row position. Clicking a box opens the MulterUser picker and copies its setUser
 * result in, but nothing is written until Save, which sends every update in one ExecuteSqlTran
 * call. The four toggle buttons write SFBSD at once, outside that batch, and copy the new state
 * into GalnoRa.UserInfo flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace dranoVia
{
    /// <summary>
    /// Every value text box on this form is ReadOnly, so its text changes only through a picker
    /// handler or through databc. Each picker handler is attached to its box in
    /// InitializeComponent.
    /// </summary>
    public class LiuCM : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Nothing in this class ever assigns components, so it stays null and the guarded Dispose
        /// call on it is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX r;
        private DevComponents.DotNetBar.Controls.TextBoxX t;
        private DevComponents.DotNetBar.Controls.TextBoxX f;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX yusuan;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Holds the LayoutName of the Shenhey row. Save writes it together with dx's state.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX x;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX z;
        private DevComponents.DotNetBar.Controls.TextBoxX k;
        private DevComponents.DotNetBar.Controls.TextBoxX c;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX j;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Toggle button for the SFBSD of the ChanZQGLY row. Its caption doubles as its on/off
        /// state.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX mue;
        /// <summary>
        /// Toggle button for the SFBSD of the ShiJii row. Its caption doubles as its on/off state.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX mpr;
        /// <summary>
        /// Toggle button for the SFBSD of the DuCai row, the same field that Save writes from
        /// checkBoxX2.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX msj;
        /// <summary>
        /// Unlike most boxes, s and b open the picker from their Enter event, so giving them focus
        /// with Tab also opens the dialog.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX s;
        private DevComponents.DotNetBar.Controls.TextBoxX b;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX p;
        private DevComponents.DotNetBar.Controls.TextBoxX l;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX g;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX n;
        private DevComponents.DotNetBar.LabelX labelX13;
        /// <summary>
        /// Toggle button for the SFBSD of the ShiGongGLR row, the same field that Save writes from
        /// checkBoxX3.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX e2;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        /// <summary>
        /// Numeric editor for the Cost setting, limited in the designer to 0 through 100 in steps
        /// of 1.
        /// </summary>
        private DevComponents.Editors.DoubleInput mDePrice;
        private DevComponents.DotNetBar.Controls.TextBoxX h;
        private DevComponents.DotNetBar.Controls.TextBoxX d;
        private DevComponents.DotNetBar.Controls.TextBoxX q;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX i;
        /// <summary>
        /// Mirrors the SFBSD of the DengJRY row. Its designer default is checked, and it stays
        /// checked when databc's read throws.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX dc;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX zhoubao;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX yuebao;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX nianbao;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        /// <summary>
        /// Mirrors the SFBSD of the Shenhey row, saved beside x's LayoutName.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX dx;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX ye;
        /// <summary>
        /// Mirrors the SFBSD of the DuCai row, saved beside n's LayoutName.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        /// <summary>
        /// Mirrors the SFBSD of the RuTingShi row, saved beside r's LayoutName.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX khi;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX mbsh;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX gzsh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX rztz;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX sgglr;
        /// <summary>
        /// Mirrors the SFBSD of the ShiGongGLR row, saved beside sgglr's LayoutName.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form layout. All value controls sit in groupPanel1, and groupPanel1 sits in
        /// panel1, which is docked to fill the client area. AcceptButton is buttonX1, so pressing
        /// Enter runs Save. CancelButton is buttonX2, so Esc closes the form without saving. Each
        /// picker text box gets its MouseClick handler here, except b and s, which use Enter. The
        /// form's Load, SizeChanged and FormClosing events are wired here too, so databc runs only
        /// once the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiuCM));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.sgglr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.rztz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.mbsh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.gzsh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.khi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.ye = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dx = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.nianbao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.zhoubao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.yuebao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.i = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.msj = new DevComponents.DotNetBar.ButtonX();
            this.mpr = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.q = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.yusuan = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.mDePrice = new DevComponents.Editors.DoubleInput();
            this.f = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.t = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.x = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.r = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.n = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.l = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.h = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.g = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.d = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.e2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.p = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.s = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.b = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mue = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.j = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.k = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.c = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.z = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mDePrice)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.checkBoxX3);
            this.groupPanel1.Controls.Add(this.labelX31);
            this.groupPanel1.Controls.Add(this.sgglr);
            this.groupPanel1.Controls.Add(this.labelX30);
            this.groupPanel1.Controls.Add(this.rztz);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.labelX29);
            this.groupPanel1.Controls.Add(this.mbsh);
            this.groupPanel1.Controls.Add(this.labelX28);
            this.groupPanel1.Controls.Add(this.gzsh);
            this.groupPanel1.Controls.Add(this.labelX27);
            this.groupPanel1.Controls.Add(this.khi);
            this.groupPanel1.Controls.Add(this.checkBoxX2);
            this.groupPanel1.Controls.Add(this.checkBoxX1);
            this.groupPanel1.Controls.Add(this.labelX26);
            this.groupPanel1.Controls.Add(this.ye);
            this.groupPanel1.Controls.Add(this.dx);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.nianbao);
            this.groupPanel1.Controls.Add(this.labelX24);
            this.groupPanel1.Controls.Add(this.zhoubao);
            this.groupPanel1.Controls.Add(this.labelX23);
            this.groupPanel1.Controls.Add(this.yuebao);
            this.groupPanel1.Controls.Add(this.dc);
            this.groupPanel1.Controls.Add(this.labelX21);
            this.groupPanel1.Controls.Add(this.i);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.msj);
            this.groupPanel1.Controls.Add(this.mpr);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.q);
            this.groupPanel1.Controls.Add(this.yusuan);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.mDePrice);
            this.groupPanel1.Controls.Add(this.f);
            this.groupPanel1.Controls.Add(this.t);
            this.groupPanel1.Controls.Add(this.x);
            this.groupPanel1.Controls.Add(this.r);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.n);
            this.groupPanel1.Controls.Add(this.l);
            this.groupPanel1.Controls.Add(this.h);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX19);
            this.groupPanel1.Controls.Add(this.g);
            this.groupPanel1.Controls.Add(this.d);
            this.groupPanel1.Controls.Add(this.labelX17);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.e2);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.p);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.s);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.b);
            this.groupPanel1.Controls.Add(this.mue);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.j);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.k);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.c);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.z);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Location = new System.Drawing.Point(128, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(692, 584);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Checked = true;
            this.checkBoxX3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX3.CheckValue = "X";
            this.checkBoxX3.Location = new System.Drawing.Point(323, 272);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(80, 16);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 859;
            this.checkBoxX3.Text = "叕鄂痯䳠";
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(448, 22);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(80, 16);
            this.labelX31.TabIndex = 858;
            this.labelX31.Text = "弅峡鈙瓧䪻";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // sgglr
            // 
            this.sgglr.Border.Class = "";
            this.sgglr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sgglr.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.sgglr.Location = new System.Drawing.Point(531, 19);
            this.sgglr.Name = "sgglr";
            this.sgglr.ReadOnly = true;
            this.sgglr.Size = new System.Drawing.Size(90, 21);
            this.sgglr.TabIndex = 857;
            this.sgglr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sgglr_MouseClick);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(266, 193);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(80, 16);
            this.labelX30.TabIndex = 856;
            this.labelX30.Text = "兠谢鈙瓧䪻";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rztz
            // 
            this.rztz.Border.Class = "";
            this.rztz.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rztz.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.rztz.Location = new System.Drawing.Point(349, 189);
            this.rztz.Name = "rztz";
            this.rztz.ReadOnly = true;
            this.rztz.Size = new System.Drawing.Size(90, 21);
            this.rztz.TabIndex = 855;
            this.rztz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rztz_MouseClick);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX18.Location = new System.Drawing.Point(26, 514);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(602, 16);
            this.labelX18.TabIndex = 854;
            this.labelX18.Text = "";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(224, 124);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(122, 16);
            this.labelX29.TabIndex = 853;
            this.labelX29.Text = "";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // mbsh
            // 
            this.mbsh.Border.Class = "";
            this.mbsh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mbsh.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.mbsh.Location = new System.Drawing.Point(349, 121);
            this.mbsh.Name = "mbsh";
            this.mbsh.ReadOnly = true;
            this.mbsh.Size = new System.Drawing.Size(90, 21);
            this.mbsh.TabIndex = 852;
            this.mbsh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mbsh_MouseClick);
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(266, 90);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(80, 16);
            this.labelX28.TabIndex = 851;
            this.labelX28.Text = "巣豁攄緋徣洹";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gzsh
            // 
            this.gzsh.Border.Class = "";
            this.gzsh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gzsh.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.gzsh.Location = new System.Drawing.Point(349, 87);
            this.gzsh.Name = "gzsh";
            this.gzsh.ReadOnly = true;
            this.gzsh.Size = new System.Drawing.Size(90, 21);
            this.gzsh.TabIndex = 850;
            this.gzsh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gzsh_MouseClick);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(7, 22);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(115, 16);
            this.labelX27.TabIndex = 849;
            this.labelX27.Text = "宥挱糚袥暦先䢻";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // khi
            // 
            this.khi.Border.Class = "";
            this.khi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.khi.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.khi.Location = new System.Drawing.Point(128, 19);
            this.khi.Name = "khi";
            this.khi.ReadOnly = true;
            this.khi.Size = new System.Drawing.Size(90, 21);
            this.khi.TabIndex = 848;
            this.khi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.khi_MouseClick);
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Checked = true;
            this.checkBoxX2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX2.CheckValue = "X";
            this.checkBoxX2.Location = new System.Drawing.Point(277, 483);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(80, 16);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 847;
            this.checkBoxX2.Text = "叕鄂痯䳠";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxX1.CheckValue = "X";
            this.checkBoxX1.Location = new System.Drawing.Point(277, 447);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(80, 16);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 846;
            this.checkBoxX1.Text = "叕鄂痯䳠";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(383, 376);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(100, 16);
            this.labelX26.TabIndex = 844;
            this.labelX26.Text = "丝翯瓫欃徢洺䢻";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ye
            // 
            this.ye.Border.Class = "";
            this.ye.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ye.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.ye.Location = new System.Drawing.Point(485, 371);
            this.ye.Name = "ye";
            this.ye.ReadOnly = true;
            this.ye.Size = new System.Drawing.Size(90, 21);
            this.ye.TabIndex = 845;
            this.ye.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ye_MouseClick);
            this.ye.TextChanged += new System.EventHandler(this.ye_TextChanged);
            // 
            // dx
            // 
            this.dx.BackColor = System.Drawing.Color.Transparent;
            this.dx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dx.Checked = true;
            this.dx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dx.CheckValue = "X";
            this.dx.Location = new System.Drawing.Point(580, 270);
            this.dx.Name = "dx";
            this.dx.Size = new System.Drawing.Size(80, 16);
            this.dx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dx.TabIndex = 843;
            this.dx.Text = "叕鄂痯䳠";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(7, 158);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(115, 16);
            this.labelX25.TabIndex = 842;
            this.labelX25.Text = "贪厦屲晵杪枦剈䦻";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nianbao
            // 
            this.nianbao.Border.Class = "";
            this.nianbao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.nianbao.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.nianbao.Location = new System.Drawing.Point(128, 155);
            this.nianbao.Name = "nianbao";
            this.nianbao.ReadOnly = true;
            this.nianbao.Size = new System.Drawing.Size(90, 21);
            this.nianbao.TabIndex = 841;
            this.nianbao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nianbao_MouseClick);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(7, 90);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(115, 16);
            this.labelX24.TabIndex = 840;
            this.labelX24.Text = "贪厦噮晵杪枦剈䦻";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // zhoubao
            // 
            this.zhoubao.Border.Class = "";
            this.zhoubao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zhoubao.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.zhoubao.Location = new System.Drawing.Point(128, 87);
            this.zhoubao.Name = "zhoubao";
            this.zhoubao.ReadOnly = true;
            this.zhoubao.Size = new System.Drawing.Size(90, 21);
            this.zhoubao.TabIndex = 839;
            this.zhoubao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zhoubao_MouseClick);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(7, 124);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(115, 16);
            this.labelX23.TabIndex = 838;
            this.labelX23.Text = "贪厦攎晵杪枦剈䦻";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yuebao
            // 
            this.yuebao.Border.Class = "";
            this.yuebao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yuebao.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.yuebao.Location = new System.Drawing.Point(128, 121);
            this.yuebao.Name = "yuebao";
            this.yuebao.ReadOnly = true;
            this.yuebao.Size = new System.Drawing.Size(90, 21);
            this.yuebao.TabIndex = 837;
            this.yuebao.MouseClick += new System.Windows.Forms.MouseEventHandler(this.yuebao_MouseClick);
            // 
            // dc
            // 
            this.dc.BackColor = System.Drawing.Color.Transparent;
            this.dc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dc.Checked = true;
            this.dc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dc.CheckValue = "X";
            this.dc.Location = new System.Drawing.Point(607, 123);
            this.dc.Name = "dc";
            this.dc.Size = new System.Drawing.Size(80, 16);
            this.dc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dc.TabIndex = 836;
            this.dc.Text = "叕鄂痯䳠";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(7, 56);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(115, 16);
            this.labelX21.TabIndex = 835;
            this.labelX21.Text = "贪厦柣晵杪枦剈䦻";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // i
            // 
            this.i.Border.Class = "";
            this.i.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.i.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.i.Location = new System.Drawing.Point(128, 53);
            this.i.Name = "i";
            this.i.ReadOnly = true;
            this.i.Size = new System.Drawing.Size(90, 21);
            this.i.TabIndex = 834;
            this.i.MouseClick += new System.Windows.Forms.MouseEventHandler(this.i_MouseClick);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(448, 193);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(80, 16);
            this.labelX22.TabIndex = 832;
            this.labelX22.Text = "耆叠禢眄䪻";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // msj
            // 
            this.msj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.msj.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.msj.Location = new System.Drawing.Point(171, 335);
            this.msj.Name = "msj";
            this.msj.Size = new System.Drawing.Size(100, 28);
            this.msj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.msj.TabIndex = 16;
            this.msj.Text = "兵铨覺袢楃缊";
            this.msj.Click += new System.EventHandler(this.msj_Click);
            // 
            // mpr
            // 
            this.mpr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mpr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mpr.Location = new System.Drawing.Point(455, 226);
            this.mpr.Name = "mpr";
            this.mpr.Size = new System.Drawing.Size(100, 28);
            this.mpr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mpr.TabIndex = 17;
            this.mpr.Text = "兵铨忡礈楃缊";
            this.mpr.Click += new System.EventHandler(this.mpr_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(78, 378);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 16);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "斿楍覺袢徣洹";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // q
            // 
            this.q.Border.Class = "";
            this.q.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.q.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.q.Location = new System.Drawing.Point(531, 189);
            this.q.Name = "q";
            this.q.ReadOnly = true;
            this.q.Size = new System.Drawing.Size(90, 21);
            this.q.TabIndex = 833;
            this.q.MouseClick += new System.Windows.Forms.MouseEventHandler(this.q_MouseClick);
            // 
            // yusuan
            // 
            this.yusuan.BackColor = System.Drawing.Color.Transparent;
            this.yusuan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yusuan.Location = new System.Drawing.Point(78, 412);
            this.yusuan.Name = "yusuan";
            this.yusuan.Size = new System.Drawing.Size(100, 16);
            this.yusuan.TabIndex = 1;
            this.yusuan.Text = "斺峣哻袺辢庣渹";
            this.yusuan.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(394, 272);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 16);
            this.labelX2.TabIndex = 48;
            this.labelX2.Text = "巣笎跟嶥羣焇";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(78, 449);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(100, 16);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // mDePrice
            // 
            this.mDePrice.BackgroundStyle.Class = "";
            this.mDePrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mDePrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.mDePrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.mDePrice.Increment = 1D;
            this.mDePrice.Location = new System.Drawing.Point(583, 480);
            this.mDePrice.MaxValue = 100D;
            this.mDePrice.MinValue = 0D;
            this.mDePrice.Name = "mDePrice";
            this.mDePrice.ShowUpDown = true;
            this.mDePrice.Size = new System.Drawing.Size(55, 21);
            this.mDePrice.TabIndex = 824;
            // 
            // f
            // 
            this.f.Border.Class = "";
            this.f.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.f.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.f.Location = new System.Drawing.Point(183, 374);
            this.f.Name = "f";
            this.f.ReadOnly = true;
            this.f.Size = new System.Drawing.Size(90, 21);
            this.f.TabIndex = 8;
            this.f.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shejishi_MouseClick);
            // 
            // t
            // 
            this.t.Border.Class = "";
            this.t.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.t.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.t.Location = new System.Drawing.Point(183, 409);
            this.t.Name = "t";
            this.t.ReadOnly = true;
            this.t.Size = new System.Drawing.Size(90, 21);
            this.t.TabIndex = 9;
            this.t.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX2_MouseClick);
            this.t.TextChanged += new System.EventHandler(this.t_TextChanged);
            // 
            // x
            // 
            this.x.Border.Class = "";
            this.x.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.x.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.x.Location = new System.Drawing.Point(485, 267);
            this.x.Name = "x";
            this.x.ReadOnly = true;
            this.x.Size = new System.Drawing.Size(90, 21);
            this.x.TabIndex = 12;
            this.x.MouseClick += new System.Windows.Forms.MouseEventHandler(this.x_MouseClick);
            // 
            // r
            // 
            this.r.Border.Class = "";
            this.r.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.r.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.r.Location = new System.Drawing.Point(183, 444);
            this.r.Name = "r";
            this.r.ReadOnly = true;
            this.r.Size = new System.Drawing.Size(90, 21);
            this.r.TabIndex = 10;
            this.r.MouseClick += new System.Windows.Forms.MouseEventHandler(this.r_MouseClick);
            this.r.TextChanged += new System.EventHandler(this.r_TextChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(394, 304);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(85, 16);
            this.labelX11.TabIndex = 84;
            this.labelX11.Text = "巣笎悑裊崆焇";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(78, 485);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(100, 16);
            this.labelX13.TabIndex = 88;
            this.labelX13.Text = "冂抡纻碓徢洺䢻";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(448, 158);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(80, 16);
            this.labelX20.TabIndex = 828;
            this.labelX20.Text = "唫唊禢眄䪻";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // n
            // 
            this.n.Border.Class = "";
            this.n.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.n.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.n.Location = new System.Drawing.Point(183, 480);
            this.n.Name = "n";
            this.n.ReadOnly = true;
            this.n.Size = new System.Drawing.Size(90, 21);
            this.n.TabIndex = 11;
            this.n.MouseClick += new System.Windows.Forms.MouseEventHandler(this.n_MouseClick);
            // 
            // l
            // 
            this.l.Border.Class = "";
            this.l.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.l.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.l.Location = new System.Drawing.Point(485, 301);
            this.l.Name = "l";
            this.l.ReadOnly = true;
            this.l.Size = new System.Drawing.Size(90, 21);
            this.l.TabIndex = 13;
            this.l.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX1_MouseClick);
            // 
            // h
            // 
            this.h.Border.Class = "";
            this.h.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.h.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.h.Location = new System.Drawing.Point(531, 154);
            this.h.Name = "h";
            this.h.ReadOnly = true;
            this.h.Size = new System.Drawing.Size(90, 21);
            this.h.TabIndex = 829;
            this.h.MouseClick += new System.Windows.Forms.MouseEventHandler(this.h_MouseClick);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(395, 340);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(85, 16);
            this.labelX12.TabIndex = 86;
            this.labelX12.Text = "讧北眬摓徣洹";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(448, 124);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(80, 16);
            this.labelX19.TabIndex = 826;
            this.labelX19.Text = "贿砸禢眄䪻";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // g
            // 
            this.g.Border.Class = "";
            this.g.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.g.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.g.Location = new System.Drawing.Point(485, 336);
            this.g.Name = "g";
            this.g.ReadOnly = true;
            this.g.Size = new System.Drawing.Size(90, 21);
            this.g.TabIndex = 14;
            this.g.MouseClick += new System.Windows.Forms.MouseEventHandler(this.g_MouseClick);
            this.g.TextChanged += new System.EventHandler(this.g_TextChanged);
            // 
            // d
            // 
            this.d.Border.Class = "";
            this.d.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.d.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.d.Location = new System.Drawing.Point(531, 120);
            this.d.Name = "d";
            this.d.ReadOnly = true;
            this.d.Size = new System.Drawing.Size(70, 21);
            this.d.TabIndex = 827;
            this.d.MouseClick += new System.Windows.Forms.MouseEventHandler(this.d_MouseClick);
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(440, 462);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(188, 16);
            this.labelX17.TabIndex = 823;
            this.labelX17.Text = "杞撔叶嶘嘗唵裸嫵洰哠瀏怽窆\uF21B";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(641, 484);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(13, 16);
            this.labelX16.TabIndex = 822;
            this.labelX16.Text = "$";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(380, 484);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(100, 16);
            this.labelX15.TabIndex = 819;
            this.labelX15.Text = "杕撝鑓匾䪻";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // e2
            // 
            this.e2.Border.Class = "";
            this.e2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.e2.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.e2.Location = new System.Drawing.Point(485, 480);
            this.e2.Name = "e2";
            this.e2.ReadOnly = true;
            this.e2.Size = new System.Drawing.Size(90, 21);
            this.e2.TabIndex = 820;
            this.e2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.e2_MouseClick);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(441, 401);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(134, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 818;
            this.buttonX3.Text = "养铪輤冤愲䯛嶣漹";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(380, 441);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(100, 16);
            this.labelX14.TabIndex = 816;
            this.labelX14.Text = "攰保椺墢氺䮻";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.textBoxX1.Location = new System.Drawing.Point(485, 437);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(90, 21);
            this.textBoxX1.TabIndex = 817;
            this.textBoxX1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX1_MouseClick_1);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(3, 305);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(173, 16);
            this.labelX10.TabIndex = 82;
            this.labelX10.Text = "郥铤糄県姬䩔紓貶盖溘桺刏䊻";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // p
            // 
            this.p.Border.Class = "";
            this.p.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.p.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.p.Location = new System.Drawing.Point(181, 301);
            this.p.Name = "p";
            this.p.ReadOnly = true;
            this.p.Size = new System.Drawing.Size(92, 21);
            this.p.TabIndex = 7;
            this.p.MouseClick += new System.Windows.Forms.MouseEventHandler(this.p_MouseClick);
            this.p.TextChanged += new System.EventHandler(this.p_TextChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(448, 89);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 16);
            this.labelX9.TabIndex = 80;
            this.labelX9.Text = "揕挔妢欺䪻";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s
            // 
            this.s.Border.Class = "";
            this.s.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.s.Location = new System.Drawing.Point(531, 86);
            this.s.Name = "s";
            this.s.ReadOnly = true;
            this.s.Size = new System.Drawing.Size(90, 21);
            this.s.TabIndex = 815;
            this.s.Enter += new System.EventHandler(this.s_Enter);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(448, 56);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 16);
            this.labelX8.TabIndex = 78;
            this.labelX8.Text = "叔刁妢欺䪻";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // b
            // 
            this.b.Border.Class = "";
            this.b.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.b.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.b.Location = new System.Drawing.Point(531, 52);
            this.b.Name = "b";
            this.b.ReadOnly = true;
            this.b.Size = new System.Drawing.Size(90, 21);
            this.b.TabIndex = 4;
            this.b.Enter += new System.EventHandler(this.b_Enter);
            // 
            // mue
            // 
            this.mue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.mue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.mue.Location = new System.Drawing.Point(171, 226);
            this.mue.Name = "mue";
            this.mue.Size = new System.Drawing.Size(100, 28);
            this.mue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mue.TabIndex = 15;
            this.mue.Text = "兵铨噜廦楃缊";
            this.mue.Click += new System.EventHandler(this.mue_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(78, 271);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(100, 16);
            this.labelX7.TabIndex = 69;
            this.labelX7.Text = "甮峠嘌圏羣焇";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // j
            // 
            this.j.Border.Class = "";
            this.j.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.j.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.j.Location = new System.Drawing.Point(183, 267);
            this.j.Name = "j";
            this.j.ReadOnly = true;
            this.j.Size = new System.Drawing.Size(90, 21);
            this.j.TabIndex = 6;
            this.j.MouseClick += new System.Windows.Forms.MouseEventHandler(this.j_MouseClick);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(266, 157);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 16);
            this.labelX5.TabIndex = 66;
            this.labelX5.Text = "他得妢欺䪻";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // k
            // 
            this.k.Border.Class = "";
            this.k.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.k.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.k.Location = new System.Drawing.Point(349, 155);
            this.k.Name = "k";
            this.k.ReadOnly = true;
            this.k.Size = new System.Drawing.Size(90, 21);
            this.k.TabIndex = 3;
            this.k.MouseClick += new System.Windows.Forms.MouseEventHandler(this.k_MouseClick);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(228, 56);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(118, 19);
            this.labelX4.TabIndex = 63;
            this.labelX4.Text = "";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // c
            // 
            this.c.Border.Class = "";
            this.c.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.c.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.c.Location = new System.Drawing.Point(349, 53);
            this.c.Name = "c";
            this.c.ReadOnly = true;
            this.c.Size = new System.Drawing.Size(90, 21);
            this.c.TabIndex = 2;
            this.c.MouseClick += new System.Windows.Forms.MouseEventHandler(this.c_MouseClick);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(266, 22);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 16);
            this.labelX6.TabIndex = 60;
            this.labelX6.Text = "扢襈戸緍瀇";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // z
            // 
            this.z.Border.Class = "";
            this.z.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.z.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.z.Location = new System.Drawing.Point(349, 19);
            this.z.Name = "z";
            this.z.ReadOnly = true;
            this.z.Size = new System.Drawing.Size(90, 21);
            this.z.TabIndex = 1;
            this.z.MouseClick += new System.Windows.Forms.MouseEventHandler(this.z_MouseClick);
            this.z.MarginChanged += new System.EventHandler(this.z_MarginChanged);
            this.z.TextChanged += new System.EventHandler(this.z_TextChanged);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(403, 538);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 19;
            this.buttonX2.Text = "共铬";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(224, 538);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 18;
            this.buttonX1.Text = "俟婙";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.groupPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(941, 587);
            this.panel1.TabIndex = 1;
            // 
            // LiuCM
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(941, 587);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LiuCM";
            this.Text = "绀翄斴撅";
            this.StyleChanged += new System.EventHandler(this.LiuCM_StyleChanged);
            this.Load += new System.EventHandler(this.LiuCM_Load);
            this.SizeChanged += new System.EventHandler(this.LiuCM_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LiuCM_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mDePrice)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public LiuCM()
        {
            // Only builds the controls. No data is read until the Load event calls databc.
            InitializeComponent();
          }

        /// <summary>
        /// Makes text safe to embed in a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil. Null becomes an empty string, giving ''. Callers still supply
        /// the surrounding quotes themselves.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void LiuCM_SizeChanged(object sender, EventArgs e)
        {
            // Centers the group panel horizontally using integer division. With the form at 941
            // wide and the panel at 692, Left becomes (941 - 692) / 2 = 124.
            groupPanel1.Left = (this.Width - groupPanel1.Width) / 2;
        }

        private void LiuCM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether the user saved or cancelled. It drops this key from the
            // shared GalnoRa.UserInfo.tab collection.
            GalnoRa.UserInfo.tab.Remove("流程调试默认值");
        }

        private void LiuCM_StyleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves every setting on the form. Each statement is queued into one list and sent in a
        /// single ExecuteSqlTran call, so nothing reaches the table until all statements have been
        /// built.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            List<string> cmd = new List<string>();


            // Each statement follows the same pattern: it sets the column named after the row's
            // PublicName to the box text, escaped by SqlText. The WHERE on PublicName and Company
            // limits the change to this company's row.
            string bd = "update TableColAndWF_PublicSet set ShiJii ='" + SqlText(f.Text) + "' where PublicName='ShiJii' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd);

            string bd1 = "update TableColAndWF_PublicSet set RuTingShi  ='" + SqlText(t.Text) + "' where PublicName='RuTingShi' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            
            // Targets the same RuTingShi row as bd1. Convert.ToInt16 turns the check state into 0
            // or 1, so a checked box yields SFBSD =1, and r's text is stored as LayoutName.
            string bd11 = "update TableColAndWF_PublicSet set SFBSD  =" + Convert.ToInt16(checkBoxX1.Checked) + ",LayoutName ='"+SqlText(r.Text)+"' where PublicName='RuTingShi' and Company='" + GalnoRa.UserInfo.CompanyId + "'";

            cmd.Add(bd1);
            cmd.Add(bd11);

            string bd2 = "update TableColAndWF_PublicSet set ShiGongGLR ='" + SqlText(c.Text) + "' where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd2);

            string bd3 = "update TableColAndWF_PublicSet set ShengChanGLY  ='" + SqlText(z.Text) + "' where PublicName='ShengChanGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd3);

            string bd4 = "update TableColAndWF_PublicSet set DesignR ='" + SqlText(j.Text) + "' where PublicName='DesignR' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd4);
            string bd5 = "update TableColAndWF_PublicSet set Shenhey  ='" + SqlText(k.Text) + "' where PublicName='Shenhey' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd5);


            // Same SFBSD plus LayoutName pattern, here for the Shenhey row, using dx and x.
            string bdk = "update TableColAndWF_PublicSet set SFBSD  =" + Convert.ToInt16(dx.Checked) + ",LayoutName='" + SqlText(x.Text) + "' where PublicName='Shenhey' and Company='" + GalnoRa.UserInfo.CompanyId + "'";

            cmd.Add(bdk);
            string bd6 = "update TableColAndWF_PublicSet set PlanR  ='" + SqlText(i.Text) + "' where PublicName='PlanR' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd6);
            string bd7 = "update TableColAndWF_PublicSet set ShangJi  ='" + SqlText(b.Text) + "' where PublicName='ShangJi' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd7);
            string bd8 = "update TableColAndWF_PublicSet set ChanZQGLY   ='" + SqlText(s.Text) + "' where PublicName='ChanZQGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd8);
            string bd9 = "update TableColAndWF_PublicSet set ZongJLY   ='" + SqlText(p.Text) + "' where PublicName='ZongJLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd9);
            string bd10 = "update TableColAndWF_PublicSet set DepartAM ='" + SqlText(l.Text) + "' where PublicName='DepartAM' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd10);
            string bdkk1 = "update TableColAndWF_PublicSet set DuCai ='" + SqlText(g.Text) + "' where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bdkk1);
            // Same pattern for the DuCai row, using checkBoxX2 and n. This overwrites whatever
            // msj_Click last stored in that row's SFBSD.
            string bdk1 = "update TableColAndWF_PublicSet set SFBSD  =" + Convert.ToInt16(checkBoxX2.Checked) + ",LayoutName ='" + SqlText(n.Text) + "' where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'";

            cmd.Add(bdk1);
            string bd11c = "update TableColAndWF_PublicSet set DengJW ='" + SqlText(textBoxX1.Text) + "' where PublicName='DengJW' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd11c);
            string bd12c = "update TableColAndWF_PublicSet set DengJRY ='" + SqlText(e2.Text) + "' where PublicName='DengJRY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd12c);
            // Same pattern for the DengJRY row, using dc and d.
            string bdkky = "update TableColAndWF_PublicSet set SFBSD  =" + Convert.ToInt16(dc.Checked) + ",LayoutName ='" + SqlText(d.Text) + "' where PublicName='DengJRY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";

            cmd.Add(bdkky);

            string bd13c = "update TableColAndWF_PublicSet set YiJian ='" + SqlText(h.Text) + "' where PublicName='YiJian' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd13c);
            string bd14c = "update TableColAndWF_PublicSet set TongZhi ='" + SqlText(q.Text) + "' where PublicName='TongZhi' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd14c);
            // The Cost value is a number from the spinner rather than free text, so it is
            // concatenated without SqlText.
            string bd15c = "update TableColAndWF_PublicSet set Cost ='" + mDePrice.Value + "' where PublicName='Cost' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd15c);
            // The statements bd16c through bd18c are built here but queued after bd21c. Each one
            // touches its own row, so only the DefaultLayout pair below depends on order.
            string bd16c = "update TableColAndWF_PublicSet set BaoGaoC ='" + SqlText(zhoubao.Text) + "' where PublicName='BaoGaoC' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            string bd17c = "update TableColAndWF_PublicSet set WenGaoC ='" + SqlText(yuebao.Text) + "' where PublicName='WenGaoC' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            string bd18c = "update TableColAndWF_PublicSet set JianShuC ='" + SqlText(nianbao.Text) + "' where PublicName='JianShuC' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            string bd19c = "update TableColAndWF_PublicSet set KaiHiJL ='" + SqlText(khi.Text) + "' where PublicName='KaiHiJL' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd19c);
            string bd20c = "update TableColAndWF_PublicSet set GongZhiSH ='" + SqlText(gzsh.Text) + "' where PublicName='GongZhiSH' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd20c);
            string bd21c = "update TableColAndWF_PublicSet set MuBSheHSL ='" + SqlText(mbsh.Text) + "' where PublicName='MuBSheHSL' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd21c);


            cmd.Add(bd16c);
            cmd.Add(bd17c);
            cmd.Add(bd18c);

            string bd22c = "update TableColAndWF_PublicSet set ZhunBZY ='" + SqlText(ye.Text) + "' where PublicName='ZhunBZY' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd22c);
            string bd23c = "update TableColAndWF_PublicSet set RenZTZ ='" + SqlText(rztz.Text) + "' where PublicName='RenZTZ' and Company='" + GalnoRa.UserInfo.CompanyId + "'";
            cmd.Add(bd23c);

            // Writes checkBoxX3's state into the same SFBSD field that buttonX3 toggles. Saving
            // therefore replaces a toggle made earlier in the session with the check box's state.
            string bd242c = "update TableColAndWF_PublicSet set SFBSD  =" + Convert.ToInt16(checkBoxX3.Checked) + ",LayoutName ='" + SqlText(sgglr.Text) + "' where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'";

            cmd.Add(bd242c);

            try
            {
                // The default layout name is the first comma-separated item of z's text. For
                // example, "A,B" gives "A", and text without a comma is used whole.
                string Defaultcmd = z.Text.Split(',')[0];
                // The reset has to be queued before the set. Run the other way round, it would
                // clear the flag on the row that was just marked.
                cmd.Add("update TableColAndWF_PublicSet set DefaultLayout=0 where DefaultLayout=1 and Company='" + GalnoRa.UserInfo.CompanyId + "'");
                cmd.Add("update TableColAndWF_PublicSet set DefaultLayout=1 where LayoutName='" + SqlText(Defaultcmd) + "' and Company='" + GalnoRa.UserInfo.CompanyId + "'");
            }
            catch { }

            // A positive result is treated as success. Any other result leaves the form open with
            // the user's edits intact.
            int hh = GalnoRa.smDb.ExecuteSqlTran(cmd);

            if (hh > 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("修改成功");
                this.Close();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("修改失败");

            }
        }

        private void LiuCM_Load(object sender, EventArgs e)
        {


            // All loading is done in databc, once per time the form is shown.
            databc();
        }


        private void databc()
        {

           // Reads every setting row for the company. The query has no ORDER BY, so the server
           // decides the row order.
           DataTable dt= GalnoRa.smDb.Query("select*from dbo.TableColAndWF_PublicSet where Company='"+GalnoRa.UserInfo.CompanyId+"'").Tables[0];

           int dts = dt.Rows.Count;

           if (dts > 0)
           {



               // Rows 0 to 3 are used by position, not by PublicName. Row 0 sets mpr's caption,
               // row 1 sets msj's, row 2 sets mue's and row 3 sets buttonX3's, each picking one of
               // two literals from its SFBSD value.
               bool bcc = Convert.ToBoolean(dt.Rows[0]["SFBSD"]);
               if (bcc)
               {
                   mpr.Text = "兵铨忡礈楃缊";

               }
               else
               {
                   mpr.Text = "吩琭忡礈楃缊";
               }

               bool b1 = Convert.ToBoolean(dt.Rows[1]["SFBSD"]);
               if (b1)
               {
                   msj.Text = "兵铨覺袢楃缊";

               }
               else
               {
                   msj.Text = "吩琭覺袢楃缊";
               }

               bool b2 = Convert.ToBoolean(dt.Rows[2]["SFBSD"]);
               if (b2)
               {
                   mue.Text = "兵铨噜廦楃缊";

               }
               else
               {
                   mue.Text = "吩琭噜廦楃缊";
               }

               bool b3 = Convert.ToBoolean(dt.Rows[3]["SFBSD"]);
               if (b3)
               {
                   buttonX3.Text = "养铪輤冤愲䯛嶣漹";

               }
               else
               {
                   buttonX3.Text = "弈唨輤冤愲䯛嶣漹";
               }
           }
           // Each field is loaded in its own try with an empty catch. If the query throws, or its
           // result is null so ToString throws, that box keeps its designer text and the remaining
           // fields still load.
           try
           {
               f.Text = GalnoRa.smDb.GetSingle("select ShiJii from dbo.TableColAndWF_PublicSet where PublicName='ShiJii' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               t.Text = GalnoRa.smDb.GetSingle("select RuTingShi from dbo.TableColAndWF_PublicSet where PublicName='RuTingShi' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
             
           }
           catch { }

           try
           {
               // The LayoutName and SFBSD fields are read from the same PublicName rows that Save
               // later writes them to, for example RuTingShi here.
               r.Text = GalnoRa.smDb.GetSingle("select LayoutName from dbo.TableColAndWF_PublicSet where PublicName='RuTingShi' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               z.Text = GalnoRa.smDb.GetSingle("select ShengChanGLY from dbo.TableColAndWF_PublicSet where PublicName='ShengChanGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               c.Text = GalnoRa.smDb.GetSingle("select ShiGongGLR from dbo.TableColAndWF_PublicSet where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }


           try
           {
               x.Text = GalnoRa.smDb.GetSingle("select LayoutName from dbo.TableColAndWF_PublicSet where PublicName='Shenhey' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               k.Text = GalnoRa.smDb.GetSingle("select Shenhey from dbo.TableColAndWF_PublicSet where PublicName='Shenhey' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();

           }
           catch { }
           try
           {
               sgglr.Text = GalnoRa.smDb.GetSingle("select LayoutName from dbo.TableColAndWF_PublicSet where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();

           }
           catch { }
           try
           {
               j.Text = GalnoRa.smDb.GetSingle("select DesignR from dbo.TableColAndWF_PublicSet where PublicName='DesignR' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               i.Text = GalnoRa.smDb.GetSingle("select PlanR from dbo.TableColAndWF_PublicSet where PublicName='PlanR' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               b.Text = GalnoRa.smDb.GetSingle("select ShangJi from dbo.TableColAndWF_PublicSet where PublicName='ShangJi' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               s.Text = GalnoRa.smDb.GetSingle("select ChanZQGLY from dbo.TableColAndWF_PublicSet where PublicName='ChanZQGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               p.Text = GalnoRa.smDb.GetSingle("select ZongJLY from dbo.TableColAndWF_PublicSet where PublicName='ZongJLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               l.Text = GalnoRa.smDb.GetSingle("select DepartAM from dbo.TableColAndWF_PublicSet where PublicName='DepartAM' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
             
           }
           catch { }
           try
           {
               g.Text = GalnoRa.smDb.GetSingle("select DuCai from dbo.TableColAndWF_PublicSet where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               n.Text = GalnoRa.smDb.GetSingle("select LayoutName from dbo.TableColAndWF_PublicSet where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               textBoxX1.Text = GalnoRa.smDb.GetSingle("select DengJW from dbo.TableColAndWF_PublicSet where PublicName='DengJW' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }

           try
           {
               e2.Text = GalnoRa.smDb.GetSingle("select DengJRY from dbo.TableColAndWF_PublicSet where PublicName='DengJRY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
              
           }
           catch { }

           try
           {
               d.Text = GalnoRa.smDb.GetSingle("select LayoutName from dbo.TableColAndWF_PublicSet where PublicName='DengJRY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }
           try
           {
               // Convert.ToBoolean turns a null result into false, which unchecks the box. A
               // DBNull value throws instead, and the catch leaves the designer default of
               // checked.
               dc.Checked = Convert.ToBoolean(GalnoRa.smDb.GetSingle("select SFBSD from dbo.TableColAndWF_PublicSet where PublicName='DengJRY' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
               
           }
           catch { }

           try
           {
               dx.Checked = Convert.ToBoolean(GalnoRa.smDb.GetSingle("select SFBSD from dbo.TableColAndWF_PublicSet where PublicName='Shenhey' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
               
           }
           catch { }

           try
           {
               checkBoxX1.Checked = Convert.ToBoolean(GalnoRa.smDb.GetSingle("select SFBSD from dbo.TableColAndWF_PublicSet where PublicName='RuTingShi' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
              
           }
           catch { }


           try
           {
               checkBoxX2.Checked = Convert.ToBoolean(GalnoRa.smDb.GetSingle("select SFBSD from dbo.TableColAndWF_PublicSet where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
              
           }
           catch { }



           try
           {
               // checkBoxX3 is loaded from the ShiGongGLR row, the same SFBSD field whose caption
               // buttonX3 may already have taken from row 3 above.
               checkBoxX3.Checked = Convert.ToBoolean(GalnoRa.smDb.GetSingle("select SFBSD from dbo.TableColAndWF_PublicSet where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
              
           }
           catch { }

           try
           {
               h.Text = GalnoRa.smDb.GetSingle("select YiJian from dbo.TableColAndWF_PublicSet where PublicName='YiJian' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
              
           }
           catch { }

           try
           {
               q.Text = GalnoRa.smDb.GetSingle("select TongZhi from dbo.TableColAndWF_PublicSet where PublicName='TongZhi' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
             
           }
           catch { }


           try
           {
               zhoubao.Text = GalnoRa.smDb.GetSingle("select BaoGaoC from dbo.TableColAndWF_PublicSet where PublicName='BaoGaoC' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
            
           }
           catch { }


           try
           {
               yuebao.Text = GalnoRa.smDb.GetSingle("select WenGaoC from dbo.TableColAndWF_PublicSet where PublicName='WenGaoC' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }


           try
           {
               nianbao.Text = GalnoRa.smDb.GetSingle("select JianShuC from dbo.TableColAndWF_PublicSet where PublicName='JianShuC' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
             
           }
           catch { }


           try
           {
               ye.Text = GalnoRa.smDb.GetSingle("select ZhunBZY from dbo.TableColAndWF_PublicSet where PublicName='ZhunBZY' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
            
           }
           catch { }


           try
           {              
                       khi.Text = GalnoRa.smDb.GetSingle("select KaiHiJL from dbo.TableColAndWF_PublicSet where PublicName='KaiHiJL' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();

           }
           catch { }


           try
           {
              
                       gzsh.Text = GalnoRa.smDb.GetSingle("select GongZhiSH from dbo.TableColAndWF_PublicSet where PublicName='GongZhiSH' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
               
           }
           catch { }


           try
           {
              
                       mbsh.Text = GalnoRa.smDb.GetSingle("select MuBSheHSL from dbo.TableColAndWF_PublicSet where PublicName='MuBSheHSL' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();

           }
           catch { }


           try
           {
               rztz.Text = GalnoRa.smDb.GetSingle("select RenZTZ from dbo.TableColAndWF_PublicSet where PublicName='RenZTZ' and Company='" + GalnoRa.UserInfo.CompanyId + "'").ToString();
              
           }
           catch { }

           try
           {
               mDePrice.Value = Convert.ToDouble(GalnoRa.smDb.GetSingle("select Cost from dbo.TableColAndWF_PublicSet where PublicName='Cost' and Company='" + GalnoRa.UserInfo.CompanyId + "'"));
              
           }
           catch { }
        }

        /// <summary>
        /// Toggles the DuCai row's SFBSD straight away, without waiting for Save. If the caption
        /// equals the first literal, it stores 1 and switches to a second caption; any other
        /// caption stores 0 and restores the first literal.
        /// </summary>
        private void msj_Click(object sender, EventArgs e)
        {
           

            if (msj.Text == "兵铨覺袢楃缊")
            {

                string sql = "  update dbo.TableColAndWF_PublicSet set SFBSD=1  where PublicName='DuCai' and Company='"+GalnoRa.UserInfo.CompanyId+"'"; 


                // This local r hides the text-box field r for the rest of the method. The value is
                // the count returned by ExecuteSql, and only a positive count is taken as success.
                int r = GalnoRa.smDb.ExecuteSql(sql);
                if (r > 0)
                {
                    msj.Text = "弆唪覺袢楃缊";
                    // GalnoRa.UserInfo.msj is set to match the stored value, but only after the
                    // database update has succeeded.
                    GalnoRa.UserInfo.msj = true;
                }
                else
                {
                    // When no row was updated, the caption and flag stay as they were, and the
                    // method returns after showing a message.
                    DevComponents.DotNetBar.MessageBoxEx.Show("具铮霛裮"); return;

                }
            }
            else
            {
                var r = GalnoRa.smDb.ExecuteSql("  update dbo.TableColAndWF_PublicSet set SFBSD=0 where PublicName='DuCai' and Company='" + GalnoRa.UserInfo.CompanyId + "'" );
                if (r > 0)
                {
                    msj.Text = "兵铨覺袢楃缊";
                    GalnoRa.UserInfo.msj = false;

                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("弄唬霛裮");

                    return;

                }
            }
        }

        /// <summary>
        /// Same toggle pattern as msj_Click, applied to the ShiJii row's SFBSD and the
        /// GalnoRa.UserInfo.mpr flag. Save does not write this field, so the toggle persists.
        /// </summary>
        private void mpr_Click(object sender, EventArgs e)
        {

            if (mpr.Text == "兵铨忡礈楃缊")
            {

                string sql = "  update dbo.TableColAndWF_PublicSet set SFBSD=1  where PublicName='ShiJii' and Company='" + GalnoRa.UserInfo.CompanyId + "'"; 


                int r = GalnoRa.smDb.ExecuteSql(sql);
                if (r > 0)
                {
                    mpr.Text = "弆唪忡礈楃缊";
                    GalnoRa.UserInfo.mpr = true;
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("具铮霛裮"); return;

                }
            }
            else
            {
                var r = GalnoRa.smDb.ExecuteSql("  update dbo.TableColAndWF_PublicSet set SFBSD=0 where PublicName='ShiJii' and Company='" + GalnoRa.UserInfo.CompanyId + "'");
                if (r > 0)
                {
                    mpr.Text = "兵铨忡礈楃缊";
                    GalnoRa.UserInfo.mpr = false;

                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("弄唬霛裮");

                    return;

                }
            }
        }

        /// <summary>
        /// Same toggle pattern, applied to the ChanZQGLY row's SFBSD and the GalnoRa.UserInfo.mue
        /// flag. Save does not write this field either.
        /// </summary>
        private void mue_Click(object sender, EventArgs e)
        {
            if (mue.Text == "兵铨噜廦楃缊")
            {

                string sql = "  update dbo.TableColAndWF_PublicSet set SFBSD=1  where PublicName='ChanZQGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'"; ;


                int r = GalnoRa.smDb.ExecuteSql(sql);
                if (r > 0)
                {
                    mue.Text = "弆唪噜廦楃缊";
                    GalnoRa.UserInfo.mue = true;
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("具铮霛裮"); return;

                }
            }
            else
            {
                var r = GalnoRa.smDb.ExecuteSql("  update dbo.TableColAndWF_PublicSet set SFBSD=0 where PublicName='ChanZQGLY' and Company='" + GalnoRa.UserInfo.CompanyId + "'" );
                if (r > 0)
                {
                    mue.Text = "兵铨噜廦楃缊";
                    GalnoRa.UserInfo.mue = false;

                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("弄唬霛裮");

                    return;

                }
            }
        }

        /// <summary>
        /// 设计师
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shejishi_MouseClick(object sender, MouseEventArgs e)
        {
            // Picker pattern used by every box handler. ShowDialog blocks until the picker closes;
            // a non-null setUser replaces the box text, and null leaves it unchanged.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.f.Text = o.setUser;

            }
        }

        private void textBoxX2_MouseClick(object sender, MouseEventArgs e)
        {
            // Despite its name, this handler is attached to t, which Save writes to the RuTingShi
            // column.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.t.Text = o.setUser;

            }
        }

        private void r_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.r.Text = o.setUser;

            }
        }

        private void z_MarginChanged(object sender, EventArgs e)
        {

        }

        private void z_MouseClick(object sender, MouseEventArgs e)
        {
            // z feeds the ShengChanGLY column. Its first comma-separated item also becomes the
            // default layout when saving.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.z.Text = o.setUser;

            }
        }

        private void c_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.c.Text = o.setUser;

            }
        }

        private void x_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.x.Text = o.setUser;

            }
        }

        private void k_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.k.Text = o.setUser;

            }
        }

        private void j_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.j.Text = o.setUser;

            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closes the form without saving. FormClosing still runs and removes the shared tab
            // entry.
            this.Close();
        }

        private void b_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void s_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void s_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void b_Click(object sender, EventArgs e)
        {

        }

        private void s_Click(object sender, EventArgs e)
        {

        }

        private void b_Enter(object sender, EventArgs e)
        {
            // Because this runs on Enter, focus stays in b after the dialog closes. The box has to
            // lose focus and regain it before the picker opens again.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.b.Text = o.setUser;

            }
        }

        private void s_Enter(object sender, EventArgs e)
        {
            // Fills s, which Save writes to the ChanZQGLY column, the same row whose SFBSD mue
            // toggles.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.s.Text = o.setUser;

            }
        }

        private void p_TextChanged(object sender, EventArgs e)
        {

        }

        private void p_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.p.Text = o.setUser;

            }
        }

        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            // Despite its name, this handler is attached to l and fills l, which is saved as
            // DepartAM. The handler for textBoxX1 itself is textBoxX1_MouseClick_1.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.l.Text = o.setUser;

            }
        }

        private void g_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.g.Text = o.setUser;

            }
        }

        private void r_TextChanged(object sender, EventArgs e)
        {

        }

        private void t_TextChanged(object sender, EventArgs e)
        {

        }

        private void n_MouseClick(object sender, MouseEventArgs e)
        {
            // n holds the LayoutName that Save stores on the DuCai row beside checkBoxX2's state.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.n.Text = o.setUser;

            }
        }

        /// <summary>
        /// Same toggle pattern, applied to the ShiGongGLR row's SFBSD and GalnoRa.UserInfo.sfsh. A
        /// later Save overwrites this field with checkBoxX3's state.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (buttonX3.Text == "养铪輤冤愲䯛嶣漹")
            {

                string sql = "  update dbo.TableColAndWF_PublicSet set SFBSD=1  where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId+ "'"; 


                int r = GalnoRa.smDb.ExecuteSql(sql);
                if (r > 0)
                {
                    buttonX3.Text = "弈唨輤冤愲䯛嶣漹";
                    GalnoRa.UserInfo.sfsh = true;
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("具铮霛裮"); return;

                }
            }
            else
            {
                var r = GalnoRa.smDb.ExecuteSql("  update dbo.TableColAndWF_PublicSet set SFBSD=0 where PublicName='ShiGongGLR' and Company='" + GalnoRa.UserInfo.CompanyId + "'" );
                if (r > 0)
                {
                    buttonX3.Text = "养铪輤冤愲䯛嶣漹";
                    GalnoRa.UserInfo.sfsh = false;

                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("弄唬霛裮");

                    return;

                }
            }

        }

        private void textBoxX1_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Fills textBoxX1, whose text Save stores in the DengJW column.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.textBoxX1.Text = o.setUser;

            }
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        private void e2_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills e2, saved as DengJRY; d and dc hold the other fields of the same row.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.e2.Text = o.setUser;

            }
        }

        private void g_TextChanged(object sender, EventArgs e)
        {

        }

        private void d_MouseClick(object sender, MouseEventArgs e)
        {
            // d holds the LayoutName of the DengJRY row.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.d.Text = o.setUser;

            }
        }

        private void h_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills h, saved as the YiJian setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.h.Text = o.setUser;

            }
        }

        private void q_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills q, saved as the TongZhi setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.q.Text = o.setUser;

            }
        }

        private void z_TextChanged(object sender, EventArgs e)
        {

        }

        private void i_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills i, saved as the PlanR setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.i.Text = o.setUser;

            }
        }

        private void yuebao_MouseClick(object sender, MouseEventArgs e)
        {
            // yuebao is saved to the WenGaoC column, zhoubao to BaoGaoC and nianbao to JianShuC.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.yuebao.Text = o.setUser;

            }
        }

        private void zhoubao_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.zhoubao.Text = o.setUser;

            }
        }

        private void nianbao_MouseClick(object sender, MouseEventArgs e)
        {
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.nianbao.Text = o.setUser;

            }
        }

        private void ye_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills ye, saved as the ZhunBZY setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.ye.Text = o.setUser;

            }
        }

        private void ye_TextChanged(object sender, EventArgs e)
        {

        }

        private void gzsh_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills gzsh, saved as the GongZhiSH setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.gzsh.Text = o.setUser;

            }
        }

        private void mbsh_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills mbsh, saved as the MuBSheHSL setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.mbsh.Text = o.setUser;

            }
        }

        private void khi_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills khi, saved as the KaiHiJL setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.khi.Text = o.setUser;

            }
        }

        private void rztz_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills rztz, saved as the RenZTZ setting.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.rztz.Text = o.setUser;

            }
        }

        private void sgglr_MouseClick(object sender, MouseEventArgs e)
        {
            // Fills sgglr, which Save stores as the LayoutName of the ShiGongGLR row, the row
            // whose ShiGongGLR value comes from c.
            MulterUser o = new MulterUser();
            o.ShowDialog();
            if (o.setUser != null)
            {
                this.sgglr.Text = o.setUser;

            }
        }
    }
}
