/*
 * Edits one fund voucher row keyed by the long kh, and the first combo's index picks which of two
 * per-company tables holds it. The parameterless constructor starts a new voucher with a
 * clock-derived key and default values. The other constructor calls load against each table in
 * turn until one returns the row, which clears xin so that saving updates instead of inserting.
 * biao supplies the table name to both load and the save handler, so the combo's index at save
 * time decides where the row is written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 资金单据：付款单据存于本公司的 #nortador 表，转账单据存于 #sjs 表（付款与收款 Showx2y 列出的两张表），
    /// 按 kh 找到，新单以时间生成 kh。本币金额 = 原币金额 × 汇率。chakan 为 true 时只能查看
    /// </summary>
    public class Add22 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Row key used by load and by both save statements; it comes either from the caller's
        /// string or from the current UTC file time.
        /// </summary>
        private long kh;
        /// <summary>
        /// Stays true until load finds a row; it decides insert versus update on save and ends the
        /// probe loop in the second constructor.
        /// </summary>
        private bool xin = true;

        public Add22()
        {
            InitializeComponent();
            // ToFileTimeUtc counts 100-nanosecond ticks since 1601 UTC, so the new key grows with
            // the clock.
            kh = DateTime.Now.ToFileTimeUtc();
            comboBoxEx1.SelectedIndex = 0;
            comboBoxEx2.SelectedIndex = 0;
            textBoxX3.Text = "人民币";
            // A rate of 1 makes a new voucher's base amount equal its original amount until the
            // user changes it.
            doubleInput1.Value = 1;
        }

        public Add22(string kh, bool chakan)
        {
            InitializeComponent();
            // long.Parse throws if the trimmed string is not an integer.
            this.kh = long.Parse(kh.Trim());
            // Tries table index 0 and then 1; once load clears xin the loop stops, leaving the
            // combo on the table that held the row.
            for (int i = 0; i < 2 && xin; i++)
            {
                comboBoxEx1.SelectedIndex = i;
                load();
            }
            // No row was found in either table, so the form falls back to a new voucher in the
            // first table, keeping the given key.
            if (xin)
            {
                comboBoxEx1.SelectedIndex = 0;
            }
            // A loaded row's table is locked, because switching it would point the update at the
            // other table.
            comboBoxEx1.Enabled = xin;
            if (chakan)
            {
                zhidu();
            }
        }

        private string biao()
        {
            // For example, index 0 gives [<CompanyId>#nortador] and any other index gives
            // [<CompanyId>#sjs].
            return "[" + UserInfo.CompanyId + (comboBoxEx1.SelectedIndex == 0 ? "#nortador]" : "#sjs]");
        }

        private void load()
        {
            // Only the first matching row is read; an empty result leaves the controls and xin as
            // they were.
            DataTable dt = smDb.Query("select * from " + biao() + " where kh=@p0", kh).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            DateTime riq;
            // A riq value that does not parse leaves the date picker at its current value.
            if (DateTime.TryParse(row["riq"].ToString(), out riq))
            {
                dateTimeInput1.Value = riq;
            }
            textBoxX1.Text = row["djno"].ToString();
            comboBoxEx2.Text = row["jiefu"].ToString();
            textBoxX2.Text = row["kemul"].ToString();
            textBoxX3.Text = row["biz"].ToString();
            // A null rate or amount is shown as 0.
            doubleInput1.Value = row["bizlv"] == DBNull.Value ? 0 : Convert.ToDouble(row["bizlv"]);
            doubleInput2.Value = row["jefa"] == DBNull.Value ? 0 : Convert.ToDouble(row["jefa"]);
            textBoxX4.Text = row["bill"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (textBoxX1.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请填写单据号");
                return;
            }
            // Base amount is original × rate, e.g. 200 × 6.5 = 1300; it is computed here at save
            // time and stored, and load never reads it back.
            double bbje = doubleInput2.Value * doubleInput1.Value;
            if (xin)
            {
                // The picked date is written as a yyyy-MM-dd string to both riq and riqi.
                smDb.ExecuteSql("insert into " + biao() + "(kh,riq,riqi,djno,jiefu,kemul,biz,bizlv,jefa,bbje,bill) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10)",
                    kh, dateTimeInput1.Value.ToString("yyyy-MM-dd"), dateTimeInput1.Value.ToString("yyyy-MM-dd"), textBoxX1.Text.Trim(), comboBoxEx2.Text,
                    textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), doubleInput1.Value, doubleInput2.Value, bbje, textBoxX4.Text.Trim());
            }
            else
            {
                smDb.ExecuteSql("update " + biao() + " set riq=@p0,riqi=@p1,djno=@p2,jiefu=@p3,kemul=@p4,biz=@p5,bizlv=@p6,jefa=@p7,bbje=@p8,bill=@p9 where kh=@p10",
                    dateTimeInput1.Value.ToString("yyyy-MM-dd"), dateTimeInput1.Value.ToString("yyyy-MM-dd"), textBoxX1.Text.Trim(), comboBoxEx2.Text,
                    textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), doubleInput1.Value, doubleInput2.Value, bbje, textBoxX4.Text.Trim(), kh);
            }
            // OK tells the caller that a row was written before the form closes.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Locks every input except the voucher-type combo and hides save, leaving only the close
        /// button active.
        /// </summary>
        private void zhidu()
        {
            dateTimeInput1.Enabled = false;
            textBoxX1.ReadOnly = true;
            comboBoxEx2.Enabled = false;
            textBoxX2.ReadOnly = true;
            textBoxX3.ReadOnly = true;
            doubleInput1.Enabled = false;
            doubleInput2.Enabled = false;
            textBoxX4.ReadOnly = true;
            buttonX1.Visible = false;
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
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "单据类别";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "付款单据",
            "转账单据"});
            this.comboBoxEx1.Location = new System.Drawing.Point(96, 12);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(260, 21);
            this.comboBoxEx1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "日期";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Location = new System.Drawing.Point(96, 41);
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput1.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "单据号";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(96, 70);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(260, 21);
            this.textBoxX1.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "方向";
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "借",
            "贷"});
            this.comboBoxEx2.Location = new System.Drawing.Point(96, 99);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(260, 21);
            this.comboBoxEx2.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 128);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "科目";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 128);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(260, 21);
            this.textBoxX2.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 157);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "币种";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 157);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(260, 21);
            this.textBoxX3.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 186);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 21);
            this.labelX7.Text = "汇率";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Location = new System.Drawing.Point(96, 186);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(260, 21);
            this.doubleInput1.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.Location = new System.Drawing.Point(12, 215);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(80, 21);
            this.labelX8.Text = "原币金额";
            // 
            // doubleInput2
            // 
            this.doubleInput2.Location = new System.Drawing.Point(96, 215);
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(260, 21);
            this.doubleInput2.TabIndex = 7;
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(12, 244);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(80, 21);
            this.labelX9.Text = "摘要";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Location = new System.Drawing.Point(96, 244);
            this.textBoxX4.Multiline = true;
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX4.Size = new System.Drawing.Size(260, 60);
            this.textBoxX4.TabIndex = 8;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 318);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 318);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Add22
            // 
            this.ClientSize = new System.Drawing.Size(372, 358);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.comboBoxEx2);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Add22";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资金单据";
            this.ResumeLayout(false);
        }
    }
}
