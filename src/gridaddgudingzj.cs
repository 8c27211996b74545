/*
 * Collects one payment entry: date, amount, an account chosen from the zhanghu table, voucher,
 * payee, payer, reviewer and note. The constructor fills the account list. Save checks the amount
 * and the account, then closes with OK. The closing handler turns that result into isadd, so the
 * caller can check isadd and then read the public controls. Clicking the read-only voucher box
 * opens a Pinzheng dialog keyed by sid and xuhao.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 固定资产的一笔付款：填写日期、金额、付款方式（账户）、凭证、收付款人、审核人与备注；
    /// “保存”后 isadd 为 true，由调用者写入
    /// </summary>
    public class gridaddgudingzj : WinForm
    {
        /// <summary>
        /// Joined with sid as "sid/xuhao" to key the voucher dialog, so both should be set before
        /// the voucher box is clicked.
        /// </summary>
        public string xuhao = "";
        public string sid = "";
        public bool isadd = false;

        private IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX jiekuan;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
        public DevComponents.Editors.DoubleInput jine;
        public DevComponents.DotNetBar.Controls.ComboBoxEx fangshi;
        public DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        public DevComponents.DotNetBar.Controls.TextBoxX shoukuanren;
        public DevComponents.DotNetBar.Controls.TextBoxX fukuanren;
        public DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        public DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public gridaddgudingzj()
        {
            InitializeComponent();
            // If the table is empty the list stays empty, and Save can never pass its account
            // check.
            DataTable dt = smDb.Query("select mingcheng from zhanghu order by mingcheng").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                fangshi.Items.Add(dt.Rows[i][0].ToString().TrimEnd());
            }
        }

        /// <summary>
        /// 借款人（资产名称），显示在窗口上
        /// </summary>
        public string jiekuanren
        {
            set { jiekuan.Text = value; }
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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.jiekuan = new DevComponents.DotNetBar.LabelX();
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.fangshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.pingzheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shoukuanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fukuanren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(10, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "借款人";
            // 
            // jiekuan
            // 
            this.jiekuan.Location = new System.Drawing.Point(72, 12);
            this.jiekuan.Name = "jiekuan";
            this.jiekuan.Size = new System.Drawing.Size(300, 20);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(10, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.Text = "日期";
            // 
            // riqi
            // 
            this.riqi.Location = new System.Drawing.Point(72, 39);
            this.riqi.Name = "riqi";
            this.riqi.Size = new System.Drawing.Size(110, 21);
            this.riqi.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(192, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 20);
            this.labelX3.Text = "金额";
            // 
            // jine
            // 
            this.jine.Location = new System.Drawing.Point(254, 39);
            this.jine.Name = "jine";
            this.jine.Size = new System.Drawing.Size(118, 21);
            this.jine.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(10, 68);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 20);
            this.labelX4.Text = "付款方式";
            // 
            // fangshi
            // 
            this.fangshi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fangshi.Location = new System.Drawing.Point(72, 67);
            this.fangshi.Name = "fangshi";
            this.fangshi.Size = new System.Drawing.Size(110, 21);
            this.fangshi.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(192, 68);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 20);
            this.labelX5.Text = "凭证";
            // 
            // pingzheng
            // 
            this.pingzheng.Border.Class = "TextBoxBorder";
            this.pingzheng.Location = new System.Drawing.Point(254, 67);
            this.pingzheng.Name = "pingzheng";
            this.pingzheng.ReadOnly = true;
            this.pingzheng.Size = new System.Drawing.Size(118, 21);
            this.pingzheng.TabIndex = 3;
            this.pingzheng.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pingzheng_MouseClick);
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(10, 96);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(60, 20);
            this.labelX6.Text = "收款人";
            // 
            // shoukuanren
            // 
            this.shoukuanren.Border.Class = "TextBoxBorder";
            this.shoukuanren.Location = new System.Drawing.Point(72, 95);
            this.shoukuanren.Name = "shoukuanren";
            this.shoukuanren.Size = new System.Drawing.Size(110, 21);
            this.shoukuanren.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(192, 96);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 20);
            this.labelX7.Text = "付款人";
            // 
            // fukuanren
            // 
            this.fukuanren.Border.Class = "TextBoxBorder";
            this.fukuanren.Location = new System.Drawing.Point(254, 95);
            this.fukuanren.Name = "fukuanren";
            this.fukuanren.Size = new System.Drawing.Size(118, 21);
            this.fukuanren.TabIndex = 5;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(10, 124);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(60, 20);
            this.labelX8.Text = "审核人";
            // 
            // shenheren
            // 
            this.shenheren.Border.Class = "TextBoxBorder";
            this.shenheren.Location = new System.Drawing.Point(72, 123);
            this.shenheren.Name = "shenheren";
            this.shenheren.Size = new System.Drawing.Size(110, 21);
            this.shenheren.TabIndex = 6;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(10, 152);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(60, 20);
            this.labelX9.Text = "备注";
            // 
            // beizhu
            // 
            this.beizhu.Border.Class = "TextBoxBorder";
            this.beizhu.Location = new System.Drawing.Point(72, 151);
            this.beizhu.Multiline = true;
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(300, 50);
            this.beizhu.TabIndex = 7;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(216, 210);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(297, 210);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "取消";
            // 
            // gridaddgudingzj
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(384, 244);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.jiekuan);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.fangshi);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.pingzheng);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.shoukuanren);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.fukuanren);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "gridaddgudingzj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gridaddgudingzj_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.ResumeLayout(false);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only zero is rejected, so a negative amount passes.
            if (jine.Value == 0)
            {
                MessageBoxEx.Show("请填写金额");
                return;
            }
            // The DropDownList style allows no typed text, so -1 means nothing has been picked
            // yet.
            if (fangshi.SelectedIndex == -1)
            {
                MessageBoxEx.Show("请选择付款方式");
                return;
            }
            // Setting OK before Close is what makes the closing handler record isadd as true.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gridaddgudingzj_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, so Cancel, Esc or the title-bar button all leave isadd false.
            isadd = this.DialogResult == DialogResult.OK;
        }

        private void pingzheng_MouseClick(object sender, MouseEventArgs e)
        {
            // For example, sid "12" and xuhao "3" give the key "12/3".
            Pinzheng pz = new Pinzheng(sid + "/" + xuhao);
            pz.ins(pingzheng.Text);
            pz.ShowDialog();
            // Overwrites the box however the voucher dialog was closed.
            pingzheng.Text = pz.pz;
        }
    }
}
