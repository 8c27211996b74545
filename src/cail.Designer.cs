using System.ComponentModel;
using System.Windows.Forms;

namespace dranoVia
{
    partial class cail
    {
        private MethodInvoker du;
        private MethodInvoker dz;

        private void eg()
        {
        }

        //所选行的材料号
        private string getRowsDid()
        {
            string did = "";
            try
            {
                did = this.dataGridViewX1.Rows[this.iRows].Cells["nūɥ"].Value.ToString().Trim();
            }
            catch
            {
            }
            return did;
        }

        //记下所选行与滚动位置
        private void selecRows()
        {
            op = true;
            if (dataGridViewX1.CurrentCell == null)
            {
                return;
            }
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
        }

        //重新读入材料
        private void refresh()
        {
            table = null;
            datab(sql);
        }

        //活动面板：所选材料与各页的读入状态
        private void compaonct()
        {
            hid = id[1];
            gm = false;
            gs = false;
            fav = false;
            add2up.Clear();
            for (int i = 0; i < 5; i++)
            {
                add2up.Add(false);
            }
        }

        private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
        }

        private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            pictureBox1.Image = pictureBox2.Image;
        }

        private void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarX1.Value = e.ProgressPercentage;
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
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.gyingshang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.faren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dizhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.dianhua = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.shouji = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput3 = new DevComponents.Editors.DoubleInput();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel11 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput5 = new DevComponents.Editors.DoubleInput();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.sm_mFav = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.hmfav = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.hmfp = new DevComponents.Editors.DoubleInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.hmst = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.hmet = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.hmr = new System.Windows.Forms.RichTextBox();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.sm_sFav = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.hsfav = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.hsst = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.hset = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.hsr = new System.Windows.Forms.RichTextBox();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.sm_DvsFav = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.sm_mgift = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.hmgift = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.hmgst = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.hmget = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.hmgiftr = new System.Windows.Forms.RichTextBox();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.sm_Dvmgift = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.sm_Dvsgift = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.hsgift = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.hsgiftst = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.hmgiftet = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.hsgiftr = new System.Windows.Forms.RichTextBox();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.sm_Dvmgt = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.sm_t = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.hmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.hmtsp = new DevComponents.Editors.DoubleInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.doubleInput4 = new DevComponents.Editors.DoubleInput();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.hmtst = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.hmtet = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.radioClass = new System.Windows.Forms.RadioButton();
            this.mClassfy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bigSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.mSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.smallsort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioBrand = new System.Windows.Forms.RadioButton();
            this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioName = new System.Windows.Forms.RadioButton();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.updinge = new DevComponents.DotNetBar.LabelX();
            this.dingeGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.materSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.主材 = new DevComponents.Editors.ComboItem();
            this.辅材 = new DevComponents.Editors.ComboItem();
            this.giveSort = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入预算书ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.活动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.可做礼品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切所选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.调整材料价格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从外部导入材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.imageList2 = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmfp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_DvsFav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmgst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_Dvmgift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsgiftst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmgiftet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_Dvmgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Location = new System.Drawing.Point(300, 120);
            this.groupPanel1.Size = new System.Drawing.Size(300, 190);
            this.groupPanel1.Visible = false;
            this.groupPanel1.Text = "按供应商查找";
            this.groupPanel1.Click += this.groupPanel1_Click;
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Location = new System.Drawing.Point(8, 8);
            this.labelX5.Size = new System.Drawing.Size(60, 21);
            this.labelX5.Text = "供应商";
            // 
            // gyingshang
            // 
            this.gyingshang.Name = "gyingshang";
            this.gyingshang.Location = new System.Drawing.Point(70, 8);
            this.gyingshang.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new System.Drawing.Point(8, 36);
            this.labelX4.Size = new System.Drawing.Size(60, 21);
            this.labelX4.Text = "法人";
            // 
            // faren
            // 
            this.faren.Name = "faren";
            this.faren.Location = new System.Drawing.Point(70, 36);
            this.faren.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Location = new System.Drawing.Point(8, 64);
            this.labelX3.Size = new System.Drawing.Size(60, 21);
            this.labelX3.Text = "地址";
            // 
            // dizhi
            // 
            this.dizhi.Name = "dizhi";
            this.dizhi.Location = new System.Drawing.Point(70, 64);
            this.dizhi.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX9
            // 
            this.labelX9.Name = "labelX9";
            this.labelX9.Location = new System.Drawing.Point(8, 92);
            this.labelX9.Size = new System.Drawing.Size(60, 21);
            this.labelX9.Text = "电话";
            // 
            // dianhua
            // 
            this.dianhua.Name = "dianhua";
            this.dianhua.Location = new System.Drawing.Point(70, 92);
            this.dianhua.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX10
            // 
            this.labelX10.Name = "labelX10";
            this.labelX10.Location = new System.Drawing.Point(8, 120);
            this.labelX10.Size = new System.Drawing.Size(60, 21);
            this.labelX10.Text = "手机";
            // 
            // shouji
            // 
            this.shouji.Name = "shouji";
            this.shouji.Location = new System.Drawing.Point(70, 120);
            this.shouji.Size = new System.Drawing.Size(200, 21);
            // 
            // buttonX1
            // 
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Location = new System.Drawing.Point(190, 146);
            this.buttonX1.Size = new System.Drawing.Size(80, 24);
            this.buttonX1.Text = "查找";
            this.buttonX1.Click += this.buttonX1_Click;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Location = new System.Drawing.Point(320, 140);
            this.groupPanel3.Size = new System.Drawing.Size(260, 120);
            this.groupPanel3.Visible = false;
            this.groupPanel3.Text = "按价格查找";
            // 
            // labelX7
            // 
            this.labelX7.Name = "labelX7";
            this.labelX7.Location = new System.Drawing.Point(8, 8);
            this.labelX7.Size = new System.Drawing.Size(40, 21);
            this.labelX7.Text = "从";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Location = new System.Drawing.Point(50, 8);
            this.doubleInput1.Size = new System.Drawing.Size(80, 21);
            // 
            // labelX8
            // 
            this.labelX8.Name = "labelX8";
            this.labelX8.Location = new System.Drawing.Point(136, 8);
            this.labelX8.Size = new System.Drawing.Size(30, 21);
            this.labelX8.Text = "到";
            // 
            // doubleInput2
            // 
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Location = new System.Drawing.Point(168, 8);
            this.doubleInput2.Size = new System.Drawing.Size(80, 21);
            // 
            // labelX11
            // 
            this.labelX11.Name = "labelX11";
            this.labelX11.Location = new System.Drawing.Point(8, 36);
            this.labelX11.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX12
            // 
            this.labelX12.Name = "labelX12";
            this.labelX12.Location = new System.Drawing.Point(136, 36);
            this.labelX12.Size = new System.Drawing.Size(110, 21);
            // 
            // buttonX2
            // 
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Location = new System.Drawing.Point(168, 64);
            this.buttonX2.Size = new System.Drawing.Size(80, 24);
            this.buttonX2.Text = "查找";
            this.buttonX2.Click += this.buttonX2_Click_1;
            // 
            // groupPanel10
            // 
            this.groupPanel10.Name = "groupPanel10";
            this.groupPanel10.Location = new System.Drawing.Point(340, 160);
            this.groupPanel10.Size = new System.Drawing.Size(260, 100);
            this.groupPanel10.Visible = false;
            this.groupPanel10.Text = "调整材料价格";
            // 
            // labelX42
            // 
            this.labelX42.Name = "labelX42";
            this.labelX42.Location = new System.Drawing.Point(8, 8);
            this.labelX42.Size = new System.Drawing.Size(80, 21);
            this.labelX42.Text = "调整比例";
            // 
            // doubleInput3
            // 
            this.doubleInput3.Name = "doubleInput3";
            this.doubleInput3.Location = new System.Drawing.Point(90, 8);
            this.doubleInput3.Size = new System.Drawing.Size(100, 21);
            this.doubleInput3.ValueChanged += this.doubleInput3_ValueChanged;
            // 
            // buttonX7
            // 
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Location = new System.Drawing.Point(110, 40);
            this.buttonX7.Size = new System.Drawing.Size(80, 24);
            this.buttonX7.Text = "确定";
            // 
            // groupPanel11
            // 
            this.groupPanel11.Name = "groupPanel11";
            this.groupPanel11.Location = new System.Drawing.Point(360, 180);
            this.groupPanel11.Size = new System.Drawing.Size(260, 100);
            this.groupPanel11.Visible = false;
            this.groupPanel11.Text = "导入模板";
            // 
            // labelX45
            // 
            this.labelX45.Name = "labelX45";
            this.labelX45.Location = new System.Drawing.Point(8, 8);
            this.labelX45.Size = new System.Drawing.Size(80, 21);
            // 
            // doubleInput5
            // 
            this.doubleInput5.Name = "doubleInput5";
            this.doubleInput5.Location = new System.Drawing.Point(90, 8);
            this.doubleInput5.Size = new System.Drawing.Size(100, 21);
            // 
            // labelX46
            // 
            this.labelX46.Name = "labelX46";
            this.labelX46.Location = new System.Drawing.Point(8, 36);
            this.labelX46.Size = new System.Drawing.Size(80, 21);
            // 
            // labelX47
            // 
            this.labelX47.Name = "labelX47";
            this.labelX47.Location = new System.Drawing.Point(90, 36);
            this.labelX47.Size = new System.Drawing.Size(100, 21);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Location = new System.Drawing.Point(200, 80);
            this.groupPanel4.Size = new System.Drawing.Size(560, 400);
            this.groupPanel4.Visible = false;
            this.groupPanel4.Text = "活动";
            this.groupPanel4.MouseDown += this.groupPanel4_MouseDown;
            this.groupPanel4.MouseMove += this.groupPanel4_MouseMove;
            this.groupPanel4.MouseUp += this.groupPanel4_MouseUp;
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Size = new System.Drawing.Size(554, 336);
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Click += this.tabControl1_Click;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sm_mFav
            // 
            this.sm_mFav.AttachedControl = this.tabControlPanel1;
            this.tabControlPanel1.TabItem = this.sm_mFav;
            this.sm_mFav.Text = "满减";
            this.sm_mFav.Click += this.sm_sFav_Click;
            // 
            // groupPanel5
            // 
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Location = new System.Drawing.Point(0, 0);
            this.groupPanel5.Size = new System.Drawing.Size(550, 300);
            this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX13
            // 
            this.labelX13.Name = "labelX13";
            this.labelX13.Location = new System.Drawing.Point(8, 8);
            this.labelX13.Size = new System.Drawing.Size(70, 21);
            this.labelX13.Text = "活动名称";
            // 
            // hmfav
            // 
            this.hmfav.Name = "hmfav";
            this.hmfav.Location = new System.Drawing.Point(80, 8);
            this.hmfav.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX14
            // 
            this.labelX14.Name = "labelX14";
            this.labelX14.Location = new System.Drawing.Point(8, 36);
            this.labelX14.Size = new System.Drawing.Size(70, 21);
            this.labelX14.Text = "优惠价";
            // 
            // hmfp
            // 
            this.hmfp.Name = "hmfp";
            this.hmfp.Location = new System.Drawing.Point(80, 36);
            this.hmfp.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX16
            // 
            this.labelX16.Name = "labelX16";
            this.labelX16.Location = new System.Drawing.Point(8, 64);
            this.labelX16.Size = new System.Drawing.Size(70, 21);
            this.labelX16.Text = "开始";
            // 
            // hmst
            // 
            this.hmst.Name = "hmst";
            this.hmst.Location = new System.Drawing.Point(80, 64);
            this.hmst.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX17
            // 
            this.labelX17.Name = "labelX17";
            this.labelX17.Location = new System.Drawing.Point(210, 64);
            this.labelX17.Size = new System.Drawing.Size(50, 21);
            this.labelX17.Text = "结束";
            // 
            // hmet
            // 
            this.hmet.Name = "hmet";
            this.hmet.Location = new System.Drawing.Point(262, 64);
            this.hmet.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX18
            // 
            this.labelX18.Name = "labelX18";
            this.labelX18.Location = new System.Drawing.Point(8, 92);
            this.labelX18.Size = new System.Drawing.Size(70, 21);
            this.labelX18.Text = "说明";
            // 
            // hmr
            // 
            this.hmr.Name = "hmr";
            this.hmr.Location = new System.Drawing.Point(80, 92);
            this.hmr.Size = new System.Drawing.Size(400, 80);
            // 
            // labelX20
            // 
            this.labelX20.Name = "labelX20";
            this.labelX20.Location = new System.Drawing.Point(8, 180);
            this.labelX20.Size = new System.Drawing.Size(300, 21);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sm_sFav
            // 
            this.sm_sFav.AttachedControl = this.tabControlPanel2;
            this.tabControlPanel2.TabItem = this.sm_sFav;
            this.sm_sFav.Text = "收藏";
            this.sm_sFav.Click += this.sm_sFav_Click;
            this.sm_sFav.MouseDown += this.sm_sFav_MouseDown;
            // 
            // groupPanel6
            // 
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Location = new System.Drawing.Point(0, 0);
            this.groupPanel6.Size = new System.Drawing.Size(550, 300);
            this.groupPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX15
            // 
            this.labelX15.Name = "labelX15";
            this.labelX15.Location = new System.Drawing.Point(8, 8);
            this.labelX15.Size = new System.Drawing.Size(70, 21);
            this.labelX15.Text = "活动名称";
            // 
            // hsfav
            // 
            this.hsfav.Name = "hsfav";
            this.hsfav.Location = new System.Drawing.Point(80, 8);
            this.hsfav.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX21
            // 
            this.labelX21.Name = "labelX21";
            this.labelX21.Location = new System.Drawing.Point(8, 36);
            this.labelX21.Size = new System.Drawing.Size(70, 21);
            this.labelX21.Text = "开始";
            // 
            // hsst
            // 
            this.hsst.Name = "hsst";
            this.hsst.Location = new System.Drawing.Point(80, 36);
            this.hsst.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX22
            // 
            this.labelX22.Name = "labelX22";
            this.labelX22.Location = new System.Drawing.Point(210, 36);
            this.labelX22.Size = new System.Drawing.Size(50, 21);
            this.labelX22.Text = "结束";
            // 
            // hset
            // 
            this.hset.Name = "hset";
            this.hset.Location = new System.Drawing.Point(262, 36);
            this.hset.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX23
            // 
            this.labelX23.Name = "labelX23";
            this.labelX23.Location = new System.Drawing.Point(8, 64);
            this.labelX23.Size = new System.Drawing.Size(70, 21);
            this.labelX23.Text = "说明";
            // 
            // hsr
            // 
            this.hsr.Name = "hsr";
            this.hsr.Location = new System.Drawing.Point(80, 64);
            this.hsr.Size = new System.Drawing.Size(400, 50);
            // 
            // labelX27
            // 
            this.labelX27.Name = "labelX27";
            this.labelX27.Location = new System.Drawing.Point(8, 120);
            this.labelX27.Size = new System.Drawing.Size(300, 21);
            // 
            // sm_DvsFav
            // 
            this.sm_DvsFav.Name = "sm_DvsFav";
            this.sm_DvsFav.Location = new System.Drawing.Point(8, 144);
            this.sm_DvsFav.Size = new System.Drawing.Size(530, 130);
            this.sm_DvsFav.ContextMenuStrip = this.contextMenuStrip2;
            this.sm_DvsFav.CellMouseClick += this.sm_DvsFav_CellMouseClick;
            this.sm_DvsFav.CellValueChanged += this.sm_DvsFav_CellValueChanged;
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sm_mgift
            // 
            this.sm_mgift.AttachedControl = this.tabControlPanel3;
            this.tabControlPanel3.TabItem = this.sm_mgift;
            this.sm_mgift.Text = "买赠";
            this.sm_mgift.Click += this.sm_mgift_Click;
            // 
            // groupPanel7
            // 
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Location = new System.Drawing.Point(0, 0);
            this.groupPanel7.Size = new System.Drawing.Size(550, 300);
            this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX24
            // 
            this.labelX24.Name = "labelX24";
            this.labelX24.Location = new System.Drawing.Point(8, 8);
            this.labelX24.Size = new System.Drawing.Size(70, 21);
            this.labelX24.Text = "活动名称";
            // 
            // hmgift
            // 
            this.hmgift.Name = "hmgift";
            this.hmgift.Location = new System.Drawing.Point(80, 8);
            this.hmgift.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX25
            // 
            this.labelX25.Name = "labelX25";
            this.labelX25.Location = new System.Drawing.Point(8, 36);
            this.labelX25.Size = new System.Drawing.Size(70, 21);
            this.labelX25.Text = "开始";
            // 
            // hmgst
            // 
            this.hmgst.Name = "hmgst";
            this.hmgst.Location = new System.Drawing.Point(80, 36);
            this.hmgst.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX28
            // 
            this.labelX28.Name = "labelX28";
            this.labelX28.Location = new System.Drawing.Point(210, 36);
            this.labelX28.Size = new System.Drawing.Size(50, 21);
            this.labelX28.Text = "结束";
            // 
            // hmget
            // 
            this.hmget.Name = "hmget";
            this.hmget.Location = new System.Drawing.Point(262, 36);
            this.hmget.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX29
            // 
            this.labelX29.Name = "labelX29";
            this.labelX29.Location = new System.Drawing.Point(8, 64);
            this.labelX29.Size = new System.Drawing.Size(70, 21);
            this.labelX29.Text = "说明";
            // 
            // hmgiftr
            // 
            this.hmgiftr.Name = "hmgiftr";
            this.hmgiftr.Location = new System.Drawing.Point(80, 64);
            this.hmgiftr.Size = new System.Drawing.Size(400, 50);
            // 
            // labelX31
            // 
            this.labelX31.Name = "labelX31";
            this.labelX31.Location = new System.Drawing.Point(8, 120);
            this.labelX31.Size = new System.Drawing.Size(150, 21);
            // 
            // labelX41
            // 
            this.labelX41.Name = "labelX41";
            this.labelX41.Location = new System.Drawing.Point(160, 120);
            this.labelX41.Size = new System.Drawing.Size(150, 21);
            // 
            // buttonX4
            // 
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Location = new System.Drawing.Point(460, 118);
            this.buttonX4.Size = new System.Drawing.Size(80, 24);
            this.buttonX4.Text = "选礼品";
            this.buttonX4.Click += this.buttonX4_Click_1;
            // 
            // sm_Dvmgift
            // 
            this.sm_Dvmgift.Name = "sm_Dvmgift";
            this.sm_Dvmgift.Location = new System.Drawing.Point(8, 144);
            this.sm_Dvmgift.Size = new System.Drawing.Size(530, 130);
            this.sm_Dvmgift.ContextMenuStrip = this.contextMenuStrip2;
            this.sm_Dvmgift.CellDoubleClick += this.sm_Dvmgift_CellDoubleClick;
            this.sm_Dvmgift.CellMouseClick += this.sm_Dvmgift_CellMouseClick;
            this.sm_Dvmgift.CellValueChanged += this.sm_Dvmgift_CellValueChanged;
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sm_Dvsgift
            // 
            this.sm_Dvsgift.AttachedControl = this.tabControlPanel4;
            this.tabControlPanel4.TabItem = this.sm_Dvsgift;
            this.sm_Dvsgift.Text = "赠品";
            this.sm_Dvsgift.Click += this.sm_Dvsgift_Click;
            // 
            // groupPanel8
            // 
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Location = new System.Drawing.Point(0, 0);
            this.groupPanel8.Size = new System.Drawing.Size(550, 300);
            this.groupPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX19
            // 
            this.labelX19.Name = "labelX19";
            this.labelX19.Location = new System.Drawing.Point(8, 8);
            this.labelX19.Size = new System.Drawing.Size(70, 21);
            this.labelX19.Text = "活动名称";
            // 
            // hsgift
            // 
            this.hsgift.Name = "hsgift";
            this.hsgift.Location = new System.Drawing.Point(80, 8);
            this.hsgift.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX26
            // 
            this.labelX26.Name = "labelX26";
            this.labelX26.Location = new System.Drawing.Point(8, 36);
            this.labelX26.Size = new System.Drawing.Size(70, 21);
            this.labelX26.Text = "开始";
            // 
            // hsgiftst
            // 
            this.hsgiftst.Name = "hsgiftst";
            this.hsgiftst.Location = new System.Drawing.Point(80, 36);
            this.hsgiftst.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX30
            // 
            this.labelX30.Name = "labelX30";
            this.labelX30.Location = new System.Drawing.Point(210, 36);
            this.labelX30.Size = new System.Drawing.Size(50, 21);
            this.labelX30.Text = "结束";
            // 
            // hmgiftet
            // 
            this.hmgiftet.Name = "hmgiftet";
            this.hmgiftet.Location = new System.Drawing.Point(262, 36);
            this.hmgiftet.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX32
            // 
            this.labelX32.Name = "labelX32";
            this.labelX32.Location = new System.Drawing.Point(8, 64);
            this.labelX32.Size = new System.Drawing.Size(70, 21);
            this.labelX32.Text = "说明";
            // 
            // hsgiftr
            // 
            this.hsgiftr.Name = "hsgiftr";
            this.hsgiftr.Location = new System.Drawing.Point(80, 64);
            this.hsgiftr.Size = new System.Drawing.Size(400, 50);
            // 
            // buttonX5
            // 
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Location = new System.Drawing.Point(460, 118);
            this.buttonX5.Size = new System.Drawing.Size(80, 24);
            this.buttonX5.Text = "选礼品";
            this.buttonX5.Click += this.buttonX5_Click_2;
            // 
            // sm_Dvmgt
            // 
            this.sm_Dvmgt.Name = "sm_Dvmgt";
            this.sm_Dvmgt.Location = new System.Drawing.Point(8, 144);
            this.sm_Dvmgt.Size = new System.Drawing.Size(530, 130);
            this.sm_Dvmgt.ContextMenuStrip = this.contextMenuStrip2;
            this.sm_Dvmgt.CellDoubleClick += this.sm_Dvmgt_CellDoubleClick;
            this.sm_Dvmgt.CellMouseClick += this.sm_Dvmgt_CellMouseClick;
            this.sm_Dvmgt.CellValueChanged += this.sm_Dvmgt_CellValueChanged;
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // sm_t
            // 
            this.sm_t.AttachedControl = this.tabControlPanel5;
            this.tabControlPanel5.TabItem = this.sm_t;
            this.sm_t.Text = "特价";
            // 
            // groupPanel9
            // 
            this.groupPanel9.Name = "groupPanel9";
            this.groupPanel9.Location = new System.Drawing.Point(0, 0);
            this.groupPanel9.Size = new System.Drawing.Size(550, 300);
            this.groupPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // labelX33
            // 
            this.labelX33.Name = "labelX33";
            this.labelX33.Location = new System.Drawing.Point(8, 8);
            this.labelX33.Size = new System.Drawing.Size(70, 21);
            this.labelX33.Text = "活动名称";
            // 
            // hmt
            // 
            this.hmt.Name = "hmt";
            this.hmt.Location = new System.Drawing.Point(80, 8);
            this.hmt.Size = new System.Drawing.Size(200, 21);
            // 
            // labelX34
            // 
            this.labelX34.Name = "labelX34";
            this.labelX34.Location = new System.Drawing.Point(8, 36);
            this.labelX34.Size = new System.Drawing.Size(70, 21);
            this.labelX34.Text = "特价";
            // 
            // hmtsp
            // 
            this.hmtsp.Name = "hmtsp";
            this.hmtsp.Location = new System.Drawing.Point(80, 36);
            this.hmtsp.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX39
            // 
            this.labelX39.Name = "labelX39";
            this.labelX39.Location = new System.Drawing.Point(210, 36);
            this.labelX39.Size = new System.Drawing.Size(120, 21);
            this.labelX39.TextChanged += this.labelX39_TextChanged;
            // 
            // labelX35
            // 
            this.labelX35.Name = "labelX35";
            this.labelX35.Location = new System.Drawing.Point(8, 64);
            this.labelX35.Size = new System.Drawing.Size(70, 21);
            this.labelX35.Text = "数量";
            // 
            // doubleInput4
            // 
            this.doubleInput4.Name = "doubleInput4";
            this.doubleInput4.Location = new System.Drawing.Point(80, 64);
            this.doubleInput4.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX40
            // 
            this.labelX40.Name = "labelX40";
            this.labelX40.Location = new System.Drawing.Point(210, 64);
            this.labelX40.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX36
            // 
            this.labelX36.Name = "labelX36";
            this.labelX36.Location = new System.Drawing.Point(8, 92);
            this.labelX36.Size = new System.Drawing.Size(70, 21);
            this.labelX36.Text = "开始";
            // 
            // hmtst
            // 
            this.hmtst.Name = "hmtst";
            this.hmtst.Location = new System.Drawing.Point(80, 92);
            this.hmtst.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX37
            // 
            this.labelX37.Name = "labelX37";
            this.labelX37.Location = new System.Drawing.Point(210, 92);
            this.labelX37.Size = new System.Drawing.Size(50, 21);
            this.labelX37.Text = "结束";
            // 
            // hmtet
            // 
            this.hmtet.Name = "hmtet";
            this.hmtet.Location = new System.Drawing.Point(262, 92);
            this.hmtet.Size = new System.Drawing.Size(120, 21);
            // 
            // labelX38
            // 
            this.labelX38.Name = "labelX38";
            this.labelX38.Location = new System.Drawing.Point(8, 120);
            this.labelX38.Size = new System.Drawing.Size(70, 21);
            this.labelX38.Text = "说明";
            // 
            // richTextBox4
            // 
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Location = new System.Drawing.Point(80, 120);
            this.richTextBox4.Size = new System.Drawing.Size(400, 60);
            // 
            // buttonX3
            // 
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Location = new System.Drawing.Point(380, 344);
            this.buttonX3.Size = new System.Drawing.Size(80, 26);
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX3.Text = "保存";
            // 
            // buttonX6
            // 
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Location = new System.Drawing.Point(466, 344);
            this.buttonX6.Size = new System.Drawing.Size(80, 26);
            this.buttonX6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonX6.Text = "关闭";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(440, 260);
            this.pictureBox1.Size = new System.Drawing.Size(120, 40);
            this.pictureBox1.Visible = false;
            this.pictureBox1.MouseClick += this.pictureBox1_MouseClick;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(10, 10);
            this.pictureBox2.Visible = false;
            // 
            // progressBarX1
            // 
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Location = new System.Drawing.Point(0, 0);
            this.progressBarX1.Size = new System.Drawing.Size(10, 10);
            this.progressBarX1.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Size = new System.Drawing.Size(1000, 92);
            this.groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // radioButton1
            // 
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Location = new System.Drawing.Point(6, 4);
            this.radioButton1.Size = new System.Drawing.Size(70, 21);
            this.radioButton1.Text = "全部";
            this.radioButton1.Checked = true;
            this.radioButton1.CheckedChanged += this.radioButton1_CheckedChanged;
            this.radioButton1.TextChanged += this.radioButton1_TextChanged;
            // 
            // radioButton2
            // 
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Location = new System.Drawing.Point(80, 4);
            this.radioButton2.Size = new System.Drawing.Size(70, 21);
            this.radioButton2.Text = "定额";
            // 
            // radioButton4
            // 
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Location = new System.Drawing.Point(154, 4);
            this.radioButton4.Size = new System.Drawing.Size(70, 21);
            this.radioButton4.Text = "条码";
            // 
            // radioButton3
            // 
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Location = new System.Drawing.Point(228, 4);
            this.radioButton3.Size = new System.Drawing.Size(70, 21);
            this.radioButton3.Text = "供应商";
            // 
            // radioButton5
            // 
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Location = new System.Drawing.Point(302, 4);
            this.radioButton5.Size = new System.Drawing.Size(70, 21);
            this.radioButton5.Text = "价格";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Location = new System.Drawing.Point(376, 4);
            this.textBoxX2.Size = new System.Drawing.Size(150, 21);
            // 
            // buttonX8
            // 
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Location = new System.Drawing.Point(530, 4);
            this.buttonX8.Size = new System.Drawing.Size(60, 21);
            this.buttonX8.Text = "查找";
            // 
            // buttonX9
            // 
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Location = new System.Drawing.Point(594, 4);
            this.buttonX9.Size = new System.Drawing.Size(60, 21);
            this.buttonX9.Text = "清除";
            // 
            // buttonX10
            // 
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Location = new System.Drawing.Point(658, 4);
            this.buttonX10.Size = new System.Drawing.Size(60, 21);
            this.buttonX10.Text = "刷新";
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new System.Drawing.Point(724, 4);
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "共计";
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new System.Drawing.Point(786, 4);
            this.labelX6.Size = new System.Drawing.Size(60, 21);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Location = new System.Drawing.Point(850, 4);
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            // 
            // radioClass
            // 
            this.radioClass.Name = "radioClass";
            this.radioClass.Location = new System.Drawing.Point(6, 32);
            this.radioClass.Size = new System.Drawing.Size(60, 21);
            this.radioClass.Text = "类别";
            this.radioClass.CheckedChanged += this.radioButton2_CheckedChanged;
            // 
            // mClassfy
            // 
            this.mClassfy.Name = "mClassfy";
            this.mClassfy.Location = new System.Drawing.Point(68, 32);
            this.mClassfy.Size = new System.Drawing.Size(110, 21);
            this.mClassfy.Enabled = false;
            this.mClassfy.TextChanged += this.comboBoxEx2_TextChanged;
            this.mClassfy.SelectionChangeCommitted += this.mClassfy_SelectionChangeCommitted;
            // 
            // bigSort
            // 
            this.bigSort.Name = "bigSort";
            this.bigSort.Location = new System.Drawing.Point(182, 32);
            this.bigSort.Size = new System.Drawing.Size(110, 21);
            this.bigSort.Enabled = false;
            // 
            // mSort
            // 
            this.mSort.Name = "mSort";
            this.mSort.Location = new System.Drawing.Point(296, 32);
            this.mSort.Size = new System.Drawing.Size(110, 21);
            this.mSort.Enabled = false;
            this.mSort.TextChanged += this.mSort_TextChanged;
            // 
            // smallsort
            // 
            this.smallsort.Name = "smallsort";
            this.smallsort.Location = new System.Drawing.Point(410, 32);
            this.smallsort.Size = new System.Drawing.Size(110, 21);
            this.smallsort.Enabled = false;
            // 
            // radioBrand
            // 
            this.radioBrand.Name = "radioBrand";
            this.radioBrand.Location = new System.Drawing.Point(530, 32);
            this.radioBrand.Size = new System.Drawing.Size(60, 21);
            this.radioBrand.Text = "品牌";
            this.radioBrand.CheckedChanged += this.radioButton3_CheckedChanged;
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.Location = new System.Drawing.Point(592, 32);
            this.comboBoxEx3.Size = new System.Drawing.Size(120, 21);
            this.comboBoxEx3.Enabled = false;
            this.comboBoxEx3.TextChanged += this.comboBoxEx3_TextChanged;
            // 
            // radioName
            // 
            this.radioName.Name = "radioName";
            this.radioName.Location = new System.Drawing.Point(720, 32);
            this.radioName.Size = new System.Drawing.Size(60, 21);
            this.radioName.Text = "名称";
            this.radioName.CheckedChanged += this.radioButton4_CheckedChanged;
            // 
            // textBoxX1
            // 
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Location = new System.Drawing.Point(782, 32);
            this.textBoxX1.Size = new System.Drawing.Size(150, 21);
            this.textBoxX1.Enabled = false;
            this.textBoxX1.TextChanged += this.textBoxX1_TextChanged;
            // 
            // labelX43
            // 
            this.labelX43.Name = "labelX43";
            this.labelX43.Location = new System.Drawing.Point(6, 60);
            this.labelX43.Size = new System.Drawing.Size(60, 21);
            // 
            // labelX44
            // 
            this.labelX44.Name = "labelX44";
            this.labelX44.Location = new System.Drawing.Point(68, 60);
            this.labelX44.Size = new System.Drawing.Size(60, 21);
            // 
            // updinge
            // 
            this.updinge.Name = "updinge";
            this.updinge.Location = new System.Drawing.Point(132, 60);
            this.updinge.Size = new System.Drawing.Size(200, 21);
            // 
            // dingeGroup
            // 
            this.dingeGroup.Name = "dingeGroup";
            this.dingeGroup.Location = new System.Drawing.Point(340, 58);
            this.dingeGroup.Size = new System.Drawing.Size(400, 28);
            this.dingeGroup.Visible = false;
            // 
            // materSort
            // 
            this.materSort.Name = "materSort";
            this.materSort.Location = new System.Drawing.Point(4, 2);
            this.materSort.Size = new System.Drawing.Size(110, 21);
            // 
            // 主材
            // 
            this.主材.Text = "主材";
            // 
            // 辅材
            // 
            this.辅材.Text = "辅材";
            // 
            // giveSort
            // 
            this.giveSort.Name = "giveSort";
            this.giveSort.Location = new System.Drawing.Point(120, 2);
            this.giveSort.Size = new System.Drawing.Size(110, 21);
            // 
            // comboItem8
            // 
            // 
            // comboItem9
            // 
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Location = new System.Drawing.Point(0, 94);
            this.panelEx1.Size = new System.Drawing.Size(1000, 526);
            this.panelEx1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Size = new System.Drawing.Size(1000, 526);
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.CellContentClick += this.dataGridViewX1_CellContentClick;
            this.dataGridViewX1.CellMouseClick += this.dataGridViewX1_CellMouseClick;
            this.dataGridViewX1.CellMouseEnter += this.dataGridViewX1_CellMouseEnter;
            this.dataGridViewX1.CellMouseMove += this.dataGridViewX1_CellMouseMove;
            this.dataGridViewX1.CellPainting += this.dataGridViewX1_CellPainting;
            this.dataGridViewX1.CellValueNeeded += this.dataGridViewX1_CellValueNeeded;
            this.dataGridViewX1.DataBindingComplete += this.dataGridViewX1_DataBindingComplete;
            this.dataGridViewX1.DataError += this.dataGridViewX1_DataError;
            this.dataGridViewX1.DragOver += this.dataGridViewX1_DragOver;
            this.dataGridViewX1.MouseDown += this.dataGridViewX1_MouseDown;
            this.dataGridViewX1.MouseMove += this.dataGridViewX1_MouseMove;
            this.dataGridViewX1.MouseUp += this.dataGridViewX1_MouseUp;
            this.dataGridViewX1.RowPostPaint += this.dataGridViewX1_RowPostPaint;
            this.dataGridViewX1.SelectionChanged += this.dataGridViewX1_SelectionChanged;
            // 
            // contextMenuStrip1
            // 
            // 
            // 加入预算书ToolStripMenuItem
            // 
            this.加入预算书ToolStripMenuItem.Text = "加入预算书";
            // 
            // 增加ToolStripMenuItem
            // 
            this.增加ToolStripMenuItem.Text = "增加";
            this.增加ToolStripMenuItem.Click += this.zengjia_Click_1;
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += this.查看2ToolStripMenuItem_Click;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += this.删除ToolStripMenuItem_Click;
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += this.刷新ToolStripMenuItem_Click;
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Visible = false;
            this.查看ToolStripMenuItem.Click += this.查看ToolStripMenuItem_Click;
            // 
            // 查看2ToolStripMenuItem
            // 
            this.查看2ToolStripMenuItem.Text = "查看明细";
            this.查看2ToolStripMenuItem.Click += this.查看2ToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            // 
            // 活动ToolStripMenuItem
            // 
            this.活动ToolStripMenuItem.Text = "活动";
            this.活动ToolStripMenuItem.Click += this.活动ToolStripMenuItem_Click;
            // 
            // 可做礼品ToolStripMenuItem
            // 
            this.可做礼品ToolStripMenuItem.Text = "可做礼品";
            // 
            // 剪切所选ToolStripMenuItem
            // 
            this.剪切所选ToolStripMenuItem.Text = "剪切所选";
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            // 
            // 调整材料价格ToolStripMenuItem
            // 
            this.调整材料价格ToolStripMenuItem.Text = "调整材料价格";
            // 
            // 从外部导入材料ToolStripMenuItem
            // 
            this.从外部导入材料ToolStripMenuItem.Text = "从外部导入材料";
            // 
            // 导出材料ToolStripMenuItem
            // 
            this.导出材料ToolStripMenuItem.Text = "导出材料";
            // 
            // 导入模板ToolStripMenuItem
            // 
            this.导入模板ToolStripMenuItem.Text = "导入模板";
            // 
            // contextMenuStrip2
            // 
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Text = "删除";
            this.删除ToolStripMenuItem1.Click += this.删除ToolStripMenuItem1_Click;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.backgroundWorker1.ProgressChanged += this.backgroundWorker1_ProgressChanged;
            this.backgroundWorker1.RunWorkerCompleted += this.backgroundWorker1_RunWorkerCompleted;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += this.backgroundWorker2_DoWork;
            this.backgroundWorker2.RunWorkerCompleted += this.backgroundWorker2_RunWorkerCompleted;
            // 
            // backgroundWorker3
            // 
            // 
            // backgroundWorker4
            // 
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += this.timer1_Tick;
            // 
            // imageList1
            // 
            // 
            // imageList2
            // 
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel10);
            this.Controls.Add(this.groupPanel11);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.panelEx1);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.gyingshang);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.faren);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.dizhi);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.dianhua);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.shouji);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel3.Controls.Add(this.labelX7);
            this.groupPanel3.Controls.Add(this.doubleInput1);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.doubleInput2);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.buttonX2);
            this.groupPanel10.Controls.Add(this.labelX42);
            this.groupPanel10.Controls.Add(this.doubleInput3);
            this.groupPanel10.Controls.Add(this.buttonX7);
            this.groupPanel11.Controls.Add(this.labelX45);
            this.groupPanel11.Controls.Add(this.doubleInput5);
            this.groupPanel11.Controls.Add(this.labelX46);
            this.groupPanel11.Controls.Add(this.labelX47);
            this.groupPanel4.Controls.Add(this.tabControl1);
            this.groupPanel4.Controls.Add(this.buttonX3);
            this.groupPanel4.Controls.Add(this.buttonX6);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Tabs.Add(this.sm_mFav);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.sm_sFav);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Tabs.Add(this.sm_mgift);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Tabs.Add(this.sm_Dvsgift);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Tabs.Add(this.sm_t);
            this.tabControlPanel1.Controls.Add(this.groupPanel5);
            this.groupPanel5.Controls.Add(this.labelX13);
            this.groupPanel5.Controls.Add(this.hmfav);
            this.groupPanel5.Controls.Add(this.labelX14);
            this.groupPanel5.Controls.Add(this.hmfp);
            this.groupPanel5.Controls.Add(this.labelX16);
            this.groupPanel5.Controls.Add(this.hmst);
            this.groupPanel5.Controls.Add(this.labelX17);
            this.groupPanel5.Controls.Add(this.hmet);
            this.groupPanel5.Controls.Add(this.labelX18);
            this.groupPanel5.Controls.Add(this.hmr);
            this.groupPanel5.Controls.Add(this.labelX20);
            this.tabControlPanel2.Controls.Add(this.groupPanel6);
            this.groupPanel6.Controls.Add(this.labelX15);
            this.groupPanel6.Controls.Add(this.hsfav);
            this.groupPanel6.Controls.Add(this.labelX21);
            this.groupPanel6.Controls.Add(this.hsst);
            this.groupPanel6.Controls.Add(this.labelX22);
            this.groupPanel6.Controls.Add(this.hset);
            this.groupPanel6.Controls.Add(this.labelX23);
            this.groupPanel6.Controls.Add(this.hsr);
            this.groupPanel6.Controls.Add(this.labelX27);
            this.groupPanel6.Controls.Add(this.sm_DvsFav);
            this.tabControlPanel3.Controls.Add(this.groupPanel7);
            this.groupPanel7.Controls.Add(this.labelX24);
            this.groupPanel7.Controls.Add(this.hmgift);
            this.groupPanel7.Controls.Add(this.labelX25);
            this.groupPanel7.Controls.Add(this.hmgst);
            this.groupPanel7.Controls.Add(this.labelX28);
            this.groupPanel7.Controls.Add(this.hmget);
            this.groupPanel7.Controls.Add(this.labelX29);
            this.groupPanel7.Controls.Add(this.hmgiftr);
            this.groupPanel7.Controls.Add(this.labelX31);
            this.groupPanel7.Controls.Add(this.labelX41);
            this.groupPanel7.Controls.Add(this.buttonX4);
            this.groupPanel7.Controls.Add(this.sm_Dvmgift);
            this.tabControlPanel4.Controls.Add(this.groupPanel8);
            this.groupPanel8.Controls.Add(this.labelX19);
            this.groupPanel8.Controls.Add(this.hsgift);
            this.groupPanel8.Controls.Add(this.labelX26);
            this.groupPanel8.Controls.Add(this.hsgiftst);
            this.groupPanel8.Controls.Add(this.labelX30);
            this.groupPanel8.Controls.Add(this.hmgiftet);
            this.groupPanel8.Controls.Add(this.labelX32);
            this.groupPanel8.Controls.Add(this.hsgiftr);
            this.groupPanel8.Controls.Add(this.buttonX5);
            this.groupPanel8.Controls.Add(this.sm_Dvmgt);
            this.tabControlPanel5.Controls.Add(this.groupPanel9);
            this.groupPanel9.Controls.Add(this.labelX33);
            this.groupPanel9.Controls.Add(this.hmt);
            this.groupPanel9.Controls.Add(this.labelX34);
            this.groupPanel9.Controls.Add(this.hmtsp);
            this.groupPanel9.Controls.Add(this.labelX39);
            this.groupPanel9.Controls.Add(this.labelX35);
            this.groupPanel9.Controls.Add(this.doubleInput4);
            this.groupPanel9.Controls.Add(this.labelX40);
            this.groupPanel9.Controls.Add(this.labelX36);
            this.groupPanel9.Controls.Add(this.hmtst);
            this.groupPanel9.Controls.Add(this.labelX37);
            this.groupPanel9.Controls.Add(this.hmtet);
            this.groupPanel9.Controls.Add(this.labelX38);
            this.groupPanel9.Controls.Add(this.richTextBox4);
            this.groupPanel2.Controls.Add(this.radioButton1);
            this.groupPanel2.Controls.Add(this.radioButton2);
            this.groupPanel2.Controls.Add(this.radioButton4);
            this.groupPanel2.Controls.Add(this.radioButton3);
            this.groupPanel2.Controls.Add(this.radioButton5);
            this.groupPanel2.Controls.Add(this.textBoxX2);
            this.groupPanel2.Controls.Add(this.buttonX8);
            this.groupPanel2.Controls.Add(this.buttonX9);
            this.groupPanel2.Controls.Add(this.buttonX10);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.radioClass);
            this.groupPanel2.Controls.Add(this.mClassfy);
            this.groupPanel2.Controls.Add(this.bigSort);
            this.groupPanel2.Controls.Add(this.mSort);
            this.groupPanel2.Controls.Add(this.smallsort);
            this.groupPanel2.Controls.Add(this.radioBrand);
            this.groupPanel2.Controls.Add(this.comboBoxEx3);
            this.groupPanel2.Controls.Add(this.radioName);
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.labelX43);
            this.groupPanel2.Controls.Add(this.labelX44);
            this.groupPanel2.Controls.Add(this.updinge);
            this.groupPanel2.Controls.Add(this.dingeGroup);
            this.dingeGroup.Controls.Add(this.materSort);
            this.dingeGroup.Controls.Add(this.giveSort);
            this.materSort.Items.Add(this.主材);
            this.materSort.Items.Add(this.辅材);
            this.giveSort.Items.Add(this.comboItem8);
            this.giveSort.Items.Add(this.comboItem9);
            this.panelEx1.Controls.Add(this.dataGridViewX1);
            this.contextMenuStrip1.Items.Add(this.加入预算书ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.增加ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.修改ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.删除ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.刷新ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.查看ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.查看2ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.toolStripSeparator1);
            this.contextMenuStrip1.Items.Add(this.活动ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.可做礼品ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.剪切所选ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.粘贴ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.调整材料价格ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.从外部导入材料ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.导出材料ToolStripMenuItem);
            this.contextMenuStrip1.Items.Add(this.导入模板ToolStripMenuItem);
            this.contextMenuStrip2.Items.Add(this.删除ToolStripMenuItem1);
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(1000,620);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "营销信息维护";
            this.Name = "cail";
            this.Load += this.cail_Load;
            this.FormClosing += this.cail_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmfp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_DvsFav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmgst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_Dvmgift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsgiftst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmgiftet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sm_Dvmgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmtet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
