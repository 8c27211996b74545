using System;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class addGuding : GalnoRa.WinForm
    {
        /// <summary>
        /// 保存：写入表格中新添的明细
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.add();
        }

        private void InitializeComponent()
        {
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
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.hshouji = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.hdianhua = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.hchuanzhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.hdizhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.goumairiqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.baoxiuqizhi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.jingzhi = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.zhichanyijia = new DevComponents.Editors.DoubleInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.yijiacishu = new DevComponents.Editors.IntegerInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.yuanzhi = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.yingfukuan = new DevComponents.Editors.DoubleInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.zhejiuqisuanzhi = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.zhejiuqisuanri = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.yuezhejiuyushe = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.zhidangqianzhejiu = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.fujian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.shiyongren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.jibenxingxi = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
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
            this.jibenxingxi.SuspendLayout();
            this.groupPanel2.SuspendLayout();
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
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(256, 86);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 20);
            this.labelX11.Text = "手机";
            // 
            // hshouji
            // 
            this.hshouji.Border.Class = "TextBoxBorder";
            this.hshouji.Location = new System.Drawing.Point(328, 84);
            this.hshouji.Name = "hshouji";
            this.hshouji.Size = new System.Drawing.Size(160, 21);
            this.hshouji.TabIndex = 10;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(506, 86);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(70, 20);
            this.labelX12.Text = "电话";
            // 
            // hdianhua
            // 
            this.hdianhua.Border.Class = "TextBoxBorder";
            this.hdianhua.Location = new System.Drawing.Point(578, 84);
            this.hdianhua.Name = "hdianhua";
            this.hdianhua.Size = new System.Drawing.Size(160, 21);
            this.hdianhua.TabIndex = 11;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(6, 112);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(70, 20);
            this.labelX13.Text = "传真";
            // 
            // hchuanzhen
            // 
            this.hchuanzhen.Border.Class = "TextBoxBorder";
            this.hchuanzhen.Location = new System.Drawing.Point(78, 110);
            this.hchuanzhen.Name = "hchuanzhen";
            this.hchuanzhen.Size = new System.Drawing.Size(160, 21);
            this.hchuanzhen.TabIndex = 12;
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(256, 112);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(70, 20);
            this.labelX14.Text = "地址";
            // 
            // hdizhi
            // 
            this.hdizhi.Border.Class = "TextBoxBorder";
            this.hdizhi.Location = new System.Drawing.Point(328, 110);
            this.hdizhi.Name = "hdizhi";
            this.hdizhi.Size = new System.Drawing.Size(160, 21);
            this.hdizhi.TabIndex = 13;
            // 
            // labelX15
            // 
            this.labelX15.Location = new System.Drawing.Point(506, 112);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(70, 20);
            this.labelX15.Text = "购买日期";
            // 
            // goumairiqi
            // 
            this.goumairiqi.Location = new System.Drawing.Point(578, 110);
            this.goumairiqi.Name = "goumairiqi";
            this.goumairiqi.Size = new System.Drawing.Size(160, 21);
            this.goumairiqi.TabIndex = 14;
            // 
            // labelX16
            // 
            this.labelX16.Location = new System.Drawing.Point(6, 138);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(70, 20);
            this.labelX16.Text = "保修期至";
            // 
            // baoxiuqizhi
            // 
            this.baoxiuqizhi.Location = new System.Drawing.Point(78, 136);
            this.baoxiuqizhi.Name = "baoxiuqizhi";
            this.baoxiuqizhi.Size = new System.Drawing.Size(160, 21);
            this.baoxiuqizhi.TabIndex = 15;
            // 
            // labelX17
            // 
            this.labelX17.Location = new System.Drawing.Point(256, 138);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(70, 20);
            this.labelX17.Text = "资产价格";
            // 
            // jingzhi
            // 
            this.jingzhi.Location = new System.Drawing.Point(328, 136);
            this.jingzhi.Name = "jingzhi";
            this.jingzhi.Size = new System.Drawing.Size(160, 21);
            this.jingzhi.TabIndex = 16;
            // 
            // labelX18
            // 
            this.labelX18.Location = new System.Drawing.Point(506, 138);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(70, 20);
            this.labelX18.Text = "资产加价";
            // 
            // zhichanyijia
            // 
            this.zhichanyijia.Location = new System.Drawing.Point(578, 136);
            this.zhichanyijia.Name = "zhichanyijia";
            this.zhichanyijia.Size = new System.Drawing.Size(160, 21);
            this.zhichanyijia.TabIndex = 17;
            // 
            // labelX19
            // 
            this.labelX19.Location = new System.Drawing.Point(6, 164);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(70, 20);
            this.labelX19.Text = "加价次数";
            // 
            // yijiacishu
            // 
            this.yijiacishu.Location = new System.Drawing.Point(78, 162);
            this.yijiacishu.Name = "yijiacishu";
            this.yijiacishu.Size = new System.Drawing.Size(160, 21);
            this.yijiacishu.TabIndex = 18;
            this.yijiacishu.IsInputReadOnly = true;
            // 
            // labelX20
            // 
            this.labelX20.Location = new System.Drawing.Point(256, 164);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(70, 20);
            this.labelX20.Text = "已付款";
            // 
            // yuanzhi
            // 
            this.yuanzhi.Location = new System.Drawing.Point(328, 162);
            this.yuanzhi.Name = "yuanzhi";
            this.yuanzhi.Size = new System.Drawing.Size(160, 21);
            this.yuanzhi.TabIndex = 19;
            this.yuanzhi.IsInputReadOnly = true;
            // 
            // labelX21
            // 
            this.labelX21.Location = new System.Drawing.Point(506, 164);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(70, 20);
            this.labelX21.Text = "应付款";
            // 
            // yingfukuan
            // 
            this.yingfukuan.Location = new System.Drawing.Point(578, 162);
            this.yingfukuan.Name = "yingfukuan";
            this.yingfukuan.Size = new System.Drawing.Size(160, 21);
            this.yingfukuan.TabIndex = 20;
            this.yingfukuan.IsInputReadOnly = true;
            // 
            // labelX22
            // 
            this.labelX22.Location = new System.Drawing.Point(6, 190);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(70, 20);
            this.labelX22.Text = "折旧起算值";
            // 
            // zhejiuqisuanzhi
            // 
            this.zhejiuqisuanzhi.Location = new System.Drawing.Point(78, 188);
            this.zhejiuqisuanzhi.Name = "zhejiuqisuanzhi";
            this.zhejiuqisuanzhi.Size = new System.Drawing.Size(160, 21);
            this.zhejiuqisuanzhi.TabIndex = 21;
            // 
            // labelX23
            // 
            this.labelX23.Location = new System.Drawing.Point(256, 190);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(70, 20);
            this.labelX23.Text = "折旧起算日";
            // 
            // zhejiuqisuanri
            // 
            this.zhejiuqisuanri.Location = new System.Drawing.Point(328, 188);
            this.zhejiuqisuanri.Name = "zhejiuqisuanri";
            this.zhejiuqisuanri.Size = new System.Drawing.Size(160, 21);
            this.zhejiuqisuanri.TabIndex = 22;
            // 
            // labelX24
            // 
            this.labelX24.Location = new System.Drawing.Point(506, 190);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(70, 20);
            this.labelX24.Text = "月折旧额";
            // 
            // yuezhejiuyushe
            // 
            this.yuezhejiuyushe.Location = new System.Drawing.Point(578, 188);
            this.yuezhejiuyushe.Name = "yuezhejiuyushe";
            this.yuezhejiuyushe.Size = new System.Drawing.Size(160, 21);
            this.yuezhejiuyushe.TabIndex = 23;
            // 
            // labelX25
            // 
            this.labelX25.Location = new System.Drawing.Point(6, 216);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(70, 20);
            this.labelX25.Text = "至当前折旧";
            // 
            // zhidangqianzhejiu
            // 
            this.zhidangqianzhejiu.Location = new System.Drawing.Point(78, 214);
            this.zhidangqianzhejiu.Name = "zhidangqianzhejiu";
            this.zhidangqianzhejiu.Size = new System.Drawing.Size(160, 21);
            this.zhidangqianzhejiu.TabIndex = 24;
            this.zhidangqianzhejiu.IsInputReadOnly = true;
            // 
            // labelX26
            // 
            this.labelX26.Location = new System.Drawing.Point(256, 216);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(70, 20);
            this.labelX26.Text = "凭证";
            // 
            // pingzheng
            // 
            this.pingzheng.Border.Class = "TextBoxBorder";
            this.pingzheng.Location = new System.Drawing.Point(328, 214);
            this.pingzheng.Name = "pingzheng";
            this.pingzheng.Size = new System.Drawing.Size(160, 21);
            this.pingzheng.TabIndex = 25;
            // 
            // labelX27
            // 
            this.labelX27.Location = new System.Drawing.Point(506, 216);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(70, 20);
            this.labelX27.Text = "附件";
            // 
            // fujian
            // 
            this.fujian.Border.Class = "TextBoxBorder";
            this.fujian.Location = new System.Drawing.Point(578, 214);
            this.fujian.Name = "fujian";
            this.fujian.Size = new System.Drawing.Size(160, 21);
            this.fujian.TabIndex = 26;
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(6, 242);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(70, 20);
            this.labelX28.Text = "使用人";
            // 
            // shiyongren
            // 
            this.shiyongren.Border.Class = "TextBoxBorder";
            this.shiyongren.Location = new System.Drawing.Point(78, 240);
            this.shiyongren.Name = "shiyongren";
            this.shiyongren.Size = new System.Drawing.Size(160, 21);
            this.shiyongren.TabIndex = 27;
            this.shiyongren.ReadOnly = true;
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(256, 242);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(70, 20);
            this.labelX29.Text = "备注";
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
            this.jibenxingxi.Controls.Add(this.labelX11);
            this.jibenxingxi.Controls.Add(this.hshouji);
            this.jibenxingxi.Controls.Add(this.labelX12);
            this.jibenxingxi.Controls.Add(this.hdianhua);
            this.jibenxingxi.Controls.Add(this.labelX13);
            this.jibenxingxi.Controls.Add(this.hchuanzhen);
            this.jibenxingxi.Controls.Add(this.labelX14);
            this.jibenxingxi.Controls.Add(this.hdizhi);
            this.jibenxingxi.Controls.Add(this.labelX15);
            this.jibenxingxi.Controls.Add(this.goumairiqi);
            this.jibenxingxi.Controls.Add(this.labelX16);
            this.jibenxingxi.Controls.Add(this.baoxiuqizhi);
            this.jibenxingxi.Controls.Add(this.labelX17);
            this.jibenxingxi.Controls.Add(this.jingzhi);
            this.jibenxingxi.Controls.Add(this.labelX18);
            this.jibenxingxi.Controls.Add(this.zhichanyijia);
            this.jibenxingxi.Controls.Add(this.labelX19);
            this.jibenxingxi.Controls.Add(this.yijiacishu);
            this.jibenxingxi.Controls.Add(this.labelX20);
            this.jibenxingxi.Controls.Add(this.yuanzhi);
            this.jibenxingxi.Controls.Add(this.labelX21);
            this.jibenxingxi.Controls.Add(this.yingfukuan);
            this.jibenxingxi.Controls.Add(this.labelX22);
            this.jibenxingxi.Controls.Add(this.zhejiuqisuanzhi);
            this.jibenxingxi.Controls.Add(this.labelX23);
            this.jibenxingxi.Controls.Add(this.zhejiuqisuanri);
            this.jibenxingxi.Controls.Add(this.labelX24);
            this.jibenxingxi.Controls.Add(this.yuezhejiuyushe);
            this.jibenxingxi.Controls.Add(this.labelX25);
            this.jibenxingxi.Controls.Add(this.zhidangqianzhejiu);
            this.jibenxingxi.Controls.Add(this.labelX26);
            this.jibenxingxi.Controls.Add(this.pingzheng);
            this.jibenxingxi.Controls.Add(this.labelX27);
            this.jibenxingxi.Controls.Add(this.fujian);
            this.jibenxingxi.Controls.Add(this.labelX28);
            this.jibenxingxi.Controls.Add(this.shiyongren);
            this.jibenxingxi.Controls.Add(this.labelX29);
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
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.TabIndex = 40;
            this.dataGridViewX1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_RowLeave);
            this.dataGridViewX1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewX1_RowsAdded);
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
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(690, 511);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // addGuding
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(770, 544);
            this.Controls.Add(this.jibenxingxi);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "addGuding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "固定资产";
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
            this.jibenxingxi.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
