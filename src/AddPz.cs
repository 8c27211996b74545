/*
 * Creates, edits or shows one voucher held in smpz, with an optional document number kept in
 * smpdwd under the same id. On load, the reviewer list is filled from smmmembers and the inputs
 * get defaults. If an id was passed, the voucher is then read with its number through a left join.
 * Saving inserts a new row under a time-based id, or updates the existing row and clears its
 * smpdwd row. Either way, a non-blank number is then written again and the form closes with OK.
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
    /// 账套凭证的新增、修改与查看：凭证（smpz）及其单据号（smpdwd）
    /// </summary>
    public class AddPz : WinForm
    {
        /// <summary>
        /// Key shared by the smpz row and its smpdwd row; empty means the form creates a new
        /// voucher.
        /// </summary>
        private string id = "";
        /// <summary>
        /// When true the save button is hidden, so the form can only display the voucher.
        /// </summary>
        private bool cha = false;

        private IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zy;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput pzrq;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kjnd;
        private DevComponents.DotNetBar.Controls.TextBoxX dh;
        private DevComponents.DotNetBar.Controls.ComboBoxEx fhr;
        private DevComponents.DotNetBar.Controls.TextBoxX bz;
        private DevComponents.DotNetBar.Controls.CheckBoxX gzbz;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public AddPz()
        {
            InitializeComponent();
        }

        public AddPz(string id, bool cha)
        {
            InitializeComponent();
            this.id = id;
            this.cha = cha;
            if (cha)
            {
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
            this.zy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.pzrq = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.kjnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fhr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bz = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.gzbz = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.pzrq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kjnd)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(10, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 20);
            this.labelX1.Text = "凭证性质";
            // 
            // zy
            // 
            this.zy.DisplayMember = "Text";
            this.zy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zy.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.zy.Location = new System.Drawing.Point(72, 13);
            this.zy.Name = "zy";
            this.zy.Size = new System.Drawing.Size(110, 21);
            this.zy.TabIndex = 0;
            this.comboItem1.Text = "收";
            this.comboItem2.Text = "付";
            this.comboItem3.Text = "转";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(196, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 20);
            this.labelX2.Text = "单据号";
            // 
            // dh
            // 
            this.dh.Border.Class = "TextBoxBorder";
            this.dh.Location = new System.Drawing.Point(258, 13);
            this.dh.Name = "dh";
            this.dh.Size = new System.Drawing.Size(130, 21);
            this.dh.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(10, 44);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 20);
            this.labelX3.Text = "凭证日期";
            // 
            // pzrq
            // 
            this.pzrq.Location = new System.Drawing.Point(72, 43);
            this.pzrq.Name = "pzrq";
            this.pzrq.Size = new System.Drawing.Size(110, 21);
            this.pzrq.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(196, 44);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(60, 20);
            this.labelX4.Text = "帐套日期";
            // 
            // kjnd
            // 
            this.kjnd.Location = new System.Drawing.Point(258, 43);
            this.kjnd.Name = "kjnd";
            this.kjnd.Size = new System.Drawing.Size(130, 21);
            this.kjnd.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(10, 74);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(60, 20);
            this.labelX5.Text = "复核人";
            // 
            // fhr
            // 
            this.fhr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fhr.Location = new System.Drawing.Point(72, 73);
            this.fhr.Name = "fhr";
            this.fhr.Size = new System.Drawing.Size(110, 21);
            this.fhr.TabIndex = 4;
            // 
            // gzbz
            // 
            this.gzbz.Location = new System.Drawing.Point(258, 73);
            this.gzbz.Name = "gzbz";
            this.gzbz.Size = new System.Drawing.Size(100, 21);
            this.gzbz.TabIndex = 5;
            this.gzbz.Text = "已过帐";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(10, 104);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(60, 20);
            this.labelX6.Text = "摘要";
            // 
            // bz
            // 
            this.bz.Border.Class = "TextBoxBorder";
            this.bz.Location = new System.Drawing.Point(72, 103);
            this.bz.Multiline = true;
            this.bz.Name = "bz";
            this.bz.Size = new System.Drawing.Size(316, 60);
            this.bz.TabIndex = 6;
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(228, 174);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(313, 174);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消";
            // 
            // AddPz
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(400, 210);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.zy);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dh);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.pzrq);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.kjnd);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.fhr);
            this.Controls.Add(this.gzbz);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.bz);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddPz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "凭证";
            this.Load += new System.EventHandler(this.AddPz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pzrq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kjnd)).EndInit();
            this.ResumeLayout(false);
        }

        private void AddPz_Load(object sender, EventArgs e)
        {
            // Reviewers are bound by ID; SelectedIndex -1 leaves none chosen, which saving stores
            // as an empty fhr.
            fhr.DataSource = smDb.Query("select ID, name from smmmembers").Tables[0];
            fhr.DisplayMember = "name";
            fhr.ValueMember = "ID";
            fhr.SelectedIndex = -1;
            // Defaults the type to the first item so the empty-type check in save passes for a
            // fresh voucher.
            zy.SelectedIndex = 0;
            pzrq.Value = DateTime.Now;
            kjnd.Value = DateTime.Now;
            if (id.Length == 0)
            {
                return;
            }
            // A left join still returns the voucher when it has no document number; dh is then
            // DBNull, which ToString turns into "".
            DataTable dt = smDb.Query("select sm.zy, sm.pzrq, sm.kjnd, sm.bz, sm.fhr, sm.gzbz, p.dh from smpz sm left join smpdwd p on sm.id=p.id where sm.id=@p0", id).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            zy.Text = row["zy"].ToString().Trim();
            // A null or unparsable date throws here and is swallowed, so the control keeps today's
            // date set above.
            try { pzrq.Value = Convert.ToDateTime(row["pzrq"]); } catch { }
            try { kjnd.Value = Convert.ToDateTime(row["kjnd"]); } catch { }
            bz.Text = row["bz"].ToString().Trim();
            dh.Text = row["dh"].ToString().Trim();
            fhr.SelectedValue = row["fhr"].ToString().Trim();
            // Saving writes gzbz as 1 or 0, so only "1" reads back as checked.
            gzbz.Checked = row["gzbz"].ToString().Trim() == "1";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (zy.Text.Length == 0)
            {
                MessageBoxEx.Show("请选择凭证性质");
                return;
            }
            string fh = fhr.SelectedValue == null ? "" : fhr.SelectedValue.ToString();
            int gz = gzbz.Checked ? 1 : 0;
            if (id.Length == 0)
            {
                // Millisecond timestamp, 17 digits long, used as the new key for both tables.
                id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                // zdr records the current user only on insert; the update below leaves it
                // unchanged.
                smDb.ExecuteSql("insert into smpz(id, zy, pzrq, kjnd, bz, zdr, fhr, gzbz) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    id, zy.Text, pzrq.Value.ToString("yyyy-MM-dd"), kjnd.Value.ToString("yyyy-MM-dd"), bz.Text, UserInfo.UserId.ToString(), fh, gz);
            }
            else
            {
                smDb.ExecuteSql("update smpz set zy=@p1, pzrq=@p2, kjnd=@p3, bz=@p4, fhr=@p5, gzbz=@p6 where id=@p0",
                    id, zy.Text, pzrq.Value.ToString("yyyy-MM-dd"), kjnd.Value.ToString("yyyy-MM-dd"), bz.Text, fh, gz);
                // The old number row is removed before the optional insert below, so this form
                // leaves at most one smpdwd row per id, and none when dh is blank.
                smDb.ExecuteSql("delete from smpdwd where id=@p0", id);
            }
            if (dh.Text.Trim().Length > 0)
            {
                smDb.ExecuteSql("insert into smpdwd(id, dh) values(@p0, @p1)", id, dh.Text.Trim());
            }
            // OK lets the caller know a row was written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
