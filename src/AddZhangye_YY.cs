/*
 * Edits one sm_account row. Every public constructor funnels into the protected one, which fills
 * the type list, preselects its first entry, defaults the company number and, in view mode, hides
 * save. On Load, a non-empty uid pulls the stored row into the controls and converts each value
 * tolerantly. Save checks the company name, builds one ordered parameter array and runs an insert
 * under a fresh key or an update by uid.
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
    /// 账页：一笔客户领取奖励（sm_account）的新增、编辑与查看
    /// </summary>
    public class AddZhangye_YY : WinForm
    {
        /// <summary>
        /// An empty value means a new record. After an insert it holds the new key.
        /// </summary>
        private string uid = "";
        private bool cha = false;
        /// <summary>
        /// The types offered in the combo. Load checks it before showing a stored type.
        /// </summary>
        private string[] fields;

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
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx field;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput numbertime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput xmsj;
        private DevComponents.DotNetBar.Controls.TextBoxX comname;
        private DevComponents.Editors.IntegerInput comid;
        private DevComponents.Editors.DoubleInput jinge;
        private DevComponents.Editors.DoubleInput chumo;
        private DevComponents.Editors.DoubleInput shouci;
        private DevComponents.Editors.DoubleInput shuci;
        private DevComponents.Editors.DoubleInput per;
        private DevComponents.Editors.DoubleInput ws;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public AddZhangye_YY()
            : this("", false, new string[] { "客户领取奖励" })
        {
        }

        public AddZhangye_YY(string uid, bool cha)
            : this(uid, cha, new string[] { "客户领取奖励" })
        {
        }

        /// <summary>
        /// 为客户 name 新增一笔（yid：该客户的营销记录）
        /// </summary>
        public AddZhangye_YY(string name, string yid)
            : this("", false, new string[] { "客户领取奖励" })
        {
            // Only the company name is prefilled.
            comname.Text = name;
        }

        /// <summary>
        /// uid 为空时新增；cha 为 true 时只查看；fields 为可选的类型
        /// </summary>
        protected AddZhangye_YY(string uid, bool cha, string[] fields)
        {
            InitializeComponent();
            this.uid = uid;
            this.cha = cha;
            this.fields = fields;
            this.field.Items.AddRange(fields);
            // Preselects the first type. An empty fields array would make this assignment throw.
            this.field.SelectedIndex = 0;
            // Default company for new entries; Load replaces it with the stored value.
            this.comid.Value = UserInfo.CompanyId;
            if (cha)
            {
                // View mode hides save, and cancel still closes the form.
                buttonX1.Visible = false;
            }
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
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.field = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.numbertime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.xmsj = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.comname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comid = new DevComponents.Editors.IntegerInput();
            this.jinge = new DevComponents.Editors.DoubleInput();
            this.chumo = new DevComponents.Editors.DoubleInput();
            this.shouci = new DevComponents.Editors.DoubleInput();
            this.shuci = new DevComponents.Editors.DoubleInput();
            this.per = new DevComponents.Editors.DoubleInput();
            this.ws = new DevComponents.Editors.DoubleInput();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(10, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "类型";
            // 
            // field
            // 
            this.field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.field.Location = new System.Drawing.Point(72, 11);
            this.field.Name = "field";
            this.field.Size = new System.Drawing.Size(120, 21);
            this.field.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(202, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.Text = "时间";
            // 
            // numbertime
            // 
            this.numbertime.Location = new System.Drawing.Point(264, 11);
            this.numbertime.Name = "numbertime";
            this.numbertime.Size = new System.Drawing.Size(120, 21);
            this.numbertime.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(10, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 20);
            this.labelX3.Text = "客户公司";
            // 
            // comname
            // 
            this.comname.Border.Class = "TextBoxBorder";
            this.comname.Location = new System.Drawing.Point(72, 39);
            this.comname.Name = "comname";
            this.comname.Size = new System.Drawing.Size(120, 21);
            this.comname.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(202, 40);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 20);
            this.labelX4.Text = "公司编号";
            // 
            // comid
            // 
            this.comid.Location = new System.Drawing.Point(264, 39);
            this.comid.Name = "comid";
            this.comid.Size = new System.Drawing.Size(120, 21);
            this.comid.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(10, 68);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 20);
            this.labelX5.Text = "项目时间";
            // 
            // xmsj
            // 
            this.xmsj.Location = new System.Drawing.Point(72, 67);
            this.xmsj.Name = "xmsj";
            this.xmsj.Size = new System.Drawing.Size(120, 21);
            this.xmsj.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(202, 68);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(60, 20);
            this.labelX6.Text = "进价";
            // 
            // jinge
            // 
            this.jinge.Location = new System.Drawing.Point(264, 67);
            this.jinge.Name = "jinge";
            this.jinge.Size = new System.Drawing.Size(120, 21);
            this.jinge.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(10, 96);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 20);
            this.labelX7.Text = "出摸";
            // 
            // chumo
            // 
            this.chumo.Location = new System.Drawing.Point(72, 95);
            this.chumo.Name = "chumo";
            this.chumo.Size = new System.Drawing.Size(120, 21);
            this.chumo.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(202, 96);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(60, 20);
            this.labelX8.Text = "首次货款";
            // 
            // shouci
            // 
            this.shouci.Location = new System.Drawing.Point(264, 95);
            this.shouci.Name = "shouci";
            this.shouci.Size = new System.Drawing.Size(120, 21);
            this.shouci.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(10, 124);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(60, 20);
            this.labelX9.Text = "首次滚款";
            // 
            // shuci
            // 
            this.shuci.Location = new System.Drawing.Point(72, 123);
            this.shuci.Name = "shuci";
            this.shuci.Size = new System.Drawing.Size(120, 21);
            this.shuci.TabIndex = 8;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(202, 124);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(60, 20);
            this.labelX10.Text = "首次返利";
            // 
            // per
            // 
            this.per.Location = new System.Drawing.Point(264, 123);
            this.per.Name = "per";
            this.per.Size = new System.Drawing.Size(120, 21);
            this.per.TabIndex = 9;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(10, 152);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(60, 20);
            this.labelX11.Text = "小节奖";
            // 
            // ws
            // 
            this.ws.Location = new System.Drawing.Point(72, 151);
            this.ws.Name = "ws";
            this.ws.Size = new System.Drawing.Size(120, 21);
            this.ws.TabIndex = 10;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(228, 186);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(309, 186);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 12;
            this.buttonX2.Text = "取消";
            // 
            // AddZhangye_YY
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(396, 222);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.field);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.numbertime);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.comname);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.comid);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.xmsj);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.jinge);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.chumo);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.shouci);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.shuci);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.per);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.ws);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddZhangye_YY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "账页";
            this.Load += new System.EventHandler(this.AddZhangye_Load);
            this.ResumeLayout(false);
        }

        private void AddZhangye_Load(object sender, EventArgs e)
        {
            if (uid.Length == 0)
            {
                return;
            }
            DataTable dt = smDb.Query("select * from sm_account where uid=@p0", uid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            string f = row["field"].ToString().Trim();
            // A stored type that is not in this form's list is appended so it can still be shown,
            // for example 客户领取奖励 opened in AddZhangye_Qi.
            if (Array.IndexOf(fields, f) == -1)
            {
                field.Items.Add(f);
            }
            field.SelectedItem = f;
            // Each conversion is guarded on its own, so a null or unparsable date or id leaves
            // only that control at its default while the rest still load.
            try { numbertime.Value = Convert.ToDateTime(row["numbertime"]); } catch { }
            try { xmsj.Value = Convert.ToDateTime(row["xmsj"]); } catch { }
            comname.Text = row["comname"].ToString().Trim();
            try { comid.Value = Convert.ToInt32(row["comid"]); } catch { }
            jinge.Value = Shu(row["jinge"]);
            chumo.Value = Shu(row["chumo"]);
            shouci.Value = Shu(row["shouci"]);
            shuci.Value = Shu(row["shuci"]);
            per.Value = Shu(row["per"]);
            ws.Value = Shu(row["ws"]);
        }

        /// <summary>
        /// Any value whose text is not a number, including DBNull, which gives empty text, becomes
        /// 0.
        /// </summary>
        private static double Shu(object o)
        {
            double d;
            return double.TryParse(o.ToString(), out d) ? d : 0;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (comname.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("客户公司不能为空");
                return;
            }
            // Index n binds to @pn, so both statements rely on this order, from uid at 0 to ws at
            // 11. The update uses @p0 only in its WHERE clause.
            object[] values = new object[] { uid, field.Text, numbertime.Value.ToString("yyyy-MM-dd HH:mm:ss"), xmsj.Value.ToString("yyyy-MM-dd"),
                comname.Text.Trim(), comid.Value, jinge.Value, chumo.Value, shouci.Value, shuci.Value, per.Value, ws.Value };
            if (uid.Length == 0)
            {
                // The new key comes from smDb.GetMaxID over sm_account.uid. It is written into
                // values[0] so the insert binds it as @p0.
                uid = smDb.GetMaxID("sm_account", "uid").ToString();
                values[0] = uid;
                smDb.ExecuteSql("insert into sm_account(uid, field, numbertime, xmsj, comname, comid, jinge, chumo, shouci, shuci, per, ws) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", values);
            }
            else
            {
                smDb.ExecuteSql("update sm_account set field=@p1, numbertime=@p2, xmsj=@p3, comname=@p4, comid=@p5, jinge=@p6, chumo=@p7, shouci=@p8, shuci=@p9, per=@p10, ws=@p11 where uid=@p0", values);
            }
            // The row count is not checked, so either statement leads to OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
