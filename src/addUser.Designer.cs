using System;
using System.Collections.Generic;
using System.Web;
using GalnoRa;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace dranoVia
{
    public partial class addUser : WinForm
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addUser));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dingeGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.ri = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.yue = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.nian = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx6 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.comboItem31 = new DevComponents.Editors.ComboItem();
            this.comboItem32 = new DevComponents.Editors.ComboItem();
            this.comboItem33 = new DevComponents.Editors.ComboItem();
            this.comboItem34 = new DevComponents.Editors.ComboItem();
            this.comboItem35 = new DevComponents.Editors.ComboItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.comboBoxEx4 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem19 = new DevComponents.Editors.ComboItem();
            this.comboItem20 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.jia7 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.uHireDay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.uPactOutDay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.uPactTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.uTryTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.uDepart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.uHeadship = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jia11 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.jia13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.jia12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.jia8 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.jia10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.jia9 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.jia6 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.jia5 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.jia4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.jia3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.jia2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.comboItem16 = new DevComponents.Editors.ComboItem();
            this.comboItem18 = new DevComponents.Editors.ComboItem();
            this.jia1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.zongjinliqian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bumen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.mianshiren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.zhaopian = new System.Windows.Forms.PictureBox();
            this.zongjiao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.zhengzhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.jianli = new System.Windows.Forms.RichTextBox();
            this.uHomePhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.uHomeAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.uJiashiType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.ujiashiC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.zongjinli = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.departjinli = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.renshibu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.uCompanyId = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.uDegree = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.uSpecialty = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.uFinishSchool = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.uQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.uEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.uMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.feman = new System.Windows.Forms.RadioButton();
            this.man = new System.Windows.Forms.RadioButton();
            this.uPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.uAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.uCardID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.uName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.uRemark = new System.Windows.Forms.RichTextBox();
            this.groupPanel1.SuspendLayout();
            this.dingeGroup.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uHireDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPactOutDay)).BeginInit();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jia11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhaopian)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel1.Controls.Add(this.dingeGroup);
            this.groupPanel1.Controls.Add(this.labelX32);
            this.groupPanel1.Controls.Add(this.groupPanel4);
            this.groupPanel1.Controls.Add(this.groupPanel3);
            this.groupPanel1.Controls.Add(this.jia6);
            this.groupPanel1.Controls.Add(this.labelX38);
            this.groupPanel1.Controls.Add(this.jia5);
            this.groupPanel1.Controls.Add(this.labelX36);
            this.groupPanel1.Controls.Add(this.jia4);
            this.groupPanel1.Controls.Add(this.labelX35);
            this.groupPanel1.Controls.Add(this.jia3);
            this.groupPanel1.Controls.Add(this.labelX34);
            this.groupPanel1.Controls.Add(this.jia2);
            this.groupPanel1.Controls.Add(this.jia1);
            this.groupPanel1.Controls.Add(this.labelX33);
            this.groupPanel1.Controls.Add(this.buttonX10);
            this.groupPanel1.Controls.Add(this.textBoxX3);
            this.groupPanel1.Controls.Add(this.labelX27);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.buttonX4);
            this.groupPanel1.Controls.Add(this.zongjinliqian);
            this.groupPanel1.Controls.Add(this.bumen);
            this.groupPanel1.Controls.Add(this.mianshiren);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.zhaopian);
            this.groupPanel1.Controls.Add(this.zongjiao);
            this.groupPanel1.Controls.Add(this.labelX26);
            this.groupPanel1.Controls.Add(this.zhengzhi);
            this.groupPanel1.Controls.Add(this.labelX25);
            this.groupPanel1.Controls.Add(this.labelX29);
            this.groupPanel1.Controls.Add(this.jianli);
            this.groupPanel1.Controls.Add(this.uHomePhone);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.uHomeAddress);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.uJiashiType);
            this.groupPanel1.Controls.Add(this.ujiashiC);
            this.groupPanel1.Controls.Add(this.labelX31);
            this.groupPanel1.Controls.Add(this.textBoxX5);
            this.groupPanel1.Controls.Add(this.labelX30);
            this.groupPanel1.Controls.Add(this.zongjinli);
            this.groupPanel1.Controls.Add(this.departjinli);
            this.groupPanel1.Controls.Add(this.renshibu);
            this.groupPanel1.Controls.Add(this.labelX24);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.uCompanyId);
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.uDegree);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX18);
            this.groupPanel1.Controls.Add(this.uSpecialty);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.uFinishSchool);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.uQQ);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.uEmail);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.uMobile);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.feman);
            this.groupPanel1.Controls.Add(this.man);
            this.groupPanel1.Controls.Add(this.uPhone);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.uAddress);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.uCardID);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.uName);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.uRemark);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(818, 612);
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
            // dingeGroup
            // 
            this.dingeGroup.BackColor = System.Drawing.Color.Transparent;
            this.dingeGroup.CanvasColor = System.Drawing.Color.Transparent;
            this.dingeGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dingeGroup.Controls.Add(this.buttonX14);
            this.dingeGroup.Controls.Add(this.buttonX11);
            this.dingeGroup.Controls.Add(this.ri);
            this.dingeGroup.Controls.Add(this.radioButton2);
            this.dingeGroup.Controls.Add(this.radioButton1);
            this.dingeGroup.Controls.Add(this.yue);
            this.dingeGroup.Controls.Add(this.nian);
            this.dingeGroup.Location = new System.Drawing.Point(71, 86);
            this.dingeGroup.Name = "dingeGroup";
            this.dingeGroup.Size = new System.Drawing.Size(266, 86);
            this.dingeGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dingeGroup.Style.BackColorGradientAngle = 90;
            this.dingeGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dingeGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dingeGroup.Style.BorderBottomWidth = 1;
            this.dingeGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dingeGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dingeGroup.Style.BorderLeftWidth = 1;
            this.dingeGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dingeGroup.Style.BorderRightWidth = 1;
            this.dingeGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dingeGroup.Style.BorderTopWidth = 1;
            this.dingeGroup.Style.CornerDiameter = 4;
            this.dingeGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dingeGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dingeGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.dingeGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dingeGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dingeGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dingeGroup.TabIndex = 222;
            this.dingeGroup.Visible = false;
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX14.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.buttonX14.Location = new System.Drawing.Point(149, 56);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(60, 22);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX14.TabIndex = 41;
            this.buttonX14.Text = "未定";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX11.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.buttonX11.Location = new System.Drawing.Point(50, 56);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(60, 22);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX11.TabIndex = 40;
            this.buttonX11.Text = "现在";
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            // 
            // ri
            // 
            this.ri.DisplayMember = "Text";
            this.ri.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ri.FormattingEnabled = true;
            this.ri.ItemHeight = 15;
            this.ri.Location = new System.Drawing.Point(191, 32);
            this.ri.Name = "ri";
            this.ri.Size = new System.Drawing.Size(66, 21);
            this.ri.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ri.TabIndex = 11;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(70, 6);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "到目前";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.Text = "从来看";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // yue
            // 
            this.yue.DisplayMember = "Text";
            this.yue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.yue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yue.FormattingEnabled = true;
            this.yue.ItemHeight = 15;
            this.yue.Location = new System.Drawing.Point(119, 32);
            this.yue.Name = "yue";
            this.yue.Size = new System.Drawing.Size(66, 21);
            this.yue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.yue.TabIndex = 8;
            this.yue.TextChanged += new System.EventHandler(this.yue_TextChanged);
            // 
            // nian
            // 
            this.nian.DisplayMember = "Text";
            this.nian.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.nian.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nian.FormattingEnabled = true;
            this.nian.ItemHeight = 15;
            this.nian.Location = new System.Drawing.Point(4, 32);
            this.nian.Name = "nian";
            this.nian.Size = new System.Drawing.Size(110, 21);
            this.nian.TabIndex = 7;
            this.nian.TextChanged += new System.EventHandler(this.nian_TextChanged);
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(441, 41);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(56, 15);
            this.labelX32.TabIndex = 305;
            this.labelX32.Text = "婚姻状况";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel4.Controls.Add(this.comboBoxEx6);
            this.groupPanel4.Controls.Add(this.dataGridViewX1);
            this.groupPanel4.Controls.Add(this.comboBoxEx4);
            this.groupPanel4.Controls.Add(this.jia7);
            this.groupPanel4.Controls.Add(this.labelX39);
            this.groupPanel4.Controls.Add(this.labelX42);
            this.groupPanel4.Controls.Add(this.labelX37);
            this.groupPanel4.Controls.Add(this.textBoxX8);
            this.groupPanel4.Controls.Add(this.comboBoxEx5);
            this.groupPanel4.Controls.Add(this.labelX40);
            this.groupPanel4.Controls.Add(this.labelX41);
            this.groupPanel4.Controls.Add(this.uHireDay);
            this.groupPanel4.Controls.Add(this.labelX14);
            this.groupPanel4.Controls.Add(this.uPactOutDay);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.buttonX1);
            this.groupPanel4.Controls.Add(this.buttonX9);
            this.groupPanel4.Controls.Add(this.uPactTime);
            this.groupPanel4.Controls.Add(this.labelX17);
            this.groupPanel4.Controls.Add(this.labelX20);
            this.groupPanel4.Controls.Add(this.label1);
            this.groupPanel4.Controls.Add(this.textBoxX1);
            this.groupPanel4.Controls.Add(this.label2);
            this.groupPanel4.Controls.Add(this.uTryTime);
            this.groupPanel4.Controls.Add(this.uDepart);
            this.groupPanel4.Controls.Add(this.labelX6);
            this.groupPanel4.Controls.Add(this.uHeadship);
            this.groupPanel4.Controls.Add(this.labelX19);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Location = new System.Drawing.Point(0, 360);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(812, 172);
            this.groupPanel4.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel4.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 304;
            this.groupPanel4.Text = "冗挨报瑂";
            // 
            // comboBoxEx6
            // 
            this.comboBoxEx6.DisplayMember = "Text";
            this.comboBoxEx6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx6.FormattingEnabled = true;
            this.comboBoxEx6.ItemHeight = 15;
            this.comboBoxEx6.Items.AddRange(new object[] {
            this.comboItem28,
            this.comboItem29,
            this.comboItem30,
            this.comboItem31,
            this.comboItem32,
            this.comboItem33,
            this.comboItem34,
            this.comboItem35});
            this.comboBoxEx6.Location = new System.Drawing.Point(238, 122);
            this.comboBoxEx6.Name = "comboBoxEx6";
            this.comboBoxEx6.Size = new System.Drawing.Size(131, 21);
            this.comboBoxEx6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx6.TabIndex = 302;
            this.comboItem28.Text = "有求职意向";
            this.comboItem29.Text = "有在职人员";
            this.comboItem30.Text = "有简历意向";
            this.comboItem31.Text = "已安排面试";
            this.comboItem32.Text = "已安排试岗";
            this.comboItem33.Text = "已安排入职";
            this.comboItem34.Text = "已离职跟踪";
            this.comboItem35.Text = "重新回访跟踪";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(366, 111);
            this.dataGridViewX1.TabIndex = 280;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            // 
            // comboBoxEx4
            // 
            this.comboBoxEx4.DisplayMember = "Text";
            this.comboBoxEx4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx4.FormattingEnabled = true;
            this.comboBoxEx4.ItemHeight = 15;
            this.comboBoxEx4.Items.AddRange(new object[] {
            this.comboItem19,
            this.comboItem20,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23});
            this.comboBoxEx4.Location = new System.Drawing.Point(432, 3);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.Size = new System.Drawing.Size(104, 21);
            this.comboBoxEx4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx4.TabIndex = 296;
            this.comboBoxEx4.TextChanged += new System.EventHandler(this.comboBoxEx4_TextChanged);
            this.comboItem19.Text = "以前在公司";
            this.comboItem20.Text = "个人简历库";
            this.comboItem21.Text = "现在在公司";
            this.comboItem22.Text = "内部勤工俭学";
            this.comboItem23.Text = "其他";
            // 
            // jia7
            // 
            this.jia7.BackgroundStyle.Class = "";
            this.jia7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia7.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jia7.ButtonDropDown.Visible = true;
            this.jia7.IsPopupCalendarOpen = false;
            this.jia7.Location = new System.Drawing.Point(690, 33);
            this.jia7.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jia7.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jia7.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia7.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jia7.MonthCalendar.ClearButtonVisible = true;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jia7.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia7.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.jia7.MonthCalendar.MarkedDates = new DateTime[0];
            this.jia7.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jia7.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jia7.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jia7.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jia7.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia7.MonthCalendar.TodayButtonVisible = true;
            this.jia7.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jia7.Name = "jia7";
            this.jia7.Size = new System.Drawing.Size(110, 21);
            this.jia7.TabIndex = 298;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(630, 38);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(56, 15);
            this.labelX39.TabIndex = 299;
            this.labelX39.Text = "试岗时间";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(367, 126);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(61, 15);
            this.labelX42.TabIndex = 305;
            this.labelX42.Text = "离职信息";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(371, 7);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(55, 15);
            this.labelX37.TabIndex = 297;
            this.labelX37.Text = "人员状态";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX8
            // 
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX8.Location = new System.Drawing.Point(432, 123);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(192, 21);
            this.textBoxX8.TabIndex = 304;
            // 
            // comboBoxEx5
            // 
            this.comboBoxEx5.DisplayMember = "Text";
            this.comboBoxEx5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx5.FormattingEnabled = true;
            this.comboBoxEx5.ItemHeight = 15;
            this.comboBoxEx5.Items.AddRange(new object[] {
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem27});
            this.comboBoxEx5.Location = new System.Drawing.Point(69, 122);
            this.comboBoxEx5.Name = "comboBoxEx5";
            this.comboBoxEx5.Size = new System.Drawing.Size(89, 21);
            this.comboBoxEx5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx5.TabIndex = 300;
            this.comboBoxEx5.TextChanged += new System.EventHandler(this.comboBoxEx5_TextChanged);
            this.comboItem24.Text = "求职登记";
            this.comboItem25.Text = "在职登记";
            this.comboItem26.Text = "重新登记";
            this.comboItem27.Text = "重新回访";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(4, 126);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(61, 15);
            this.labelX40.TabIndex = 301;
            this.labelX40.Text = "人员类型";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(174, 126);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(56, 15);
            this.labelX41.TabIndex = 303;
            this.labelX41.Text = "人员状态";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uHireDay
            // 
            this.uHireDay.BackgroundStyle.Class = "";
            this.uHireDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHireDay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uHireDay.ButtonDropDown.Visible = true;
            this.uHireDay.IsPopupCalendarOpen = false;
            this.uHireDay.Location = new System.Drawing.Point(690, 3);
            this.uHireDay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.uHireDay.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uHireDay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHireDay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.uHireDay.MonthCalendar.ClearButtonVisible = true;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uHireDay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHireDay.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.uHireDay.MonthCalendar.MarkedDates = new DateTime[0];
            this.uHireDay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.uHireDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uHireDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uHireDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uHireDay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHireDay.MonthCalendar.TodayButtonVisible = true;
            this.uHireDay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.uHireDay.Name = "uHireDay";
            this.uHireDay.Size = new System.Drawing.Size(110, 21);
            this.uHireDay.TabIndex = 17;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(629, 7);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 15);
            this.labelX14.TabIndex = 35;
            this.labelX14.Text = "入职登记";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uPactOutDay
            // 
            this.uPactOutDay.BackgroundStyle.Class = "";
            this.uPactOutDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPactOutDay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uPactOutDay.ButtonDropDown.Visible = true;
            this.uPactOutDay.IsPopupCalendarOpen = false;
            this.uPactOutDay.Location = new System.Drawing.Point(690, 63);
            this.uPactOutDay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.uPactOutDay.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uPactOutDay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPactOutDay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.uPactOutDay.MonthCalendar.ClearButtonVisible = true;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uPactOutDay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPactOutDay.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.uPactOutDay.MonthCalendar.MarkedDates = new DateTime[0];
            this.uPactOutDay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.uPactOutDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uPactOutDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uPactOutDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uPactOutDay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPactOutDay.MonthCalendar.TodayButtonVisible = true;
            this.uPactOutDay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.uPactOutDay.Name = "uPactOutDay";
            this.uPactOutDay.Size = new System.Drawing.Size(110, 21);
            this.uPactOutDay.TabIndex = 18;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(630, 68);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(56, 15);
            this.labelX21.TabIndex = 51;
            this.labelX21.Text = "预定时间";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX1.Location = new System.Drawing.Point(545, 22);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 22);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 277;
            this.buttonX1.Text = "查看简历表";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX9.Location = new System.Drawing.Point(544, 60);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(80, 22);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX9.TabIndex = 278;
            this.buttonX9.Text = "员工基本表";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // uPactTime
            // 
            this.uPactTime.DisplayMember = "Text";
            this.uPactTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uPactTime.FormattingEnabled = true;
            this.uPactTime.ItemHeight = 15;
            this.uPactTime.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.uPactTime.Location = new System.Drawing.Point(695, 93);
            this.uPactTime.Name = "uPactTime";
            this.uPactTime.Size = new System.Drawing.Size(68, 21);
            this.uPactTime.TabIndex = 20;
            this.comboItem1.Text = "3单";
            this.comboItem2.Text = "0单";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(630, 98);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 15);
            this.labelX17.TabIndex = 37;
            this.labelX17.Text = "预定周期";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(624, 127);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 15);
            this.labelX20.TabIndex = 46;
            this.labelX20.Text = "试用期各阶段";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(767, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "个月";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.textBoxX1.Location = new System.Drawing.Point(432, 93);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(192, 21);
            this.textBoxX1.TabIndex = 31;
            this.textBoxX1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX1_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(767, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "个月";
            // 
            // uTryTime
            // 
            this.uTryTime.DisplayMember = "Text";
            this.uTryTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uTryTime.FormattingEnabled = true;
            this.uTryTime.ItemHeight = 15;
            this.uTryTime.Location = new System.Drawing.Point(695, 123);
            this.uTryTime.Name = "uTryTime";
            this.uTryTime.Size = new System.Drawing.Size(68, 21);
            this.uTryTime.TabIndex = 21;
            // 
            // uDepart
            // 
            this.uDepart.DisplayMember = "Text";
            this.uDepart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uDepart.FormattingEnabled = true;
            this.uDepart.ItemHeight = 15;
            this.uDepart.Location = new System.Drawing.Point(432, 33);
            this.uDepart.Name = "uDepart";
            this.uDepart.Size = new System.Drawing.Size(104, 21);
            this.uDepart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.uDepart.TabIndex = 29;
            this.uDepart.SelectionChangeCommitted += new System.EventHandler(this.uDepart_SelectionChangeCommitted);
            this.uDepart.TextUpdate += new System.EventHandler(this.uDepart_TextUpdate);
            this.uDepart.TextChanged += new System.EventHandler(this.uDepart_TextChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(373, 36);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(57, 16);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "所属部门";
            // 
            // uHeadship
            // 
            this.uHeadship.DisplayMember = "Text";
            this.uHeadship.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uHeadship.FormattingEnabled = true;
            this.uHeadship.ItemHeight = 15;
            this.uHeadship.Location = new System.Drawing.Point(432, 63);
            this.uHeadship.Name = "uHeadship";
            this.uHeadship.Size = new System.Drawing.Size(106, 21);
            this.uHeadship.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.uHeadship.TabIndex = 30;
            this.uHeadship.TextChanged += new System.EventHandler(this.uHeadship_TextChanged);
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(375, 67);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 15);
            this.labelX19.TabIndex = 43;
            this.labelX19.Text = "人员职务";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(374, 96);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(57, 16);
            this.labelX23.TabIndex = 58;
            this.labelX23.Text = "合同时间";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.groupPanel3.Controls.Add(this.textBoxX2);
            this.groupPanel3.Controls.Add(this.jia11);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.labelX46);
            this.groupPanel3.Controls.Add(this.textBoxX4);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.jia13);
            this.groupPanel3.Controls.Add(this.labelX47);
            this.groupPanel3.Controls.Add(this.jia12);
            this.groupPanel3.Controls.Add(this.labelX48);
            this.groupPanel3.Controls.Add(this.jia8);
            this.groupPanel3.Controls.Add(this.labelX45);
            this.groupPanel3.Controls.Add(this.jia10);
            this.groupPanel3.Controls.Add(this.labelX43);
            this.groupPanel3.Controls.Add(this.jia9);
            this.groupPanel3.Controls.Add(this.labelX44);
            this.groupPanel3.Controls.Add(this.buttonX8);
            this.groupPanel3.Controls.Add(this.buttonX7);
            this.groupPanel3.Location = new System.Drawing.Point(0, 249);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(812, 111);
            this.groupPanel3.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel3.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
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
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 277;
            this.groupPanel3.Text = "";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(604, 61);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(196, 21);
            this.textBoxX2.TabIndex = 29;
            // 
            // jia11
            // 
            this.jia11.BackgroundStyle.Class = "";
            this.jia11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia11.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jia11.ButtonDropDown.Visible = true;
            this.jia11.IsPopupCalendarOpen = false;
            this.jia11.Location = new System.Drawing.Point(401, 3);
            this.jia11.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jia11.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jia11.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia11.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jia11.MonthCalendar.ClearButtonVisible = true;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jia11.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia11.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.jia11.MonthCalendar.MarkedDates = new DateTime[0];
            this.jia11.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jia11.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jia11.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jia11.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jia11.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia11.MonthCalendar.TodayButtonVisible = true;
            this.jia11.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jia11.Name = "jia11";
            this.jia11.Size = new System.Drawing.Size(110, 21);
            this.jia11.TabIndex = 302;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(533, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(67, 16);
            this.labelX8.TabIndex = 31;
            this.labelX8.Text = "第二次回访";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(261, 5);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(129, 15);
            this.labelX46.TabIndex = 303;
            this.labelX46.Text = "入职时间（是指后期转入人）";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(604, 32);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(196, 21);
            this.textBoxX4.TabIndex = 28;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(533, 35);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(68, 17);
            this.labelX28.TabIndex = 30;
            this.labelX28.Text = "第一次回访";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia13
            // 
            this.jia13.Border.Class = "TextBoxBorder";
            this.jia13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia13.Location = new System.Drawing.Point(333, 61);
            this.jia13.Name = "jia13";
            this.jia13.Size = new System.Drawing.Size(196, 21);
            this.jia13.TabIndex = 299;
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(261, 63);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(73, 16);
            this.labelX47.TabIndex = 301;
            this.labelX47.Text = "离职跟踪记录";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia12
            // 
            this.jia12.Border.Class = "TextBoxBorder";
            this.jia12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia12.Location = new System.Drawing.Point(333, 32);
            this.jia12.Name = "jia12";
            this.jia12.Size = new System.Drawing.Size(196, 21);
            this.jia12.TabIndex = 298;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(268, 35);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(60, 17);
            this.labelX48.TabIndex = 300;
            this.labelX48.Text = "离职原因";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia8
            // 
            this.jia8.BackgroundStyle.Class = "";
            this.jia8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia8.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jia8.ButtonDropDown.Visible = true;
            this.jia8.IsPopupCalendarOpen = false;
            this.jia8.Location = new System.Drawing.Point(120, 3);
            this.jia8.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jia8.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jia8.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia8.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jia8.MonthCalendar.ClearButtonVisible = true;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jia8.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia8.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.jia8.MonthCalendar.MarkedDates = new DateTime[0];
            this.jia8.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jia8.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jia8.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jia8.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jia8.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia8.MonthCalendar.TodayButtonVisible = true;
            this.jia8.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jia8.Name = "jia8";
            this.jia8.Size = new System.Drawing.Size(110, 21);
            this.jia8.TabIndex = 296;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(13, 6);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(105, 15);
            this.labelX45.TabIndex = 297;
            this.labelX45.Text = "呼出日期（入职人员）";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia10
            // 
            this.jia10.Border.Class = "TextBoxBorder";
            this.jia10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia10.Location = new System.Drawing.Point(65, 61);
            this.jia10.Name = "jia10";
            this.jia10.Size = new System.Drawing.Size(196, 21);
            this.jia10.TabIndex = 29;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(-1, 63);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(60, 16);
            this.labelX43.TabIndex = 31;
            this.labelX43.Text = "面试人员";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia9
            // 
            this.jia9.Border.Class = "TextBoxBorder";
            this.jia9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia9.Location = new System.Drawing.Point(65, 32);
            this.jia9.Name = "jia9";
            this.jia9.Size = new System.Drawing.Size(196, 21);
            this.jia9.TabIndex = 28;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(0, 35);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(60, 17);
            this.labelX44.TabIndex = 30;
            this.labelX44.Text = "招聘人员";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX8.Location = new System.Drawing.Point(715, 2);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(80, 22);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX8.TabIndex = 225;
            this.buttonX8.Text = "新增求职人";
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX7.Location = new System.Drawing.Point(608, 2);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(80, 22);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX7.TabIndex = 224;
            this.buttonX7.Text = "选择求职人";
            this.buttonX7.Click += new System.EventHandler(this.buttonX7_Click);
            // 
            // jia6
            // 
            this.jia6.BackgroundStyle.Class = "";
            this.jia6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia6.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jia6.ButtonDropDown.Visible = true;
            this.jia6.IsPopupCalendarOpen = false;
            this.jia6.Location = new System.Drawing.Point(270, 179);
            this.jia6.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jia6.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jia6.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia6.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jia6.MonthCalendar.ClearButtonVisible = true;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jia6.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia6.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.jia6.MonthCalendar.MarkedDates = new DateTime[0];
            this.jia6.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jia6.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jia6.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jia6.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jia6.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia6.MonthCalendar.TodayButtonVisible = true;
            this.jia6.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jia6.Name = "jia6";
            this.jia6.Size = new System.Drawing.Size(110, 21);
            this.jia6.TabIndex = 293;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(210, 183);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(56, 15);
            this.labelX38.TabIndex = 295;
            this.labelX38.Text = "毕业时间";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia5
            // 
            this.jia5.DisplayMember = "Text";
            this.jia5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.jia5.FormattingEnabled = true;
            this.jia5.ItemHeight = 15;
            this.jia5.Location = new System.Drawing.Point(669, 179);
            this.jia5.Name = "jia5";
            this.jia5.Size = new System.Drawing.Size(134, 21);
            this.jia5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.jia5.TabIndex = 290;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(611, 183);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(55, 15);
            this.labelX36.TabIndex = 291;
            this.labelX36.Text = "毕业院校";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia4
            // 
            this.jia4.Border.Class = "TextBoxBorder";
            this.jia4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia4.Location = new System.Drawing.Point(486, 152);
            this.jia4.Name = "jia4";
            this.jia4.Size = new System.Drawing.Size(99, 21);
            this.jia4.TabIndex = 288;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(427, 155);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(57, 17);
            this.labelX35.TabIndex = 289;
            this.labelX35.Text = "所学专业";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia3
            // 
            this.jia3.Border.Class = "TextBoxBorder";
            this.jia3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jia3.Location = new System.Drawing.Point(356, 152);
            this.jia3.Name = "jia3";
            this.jia3.Size = new System.Drawing.Size(68, 21);
            this.jia3.TabIndex = 286;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(282, 155);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(72, 17);
            this.labelX34.TabIndex = 287;
            this.labelX34.Text = "最高学位";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // jia2
            // 
            this.jia2.DisplayMember = "Text";
            this.jia2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.jia2.FormattingEnabled = true;
            this.jia2.ItemHeight = 15;
            this.jia2.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem10,
            this.comboItem11,
            this.comboItem15,
            this.comboItem16,
            this.comboItem18});
            this.jia2.Location = new System.Drawing.Point(511, 37);
            this.jia2.Name = "jia2";
            this.jia2.Size = new System.Drawing.Size(74, 21);
            this.jia2.TabIndex = 285;
            this.comboItem17.Text = "未婚";
            this.comboItem10.Text = "已婚";
            this.comboItem11.Text = "已育";
            this.comboItem15.Text = "已婚已育";
            this.comboItem16.Text = "已婚未育";
            this.comboItem18.Text = "离婚";
            // 
            // jia1
            // 
            this.jia1.DisplayMember = "Text";
            this.jia1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.jia1.FormattingEnabled = true;
            this.jia1.ItemHeight = 15;
            this.jia1.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14});
            this.jia1.Location = new System.Drawing.Point(356, 37);
            this.jia1.Name = "jia1";
            this.jia1.Size = new System.Drawing.Size(79, 21);
            this.jia1.TabIndex = 284;
            this.comboItem3.Text = "未知";
            this.comboItem4.Text = "汉族";
            this.comboItem12.Text = "回族";
            this.comboItem13.Text = "苗族";
            this.comboItem14.Text = "离婚";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(315, 41);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(38, 15);
            this.labelX33.TabIndex = 283;
            this.labelX33.Text = "民族";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX10.Location = new System.Drawing.Point(594, 130);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(80, 28);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX10.TabIndex = 279;
            this.buttonX10.Text = "上传简历";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(72, 66);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(145, 21);
            this.textBoxX3.TabIndex = 223;
            this.textBoxX3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxX3_MouseDown_1);
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.ForeColor = System.Drawing.Color.Black;
            this.labelX27.Location = new System.Drawing.Point(594, 47);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(83, 44);
            this.labelX27.TabIndex = 107;
            this.labelX27.Text = "";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX6.Location = new System.Drawing.Point(594, 16);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(80, 28);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX6.TabIndex = 106;
            this.buttonX6.Text = "上传照片";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX5.Location = new System.Drawing.Point(221, 35);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(74, 24);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX5.TabIndex = 105;
            this.buttonX5.Text = "套身份证号";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX4.Location = new System.Drawing.Point(462, 569);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 28);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 36;
            this.buttonX4.Text = "取消关闭";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // zongjinliqian
            // 
            this.zongjinliqian.Border.Class = "TextBoxBorder";
            this.zongjinliqian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zongjinliqian.Location = new System.Drawing.Point(747, 538);
            this.zongjinliqian.Name = "zongjinliqian";
            this.zongjinliqian.ReadOnly = true;
            this.zongjinliqian.Size = new System.Drawing.Size(56, 21);
            this.zongjinliqian.TabIndex = 101;
            // 
            // bumen
            // 
            this.bumen.Border.Class = "TextBoxBorder";
            this.bumen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bumen.Location = new System.Drawing.Point(484, 538);
            this.bumen.Name = "bumen";
            this.bumen.ReadOnly = true;
            this.bumen.Size = new System.Drawing.Size(57, 21);
            this.bumen.TabIndex = 100;
            // 
            // mianshiren
            // 
            this.mianshiren.Border.Class = "TextBoxBorder";
            this.mianshiren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mianshiren.Location = new System.Drawing.Point(202, 538);
            this.mianshiren.Name = "mianshiren";
            this.mianshiren.ReadOnly = true;
            this.mianshiren.Size = new System.Drawing.Size(57, 21);
            this.mianshiren.TabIndex = 99;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX2.Location = new System.Drawing.Point(229, 569);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 35;
            this.buttonX2.Text = "确认修改";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX3.Location = new System.Drawing.Point(594, 94);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 97;
            this.buttonX3.Text = "删除照片";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // zhaopian
            // 
            this.zhaopian.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.zhaopian.Location = new System.Drawing.Point(683, 15);
            this.zhaopian.Name = "zhaopian";
            this.zhaopian.Size = new System.Drawing.Size(120, 143);
            this.zhaopian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zhaopian.TabIndex = 96;
            this.zhaopian.TabStop = false;
            // 
            // zongjiao
            // 
            this.zongjiao.Border.Class = "TextBoxBorder";
            this.zongjiao.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zongjiao.Location = new System.Drawing.Point(511, 9);
            this.zongjiao.Name = "zongjiao";
            this.zongjiao.Size = new System.Drawing.Size(74, 21);
            this.zongjiao.TabIndex = 27;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(452, 14);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(56, 15);
            this.labelX26.TabIndex = 94;
            this.labelX26.Text = "宗教信仰";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // zhengzhi
            // 
            this.zhengzhi.Border.Class = "TextBoxBorder";
            this.zhengzhi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zhengzhi.Location = new System.Drawing.Point(356, 9);
            this.zhengzhi.Name = "zhengzhi";
            this.zhengzhi.Size = new System.Drawing.Size(92, 21);
            this.zhengzhi.TabIndex = 26;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(299, 13);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(56, 15);
            this.labelX25.TabIndex = 92;
            this.labelX25.Text = "政治面貌";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(12, 214);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(57, 21);
            this.labelX29.TabIndex = 91;
            this.labelX29.Text = "个人简历:";
            // 
            // jianli
            // 
            this.jianli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jianli.Location = new System.Drawing.Point(72, 206);
            this.jianli.Name = "jianli";
            this.jianli.Size = new System.Drawing.Size(481, 40);
            this.jianli.TabIndex = 28;
            this.jianli.Text = "";
            // 
            // uHomePhone
            // 
            this.uHomePhone.Border.Class = "TextBoxBorder";
            this.uHomePhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHomePhone.Location = new System.Drawing.Point(511, 66);
            this.uHomePhone.Name = "uHomePhone";
            this.uHomePhone.Size = new System.Drawing.Size(74, 21);
            this.uHomePhone.TabIndex = 11;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(476, 68);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(32, 17);
            this.labelX10.TabIndex = 88;
            this.labelX10.Text = "家庭电";
            // 
            // uHomeAddress
            // 
            this.uHomeAddress.Border.Class = "TextBoxBorder";
            this.uHomeAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uHomeAddress.Location = new System.Drawing.Point(72, 152);
            this.uHomeAddress.Name = "uHomeAddress";
            this.uHomeAddress.Size = new System.Drawing.Size(204, 21);
            this.uHomeAddress.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(5, 124);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(66, 18);
            this.labelX5.TabIndex = 86;
            this.labelX5.Text = "联系电话:";
            // 
            // uJiashiType
            // 
            this.uJiashiType.DisplayMember = "Text";
            this.uJiashiType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uJiashiType.FormattingEnabled = true;
            this.uJiashiType.ItemHeight = 15;
            this.uJiashiType.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem8,
            this.comboItem5,
            this.comboItem6,
            this.comboItem9});
            this.uJiashiType.Location = new System.Drawing.Point(220, 94);
            this.uJiashiType.Name = "uJiashiType";
            this.uJiashiType.Size = new System.Drawing.Size(75, 21);
            this.uJiashiType.TabIndex = 8;
            this.comboItem7.Text = "C本";
            this.comboItem8.Text = "B本";
            this.comboItem5.Text = "A本";
            this.comboItem6.Text = "F本";
            this.comboItem9.Text = "G本";
            // 
            // ujiashiC
            // 
            this.ujiashiC.Border.Class = "TextBoxBorder";
            this.ujiashiC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ujiashiC.Location = new System.Drawing.Point(72, 94);
            this.ujiashiC.Name = "ujiashiC";
            this.ujiashiC.Size = new System.Drawing.Size(145, 21);
            this.ujiashiC.TabIndex = 7;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(24, 98);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(42, 15);
            this.labelX31.TabIndex = 83;
            this.labelX31.Text = "驾驶证:";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Location = new System.Drawing.Point(234, 9);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(61, 21);
            this.textBoxX5.TabIndex = 2;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(149, 11);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(81, 19);
            this.labelX30.TabIndex = 81;
            this.labelX30.Text = "序号:";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // zongjinli
            // 
            this.zongjinli.Border.Class = "TextBoxBorder";
            this.zongjinli.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zongjinli.Location = new System.Drawing.Point(624, 538);
            this.zongjinli.Name = "zongjinli";
            this.zongjinli.Size = new System.Drawing.Size(120, 21);
            this.zongjinli.TabIndex = 34;
            this.zongjinli.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxX3_MouseDown);
            this.zongjinli.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            this.zongjinli.MouseLeave += new System.EventHandler(this.textBoxX3_MouseLeave);
            // 
            // departjinli
            // 
            this.departjinli.Border.Class = "TextBoxBorder";
            this.departjinli.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.departjinli.Location = new System.Drawing.Point(363, 538);
            this.departjinli.Name = "departjinli";
            this.departjinli.Size = new System.Drawing.Size(120, 21);
            this.departjinli.TabIndex = 33;
            this.departjinli.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxX2_MouseDown);
            this.departjinli.TextChanged += new System.EventHandler(this.textBoxX2_TextChanged);
            this.departjinli.MouseLeave += new System.EventHandler(this.textBoxX2_MouseLeave);
            // 
            // renshibu
            // 
            this.renshibu.Border.Class = "TextBoxBorder";
            this.renshibu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.renshibu.Location = new System.Drawing.Point(80, 538);
            this.renshibu.Name = "renshibu";
            this.renshibu.Size = new System.Drawing.Size(120, 21);
            this.renshibu.TabIndex = 32;
            this.renshibu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxX1_MouseDown);
            this.renshibu.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            this.renshibu.MouseLeave += new System.EventHandler(this.textBoxX1_MouseLeave);
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(552, 541);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 19);
            this.labelX24.TabIndex = 68;
            this.labelX24.Text = "总经理意见：";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(276, 541);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(81, 18);
            this.labelX22.TabIndex = 67;
            this.labelX22.Text = "部门经理意见：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 540);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(67, 19);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "人事部意见：";
            // 
            // uCompanyId
            // 
            this.uCompanyId.DisplayMember = "Text";
            this.uCompanyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCompanyId.FormattingEnabled = true;
            this.uCompanyId.ItemHeight = 15;
            this.uCompanyId.Location = new System.Drawing.Point(741, 107);
            this.uCompanyId.Name = "uCompanyId";
            this.uCompanyId.Size = new System.Drawing.Size(10, 21);
            this.uCompanyId.TabIndex = 27;
            this.uCompanyId.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(559, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 55;
            this.label3.Text = "备注：";
            // 
            // uDegree
            // 
            this.uDegree.Border.Class = "TextBoxBorder";
            this.uDegree.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uDegree.Location = new System.Drawing.Point(539, 179);
            this.uDegree.Name = "uDegree";
            this.uDegree.Size = new System.Drawing.Size(66, 21);
            this.uDegree.TabIndex = 24;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(504, 183);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(31, 15);
            this.labelX7.TabIndex = 41;
            this.labelX7.Text = "学位:";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(12, 69);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(56, 16);
            this.labelX18.TabIndex = 39;
            this.labelX18.Text = "身份证号";
            // 
            // uSpecialty
            // 
            this.uSpecialty.Border.Class = "TextBoxBorder";
            this.uSpecialty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uSpecialty.Location = new System.Drawing.Point(421, 179);
            this.uSpecialty.Name = "uSpecialty";
            this.uSpecialty.Size = new System.Drawing.Size(78, 21);
            this.uSpecialty.TabIndex = 23;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(386, 183);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(31, 15);
            this.labelX15.TabIndex = 33;
            this.labelX15.Text = "专业:";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uFinishSchool
            // 
            this.uFinishSchool.Border.Class = "TextBoxBorder";
            this.uFinishSchool.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uFinishSchool.Location = new System.Drawing.Point(72, 179);
            this.uFinishSchool.Name = "uFinishSchool";
            this.uFinishSchool.Size = new System.Drawing.Size(132, 21);
            this.uFinishSchool.TabIndex = 22;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(4, 183);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(63, 16);
            this.labelX16.TabIndex = 31;
            this.labelX16.Text = "毕业学校:";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uQQ
            // 
            this.uQQ.Border.Class = "TextBoxBorder";
            this.uQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uQQ.Location = new System.Drawing.Point(486, 94);
            this.uQQ.Name = "uQQ";
            this.uQQ.Size = new System.Drawing.Size(99, 21);
            this.uQQ.TabIndex = 16;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(465, 95);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(19, 20);
            this.labelX13.TabIndex = 29;
            this.labelX13.Text = "QQ:";
            // 
            // uEmail
            // 
            this.uEmail.Border.Class = "TextBoxBorder";
            this.uEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uEmail.Location = new System.Drawing.Point(356, 123);
            this.uEmail.Name = "uEmail";
            this.uEmail.Size = new System.Drawing.Size(229, 21);
            this.uEmail.TabIndex = 19;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(301, 126);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(55, 17);
            this.labelX12.TabIndex = 27;
            this.labelX12.Text = "邮箱地址:";
            // 
            // uMobile
            // 
            this.uMobile.Border.Class = "TextBoxBorder";
            this.uMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uMobile.Location = new System.Drawing.Point(356, 66);
            this.uMobile.Name = "uMobile";
            this.uMobile.Size = new System.Drawing.Size(106, 21);
            this.uMobile.TabIndex = 15;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(325, 68);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(29, 17);
            this.labelX11.TabIndex = 25;
            this.labelX11.Text = "手机:";
            // 
            // feman
            // 
            this.feman.AutoSize = true;
            this.feman.BackColor = System.Drawing.Color.Transparent;
            this.feman.Location = new System.Drawing.Point(266, 69);
            this.feman.Name = "feman";
            this.feman.Size = new System.Drawing.Size(35, 16);
            this.feman.TabIndex = 5;
            this.feman.Text = "女";
            this.feman.UseVisualStyleBackColor = false;
            // 
            // man
            // 
            this.man.AutoSize = true;
            this.man.BackColor = System.Drawing.Color.Transparent;
            this.man.Checked = true;
            this.man.Location = new System.Drawing.Point(220, 69);
            this.man.Name = "man";
            this.man.Size = new System.Drawing.Size(35, 16);
            this.man.TabIndex = 4;
            this.man.TabStop = true;
            this.man.Text = "男";
            this.man.UseVisualStyleBackColor = false;
            // 
            // uPhone
            // 
            this.uPhone.Border.Class = "TextBoxBorder";
            this.uPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uPhone.Location = new System.Drawing.Point(356, 94);
            this.uPhone.Name = "uPhone";
            this.uPhone.Size = new System.Drawing.Size(106, 21);
            this.uPhone.TabIndex = 12;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(323, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(29, 17);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "电话:";
            // 
            // uAddress
            // 
            this.uAddress.Border.Class = "TextBoxBorder";
            this.uAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uAddress.Location = new System.Drawing.Point(72, 123);
            this.uAddress.Name = "uAddress";
            this.uAddress.Size = new System.Drawing.Size(223, 21);
            this.uAddress.TabIndex = 9;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(17, 154);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 17);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "家庭地址:";
            // 
            // uCardID
            // 
            this.uCardID.Border.Class = "TextBoxBorder";
            this.uCardID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uCardID.Location = new System.Drawing.Point(72, 37);
            this.uCardID.Name = "uCardID";
            this.uCardID.Size = new System.Drawing.Size(143, 21);
            this.uCardID.TabIndex = 6;
            this.uCardID.TextChanged += new System.EventHandler(this.uCardID_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(24, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(43, 16);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "身份证:";
            // 
            // uName
            // 
            this.uName.Border.Class = "TextBoxBorder";
            this.uName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uName.Location = new System.Drawing.Point(72, 9);
            this.uName.Name = "uName";
            this.uName.Size = new System.Drawing.Size(71, 21);
            this.uName.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(37, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(30, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名:";
            // 
            // uRemark
            // 
            this.uRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uRemark.Location = new System.Drawing.Point(594, 206);
            this.uRemark.Name = "uRemark";
            this.uRemark.Size = new System.Drawing.Size(209, 40);
            this.uRemark.TabIndex = 25;
            this.uRemark.Text = "";
            // 
            // addUser
            // 
            this.CancelButton = this.buttonX4;
            this.ClientSize = new System.Drawing.Size(818, 612);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$Icon")));
            this.MaximizeBox = false;
            this.Name = "addUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工资料卡";
            this.Load += new System.EventHandler(this.openProj_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.openProj_FormClosing);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.dingeGroup.ResumeLayout(false);
            this.dingeGroup.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uHireDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uPactOutDay)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jia11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhaopian)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
