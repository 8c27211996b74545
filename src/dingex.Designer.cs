namespace dranoVia
{
    partial class dingex
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dingex));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加类似定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移一行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移动区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入外部定额到定额中心ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出定额到外部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.update = new System.Windows.Forms.Label();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.dbigsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dsmallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dRegion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("安乒", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 53);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowTemplate.Height = 25;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1085, 362);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
            this.dataGridViewX1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseUp);
            this.dataGridViewX1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
            this.dataGridViewX1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
            this.dataGridViewX1.SizeChanged += new System.EventHandler(this.dataGridViewX1_SizeChanged);
            this.dataGridViewX1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewX1_RowPostPaint_1);
            this.dataGridViewX1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowLeave);
            this.dataGridViewX1.MouseHover += new System.EventHandler(this.dataGridViewX1_MouseHover);
            this.dataGridViewX1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
            this.dataGridViewX1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.dataGridViewX1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragEnter);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            this.dataGridViewX1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_RowHeaderMouseClick);
            this.dataGridViewX1.SelectionChanged += new System.EventHandler(this.dataGridViewX1_SelectionChanged);
            this.dataGridViewX1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewX1_DragDrop);
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入工程ToolStripMenuItem,
            this.增加定额ToolStripMenuItem,
            this.修改定额ToolStripMenuItem,
            this.查看定额ToolStripMenuItem,
            this.增加类似定额ToolStripMenuItem,
            this.上移一行ToolStripMenuItem,
            this.下移一行ToolStripMenuItem,
            this.上移区域ToolStripMenuItem,
            this.下移动区域ToolStripMenuItem,
            this.删除定额ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.打印定额ToolStripMenuItem,
            this.打印预览ToolStripMenuItem,
            this.导入外部定额到定额中心ToolStripMenuItem,
            this.导出定额到外部ToolStripMenuItem,
            this.导出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 356);
            // 
            // 加入工程ToolStripMenuItem
            // 
            this.加入工程ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.加入预算24;
            this.加入工程ToolStripMenuItem.Name = "加入工程ToolStripMenuItem";
            this.加入工程ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.加入工程ToolStripMenuItem.Text = "劤偦骆碖";
            this.加入工程ToolStripMenuItem.Click += new System.EventHandler(this.加入工程ToolStripMenuItem_Click);
            // 
            // 增加定额ToolStripMenuItem
            // 
            this.增加定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.增加定额ToolStripMenuItem.Name = "增加定额ToolStripMenuItem";
            this.增加定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.增加定额ToolStripMenuItem.Text = "增加定额";
            this.增加定额ToolStripMenuItem.Click += new System.EventHandler(this.增加定额ToolStripMenuItem_Click);
            // 
            // 修改定额ToolStripMenuItem
            // 
            this.修改定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改定额ToolStripMenuItem.Name = "修改定额ToolStripMenuItem";
            this.修改定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.修改定额ToolStripMenuItem.Text = "修改定额";
            this.修改定额ToolStripMenuItem.Click += new System.EventHandler(this.修改定额ToolStripMenuItem_Click);
            // 
            // 查看定额ToolStripMenuItem
            // 
            this.查看定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.查看定额ToolStripMenuItem.Text = "查看定额";
            this.查看定额ToolStripMenuItem.Click += new System.EventHandler(this.查看定额ToolStripMenuItem_Click);
            // 
            // 增加类似定额ToolStripMenuItem
            // 
            this.增加类似定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.control_forward_32;
            this.增加类似定额ToolStripMenuItem.Name = "增加类似定额ToolStripMenuItem";
            this.增加类似定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.增加类似定额ToolStripMenuItem.Text = "增加类似定额";
            this.增加类似定额ToolStripMenuItem.Click += new System.EventHandler(this.增加类似定额ToolStripMenuItem_Click);
            // 
            // 上移一行ToolStripMenuItem
            // 
            this.上移一行ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.redo_32;
            this.上移一行ToolStripMenuItem.Name = "上移一行ToolStripMenuItem";
            this.上移一行ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.上移一行ToolStripMenuItem.Text = "与磸䰂譍";
            this.上移一行ToolStripMenuItem.Click += new System.EventHandler(this.上移一行ToolStripMenuItem_Click);
            // 
            // 下移一行ToolStripMenuItem
            // 
            this.下移一行ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.undo_32;
            this.下移一行ToolStripMenuItem.Name = "下移一行ToolStripMenuItem";
            this.下移一行ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.下移一行ToolStripMenuItem.Text = "丏磸䰂譍";
            this.下移一行ToolStripMenuItem.Click += new System.EventHandler(this.下移一行ToolStripMenuItem_Click);
            // 
            // 上移区域ToolStripMenuItem
            // 
            this.上移区域ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.arrow_up_32;
            this.上移区域ToolStripMenuItem.Name = "上移区域ToolStripMenuItem";
            this.上移区域ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.上移区域ToolStripMenuItem.Text = "与磸儸哞";
            this.上移区域ToolStripMenuItem.Click += new System.EventHandler(this.上移区域ToolStripMenuItem_Click);
            // 
            // 下移动区域ToolStripMenuItem
            // 
            this.下移动区域ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.arrow_down_32;
            this.下移动区域ToolStripMenuItem.Name = "下移动区域ToolStripMenuItem";
            this.下移动区域ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.下移动区域ToolStripMenuItem.Text = "丏磸儸哞";
            this.下移动区域ToolStripMenuItem.Click += new System.EventHandler(this.下移动区域ToolStripMenuItem_Click);
            // 
            // 删除定额ToolStripMenuItem
            // 
            this.删除定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除定额ToolStripMenuItem.Name = "删除定额ToolStripMenuItem";
            this.删除定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.删除定额ToolStripMenuItem.Text = "判靧妘鮜";
            this.删除定额ToolStripMenuItem.Click += new System.EventHandler(this.删除定额ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.刷新ToolStripMenuItem.Text = "刵撱";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 打印定额ToolStripMenuItem
            // 
            this.打印定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.Print;
            this.打印定额ToolStripMenuItem.Name = "打印定额ToolStripMenuItem";
            this.打印定额ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.打印定额ToolStripMenuItem.Text = "扗剳妘鮜";
            this.打印定额ToolStripMenuItem.Click += new System.EventHandler(this.打印定额ToolStripMenuItem_Click);
            // 
            // 打印预览ToolStripMenuItem
            // 
            this.打印预览ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.Print_set;
            this.打印预览ToolStripMenuItem.Name = "打印预览ToolStripMenuItem";
            this.打印预览ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.打印预览ToolStripMenuItem.Text = "扗剳覼籯";
            this.打印预览ToolStripMenuItem.Click += new System.EventHandler(this.打印预览ToolStripMenuItem_Click);
            // 
            // 导入外部定额到定额中心ToolStripMenuItem
            // 
            this.导入外部定额到定额中心ToolStripMenuItem.Name = "导入外部定额到定额中心ToolStripMenuItem";
            this.导入外部定额到定额中心ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.导入外部定额到定额中心ToolStripMenuItem.Text = "寷偯嬟鏠徝鶛吵岞邞䜯嗂";
            this.导入外部定额到定额中心ToolStripMenuItem.Click += new System.EventHandler(this.导入外部定额到定额中心ToolStripMenuItem_Click);
            // 
            // 导出定额到外部ToolStripMenuItem
            // 
            this.导出定额到外部ToolStripMenuItem.Name = "导出定额到外部ToolStripMenuItem";
            this.导出定额到外部ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.导出定额到外部ToolStripMenuItem.Text = "寻僼妟鮙嘳尔雩";
            this.导出定额到外部ToolStripMenuItem.Click += new System.EventHandler(this.导出定额到外部ToolStripMenuItem_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.导出ToolStripMenuItem.Text = "寴僽患䷲從鶞掅䧷";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.textBoxX4);
            this.groupPanel1.Controls.Add(this.textBoxX5);
            this.groupPanel1.Controls.Add(this.textBoxX3);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Location = new System.Drawing.Point(341, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(641, 27);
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
            this.groupPanel1.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(464, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(35, 15);
            this.labelX3.TabIndex = 15;
            this.labelX3.Text = "吏磱";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(315, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(73, 18);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "孕刾嗜簔埶";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(145, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(35, 15);
            this.labelX6.TabIndex = 13;
            this.labelX6.Text = "吏磱";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX4.Location = new System.Drawing.Point(501, 0);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(130, 21);
            this.textBoxX4.TabIndex = 5;
            this.textBoxX4.TextChanged += new System.EventHandler(this.textBoxX4_TextChanged);
            // 
            // textBoxX5
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Location = new System.Drawing.Point(392, 0);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(70, 21);
            this.textBoxX5.TabIndex = 4;
            this.textBoxX5.TextChanged += new System.EventHandler(this.textBoxX5_TextChanged);
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(182, 0);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(130, 21);
            this.textBoxX3.TabIndex = 3;
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(74, 0);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(70, 21);
            this.textBoxX2.TabIndex = 2;
            this.textBoxX2.TextChanged += new System.EventHandler(this.textBoxX2_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(2, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "毈刾嗜簔埶";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "PŦɺ͵";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Location = new System.Drawing.Point(1056, 12);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(10, 21);
            this.comboBoxEx2.TabIndex = 4;
            this.comboBoxEx2.Visible = false;
            this.comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx2_SelectedIndexChanged);
            // 
            // dSort
            // 
            this.dSort.DisplayMember = "PŦɺ͵";
            this.dSort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dSort.FormattingEnabled = true;
            this.dSort.ItemHeight = 15;
            this.dSort.Location = new System.Drawing.Point(1020, 26);
            this.dSort.Name = "dSort";
            this.dSort.Size = new System.Drawing.Size(10, 21);
            this.dSort.TabIndex = 1;
            this.dSort.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX1.Location = new System.Drawing.Point(37, 66);
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(130, 10);
            this.progressBarX1.TabIndex = 4;
            this.progressBarX1.Text = "";
            this.progressBarX1.Visible = false;
            // 
            // update
            // 
            this.update.AutoSize = true;
            this.update.Location = new System.Drawing.Point(1025, 400);
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(41, 12);
            this.update.TabIndex = 5;
            this.update.Text = "";
            this.update.Visible = false;
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(6, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(29, 17);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "柧諣";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Location = new System.Drawing.Point(44, 32);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "兪釩";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // dbigsort
            // 
            this.dbigsort.DisplayMember = "PŦɺ͵";
            this.dbigsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dbigsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbigsort.FormattingEnabled = true;
            this.dbigsort.ItemHeight = 15;
            this.dbigsort.Location = new System.Drawing.Point(310, 29);
            this.dbigsort.Name = "dbigsort";
            this.dbigsort.Size = new System.Drawing.Size(120, 21);
            this.dbigsort.TabIndex = 10;
            this.dbigsort.TextChanged += new System.EventHandler(this.dbigsort_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = System.Drawing.Color.Transparent;
            this.radioButton2.Location = new System.Drawing.Point(98, 32);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "单位";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(432, 32);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(10, 17);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = ",";
            // 
            // dsmallsort
            // 
            this.dsmallsort.DisplayMember = "PŦɺ͵";
            this.dsmallsort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dsmallsort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dsmallsort.FormattingEnabled = true;
            this.dsmallsort.ItemHeight = 15;
            this.dsmallsort.Location = new System.Drawing.Point(447, 29);
            this.dsmallsort.Name = "dsmallsort";
            this.dsmallsort.Size = new System.Drawing.Size(120, 21);
            this.dsmallsort.TabIndex = 11;
            this.dsmallsort.SelectedIndexChanged += new System.EventHandler(this.dsmallsort_SelectedIndexChanged);
            this.dsmallsort.TextChanged += new System.EventHandler(this.dsmallsort_TextChanged);
            // 
            // dname
            // 
            this.dname.Border.Class = "TextBoxBorder";
            this.dname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dname.Location = new System.Drawing.Point(629, 29);
            this.dname.Name = "CollateName";
            this.dname.Size = new System.Drawing.Size(115, 21);
            this.dname.TabIndex = 13;
            this.dname.TextChanged += new System.EventHandler(this.dname_TextChanged);
            // 
            // dRegion
            // 
            this.dRegion.DisplayMember = "PŦɺ͵";
            this.dRegion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dRegion.FormattingEnabled = true;
            this.dRegion.ItemHeight = 15;
            this.dRegion.Location = new System.Drawing.Point(148, 29);
            this.dRegion.Name = "dRegion";
            this.dRegion.Size = new System.Drawing.Size(100, 21);
            this.dRegion.TabIndex = 8;
            this.dRegion.TextChanged += new System.EventHandler(this.comboBoxEx1_TextChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = System.Drawing.Color.Transparent;
            this.radioButton4.Location = new System.Drawing.Point(258, 32);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 16);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "刄絺";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(579, 32);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 12;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "吏磱";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.TextChanged += new System.EventHandler(this.radioButton3_TextChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.BackColor = System.Drawing.Color.Transparent;
            this.radioButton5.Location = new System.Drawing.Point(753, 31);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 14;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "编码";
            this.radioButton5.UseVisualStyleBackColor = false;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(802, 29);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(89, 21);
            this.textBoxX1.TabIndex = 15;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.comboBoxEx1);
            this.groupPanel3.Controls.Add(this.labelX5);
            this.groupPanel3.Location = new System.Drawing.Point(85, 0);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(252, 27);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 6;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "PŦɺ͵";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(48, 0);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(195, 21);
            this.comboBoxEx1.TabIndex = 1;
            this.comboBoxEx1.TextChanged += new System.EventHandler(this.comboBoxEx1_TextChanged_1);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(0, 2);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(46, 18);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "宙馟岒";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new System.Drawing.Point(168, 113);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(179, 89);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(157, 240);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox2_LoadCompleted);
            this.pictureBox2.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.pictureBox2_LoadProgressChanged);
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(1, 0);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(80, 27);
            this.buttonX6.TabIndex = 22;
            this.buttonX6.Text = "淿ģȢ冡";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // dingex
            // 
            this.ClientSize = new System.Drawing.Size(1085, 413);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.comboBoxEx2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.dSort);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.update);
            this.Controls.Add(this.dRegion);
            this.Controls.Add(this.dname);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.dsmallsort);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.dbigsort);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.radioButton1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dingex";
            this.Text = "#默认预股股股#";
            this.Load += new System.EventHandler(this.dinge_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dinge_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入工程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 增加定额ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dSort;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStripMenuItem 上移一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移一行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移动区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.Windows.Forms.ToolStripMenuItem 增加类似定额ToolStripMenuItem;
        public System.Windows.Forms.Label update;
        private System.Windows.Forms.ToolStripMenuItem 打印定额ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.ToolStripMenuItem 打印预览ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入外部定额到定额中心ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出定额到外部ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dbigsort;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dsmallsort;
        private DevComponents.DotNetBar.Controls.TextBoxX dname;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dRegion;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
