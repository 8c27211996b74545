namespace dranoVia
{
    public partial class GaiSuanDe3 : GalnoRa.WinForm
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaiSuanDe3));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.ProjClb = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.ProjCgb = new DevComponents.DotNetBar.TabItem(this.components);
            this.ProjJsb = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel54 = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX9 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ProjLrfx = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel58 = new DevComponents.DotNetBar.TabControlPanel();
            this.dtrengong2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ProjRgb = new DevComponents.DotNetBar.TabItem(this.components);
            this.ProjJsh = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel60 = new DevComponents.DotNetBar.TabControlPanel();
            this.jx2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ProjJX = new DevComponents.DotNetBar.TabItem(this.components);
            this.ProjYszb = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel48 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel19 = new DevComponents.DotNetBar.TabControlPanel();
            this.ProjFHB = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel49 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.zjzongbiao = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ProjZjx = new DevComponents.DotNetBar.TabItem(this.components);
            this.ProjZm = new DevComponents.DotNetBar.TabItem(this.components);
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.fbgrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip4fb = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.sggrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip4sg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.nkgrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip4nk = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加母区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加子区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加定额ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.从概算书添加模块ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从报价书添加项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动子区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动母区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示基价详细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏成品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.到处定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.从ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载报价书模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.添加材料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.excel导入模板ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX19 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker5 = new System.ComponentModel.BackgroundWorker();
            this.superTabItem4 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.idnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pidnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuhaonk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortNamenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dNamenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplainnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTotalMarketnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yigongnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixienk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rengongnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sunnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jijiank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNumnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnitnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bPricenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djiagongPricenk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dStructExplainnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhunk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hs3nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q1nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q2nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q3nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q4nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q5nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q6nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q7nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q8nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q9nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q10nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q11nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q12nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q13nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q14nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q15nk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pidsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuhaosg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortNamesg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dNamesg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplainsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTotalMarketsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yigongsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixiesg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rengongsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sunsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jijiasg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNumsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnitsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bPricesg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djiagongPricesg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dStructExplainsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhusg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gssg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hs3sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q1sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q2sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q3sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q4sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q5sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q6sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q7sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q8sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q9sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q10sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q11sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q12sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q13sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q14sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q15sg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pidfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuhaofb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SortNamefb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dNamefb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dExplainfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTotalMarketfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yigongfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixiefb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rengongfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sunfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jijiafb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNumfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dUnitfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bPricefb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djiagongPricefb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dStructExplainfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhufb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smfb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hs3fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q1fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q2fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q3fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q4fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q5fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q6fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q7fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q8fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q9fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q10fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q11fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q12fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q13fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q14fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.q15fb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX9)).BeginInit();
            this.tabControlPanel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtrengong2)).BeginInit();
            this.tabControlPanel60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jx2)).BeginInit();
            this.tabControlPanel49.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zjzongbiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fbgrid)).BeginInit();
            this.contextMenuStrip4fb.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sggrid)).BeginInit();
            this.contextMenuStrip4sg.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nkgrid)).BeginInit();
            this.contextMenuStrip4nk.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(824, 544);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 3;
            this.ProjClb.Name = "ProjClb";
            this.ProjClb.Text = "材料价";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(824, 546);
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 1;
            this.ProjCgb.Name = "ProjCgb";
            this.ProjCgb.Text = "采购价";
            this.ProjJsb.Name = "ProjJsb";
            this.ProjJsb.Text = "结算价";
            // 
            // tabControlPanel54
            // 
            this.tabControlPanel54.Controls.Add(this.dataGridViewX9);
            this.tabControlPanel54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel54.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel54.Name = "tabControlPanel54";
            this.tabControlPanel54.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel54.Size = new System.Drawing.Size(820, 543);
            this.tabControlPanel54.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel54.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel54.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel54.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel54.Style.GradientAngle = 90;
            this.tabControlPanel54.TabIndex = 4;
            // 
            // dataGridViewX9
            // 
            this.dataGridViewX9.AllowUserToAddRows = false;
            this.dataGridViewX9.AllowUserToDeleteRows = false;
            this.dataGridViewX9.AllowUserToResizeRows = false;
            this.dataGridViewX9.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX9.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX9.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX9.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX9.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX9.Name = "dataGridViewX9";
            this.dataGridViewX9.RowHeadersVisible = false;
            this.dataGridViewX9.RowTemplate.Height = 23;
            this.dataGridViewX9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX9.Size = new System.Drawing.Size(818, 541);
            this.dataGridViewX9.TabIndex = 1;
            // 
            // ProjLrfx
            // 
            this.ProjLrfx.Name = "ProjLrfx";
            this.ProjLrfx.Text = "利润";
            // 
            // tabControlPanel58
            // 
            this.tabControlPanel58.Controls.Add(this.dtrengong2);
            this.tabControlPanel58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel58.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel58.Name = "tabControlPanel58";
            this.tabControlPanel58.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel58.Size = new System.Drawing.Size(823, 546);
            this.tabControlPanel58.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel58.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel58.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel58.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel58.Style.GradientAngle = 90;
            this.tabControlPanel58.TabIndex = 7;
            // 
            // dtrengong2
            // 
            this.dtrengong2.AllowUserToAddRows = false;
            this.dtrengong2.AllowUserToDeleteRows = false;
            this.dtrengong2.AllowUserToResizeRows = false;
            this.dtrengong2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtrengong2.BackgroundColor = System.Drawing.Color.White;
            this.dtrengong2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtrengong2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtrengong2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dtrengong2.Location = new System.Drawing.Point(1, 0);
            this.dtrengong2.Name = "dtrengong2";
            this.dtrengong2.ReadOnly = true;
            this.dtrengong2.RowHeadersVisible = false;
            this.dtrengong2.RowTemplate.Height = 23;
            this.dtrengong2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtrengong2.Size = new System.Drawing.Size(821, 547);
            this.dtrengong2.TabIndex = 2;
            // 
            // ProjRgb
            // 
            this.ProjRgb.Name = "ProjRgb";
            this.ProjRgb.Text = "人工";
            this.ProjJsh.Name = "ProjJsh";
            this.ProjJsh.Text = "竣工";
            // 
            // tabControlPanel60
            // 
            this.tabControlPanel60.Controls.Add(this.jx2);
            this.tabControlPanel60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel60.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel60.Name = "tabControlPanel60";
            this.tabControlPanel60.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel60.Size = new System.Drawing.Size(824, 546);
            this.tabControlPanel60.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel60.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel60.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel60.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel60.Style.GradientAngle = 90;
            this.tabControlPanel60.TabIndex = 7;
            // 
            // jx2
            // 
            this.jx2.AllowUserToAddRows = false;
            this.jx2.AllowUserToDeleteRows = false;
            this.jx2.AllowUserToResizeRows = false;
            this.jx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.jx2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.jx2.BackgroundColor = System.Drawing.Color.White;
            this.jx2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jx2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jx2.DefaultCellStyle = dataGridViewCellStyle3;
            this.jx2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.jx2.Location = new System.Drawing.Point(2, 1);
            this.jx2.Name = "jx2";
            this.jx2.ReadOnly = true;
            this.jx2.RowHeadersVisible = false;
            this.jx2.RowTemplate.Height = 23;
            this.jx2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jx2.Size = new System.Drawing.Size(820, 545);
            this.jx2.TabIndex = 1;
            // 
            // ProjJX
            // 
            this.ProjJX.Name = "ProjJX";
            this.ProjJX.Text = "机械";
            this.ProjYszb.Name = "ProjYszb";
            this.ProjYszb.Text = "预算指标";
            // 
            // tabControlPanel48
            // 
            this.tabControlPanel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel48.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel48.Name = "tabControlPanel48";
            this.tabControlPanel48.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel48.Size = new System.Drawing.Size(824, 546);
            this.tabControlPanel48.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel48.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel48.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel48.Style.GradientAngle = 90;
            this.tabControlPanel48.TabIndex = 7;
            // 
            // tabControlPanel19
            // 
            this.tabControlPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel19.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel19.Name = "tabControlPanel19";
            this.tabControlPanel19.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel19.Size = new System.Drawing.Size(824, 543);
            this.tabControlPanel19.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlPanel19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel19.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(147)))), ((int)(((byte)(160)))));
            this.tabControlPanel19.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel19.Style.GradientAngle = 90;
            this.tabControlPanel19.TabIndex = 2;
            this.ProjFHB.Name = "ProjFHB";
            this.ProjFHB.Text = "分核表";
            // 
            // tabControlPanel49
            // 
            this.tabControlPanel49.Controls.Add(this.panel7);
            this.tabControlPanel49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel49.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel49.Name = "tabControlPanel49";
            this.tabControlPanel49.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel49.Size = new System.Drawing.Size(824, 519);
            this.tabControlPanel49.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.tabControlPanel49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel49.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel49.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel49.Style.GradientAngle = 90;
            this.tabControlPanel49.TabIndex = 6;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.labelX49);
            this.panel7.Controls.Add(this.groupPanel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(822, 517);
            this.panel7.TabIndex = 3;
            // 
            // labelX49
            // 
            this.labelX49.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Font = new System.Drawing.Font("仿宋_GB2312", 20F);
            this.labelX49.Location = new System.Drawing.Point(2, 11);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(819, 39);
            this.labelX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX49.TabIndex = 178;
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // groupPanel8
            // 
            this.groupPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupPanel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel8.Controls.Add(this.zjzongbiao);
            this.groupPanel8.Location = new System.Drawing.Point(2, 52);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new System.Drawing.Size(795, 464);
            this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.Style.Font = new System.Drawing.Font("仿宋_GB2312", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel8.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel8.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel8.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel8.TabIndex = 176;
            // 
            // zjzongbiao
            // 
            this.zjzongbiao.AllowUserToAddRows = false;
            this.zjzongbiao.AllowUserToDeleteRows = false;
            this.zjzongbiao.BackgroundColor = System.Drawing.Color.White;
            this.zjzongbiao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zjzongbiao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zjzongbiao.DefaultCellStyle = dataGridViewCellStyle4;
            this.zjzongbiao.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.zjzongbiao.Location = new System.Drawing.Point(0, 0);
            this.zjzongbiao.Name = "zjzongbiao";
            this.zjzongbiao.RowHeadersVisible = false;
            this.zjzongbiao.RowTemplate.Height = 27;
            this.zjzongbiao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.zjzongbiao.Size = new System.Drawing.Size(791, 467);
            this.zjzongbiao.TabIndex = 174;
            // 
            // ProjZjx
            // 
            this.ProjZjx.Name = "ProjZjx";
            this.ProjZjx.Text = "总价项";
            this.ProjZm.Name = "ProjZm";
            this.ProjZm.Text = "甲乙";
            // 
            // superTabControl1
            // 
            this.superTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Location = new System.Drawing.Point(-1, 2);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 3;
            this.superTabControl1.Size = new System.Drawing.Size(1086, 538);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.fbgrid);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1086, 510);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // fbgrid
            // 
            this.fbgrid.AllowUserToAddRows = false;
            this.fbgrid.AllowUserToDeleteRows = false;
            this.fbgrid.AllowUserToResizeRows = false;
            this.fbgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.fbgrid.BackgroundColor = System.Drawing.Color.White;
            this.fbgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fbgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fbgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idfb,
            this.pidfb,
            this.xuhaofb,
            this.SortNamefb,
            this.dNamefb,
            this.dExplainfb,
            this.dTotalMarketfb,
            this.yigongfb,
            this.jixiefb,
            this.rengongfb,
            this.sunfb,
            this.jijiafb,
            this.oNumfb,
            this.dUnitfb,
            this.bPricefb,
            this.djiagongPricefb,
            this.dStructExplainfb,
            this.beizhufb,
            this.ordfb,
            this.gsfb,
            this.smfb,
            this.hs3fb,
            this.q1fb,
            this.q2fb,
            this.q3fb,
            this.q4fb,
            this.q5fb,
            this.q6fb,
            this.q7fb,
            this.q8fb,
            this.q9fb,
            this.q10fb,
            this.q11fb,
            this.q12fb,
            this.q13fb,
            this.q14fb,
            this.q15fb});
            this.fbgrid.ContextMenuStrip = this.contextMenuStrip4fb;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.fbgrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.fbgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fbgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.fbgrid.Location = new System.Drawing.Point(0, 0);
            this.fbgrid.Name = "fbgrid";
            this.fbgrid.RowHeadersVisible = false;
            this.fbgrid.RowTemplate.Height = 29;
            this.fbgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fbgrid.ShowCellToolTips = false;
            this.fbgrid.Size = new System.Drawing.Size(1086, 510);
            this.fbgrid.TabIndex = 69;
            this.fbgrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fbgrid_MouseDoubleClick);
            this.fbgrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.fbgrid_CellMouseDown);
            // 
            // contextMenuStrip4fb
            // 
            this.contextMenuStrip4fb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5});
            this.contextMenuStrip4fb.Name = "contextMenuStrip4nk";
            this.contextMenuStrip4fb.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem5.Text = "显示利润";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "结算清单分核表";
            this.superTabItem3.Click += new System.EventHandler(this.superTabItem3_Click);
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.sggrid);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1086, 510);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // sggrid
            // 
            this.sggrid.AllowUserToAddRows = false;
            this.sggrid.AllowUserToDeleteRows = false;
            this.sggrid.AllowUserToResizeRows = false;
            this.sggrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sggrid.BackgroundColor = System.Drawing.Color.White;
            this.sggrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sggrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sggrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idsg,
            this.pidsg,
            this.xuhaosg,
            this.SortNamesg,
            this.dNamesg,
            this.dExplainsg,
            this.dTotalMarketsg,
            this.yigongsg,
            this.jixiesg,
            this.rengongsg,
            this.sunsg,
            this.jijiasg,
            this.oNumsg,
            this.dUnitsg,
            this.bPricesg,
            this.djiagongPricesg,
            this.dStructExplainsg,
            this.beizhusg,
            this.ordsg,
            this.gssg,
            this.smsg,
            this.hs3sg,
            this.q1sg,
            this.q2sg,
            this.q3sg,
            this.q4sg,
            this.q5sg,
            this.q6sg,
            this.q7sg,
            this.q8sg,
            this.q9sg,
            this.q10sg,
            this.q11sg,
            this.q12sg,
            this.q13sg,
            this.q14sg,
            this.q15sg});
            this.sggrid.ContextMenuStrip = this.contextMenuStrip4sg;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sggrid.DefaultCellStyle = dataGridViewCellStyle21;
            this.sggrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sggrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.sggrid.Location = new System.Drawing.Point(0, 0);
            this.sggrid.Name = "sggrid";
            this.sggrid.RowHeadersVisible = false;
            this.sggrid.RowTemplate.Height = 29;
            this.sggrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sggrid.ShowCellToolTips = false;
            this.sggrid.Size = new System.Drawing.Size(1086, 510);
            this.sggrid.TabIndex = 69;
            this.sggrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.sggrid_MouseDoubleClick);
            this.sggrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.sggrid_CellMouseDown);
            // 
            // contextMenuStrip4sg
            // 
            this.contextMenuStrip4sg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.contextMenuStrip4sg.Name = "contextMenuStrip4nk";
            this.contextMenuStrip4sg.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem3.Text = "显示利润";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "结算清单总价表";
            this.superTabItem2.Click += new System.EventHandler(this.superTabItem2_Click);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.nkgrid);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1086, 510);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // nkgrid
            // 
            this.nkgrid.AllowUserToAddRows = false;
            this.nkgrid.AllowUserToDeleteRows = false;
            this.nkgrid.AllowUserToResizeRows = false;
            this.nkgrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.nkgrid.BackgroundColor = System.Drawing.Color.White;
            this.nkgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nkgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nkgrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idnk,
            this.pidnk,
            this.xuhaonk,
            this.SortNamenk,
            this.dNamenk,
            this.dExplainnk,
            this.dTotalMarketnk,
            this.yigongnk,
            this.jixienk,
            this.rengongnk,
            this.sunnk,
            this.jijiank,
            this.oNumnk,
            this.dUnitnk,
            this.bPricenk,
            this.djiagongPricenk,
            this.dStructExplainnk,
            this.beizhunk,
            this.ordnk,
            this.gsnk,
            this.smnk,
            this.hs3nk,
            this.q1nk,
            this.q2nk,
            this.q3nk,
            this.q4nk,
            this.q5nk,
            this.q6nk,
            this.q7nk,
            this.q8nk,
            this.q9nk,
            this.q10nk,
            this.q11nk,
            this.q12nk,
            this.q13nk,
            this.q14nk,
            this.q15nk});
            this.nkgrid.ContextMenuStrip = this.contextMenuStrip4nk;
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.nkgrid.DefaultCellStyle = dataGridViewCellStyle46;
            this.nkgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nkgrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.nkgrid.Location = new System.Drawing.Point(0, 0);
            this.nkgrid.Name = "nkgrid";
            this.nkgrid.RowHeadersVisible = false;
            this.nkgrid.RowTemplate.Height = 29;
            this.nkgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.nkgrid.ShowCellToolTips = false;
            this.nkgrid.Size = new System.Drawing.Size(1086, 510);
            this.nkgrid.TabIndex = 68;
            this.nkgrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nkgrid_MouseDoubleClick);
            this.nkgrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.nkgrid_CellMouseDown);
            // 
            // contextMenuStrip4nk
            // 
            this.contextMenuStrip4nk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12});
            this.contextMenuStrip4nk.Name = "contextMenuStrip4nk";
            this.contextMenuStrip4nk.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem12.Text = "显示利润";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "收入清单总表";
            this.superTabItem1.Click += new System.EventHandler(this.superTabItem1_Click);
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1086, 538);
            this.superTabControlPanel5.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加母区域ToolStripMenuItem,
            this.添加子区域ToolStripMenuItem,
            this.添加定额ToolStripMenuItem1,
            this.从概算书添加模块ToolStripMenuItem,
            this.从报价书添加项目ToolStripMenuItem,
            this.添加项目ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.移动子区域ToolStripMenuItem,
            this.移动母区域ToolStripMenuItem,
            this.显示基价详细ToolStripMenuItem,
            this.隐藏成品ToolStripMenuItem,
            this.剪切ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.到处定额ToolStripMenuItem,
            this.从ExcelToolStripMenuItem,
            this.导出ExcelToolStripMenuItem,
            this.下载报价书模板ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(190, 378);
            // 
            // 添加母区域ToolStripMenuItem
            // 
            this.添加母区域ToolStripMenuItem.Name = "添加母区域ToolStripMenuItem";
            this.添加母区域ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.添加母区域ToolStripMenuItem.Text = "添加母子项目";
            // 
            // 添加子区域ToolStripMenuItem
            // 
            this.添加子区域ToolStripMenuItem.Name = "添加子区域ToolStripMenuItem";
            this.添加子区域ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.添加子区域ToolStripMenuItem.Text = "添加子项目";
            // 
            // 添加定额ToolStripMenuItem1
            // 
            this.添加定额ToolStripMenuItem1.Name = "添加定额ToolStripMenuItem1";
            this.添加定额ToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.添加定额ToolStripMenuItem1.Text = "添加清单模块";
            // 
            // 从概算书添加模块ToolStripMenuItem
            // 
            this.从概算书添加模块ToolStripMenuItem.Name = "从概算书添加模块ToolStripMenuItem";
            this.从概算书添加模块ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.从概算书添加模块ToolStripMenuItem.Text = "添加措施项目";
            // 
            // 从报价书添加项目ToolStripMenuItem
            // 
            this.从报价书添加项目ToolStripMenuItem.Name = "从报价书添加项目ToolStripMenuItem";
            this.从报价书添加项目ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.从报价书添加项目ToolStripMenuItem.Text = "添加结算调整单";
            // 
            // 添加项目ToolStripMenuItem
            // 
            this.添加项目ToolStripMenuItem.Name = "添加项目ToolStripMenuItem";
            this.添加项目ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.添加项目ToolStripMenuItem.Text = "添加清单";
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            // 
            // 移动子区域ToolStripMenuItem
            // 
            this.移动子区域ToolStripMenuItem.Name = "移动子区域ToolStripMenuItem";
            this.移动子区域ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.移动子区域ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.移动子区域ToolStripMenuItem.Text = "复制";
            // 
            // 移动母区域ToolStripMenuItem
            // 
            this.移动母区域ToolStripMenuItem.Name = "移动母区域ToolStripMenuItem";
            this.移动母区域ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.移动母区域ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.移动母区域ToolStripMenuItem.Text = "粘贴";
            // 
            // 显示基价详细ToolStripMenuItem
            // 
            this.显示基价详细ToolStripMenuItem.Name = "显示基价详细ToolStripMenuItem";
            this.显示基价详细ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.显示基价详细ToolStripMenuItem.Text = "显示子模块";
            // 
            // 隐藏成品ToolStripMenuItem
            // 
            this.隐藏成品ToolStripMenuItem.Name = "隐藏成品ToolStripMenuItem";
            this.隐藏成品ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.隐藏成品ToolStripMenuItem.Text = "隐藏成品";
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // 到处定额ToolStripMenuItem
            // 
            this.到处定额ToolStripMenuItem.Name = "到处定额ToolStripMenuItem";
            this.到处定额ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.到处定额ToolStripMenuItem.Text = "刷新子工料机带出定额";
            // 
            // 从ExcelToolStripMenuItem
            // 
            this.从ExcelToolStripMenuItem.Name = "从ExcelToolStripMenuItem";
            this.从ExcelToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.从ExcelToolStripMenuItem.Text = "从Excel导入清单";
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            // 
            // 下载报价书模板ToolStripMenuItem
            // 
            this.下载报价书模板ToolStripMenuItem.Name = "下载报价书模板ToolStripMenuItem";
            this.下载报价书模板ToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.下载报价书模板ToolStripMenuItem.Text = "下载造价书模板";
            this.下载报价书模板ToolStripMenuItem.Click += new System.EventHandler(this.下载报价书模板ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem6,
            this.添加材料ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.toolStripMenuItem13,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.excel导入模板ToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(178, 224);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem1.Text = "添加子模块";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem2.Text = "添加子工料机";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem4.Text = "添加定额子目";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem6.Text = "添加结算调整单";
            // 
            // 添加材料ToolStripMenuItem
            // 
            this.添加材料ToolStripMenuItem.Name = "添加材料ToolStripMenuItem";
            this.添加材料ToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.添加材料ToolStripMenuItem.Text = "添加无价材料";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem7.Text = "修改";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.toolStripMenuItem13.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem13.Text = "删除";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem15.Text = "批量替换主材";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(177, 22);
            this.toolStripMenuItem16.Text = "导出Excel";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // excel导入模板ToolStripMenuItem1
            // 
            this.excel导入模板ToolStripMenuItem1.Name = "excel导入模板ToolStripMenuItem1";
            this.excel导入模板ToolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
            this.excel导入模板ToolStripMenuItem1.Text = "下载主子材批量模板";
            this.excel导入模板ToolStripMenuItem1.Click += new System.EventHandler(this.excel导入模板ToolStripMenuItem1_Click);
            // 
            // tabItem5
            // 
            this.tabItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.tabItem5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.tabItem5.Image = global::dranoVia.Properties.Resources.打折卡;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "换算";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripMenuItem19});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(149, 48);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem18.Text = "显示子模块";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem19.Text = "隐藏成品";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // tabItem3
            // 
            this.tabItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.tabItem3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.tabItem3.Image = global::dranoVia.Properties.Resources.kjsz11;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "固定费率";
            this.tabItem3.MouseEnter += new System.EventHandler(this.tabItem3_MouseEnter);
            this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click_1);
            this.tabItem3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabItem3_MouseDown);
            // 
            // tabItem2
            // 
            this.tabItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.tabItem2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.tabItem2.Image = ((System.Drawing.Image)(resources.GetObject("tabItem2.Image")));
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Teal;
            this.tabItem2.Text = "总价摊派";
            this.tabItem2.TextColor = System.Drawing.Color.Black;
            this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
            // 
            // tabItem4
            // 
            this.tabItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
            this.tabItem4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(170)))));
            this.tabItem4.CloseButtonVisible = false;
            this.tabItem4.Image = ((System.Drawing.Image)(resources.GetObject("tabItem4.Image")));
            this.tabItem4.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Office2010SkyBlue;
            this.tabItem4.Text = "最低投标价约束";
            this.tabItem4.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX6.Location = new System.Drawing.Point(5, 80);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(90, 24);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX6.TabIndex = 101;
            this.buttonX6.Text = "价格数据汇报";
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX18.Location = new System.Drawing.Point(5, 11);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(90, 24);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX18.TabIndex = 99;
            this.buttonX18.Text = "成本分析汇总";
            // 
            // buttonX19
            // 
            this.buttonX19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX19.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.buttonX19.Location = new System.Drawing.Point(5, 45);
            this.buttonX19.Name = "buttonX19";
            this.buttonX19.Size = new System.Drawing.Size(90, 24);
            this.buttonX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX19.TabIndex = 100;
            this.buttonX19.Text = "分部分析汇总";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker4_RunWorkerCompleted);
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.Text = "调整单";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(992, 700);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem4;
            // 
            // tabItem6
            // 
            this.tabItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.tabItem6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(188)))), ((int)(((byte)(202)))));
            this.tabItem6.Image = ((System.Drawing.Image)(resources.GetObject("tabItem6.Image")));
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Faded;
            this.tabItem6.Text = "人材机管理";
            this.tabItem6.TextColor = System.Drawing.Color.Black;
            // 
            // idnk
            // 
            this.idnk.HeaderText = "id";
            this.idnk.Name = "id";
            this.idnk.ReadOnly = true;
            this.idnk.Visible = false;
            // 
            // pidnk
            // 
            this.pidnk.HeaderText = "pid";
            this.pidnk.Name = "pid";
            this.pidnk.ReadOnly = true;
            this.pidnk.Visible = false;
            // 
            // xuhaonk
            // 
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.xuhaonk.DefaultCellStyle = dataGridViewCellStyle47;
            this.xuhaonk.HeaderText = "序号";
            this.xuhaonk.Name = "xuhaonk";
            this.xuhaonk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.xuhaonk.Width = 50;
            // 
            // SortNamenk
            // 
            this.SortNamenk.HeaderText = "编号";
            this.SortNamenk.Name = "SortNamenk";
            this.SortNamenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SortNamenk.Width = 55;
            // 
            // dNamenk
            // 
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dNamenk.DefaultCellStyle = dataGridViewCellStyle48;
            this.dNamenk.HeaderText = "单位分部";
            this.dNamenk.Name = "dNamenk";
            this.dNamenk.ReadOnly = true;
            this.dNamenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dNamenk.Width = 120;
            // 
            // dExplainnk
            // 
            dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dExplainnk.DefaultCellStyle = dataGridViewCellStyle49;
            this.dExplainnk.HeaderText = "单位说明";
            this.dExplainnk.Name = "dExplainnk";
            this.dExplainnk.ReadOnly = true;
            this.dExplainnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dTotalMarketnk
            // 
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "0.##";
            this.dTotalMarketnk.DefaultCellStyle = dataGridViewCellStyle50;
            this.dTotalMarketnk.HeaderText = "合价";
            this.dTotalMarketnk.Name = "dTotalMarketnk";
            this.dTotalMarketnk.ReadOnly = true;
            this.dTotalMarketnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dTotalMarketnk.Width = 60;
            // 
            // yigongnk
            // 
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle51.Format = "0.##";
            this.yigongnk.DefaultCellStyle = dataGridViewCellStyle51;
            this.yigongnk.HeaderText = "综合合价";
            this.yigongnk.Name = "yigongnk";
            this.yigongnk.ReadOnly = true;
            this.yigongnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yigongnk.Width = 75;
            // 
            // jixienk
            // 
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle52.Format = "0.##";
            this.jixienk.DefaultCellStyle = dataGridViewCellStyle52;
            this.jixienk.HeaderText = "机械";
            this.jixienk.Name = "jixienk";
            this.jixienk.ReadOnly = true;
            this.jixienk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jixienk.Width = 65;
            // 
            // rengongnk
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle53.Format = "0.##";
            this.rengongnk.DefaultCellStyle = dataGridViewCellStyle53;
            this.rengongnk.HeaderText = "人工";
            this.rengongnk.Name = "rengongnk";
            this.rengongnk.ReadOnly = true;
            this.rengongnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rengongnk.Width = 70;
            // 
            // sunnk
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle54.Format = "0.##";
            this.sunnk.DefaultCellStyle = dataGridViewCellStyle54;
            this.sunnk.HeaderText = "损耗";
            this.sunnk.Name = "sunnk";
            this.sunnk.ReadOnly = true;
            this.sunnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sunnk.Width = 65;
            // 
            // jijiank
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "0.##";
            dataGridViewCellStyle55.NullValue = null;
            this.jijiank.DefaultCellStyle = dataGridViewCellStyle55;
            this.jijiank.HeaderText = "基价";
            this.jijiank.Name = "jijiank";
            this.jijiank.ReadOnly = true;
            this.jijiank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jijiank.Width = 60;
            // 
            // oNumnk
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.Format = "0.##";
            this.oNumnk.DefaultCellStyle = dataGridViewCellStyle56;
            this.oNumnk.HeaderText = "数量";
            this.oNumnk.Name = "oNumnk";
            this.oNumnk.ReadOnly = true;
            this.oNumnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.oNumnk.Width = 60;
            // 
            // dUnitnk
            // 
            this.dUnitnk.HeaderText = "单位";
            this.dUnitnk.Name = "dUnitnk";
            this.dUnitnk.ReadOnly = true;
            this.dUnitnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dUnitnk.Width = 60;
            // 
            // bPricenk
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "0.##";
            dataGridViewCellStyle57.NullValue = "1";
            this.bPricenk.DefaultCellStyle = dataGridViewCellStyle57;
            this.bPricenk.HeaderText = "除税单价";
            this.bPricenk.Name = "bPricenk";
            this.bPricenk.ReadOnly = true;
            this.bPricenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bPricenk.Width = 85;
            // 
            // djiagongPricenk
            // 
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "0.##";
            dataGridViewCellStyle58.NullValue = "1";
            this.djiagongPricenk.DefaultCellStyle = dataGridViewCellStyle58;
            this.djiagongPricenk.HeaderText = "含税不含管理费";
            this.djiagongPricenk.Name = "djiagongPricenk";
            this.djiagongPricenk.ReadOnly = true;
            this.djiagongPricenk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.djiagongPricenk.Width = 80;
            // 
            // dStructExplainnk
            // 
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dStructExplainnk.DefaultCellStyle = dataGridViewCellStyle59;
            this.dStructExplainnk.HeaderText = "方案说明";
            this.dStructExplainnk.Name = "dStructExplainnk";
            this.dStructExplainnk.ReadOnly = true;
            this.dStructExplainnk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dStructExplainnk.Width = 320;
            // 
            // beizhunk
            // 
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.beizhunk.DefaultCellStyle = dataGridViewCellStyle60;
            this.beizhunk.HeaderText = "备注";
            this.beizhunk.Name = "beizhunk";
            this.beizhunk.ReadOnly = true;
            this.beizhunk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.beizhunk.Width = 120;
            // 
            // ordnk
            // 
            this.ordnk.HeaderText = "";
            this.ordnk.Name = "ordnk";
            this.ordnk.Visible = false;
            // 
            // gsnk
            // 
            this.gsnk.HeaderText = "公式";
            this.gsnk.Name = "gsnk";
            this.gsnk.Visible = false;
            // 
            // smnk
            // 
            this.smnk.HeaderText = "说明";
            this.smnk.Name = "smnk";
            this.smnk.Visible = false;
            // 
            // hs3nk
            // 
            this.hs3nk.HeaderText = "含税3";
            this.hs3nk.Name = "hs3nk";
            this.hs3nk.Visible = false;
            // 
            // q1nk
            // 
            this.q1nk.HeaderText = "金额";
            this.q1nk.Name = "q1nk";
            this.q1nk.Visible = false;
            // 
            // q2nk
            // 
            this.q2nk.HeaderText = "工程量";
            this.q2nk.Name = "q2nk";
            this.q2nk.Visible = false;
            // 
            // q3nk
            // 
            this.q3nk.HeaderText = "单价";
            this.q3nk.Name = "q3nk";
            this.q3nk.Visible = false;
            // 
            // q4nk
            // 
            this.q4nk.HeaderText = "合价";
            this.q4nk.Name = "q4nk";
            this.q4nk.Visible = false;
            // 
            // q5nk
            // 
            this.q5nk.HeaderText = "综合合价";
            this.q5nk.Name = "q5nk";
            this.q5nk.Visible = false;
            // 
            // q6nk
            // 
            this.q6nk.HeaderText = "机械";
            this.q6nk.Name = "q6nk";
            this.q6nk.Visible = false;
            // 
            // q7nk
            // 
            this.q7nk.HeaderText = "人工";
            this.q7nk.Name = "q7nk";
            this.q7nk.Visible = false;
            // 
            // q8nk
            // 
            this.q8nk.HeaderText = "损耗";
            this.q8nk.Name = "q8nk";
            this.q8nk.Visible = false;
            // 
            // q9nk
            // 
            this.q9nk.HeaderText = "基价";
            this.q9nk.Name = "q9nk";
            this.q9nk.Visible = false;
            // 
            // q10nk
            // 
            this.q10nk.HeaderText = "金额1";
            this.q10nk.Name = "q10nk";
            this.q10nk.Visible = false;
            // 
            // q11nk
            // 
            this.q11nk.HeaderText = "金额0";
            this.q11nk.Name = "q11nk";
            this.q11nk.Visible = false;
            // 
            // q12nk
            // 
            this.q12nk.HeaderText = "金额3";
            this.q12nk.Name = "q12nk";
            this.q12nk.Visible = false;
            // 
            // q13nk
            // 
            this.q13nk.HeaderText = "金额2";
            this.q13nk.Name = "q13nk";
            this.q13nk.Visible = false;
            // 
            // q14nk
            // 
            this.q14nk.HeaderText = "金额5";
            this.q14nk.Name = "q14nk";
            this.q14nk.Visible = false;
            // 
            // q15nk
            // 
            this.q15nk.HeaderText = "金额4";
            this.q15nk.Name = "q15nk";
            this.q15nk.Visible = false;
            // 
            // idsg
            // 
            this.idsg.HeaderText = "id";
            this.idsg.Name = "idsg";
            this.idsg.ReadOnly = true;
            this.idsg.Visible = false;
            // 
            // pidsg
            // 
            this.pidsg.HeaderText = "pid";
            this.pidsg.Name = "pidsg";
            this.pidsg.ReadOnly = true;
            this.pidsg.Visible = false;
            // 
            // xuhaosg
            // 
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.xuhaosg.DefaultCellStyle = dataGridViewCellStyle61;
            this.xuhaosg.HeaderText = "序号";
            this.xuhaosg.Name = "xuhaosg";
            this.xuhaosg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.xuhaosg.Width = 50;
            // 
            // SortNamesg
            // 
            this.SortNamesg.HeaderText = "编号";
            this.SortNamesg.Name = "SortNamesg";
            this.SortNamesg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SortNamesg.Width = 55;
            // 
            // dNamesg
            // 
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dNamesg.DefaultCellStyle = dataGridViewCellStyle62;
            this.dNamesg.HeaderText = "单位分部";
            this.dNamesg.Name = "dNamesg";
            this.dNamesg.ReadOnly = true;
            this.dNamesg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dNamesg.Width = 120;
            // 
            // dExplainsg
            // 
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dExplainsg.DefaultCellStyle = dataGridViewCellStyle63;
            this.dExplainsg.HeaderText = "单位说明";
            this.dExplainsg.Name = "dExplainsg";
            this.dExplainsg.ReadOnly = true;
            this.dExplainsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dTotalMarketsg
            // 
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle64.Format = "0.##";
            this.dTotalMarketsg.DefaultCellStyle = dataGridViewCellStyle64;
            this.dTotalMarketsg.HeaderText = "合价";
            this.dTotalMarketsg.Name = "dTotalMarketsg";
            this.dTotalMarketsg.ReadOnly = true;
            this.dTotalMarketsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dTotalMarketsg.Width = 60;
            // 
            // yigongsg
            // 
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle65.Format = "0.##";
            this.yigongsg.DefaultCellStyle = dataGridViewCellStyle65;
            this.yigongsg.HeaderText = "综合合价";
            this.yigongsg.Name = "yigongsg";
            this.yigongsg.ReadOnly = true;
            this.yigongsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yigongsg.Width = 75;
            // 
            // jixiesg
            // 
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle66.Format = "0.##";
            this.jixiesg.DefaultCellStyle = dataGridViewCellStyle66;
            this.jixiesg.HeaderText = "机械";
            this.jixiesg.Name = "jixiesg";
            this.jixiesg.ReadOnly = true;
            this.jixiesg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jixiesg.Width = 65;
            // 
            // rengongsg
            // 
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle67.Format = "0.##";
            this.rengongsg.DefaultCellStyle = dataGridViewCellStyle67;
            this.rengongsg.HeaderText = "人工";
            this.rengongsg.Name = "rengongsg";
            this.rengongsg.ReadOnly = true;
            this.rengongsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rengongsg.Width = 70;
            // 
            // sunsg
            // 
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle68.Format = "0.##";
            this.sunsg.DefaultCellStyle = dataGridViewCellStyle68;
            this.sunsg.HeaderText = "损耗";
            this.sunsg.Name = "sunsg";
            this.sunsg.ReadOnly = true;
            this.sunsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sunsg.Width = 65;
            // 
            // jijiasg
            // 
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle69.Format = "0.##";
            dataGridViewCellStyle69.NullValue = null;
            this.jijiasg.DefaultCellStyle = dataGridViewCellStyle69;
            this.jijiasg.HeaderText = "基价";
            this.jijiasg.Name = "jijiasg";
            this.jijiasg.ReadOnly = true;
            this.jijiasg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jijiasg.Width = 60;
            // 
            // oNumsg
            // 
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle70.Format = "0.##";
            this.oNumsg.DefaultCellStyle = dataGridViewCellStyle70;
            this.oNumsg.HeaderText = "数量";
            this.oNumsg.Name = "oNumsg";
            this.oNumsg.ReadOnly = true;
            this.oNumsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.oNumsg.Width = 60;
            // 
            // dUnitsg
            // 
            this.dUnitsg.HeaderText = "单位";
            this.dUnitsg.Name = "dUnitsg";
            this.dUnitsg.ReadOnly = true;
            this.dUnitsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dUnitsg.Width = 60;
            // 
            // bPricesg
            // 
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.Format = "0.##";
            dataGridViewCellStyle71.NullValue = "1";
            this.bPricesg.DefaultCellStyle = dataGridViewCellStyle71;
            this.bPricesg.HeaderText = "除税单价";
            this.bPricesg.Name = "bPricesg";
            this.bPricesg.ReadOnly = true;
            this.bPricesg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bPricesg.Width = 85;
            // 
            // djiagongPricesg
            // 
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle72.Format = "0.##";
            dataGridViewCellStyle72.NullValue = "1";
            this.djiagongPricesg.DefaultCellStyle = dataGridViewCellStyle72;
            this.djiagongPricesg.HeaderText = "含税不含管理费";
            this.djiagongPricesg.Name = "djiagongPricesg";
            this.djiagongPricesg.ReadOnly = true;
            this.djiagongPricesg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.djiagongPricesg.Width = 80;
            // 
            // dStructExplainsg
            // 
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dStructExplainsg.DefaultCellStyle = dataGridViewCellStyle73;
            this.dStructExplainsg.HeaderText = "方案说明";
            this.dStructExplainsg.Name = "dStructExplainsg";
            this.dStructExplainsg.ReadOnly = true;
            this.dStructExplainsg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dStructExplainsg.Width = 320;
            // 
            // beizhusg
            // 
            dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.beizhusg.DefaultCellStyle = dataGridViewCellStyle74;
            this.beizhusg.HeaderText = "备注";
            this.beizhusg.Name = "beizhusg";
            this.beizhusg.ReadOnly = true;
            this.beizhusg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.beizhusg.Width = 120;
            // 
            // ordsg
            // 
            this.ordsg.HeaderText = "";
            this.ordsg.Name = "ordsg";
            this.ordsg.Visible = false;
            // 
            // gssg
            // 
            this.gssg.HeaderText = "公式";
            this.gssg.Name = "gssg";
            this.gssg.Visible = false;
            // 
            // smsg
            // 
            this.smsg.HeaderText = "说明";
            this.smsg.Name = "smsg";
            this.smsg.Visible = false;
            // 
            // hs3sg
            // 
            this.hs3sg.HeaderText = "含税3";
            this.hs3sg.Name = "hs3sg";
            this.hs3sg.Visible = false;
            // 
            // q1sg
            // 
            this.q1sg.HeaderText = "金额";
            this.q1sg.Name = "q1sg";
            this.q1sg.Visible = false;
            // 
            // q2sg
            // 
            this.q2sg.HeaderText = "工程量";
            this.q2sg.Name = "q2sg";
            this.q2sg.Visible = false;
            // 
            // q3sg
            // 
            this.q3sg.HeaderText = "单价";
            this.q3sg.Name = "q3sg";
            this.q3sg.Visible = false;
            // 
            // q4sg
            // 
            this.q4sg.HeaderText = "合价";
            this.q4sg.Name = "q4sg";
            this.q4sg.Visible = false;
            // 
            // q5sg
            // 
            this.q5sg.HeaderText = "综合合价";
            this.q5sg.Name = "q5sg";
            this.q5sg.Visible = false;
            // 
            // q6sg
            // 
            this.q6sg.HeaderText = "机械";
            this.q6sg.Name = "q6sg";
            this.q6sg.Visible = false;
            // 
            // q7sg
            // 
            this.q7sg.HeaderText = "人工";
            this.q7sg.Name = "q7sg";
            this.q7sg.Visible = false;
            // 
            // q8sg
            // 
            this.q8sg.HeaderText = "损耗";
            this.q8sg.Name = "q8sg";
            this.q8sg.Visible = false;
            // 
            // q9sg
            // 
            this.q9sg.HeaderText = "基价";
            this.q9sg.Name = "q9sg";
            this.q9sg.Visible = false;
            // 
            // q10sg
            // 
            this.q10sg.HeaderText = "";
            this.q10sg.Name = "q10sg";
            this.q10sg.Visible = false;
            // 
            // q11sg
            // 
            this.q11sg.HeaderText = "";
            this.q11sg.Name = "q11sg";
            this.q11sg.Visible = false;
            // 
            // q12sg
            // 
            this.q12sg.HeaderText = "";
            this.q12sg.Name = "q12sg";
            this.q12sg.Visible = false;
            // 
            // q13sg
            // 
            this.q13sg.HeaderText = "";
            this.q13sg.Name = "q13sg";
            this.q13sg.Visible = false;
            // 
            // q14sg
            // 
            this.q14sg.HeaderText = "";
            this.q14sg.Name = "q14sg";
            this.q14sg.Visible = false;
            // 
            // q15sg
            // 
            this.q15sg.HeaderText = "";
            this.q15sg.Name = "q15sg";
            this.q15sg.Visible = false;
            // 
            // idfb
            // 
            this.idfb.HeaderText = "id";
            this.idfb.Name = "idfb";
            this.idfb.ReadOnly = true;
            this.idfb.Visible = false;
            // 
            // pidfb
            // 
            this.pidfb.HeaderText = "pid";
            this.pidfb.Name = "pidfb";
            this.pidfb.ReadOnly = true;
            this.pidfb.Visible = false;
            // 
            // xuhaofb
            // 
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.xuhaofb.DefaultCellStyle = dataGridViewCellStyle75;
            this.xuhaofb.HeaderText = "序号";
            this.xuhaofb.Name = "xuhaofb";
            this.xuhaofb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.xuhaofb.Width = 50;
            // 
            // SortNamefb
            // 
            this.SortNamefb.HeaderText = "编号";
            this.SortNamefb.Name = "SortNamefb";
            this.SortNamefb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SortNamefb.Width = 55;
            // 
            // dNamefb
            // 
            dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dNamefb.DefaultCellStyle = dataGridViewCellStyle76;
            this.dNamefb.HeaderText = "单位分部";
            this.dNamefb.Name = "dNamefb";
            this.dNamefb.ReadOnly = true;
            this.dNamefb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dNamefb.Width = 120;
            // 
            // dExplainfb
            // 
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dExplainfb.DefaultCellStyle = dataGridViewCellStyle77;
            this.dExplainfb.HeaderText = "单位说明";
            this.dExplainfb.Name = "dExplainfb";
            this.dExplainfb.ReadOnly = true;
            this.dExplainfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dTotalMarketfb
            // 
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle78.Format = "0.##";
            this.dTotalMarketfb.DefaultCellStyle = dataGridViewCellStyle78;
            this.dTotalMarketfb.HeaderText = "合价";
            this.dTotalMarketfb.Name = "dTotalMarketfb";
            this.dTotalMarketfb.ReadOnly = true;
            this.dTotalMarketfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dTotalMarketfb.Width = 60;
            // 
            // yigongfb
            // 
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle79.Format = "0.##";
            this.yigongfb.DefaultCellStyle = dataGridViewCellStyle79;
            this.yigongfb.HeaderText = "综合合价";
            this.yigongfb.Name = "yigongfb";
            this.yigongfb.ReadOnly = true;
            this.yigongfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.yigongfb.Width = 75;
            // 
            // jixiefb
            // 
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle80.Format = "0.##";
            this.jixiefb.DefaultCellStyle = dataGridViewCellStyle80;
            this.jixiefb.HeaderText = "机械";
            this.jixiefb.Name = "jixiefb";
            this.jixiefb.ReadOnly = true;
            this.jixiefb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jixiefb.Width = 65;
            // 
            // rengongfb
            // 
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle81.Format = "0.##";
            this.rengongfb.DefaultCellStyle = dataGridViewCellStyle81;
            this.rengongfb.HeaderText = "人工";
            this.rengongfb.Name = "rengongfb";
            this.rengongfb.ReadOnly = true;
            this.rengongfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rengongfb.Width = 70;
            // 
            // sunfb
            // 
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle82.Format = "0.##";
            this.sunfb.DefaultCellStyle = dataGridViewCellStyle82;
            this.sunfb.HeaderText = "损耗";
            this.sunfb.Name = "sunfb";
            this.sunfb.ReadOnly = true;
            this.sunfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sunfb.Width = 65;
            // 
            // jijiafb
            // 
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle83.Format = "0.##";
            dataGridViewCellStyle83.NullValue = null;
            this.jijiafb.DefaultCellStyle = dataGridViewCellStyle83;
            this.jijiafb.HeaderText = "基价";
            this.jijiafb.Name = "jijiafb";
            this.jijiafb.ReadOnly = true;
            this.jijiafb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jijiafb.Width = 60;
            // 
            // oNumfb
            // 
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle84.Format = "0.##";
            this.oNumfb.DefaultCellStyle = dataGridViewCellStyle84;
            this.oNumfb.HeaderText = "数量";
            this.oNumfb.Name = "oNumfb";
            this.oNumfb.ReadOnly = true;
            this.oNumfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.oNumfb.Width = 60;
            // 
            // dUnitfb
            // 
            this.dUnitfb.HeaderText = "单位";
            this.dUnitfb.Name = "dUnitfb";
            this.dUnitfb.ReadOnly = true;
            this.dUnitfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dUnitfb.Width = 60;
            // 
            // bPricefb
            // 
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle85.Format = "0.##";
            dataGridViewCellStyle85.NullValue = "1";
            this.bPricefb.DefaultCellStyle = dataGridViewCellStyle85;
            this.bPricefb.HeaderText = "除税单价";
            this.bPricefb.Name = "bPricefb";
            this.bPricefb.ReadOnly = true;
            this.bPricefb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bPricefb.Width = 85;
            // 
            // djiagongPricefb
            // 
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle86.Format = "0.##";
            dataGridViewCellStyle86.NullValue = "1";
            this.djiagongPricefb.DefaultCellStyle = dataGridViewCellStyle86;
            this.djiagongPricefb.HeaderText = "含税不含管理费";
            this.djiagongPricefb.Name = "djiagongPricefb";
            this.djiagongPricefb.ReadOnly = true;
            this.djiagongPricefb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.djiagongPricefb.Width = 80;
            // 
            // dStructExplainfb
            // 
            dataGridViewCellStyle87.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dStructExplainfb.DefaultCellStyle = dataGridViewCellStyle87;
            this.dStructExplainfb.HeaderText = "方案说明";
            this.dStructExplainfb.Name = "dStructExplainfb";
            this.dStructExplainfb.ReadOnly = true;
            this.dStructExplainfb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dStructExplainfb.Width = 320;
            // 
            // beizhufb
            // 
            dataGridViewCellStyle88.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.beizhufb.DefaultCellStyle = dataGridViewCellStyle88;
            this.beizhufb.HeaderText = "备注";
            this.beizhufb.Name = "beizhufb";
            this.beizhufb.ReadOnly = true;
            this.beizhufb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.beizhufb.Width = 120;
            // 
            // ordfb
            // 
            this.ordfb.HeaderText = "";
            this.ordfb.Name = "ordfb";
            this.ordfb.Visible = false;
            // 
            // gsfb
            // 
            this.gsfb.HeaderText = "公式";
            this.gsfb.Name = "gsfb";
            this.gsfb.Visible = false;
            // 
            // smfb
            // 
            this.smfb.HeaderText = "说明";
            this.smfb.Name = "smfb";
            this.smfb.Visible = false;
            // 
            // hs3fb
            // 
            this.hs3fb.HeaderText = "含税3";
            this.hs3fb.Name = "hs3fb";
            this.hs3fb.Visible = false;
            // 
            // q1fb
            // 
            this.q1fb.HeaderText = "金额";
            this.q1fb.Name = "q1fb";
            this.q1fb.Visible = false;
            // 
            // q2fb
            // 
            this.q2fb.HeaderText = "工程量";
            this.q2fb.Name = "q2fb";
            this.q2fb.Visible = false;
            // 
            // q3fb
            // 
            this.q3fb.HeaderText = "单价";
            this.q3fb.Name = "q3fb";
            this.q3fb.Visible = false;
            // 
            // q4fb
            // 
            this.q4fb.HeaderText = "合价";
            this.q4fb.Name = "q4fb";
            this.q4fb.Visible = false;
            // 
            // q5fb
            // 
            this.q5fb.HeaderText = "综合合价";
            this.q5fb.Name = "q5fb";
            this.q5fb.Visible = false;
            // 
            // q6fb
            // 
            this.q6fb.HeaderText = "机械";
            this.q6fb.Name = "q6fb";
            this.q6fb.Visible = false;
            // 
            // q7fb
            // 
            this.q7fb.HeaderText = "人工";
            this.q7fb.Name = "q7fb";
            this.q7fb.Visible = false;
            // 
            // q8fb
            // 
            this.q8fb.HeaderText = "损耗";
            this.q8fb.Name = "q8fb";
            this.q8fb.Visible = false;
            // 
            // q9fb
            // 
            this.q9fb.HeaderText = "基价";
            this.q9fb.Name = "q9fb";
            this.q9fb.Visible = false;
            // 
            // q10fb
            // 
            this.q10fb.HeaderText = "金额";
            this.q10fb.Name = "q10fb";
            this.q10fb.Visible = false;
            // 
            // q11fb
            // 
            this.q11fb.HeaderText = "金额0";
            this.q11fb.Name = "q11fb";
            this.q11fb.Visible = false;
            // 
            // q12fb
            // 
            this.q12fb.HeaderText = "金额3";
            this.q12fb.Name = "q12fb";
            this.q12fb.Visible = false;
            // 
            // q13fb
            // 
            this.q13fb.HeaderText = "金额2";
            this.q13fb.Name = "q13fb";
            this.q13fb.Visible = false;
            // 
            // q14fb
            // 
            this.q14fb.HeaderText = "金额5";
            this.q14fb.Name = "q14fb";
            this.q14fb.Visible = false;
            // 
            // q15fb
            // 
            this.q15fb.HeaderText = "金额4";
            this.q15fb.Name = "q15fb";
            this.q15fb.Visible = false;
            // 
            // GaiSuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 541);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GaiSuan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "造价书";
            this.Load += new System.EventHandler(this.GaiSuan_Load);
            this.Shown += new System.EventHandler(this.GaiSuan_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GaiSuan_FormClosed);
            this.tabControlPanel54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX9)).EndInit();
            this.tabControlPanel58.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtrengong2)).EndInit();
            this.tabControlPanel60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jx2)).EndInit();
            this.tabControlPanel49.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zjzongbiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fbgrid)).EndInit();
            this.contextMenuStrip4fb.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sggrid)).EndInit();
            this.contextMenuStrip4sg.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nkgrid)).EndInit();
            this.contextMenuStrip4nk.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
