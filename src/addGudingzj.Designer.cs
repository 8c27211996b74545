using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class addGudingzj : WinForm
    {
        /// <summary>
        /// 折旧记录（gudingzj）的 id；"1" 为新增
        /// </summary>
        private string gidd = ba.mn("1");
        private int iRows = -1;

        public addGudingzj()
        {
            this.InitializeComponent();
            this.datab(this.gidd);
        }

        /// <summary>
        /// 打开折旧记录 gid；cha 为 false 时只查看
        /// </summary>
        public addGudingzj(string gid, bool cha)
        {
            this.cha = cha;
            this.gidd = gid;
            this.InitializeComponent();
            DataTable dt = smDb.Query("select * from gudingzj where id=@p0", gid).Tables[0];
            if (dt.Rows.Count > 0)
            {
                this.gid.Text = dt.Rows[0]["guDingId"].ToString().Trim();
                this.gname.Text = dt.Rows[0]["名称"].ToString().Trim();
                try
                {
                    this.zhejiuqisuanri.Value = Convert.ToDateTime(dt.Rows[0]["discintime"]);
                }
                catch { }
                try
                {
                    this.yuezhejiuyushe.Value = Convert.ToDouble(dt.Rows[0]["折旧费"]);
                }
                catch { }
            }
            this.datab(gid);
            if (!cha)
            {
                this.buttonX3.Visible = false;
            }
        }

        /// <summary>
        /// 付款明细（gudingfk）：列名与本类其余代码读取的一致
        /// </summary>
        private void datab(string gid)
        {
            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = ba.mn("kť"); id.DataPropertyName = "id"; id.Visible = false;
            DataGridViewTextBoxColumn xuhao = new DataGridViewTextBoxColumn();
            xuhao.Name = ba.mn("}űɫͣѮ"); xuhao.DataPropertyName = "xuhao"; xuhao.HeaderText = "序号"; xuhao.Width = 55;
            DataGridViewTextBoxColumn riqi = new DataGridViewTextBoxColumn();
            riqi.Name = ba.mn("vŪɳͨ"); riqi.DataPropertyName = "riqi"; riqi.HeaderText = "日期"; riqi.Width = 90;
            DataGridViewTextBoxColumn jine = new DataGridViewTextBoxColumn();
            jine.Name = ba.mn("nŪɬͤ"); jine.DataPropertyName = "jine"; jine.HeaderText = "金额"; jine.Width = 80;
            jine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // zonghe() counts a row only when its "jine" cell holds a value.
            DataGridViewTextBoxColumn jine2 = new DataGridViewTextBoxColumn();
            jine2.Name = ba.mn("jine"); jine2.DataPropertyName = "jine"; jine2.Visible = false;
            DataGridViewTextBoxColumn fangshi = new DataGridViewTextBoxColumn();
            fangshi.Name = ba.mn("方式"); fangshi.DataPropertyName = "fangshi"; fangshi.HeaderText = "付款方式"; fangshi.Width = 80;
            DataGridViewTextBoxColumn pingzheng = new DataGridViewTextBoxColumn();
            pingzheng.Name = ba.mn("pingzheng"); pingzheng.DataPropertyName = "pingzheng"; pingzheng.HeaderText = "凭证"; pingzheng.Width = 100;
            DataGridViewTextBoxColumn shoukuanren = new DataGridViewTextBoxColumn();
            shoukuanren.Name = ba.mn("shoukuanren"); shoukuanren.DataPropertyName = "shoukuanren"; shoukuanren.HeaderText = "收款人"; shoukuanren.Width = 70;
            DataGridViewTextBoxColumn fukuanren = new DataGridViewTextBoxColumn();
            fukuanren.Name = ba.mn("fukuanren"); fukuanren.DataPropertyName = "fukuanren"; fukuanren.HeaderText = "付款人"; fukuanren.Width = 70;
            DataGridViewTextBoxColumn shenheren = new DataGridViewTextBoxColumn();
            shenheren.Name = ba.mn("审核人"); shenheren.DataPropertyName = "shenheren"; shenheren.HeaderText = "审核人"; shenheren.Width = 70;
            DataGridViewTextBoxColumn beizhu = new DataGridViewTextBoxColumn();
            beizhu.Name = ba.mn("beizhu"); beizhu.DataPropertyName = "beizhu"; beizhu.HeaderText = "备注"; beizhu.Width = 150;
            this.dataGridViewX1.DataSource = smDb.Query("select id, xuhao, convert(varchar(10),riqi,120) as riqi, jine, fangshi, pingzheng, shoukuanren, fukuanren, shenheren, beizhu from gudingfk where gid=@p0 order by xuhao", gid).Tables[0];
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { id, xuhao, riqi, jine, fangshi, pingzheng, shoukuanren, fukuanren, shenheren, beizhu, jine2 });
        }

        /// <summary>
        /// 写入一笔付款：id 为 "1" 时新增，否则修改该笔
        /// </summary>
        private bool add2(string id, string xuhao, string riqi, string jine, string pingzheng, string fangshi, string shoukuanren, string fukuanren, string beizhu, string shenheren)
        {
            object[] values = new object[] { id, this.gidd, xuhao, Convert.ToDateTime(riqi).ToString("yyyy-MM-dd"), Convert.ToDouble(jine), pingzheng, fangshi, shoukuanren, fukuanren, beizhu, shenheren };
            if (id == ba.mn("1"))
            {
                // "1" stands for a new payment, so the numbering starts at 2.
                values[0] = Math.Max(smDb.GetMaxID("gudingfk", "id"), 2);
                return smDb.ExecuteSql("insert into gudingfk(id, gid, xuhao, riqi, jine, pingzheng, fangshi, shoukuanren, fukuanren, beizhu, shenheren) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", values) > 0;
            }
            return smDb.ExecuteSql("update gudingfk set riqi=@p3, jine=@p4, pingzheng=@p5, fangshi=@p6, shoukuanren=@p7, fukuanren=@p8, beizhu=@p9, shenheren=@p10 where id=@p0 and gid=@p1", values) > 0;
        }

        /// <summary>
        /// 保存折旧记录（gudingzj）：资产编号、名称、折旧起算日与月折旧额
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (this.gidd == ba.mn("1"))
            {
                // "1" stands for a new record, so the numbering starts at 2.
                this.gidd = Math.Max(smDb.GetMaxID("gudingzj", "id"), 2).ToString();
                smDb.ExecuteSql("insert into gudingzj(id, 编码, guDingId, 名称, 企业id, discintime, 折旧费) values(@p0, @p0, @p1, @p2, @p3, @p4, @p5)",
                    this.gidd, this.gid.Text, this.gname.Text, UserInfo.CompanyId, this.zhejiuqisuanri.Value.ToString("yyyy-MM-dd"), this.yuezhejiuyushe.Value);
            }
            else
            {
                smDb.ExecuteSql("update gudingzj set guDingId=@p1, 名称=@p2, discintime=@p3, 折旧费=@p4 where id=@p0",
                    this.gidd, this.gid.Text, this.gname.Text, this.zhejiuqisuanri.Value.ToString("yyyy-MM-dd"), this.yuezhejiuyushe.Value);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gid = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.gname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.gbrand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.xinghao = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.guige = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.danwei = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.num = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.gonghuoshang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.hlianxiren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.hzhiwu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.hshouji = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.hdianhua = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.hchuanzhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.hdizhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.goumairiqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.baoxiuqizhi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.jingzhi = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.zhichanyijia = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.yijiacishu = new DevComponents.Editors.IntegerInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.yuanzhi = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.yingfukuan = new DevComponents.Editors.DoubleInput();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.zhejiuqisuanzhi = new DevComponents.Editors.DoubleInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.zhejiuqisuanri = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.yuezhejiuyushe = new DevComponents.Editors.DoubleInput();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.zhidangqianzhejiu = new DevComponents.Editors.DoubleInput();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.fujian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.shiyongren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jibenxingxi = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.付款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.jia = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.goumairiqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baoxiuqizhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jingzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhichanyijia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yijiacishu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuanzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhejiuqisuanzhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhejiuqisuanri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuezhejiuyushe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhidangqianzhejiu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia)).BeginInit();
            this.jibenxingxi.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(6, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 20);
            this.labelX1.Text = "资产编号";
            // 
            // gid
            // 
            this.gid.Border.Class = "TextBoxBorder";
            this.gid.Location = new System.Drawing.Point(78, 6);
            this.gid.Name = "gid";
            this.gid.Size = new System.Drawing.Size(160, 21);
            this.gid.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(256, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 20);
            this.labelX2.Text = "资产名称";
            // 
            // gname
            // 
            this.gname.Border.Class = "TextBoxBorder";
            this.gname.Location = new System.Drawing.Point(328, 6);
            this.gname.Name = "gname";
            this.gname.Size = new System.Drawing.Size(160, 21);
            this.gname.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(506, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 20);
            this.labelX3.Text = "品牌";
            // 
            // gbrand
            // 
            this.gbrand.Border.Class = "TextBoxBorder";
            this.gbrand.Location = new System.Drawing.Point(578, 6);
            this.gbrand.Name = "gbrand";
            this.gbrand.Size = new System.Drawing.Size(160, 21);
            this.gbrand.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(6, 34);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 20);
            this.labelX4.Text = "型号";
            // 
            // xinghao
            // 
            this.xinghao.Border.Class = "TextBoxBorder";
            this.xinghao.Location = new System.Drawing.Point(78, 32);
            this.xinghao.Name = "xinghao";
            this.xinghao.Size = new System.Drawing.Size(160, 21);
            this.xinghao.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(256, 34);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 20);
            this.labelX5.Text = "规格";
            // 
            // guige
            // 
            this.guige.Border.Class = "TextBoxBorder";
            this.guige.Location = new System.Drawing.Point(328, 32);
            this.guige.Name = "guige";
            this.guige.Size = new System.Drawing.Size(160, 21);
            this.guige.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(506, 34);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 20);
            this.labelX6.Text = "单位";
            // 
            // danwei
            // 
            this.danwei.Border.Class = "TextBoxBorder";
            this.danwei.Location = new System.Drawing.Point(578, 32);
            this.danwei.Name = "danwei";
            this.danwei.Size = new System.Drawing.Size(160, 21);
            this.danwei.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(6, 60);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 20);
            this.labelX7.Text = "数量";
            // 
            // num
            // 
            this.num.Border.Class = "TextBoxBorder";
            this.num.Location = new System.Drawing.Point(78, 58);
            this.num.Name = "num";
            this.num.Size = new System.Drawing.Size(160, 21);
            this.num.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(256, 60);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 20);
            this.labelX8.Text = "供货商";
            // 
            // gonghuoshang
            // 
            this.gonghuoshang.Border.Class = "TextBoxBorder";
            this.gonghuoshang.Location = new System.Drawing.Point(328, 58);
            this.gonghuoshang.Name = "gonghuoshang";
            this.gonghuoshang.Size = new System.Drawing.Size(160, 21);
            this.gonghuoshang.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(506, 60);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 20);
            this.labelX9.Text = "联系人";
            // 
            // hlianxiren
            // 
            this.hlianxiren.Border.Class = "TextBoxBorder";
            this.hlianxiren.Location = new System.Drawing.Point(578, 58);
            this.hlianxiren.Name = "hlianxiren";
            this.hlianxiren.Size = new System.Drawing.Size(160, 21);
            this.hlianxiren.TabIndex = 8;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(6, 86);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(70, 20);
            this.labelX10.Text = "职务";
            // 
            // hzhiwu
            // 
            this.hzhiwu.Border.Class = "TextBoxBorder";
            this.hzhiwu.Location = new System.Drawing.Point(78, 84);
            this.hzhiwu.Name = "hzhiwu";
            this.hzhiwu.Size = new System.Drawing.Size(160, 21);
            this.hzhiwu.TabIndex = 9;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(256, 86);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(70, 20);
            this.labelX14.Text = "手机";
            // 
            // hshouji
            // 
            this.hshouji.Border.Class = "TextBoxBorder";
            this.hshouji.Location = new System.Drawing.Point(328, 84);
            this.hshouji.Name = "hshouji";
            this.hshouji.Size = new System.Drawing.Size(160, 21);
            this.hshouji.TabIndex = 10;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(506, 86);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(70, 20);
            this.labelX16.Text = "电话";
            // 
            // hdianhua
            // 
            this.hdianhua.Border.Class = "TextBoxBorder";
            this.hdianhua.Location = new System.Drawing.Point(578, 84);
            this.hdianhua.Name = "hdianhua";
            this.hdianhua.Size = new System.Drawing.Size(160, 21);
            this.hdianhua.TabIndex = 11;
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(6, 112);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 20);
            this.labelX18.Text = "传真";
            // 
            // hchuanzhen
            // 
            this.hchuanzhen.Border.Class = "TextBoxBorder";
            this.hchuanzhen.Location = new System.Drawing.Point(78, 110);
            this.hchuanzhen.Name = "hchuanzhen";
            this.hchuanzhen.Size = new System.Drawing.Size(160, 21);
            this.hchuanzhen.TabIndex = 12;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(256, 112);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(70, 20);
            this.labelX19.Text = "地址";
            // 
            // hdizhi
            // 
            this.hdizhi.Border.Class = "TextBoxBorder";
            this.hdizhi.Location = new System.Drawing.Point(328, 110);
            this.hdizhi.Name = "hdizhi";
            this.hdizhi.Size = new System.Drawing.Size(160, 21);
            this.hdizhi.TabIndex = 13;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(506, 112);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 20);
            this.labelX20.Text = "购买日期";
            // 
            // goumairiqi
            // 
            this.goumairiqi.Location = new System.Drawing.Point(578, 110);
            this.goumairiqi.Name = "goumairiqi";
            this.goumairiqi.Size = new System.Drawing.Size(160, 21);
            this.goumairiqi.TabIndex = 14;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(6, 138);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(70, 20);
            this.labelX21.Text = "保修期至";
            // 
            // baoxiuqizhi
            // 
            this.baoxiuqizhi.Location = new System.Drawing.Point(78, 136);
            this.baoxiuqizhi.Name = "baoxiuqizhi";
            this.baoxiuqizhi.Size = new System.Drawing.Size(160, 21);
            this.baoxiuqizhi.TabIndex = 15;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(256, 138);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(70, 20);
            this.labelX22.Text = "资产价格";
            // 
            // jingzhi
            // 
            this.jingzhi.Location = new System.Drawing.Point(328, 136);
            this.jingzhi.Name = "jingzhi";
            this.jingzhi.Size = new System.Drawing.Size(160, 21);
            this.jingzhi.TabIndex = 16;
            this.jingzhi.ValueChanged += new System.EventHandler(this.jingzhi_ValueChanged);
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(506, 138);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(70, 20);
            this.labelX23.Text = "资产加价";
            // 
            // zhichanyijia
            // 
            this.zhichanyijia.Location = new System.Drawing.Point(578, 136);
            this.zhichanyijia.Name = "zhichanyijia";
            this.zhichanyijia.Size = new System.Drawing.Size(160, 21);
            this.zhichanyijia.TabIndex = 17;
            this.zhichanyijia.IsInputReadOnly = true;
            this.zhichanyijia.ValueChanged += new System.EventHandler(this.zhichanyijia_ValueChanged);
            this.zhichanyijia.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zhichanyijia_MouseClick);
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(6, 164);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(70, 20);
            this.labelX24.Text = "加价次数";
            // 
            // yijiacishu
            // 
            this.yijiacishu.Location = new System.Drawing.Point(78, 162);
            this.yijiacishu.Name = "yijiacishu";
            this.yijiacishu.Size = new System.Drawing.Size(160, 21);
            this.yijiacishu.TabIndex = 18;
            this.yijiacishu.IsInputReadOnly = true;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(256, 164);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(70, 20);
            this.labelX25.Text = "已付款";
            // 
            // yuanzhi
            // 
            this.yuanzhi.Location = new System.Drawing.Point(328, 162);
            this.yuanzhi.Name = "yuanzhi";
            this.yuanzhi.Size = new System.Drawing.Size(160, 21);
            this.yuanzhi.TabIndex = 19;
            this.yuanzhi.IsInputReadOnly = true;
            this.yuanzhi.ValueChanged += new System.EventHandler(this.yuanzhi_ValueChanged);
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(506, 164);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(70, 20);
            this.labelX26.Text = "应付款";
            // 
            // yingfukuan
            // 
            this.yingfukuan.Location = new System.Drawing.Point(578, 162);
            this.yingfukuan.Name = "yingfukuan";
            this.yingfukuan.Size = new System.Drawing.Size(160, 21);
            this.yingfukuan.TabIndex = 20;
            this.yingfukuan.IsInputReadOnly = true;
            this.yingfukuan.ValueChanged += new System.EventHandler(this.yingfukuan_ValueChanged);
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(6, 190);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(70, 20);
            this.labelX27.Text = "折旧起算值";
            // 
            // zhejiuqisuanzhi
            // 
            this.zhejiuqisuanzhi.Location = new System.Drawing.Point(78, 188);
            this.zhejiuqisuanzhi.Name = "zhejiuqisuanzhi";
            this.zhejiuqisuanzhi.Size = new System.Drawing.Size(160, 21);
            this.zhejiuqisuanzhi.TabIndex = 21;
            this.zhejiuqisuanzhi.ValueChanged += new System.EventHandler(this.zhejiuqisuanzhi_ValueChanged);
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(256, 190);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(70, 20);
            this.labelX29.Text = "折旧起算日";
            // 
            // zhejiuqisuanri
            // 
            this.zhejiuqisuanri.Location = new System.Drawing.Point(328, 188);
            this.zhejiuqisuanri.Name = "zhejiuqisuanri";
            this.zhejiuqisuanri.Size = new System.Drawing.Size(160, 21);
            this.zhejiuqisuanri.TabIndex = 22;
            this.zhejiuqisuanri.ValueChanged += new System.EventHandler(this.zhejiuqisuanri_ValueChanged);
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(506, 190);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(70, 20);
            this.labelX30.Text = "月折旧额";
            // 
            // yuezhejiuyushe
            // 
            this.yuezhejiuyushe.Location = new System.Drawing.Point(578, 188);
            this.yuezhejiuyushe.Name = "yuezhejiuyushe";
            this.yuezhejiuyushe.Size = new System.Drawing.Size(160, 21);
            this.yuezhejiuyushe.TabIndex = 23;
            this.yuezhejiuyushe.ValueChanged += new System.EventHandler(this.yuezhejiuyushe_ValueChanged);
            // 
            // labelX33
            // 
            this.labelX33.Location = new System.Drawing.Point(6, 216);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(70, 20);
            this.labelX33.Text = "至当前折旧";
            // 
            // zhidangqianzhejiu
            // 
            this.zhidangqianzhejiu.Location = new System.Drawing.Point(78, 214);
            this.zhidangqianzhejiu.Name = "zhidangqianzhejiu";
            this.zhidangqianzhejiu.Size = new System.Drawing.Size(160, 21);
            this.zhidangqianzhejiu.TabIndex = 24;
            this.zhidangqianzhejiu.IsInputReadOnly = true;
            // 
            // labelX35
            // 
            this.labelX35.Location = new System.Drawing.Point(256, 216);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(70, 20);
            this.labelX35.Text = "凭证";
            // 
            // pingzheng
            // 
            this.pingzheng.Border.Class = "TextBoxBorder";
            this.pingzheng.Location = new System.Drawing.Point(328, 214);
            this.pingzheng.Name = "pingzheng";
            this.pingzheng.Size = new System.Drawing.Size(160, 21);
            this.pingzheng.TabIndex = 25;
            this.pingzheng.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pingzheng_MouseClick);
            // 
            // labelX36
            // 
            this.labelX36.Location = new System.Drawing.Point(506, 216);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(70, 20);
            this.labelX36.Text = "附件";
            // 
            // fujian
            // 
            this.fujian.Border.Class = "TextBoxBorder";
            this.fujian.Location = new System.Drawing.Point(578, 214);
            this.fujian.Name = "fujian";
            this.fujian.Size = new System.Drawing.Size(160, 21);
            this.fujian.TabIndex = 26;
            // 
            // labelX38
            // 
            this.labelX38.Location = new System.Drawing.Point(6, 242);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(70, 20);
            this.labelX38.Text = "使用人";
            // 
            // shiyongren
            // 
            this.shiyongren.Border.Class = "TextBoxBorder";
            this.shiyongren.Location = new System.Drawing.Point(78, 240);
            this.shiyongren.Name = "shiyongren";
            this.shiyongren.Size = new System.Drawing.Size(160, 21);
            this.shiyongren.TabIndex = 27;
            this.shiyongren.ReadOnly = true;
            this.shiyongren.DoubleClick += new System.EventHandler(this.shiyongren_DoubleClick);
            // 
            // labelX40
            // 
            this.labelX40.Location = new System.Drawing.Point(256, 242);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(70, 20);
            this.labelX40.Text = "备注";
            // 
            // beizhu
            // 
            this.beizhu.Border.Class = "TextBoxBorder";
            this.beizhu.Location = new System.Drawing.Point(328, 240);
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(160, 21);
            this.beizhu.TabIndex = 28;
            // 
            // jibenxingxi
            // 
            this.jibenxingxi.CanvasColor = System.Drawing.SystemColors.Control;
            this.jibenxingxi.Controls.Add(this.labelX1);
            this.jibenxingxi.Controls.Add(this.gid);
            this.jibenxingxi.Controls.Add(this.labelX2);
            this.jibenxingxi.Controls.Add(this.gname);
            this.jibenxingxi.Controls.Add(this.labelX3);
            this.jibenxingxi.Controls.Add(this.gbrand);
            this.jibenxingxi.Controls.Add(this.labelX4);
            this.jibenxingxi.Controls.Add(this.xinghao);
            this.jibenxingxi.Controls.Add(this.labelX5);
            this.jibenxingxi.Controls.Add(this.guige);
            this.jibenxingxi.Controls.Add(this.labelX6);
            this.jibenxingxi.Controls.Add(this.danwei);
            this.jibenxingxi.Controls.Add(this.labelX7);
            this.jibenxingxi.Controls.Add(this.num);
            this.jibenxingxi.Controls.Add(this.labelX8);
            this.jibenxingxi.Controls.Add(this.gonghuoshang);
            this.jibenxingxi.Controls.Add(this.labelX9);
            this.jibenxingxi.Controls.Add(this.hlianxiren);
            this.jibenxingxi.Controls.Add(this.labelX10);
            this.jibenxingxi.Controls.Add(this.hzhiwu);
            this.jibenxingxi.Controls.Add(this.labelX14);
            this.jibenxingxi.Controls.Add(this.hshouji);
            this.jibenxingxi.Controls.Add(this.labelX16);
            this.jibenxingxi.Controls.Add(this.hdianhua);
            this.jibenxingxi.Controls.Add(this.labelX18);
            this.jibenxingxi.Controls.Add(this.hchuanzhen);
            this.jibenxingxi.Controls.Add(this.labelX19);
            this.jibenxingxi.Controls.Add(this.hdizhi);
            this.jibenxingxi.Controls.Add(this.labelX20);
            this.jibenxingxi.Controls.Add(this.goumairiqi);
            this.jibenxingxi.Controls.Add(this.labelX21);
            this.jibenxingxi.Controls.Add(this.baoxiuqizhi);
            this.jibenxingxi.Controls.Add(this.labelX22);
            this.jibenxingxi.Controls.Add(this.jingzhi);
            this.jibenxingxi.Controls.Add(this.labelX23);
            this.jibenxingxi.Controls.Add(this.zhichanyijia);
            this.jibenxingxi.Controls.Add(this.labelX24);
            this.jibenxingxi.Controls.Add(this.yijiacishu);
            this.jibenxingxi.Controls.Add(this.labelX25);
            this.jibenxingxi.Controls.Add(this.yuanzhi);
            this.jibenxingxi.Controls.Add(this.labelX26);
            this.jibenxingxi.Controls.Add(this.yingfukuan);
            this.jibenxingxi.Controls.Add(this.labelX27);
            this.jibenxingxi.Controls.Add(this.zhejiuqisuanzhi);
            this.jibenxingxi.Controls.Add(this.labelX29);
            this.jibenxingxi.Controls.Add(this.zhejiuqisuanri);
            this.jibenxingxi.Controls.Add(this.labelX30);
            this.jibenxingxi.Controls.Add(this.yuezhejiuyushe);
            this.jibenxingxi.Controls.Add(this.labelX33);
            this.jibenxingxi.Controls.Add(this.zhidangqianzhejiu);
            this.jibenxingxi.Controls.Add(this.labelX35);
            this.jibenxingxi.Controls.Add(this.pingzheng);
            this.jibenxingxi.Controls.Add(this.labelX36);
            this.jibenxingxi.Controls.Add(this.fujian);
            this.jibenxingxi.Controls.Add(this.labelX38);
            this.jibenxingxi.Controls.Add(this.shiyongren);
            this.jibenxingxi.Controls.Add(this.labelX40);
            this.jibenxingxi.Controls.Add(this.beizhu);
            this.jibenxingxi.Location = new System.Drawing.Point(5, 5);
            this.jibenxingxi.Name = "jibenxingxi";
            this.jibenxingxi.Size = new System.Drawing.Size(760, 294);
            this.jibenxingxi.Text = "基本信息";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.Controls.Add(this.dataGridViewX1);
            this.groupPanel2.Location = new System.Drawing.Point(5, 305);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(760, 200);
            this.groupPanel2.Text = "付款明细";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoGenerateColumns = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 40;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.审核ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.付款凭证ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 付款凭证ToolStripMenuItem
            // 
            this.付款凭证ToolStripMenuItem.Name = "付款凭证ToolStripMenuItem";
            this.付款凭证ToolStripMenuItem.Text = "付款凭证";
            this.付款凭证ToolStripMenuItem.Click += new System.EventHandler(this.付款凭证ToolStripMenuItem_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.Controls.Add(this.labelX37);
            this.groupPanel1.Controls.Add(this.jia);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.buttonX2);
            this.groupPanel1.Location = new System.Drawing.Point(260, 120);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(250, 100);
            this.groupPanel1.Text = "资产加价";
            this.groupPanel1.Visible = false;
            // 
            // labelX37
            // 
            this.labelX37.Location = new System.Drawing.Point(6, 8);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(60, 20);
            this.labelX37.Text = "加价金额";
            // 
            // jia
            // 
            this.jia.Location = new System.Drawing.Point(70, 6);
            this.jia.Name = "jia";
            this.jia.Size = new System.Drawing.Size(160, 21);
            this.jia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jia_KeyPress);
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(70, 40);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(155, 40);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.Controls.Add(this.labelX39);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Location = new System.Drawing.Point(260, 120);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(250, 100);
            this.groupPanel4.Text = "使用人";
            this.groupPanel4.Visible = false;
            // 
            // labelX39
            // 
            this.labelX39.Location = new System.Drawing.Point(6, 8);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(60, 20);
            this.labelX39.Text = "密码";
            // 
            // pass2
            // 
            this.pass2.Border.Class = "TextBoxBorder";
            this.pass2.Location = new System.Drawing.Point(70, 6);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(160, 21);
            this.pass2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pass2_KeyPress);
            // 
            // buttonX14
            // 
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(70, 40);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(75, 25);
            this.buttonX14.Text = "确定";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX13
            // 
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(155, 40);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(75, 25);
            this.buttonX13.Text = "取消";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX5
            // 
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(5, 511);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(75, 25);
            this.buttonX5.Text = "附件";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Location = new System.Drawing.Point(86, 511);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(75, 25);
            this.buttonX12.Text = "付款记录";
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click);
            // 
            // buttonX6
            // 
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(167, 511);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(75, 25);
            this.buttonX6.Text = "转入资产";
            this.buttonX6.Visible = false;
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(609, 511);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 25);
            this.buttonX3.Text = "保存";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(690, 511);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(75, 25);
            this.buttonX4.Text = "关闭";
            this.buttonX4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // addGudingzj
            // 
            this.CancelButton = this.buttonX4;
            this.ClientSize = new System.Drawing.Size(770, 544);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.jibenxingxi);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.buttonX12);
            this.Controls.Add(this.buttonX6);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX4);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addGudingzj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.addGuding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.goumairiqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baoxiuqizhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jingzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhichanyijia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yijiacishu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuanzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yingfukuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhejiuqisuanzhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhejiuqisuanri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yuezhejiuyushe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zhidangqianzhejiu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jia)).EndInit();
            this.jibenxingxi.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
