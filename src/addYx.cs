/*
 * A Windows Forms dialog that creates or edits one record and the grid of detail rows tied to it,
 * all keyed by the string in yid. The parameterless constructor makes a new key from the current
 * time and a random number. The two-argument constructor loads an existing record into the
 * controls and sets yid2, which every later branch treats as the sign of edit mode. On Load, db()
 * fills the grid, and buttons are relabeled, hidden or disabled from yid2, cha and whether
 * shenheren already holds a value. buttonX1 validates the inputs, runs Caculate()'s per-row
 * statements together with the main record statement in one ExecuteSqlTran call, then sends
 * messages and closes; the password panel fills shenheren.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// Each control field is read and written directly by the handlers below, so renaming a control
    /// in the layout code means updating every cn.gs-keyed lookup and handler that touches it.
    /// </summary>
    public class addYx : GalnoRa.WinForm
    {
        /// <summary>
        /// Key of the record being shown; it is passed into every query and message built here, so
        /// it must be set before Load runs db().
        /// </summary>
        private string yid;
        /// <summary>
        /// Stays null for a new record; when non-null, buttonX1 builds the edit-shaped statement
        /// and Load switches into edit behaviour.
        /// </summary>
        private string yid2;
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created with the form's class name as its argument; every literal string in this form
        /// comes from its gs method.
        /// </summary>
        cn cn = new cn("addYx");
        /// <summary>
        /// Only consulted in Load: when editing and true, buttonX1 is hidden so the record cannot
        /// be resubmitted.
        /// </summary>
        bool cha = true;

        public addYx()
        {
            InitializeComponent();

            Random random = new Random();

            // yid starts null and += treats null as empty, so the key is the formatted current
            // time followed by a number from 1000 to 9998, because Next excludes its upper bound.
            yid += DateTime.Now.ToString(cn.gs("7lcqyt2oaL/S"));
            yid += random.Next(1000, 9999).ToString();
        }

        public addYx(string yid22, bool cha2)
        {
            // yid and yid2 get the same value so that both the edit checks and the yid-keyed
            // queries work.
            yid2 = yid22;
            yid = yid22;
            cha = cha2;
            InitializeComponent();
            // The Query call is outside any try, so a failure here escapes the constructor and the
            // form is never created.
            DataTable dt = GalnoRa.smDb.Query(cn.gs("7dc8udqzaK3TrVJfDGprHZgjcL+n0DMr0pA=") + yid22 + cn.gs("rWHIoUZ4gA==")).Tables[0];
            // Each column is copied inside its own try, so an empty result (Rows[0] throws), an
            // absent column or an unconvertible value leaves only that control at its default
            // while the others still load.
            try
            {
                yname.Text = dt.Rows[0][cn.gs("rVDFkf+TckdEUN4UncrPqQ==")].ToString().Trim();
            }
            catch 
            { 
            
            }
            try
            {
                yceren.Text = dt.Rows[0][cn.gs("oNAc0ZCEYw==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                // A DBNull start value makes Convert.ToDateTime throw; the catch keeps the
                // control's initial date.
                ykaishi.Value = Convert.ToDateTime(dt.Rows[0][cn.gs("v/KACjSt/Q==")]);
            }
            catch
            {

            }
            try
            {
                yjieshu.Value = Convert.ToDateTime(dt.Rows[0][cn.gs("ytbLgVRXIA==")]);
            }
            catch
            {

            }
            try
            {
                ydidian.Text = dt.Rows[0][cn.gs("0zhdnGkWPw==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                ykehu.Text = dt.Rows[0][cn.gs("rVDFkf+TckdEUND6+fbRLQ==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                yneirong.Text = dt.Rows[0][cn.gs("xYgj2fzUFh0=")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                yjihua.Text = dt.Rows[0][cn.gs("2Gzq3f4WsQ==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                // yrenshu is an IntegerInput filled through Text here, although cal() later
                // overwrites it whenever a collaborator box changes.
                yrenshu.Text = dt.Rows[0][cn.gs("lpHThCBSfg==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                yshejibu.Text = dt.Rows[0][cn.gs("1cRy8f3nr9A=")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                yyingxiaobu.Text = dt.Rows[0][cn.gs("lsnaDS57mnk=")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                ygongchengbu.Text = dt.Rows[0][cn.gs("/2g+iYxL6m0=")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                ypeihe.Text = dt.Rows[0][cn.gs("29pid8jpHw==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                yyuqi.Text = dt.Rows[0][cn.gs("hW6NoIaeUA==")].ToString().Trim();
            }
            catch
            {

            }
            try
            {
                // shenheren is filled before Load runs, so Load's checks and the disable of
                // buttonX1 see the stored value.
                shenheren.Text = dt.Rows[0][cn.gs("8YxXiZ+nJg==")].ToString().Trim();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Builds the grid's eight columns and binds it to the rows stored for yid. Each column's
        /// Name equals its DataPropertyName, which lets Caculate and dataGridViewX1_CellEndEdit
        /// address cells by the same string.
        /// </summary>
        private void db()
        {
            DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();

            c7.Name = cn.gs("vtTN/tqr");
            c7.HeaderText = cn.gs("rV8nu6JPeg==");
            c7.DataPropertyName = cn.gs("vtTN/tqr");

            c0.Name = cn.gs("yYgQoYXd");
            c0.DataPropertyName = cn.gs("yYgQoYXd");
            // Holds the hidden row key; Caculate uses it to choose between its two statement
            // shapes.
            c0.Visible = false;
            c0.Width = 69;

            c1.HeaderText = cn.gs("562DhrV+");
            c1.DataPropertyName = cn.gs("9qptiaB6WQ==");
            c1.Name = cn.gs("9qptiaB6WQ==");

            c2.Name = cn.gs("Vl0HCNvU");
            c2.DataPropertyName = cn.gs("Vl0HCNvU");
            c2.HeaderText = cn.gs("CQi1tXyd");

            c3.Name = cn.gs("2jIJjw==");
            c3.HeaderText = cn.gs("QZFPdLeC");
            c3.DataPropertyName = cn.gs("2jIJjw==");
            c3.DefaultCellStyle.Format = cn.gs("aZ0iJA==");

            c4.DataPropertyName = cn.gs("q/8NhA==");
            c4.Name = cn.gs("q/8NhA==");
            c4.HeaderText = cn.gs("D5dNdLeC");

            c6.DataPropertyName = cn.gs("zn4gfg==");
            c6.Name = cn.gs("zn4gfg==");
            c6.HeaderText = cn.gs("CtEu6SpS");
            c6.Width = 69;
            c6.DefaultCellStyle.Format = cn.gs("bp0iewo=");

            // c5 is never read by Caculate; it is only the multiplier in
            // dataGridViewX1_CellEndEdit.
            c5.DataPropertyName = cn.gs("D5Z4dKd9lA==");
            c5.Name = cn.gs("D5Z4dKd9lA==");
            c5.HeaderText = cn.gs("dKRlHOD4");
            c5.Width = 102;
            c5.DefaultCellStyle.Format = cn.gs("aZ0iJA==");

            c3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // DataSource is set before the columns are cleared, so any automatically generated
            // columns are replaced by the eight defined here, which bind by DataPropertyName.
            dataGridViewX1.DataSource = GalnoRa.smDb.Query(cn.gs("7dc8udqzaK3TrVJfDGprHZgjch/PgyM/lg==") + yid + cn.gs("rWHIoUZ4gA==")).Tables[0];
            dataGridViewX1.Columns.Clear();
            // The resulting indexes are 0=c0, 1=c7, 2=c1, 3=c2, 4=c3, 5=c4, 6=c6, 7=c5;
            // dataGridViewX1_CellClick's case numbers depend on this order.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { 
                c0,c7,c1,c2,c3,c4,c6,c5
            });
        }

        /// <summary>
        /// Wired to groupPanel1.Click; it does nothing.
        /// </summary>
        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure. It then builds one
        /// statement for the main record, runs it last after the grid-row statements, and on
        /// success sends messages and closes the form.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A start date more than 100 days before now only shows a message; there is no return,
            // so saving continues.
            if (ykaishi.Value < DateTime.Now.AddDays(-100))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(
                    cn.gs("teAjyv8atpa+zilSG/wd+GfV7FiKpYqvN7KQ6MBiG+4="));
            }
            // End before start stops the save; this check uses the standard MessageBox instead of
            // MessageBoxEx.
            if (ykaishi.Value > yjieshu.Value)
            {
                System.Windows.Forms.MessageBox.Show(
                   cn.gs("teAjyv8atpa+zilSG/wd+GfV7FiKpYqvN7Kg/83isnkeuA=="));
                return;
            }
            if (!yceren.Text.LengthGt0())
            {
                String smg = cn.gs("teAjyv8atpZExpOLcYlfrSJ8Sgy81j6Xpg==");
                DevComponents.DotNetBar.MessageBoxEx.Show(smg);
                return;
            }

            // Passes when at least one of the four collaborator boxes has text.
            if (!yshejibu.Text.LengthGt0() && !ygongchengbu.Text.LengthGt0() && !yyingxiaobu.Text.LengthGt0() && !ypeihe.Text.LengthGt0())
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(
                    cn.gs("teAjyv8atpZTL8AitKY6KqJJXGMuKc10U/gcgRKTI/XI5ZiTl8Y="));
                return;
            }
            if (!ydidian.Text.LengthGt0())
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2Wdb2882w=="));
                return;
            }
            if (!yname.Text.LengthGt0())
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2UZ3u8fKIqAbTkZ"));
                return;
            }
            if (!ykehu.Text.LengthGt0())
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2UPhBYjIyjyH"));
                return;
            }
            if (!yneirong.Text.LengthGt0())
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2VHAfnXWoqLd"));
                return;
            }
            if (!yjihua.Text.LengthGt0())
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2WoqwGwhw=="));
                return;
            }
            if (!yyuqi.Text.LengthGt0())
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("tZ0crxchZ2VFuic14Q=="));
                return;
            }
            string sql = null;

            // A new record embeds the date controls' Text, while an edit embeds Value's default
            // ToString; the value order has to match the fragments between them.
            if (yid2 == null)
            {
                sql = cn.gs("1tIVDZfG2xw=")
                        + yname.Text + cn.gs("6its8wE=")
                        + yceren.Text + cn.gs("6its8wE=")
                        + ykaishi.Text + cn.gs("6its8wE=")
                        + yjieshu.Text + cn.gs("6its8wE=")
                        + ydidian.Text + cn.gs("6its8wE=")
                        + ykehu.Text + cn.gs("6its8wE=")
                        + yneirong.Text + cn.gs("6its8wE=")
                        + yjihua.Text + cn.gs("6its8wE=")
                        + yrenshu.Text + cn.gs("6its8wE=")
                        + yshejibu.Text + cn.gs("6its8wE=")
                        + yyingxiaobu.Text + cn.gs("6its8wE=")
                        + ygongchengbu.Text + cn.gs("6its8wE=")
                        + ypeihe.Text + cn.gs("6its8wE=")
                        + yyuqi.Text + cn.gs("6its8wE=")
                        + yid + cn.gs("6its8wE=")
                        + shenheren.Text + cn.gs("6its8wE=")
                        + GalnoRa.UserInfo.CompanyId
                        + cn.gs("HMhiLiY=");
            }
            else
            {
                // In edit mode yid goes last as the key and CompanyId is not included, unlike the
                // new-record branch.
                sql = cn.gs("1tIVDZfG2xw=")
                         + yname.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yceren.Text
                         + cn.gs("68d4DZfG2xw=")
                         + ykaishi.Value
                         + cn.gs("68d4DZfG2xw=")
                         + yjieshu.Value
                         + cn.gs("68d4DZfG2xw=")
                         + ydidian.Text
                         + cn.gs("68d4DZfG2xw=")
                         + ykehu.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yneirong.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yjihua.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yrenshu.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yshejibu.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yyingxiaobu.Text
                         + cn.gs("68d4DZfG2xw=")
                         + ygongchengbu.Text
                         + cn.gs("68d4DZfG2xw=")
                         + ypeihe.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yyuqi.Text
                         + cn.gs("68d4DZfG2xw=")
                         + shenheren.Text
                         + cn.gs("68d4DZfG2xw=")
                         + yid
                         + cn.gs("rWHIoUZ4gA==");
            }
            // The row statements come first and the main statement last in one list for
            // ExecuteSqlTran; a result above zero counts as success.
            List<string> cy = Caculate();
            cy.Add(sql);

            int c = GalnoRa.smDb.ExecuteSqlTran(cy);
            int cs = 0;
            if (c > cs)
            {
                if (yid2 == null)
                {
                    // For a new record, a single value is looked up by company, and if one exists
                    // a message carrying yname and the yid-based key is sent to it.
                    object id = GalnoRa.smDb.GetSingle(cn.gs("65toMNEosizXoEX1fv2JJYWcgkXigIVEXUs4FzBOoQ==") + GalnoRa.UserInfo.CompanyId
                     + cn.gs("X/oT+nAe78OnYQa0Et5uZBE="));

                    if (id != null)
                    {
                        GalnoRa.UserInfo.SendOneMsg(cn.gs("6K/mjTgPMsfg4rwAJw=="), id.ToString(), 
                            GalnoRa.UserInfo.UserName.Trim() + cn.gs("eP4OCDhbFF6D4b7+L7c3PlTeTg==")
                            + yname.Text + cn.gs("〙阇讇掭犀庢渺\uF800"), cn.gs("rWHIoUZ4gA==") + yid);
                    }

                }
                else
                {
                    // In edit mode, a second company lookup is messaged only while shenheren is
                    // still empty.
                    if (shenheren.Text.Length == 0)
                    {

                        object pdr = GalnoRa.smDb.GetSingle(cn.gs("65toMNEosizXoEX1fv2JJYWcgkXigIVEXUs4FzBOGVhOxAOLOQ==") + GalnoRa.UserInfo.CompanyId + cn.gs("T9epMrhaloUs8/Dl4aRH/qo="));
                        if (pdr != null)
                        {
                            GalnoRa.UserInfo.SendOneMsg(cn.gs("6K/mjTgPMsfg4rwAJw=="), pdr.ToString()
                                , GalnoRa.UserInfo.UserName.Trim() + cn.gs("eLsG3DNh9/Y=")
                                + yname.Text + cn.gs("〙阇讇掭犀庢渺\uF800"),
                                 cn.gs("rWHIoUZ4gA==") + yid);
                        }
                    }

                    // Records the current user, the current time in the same format used for keys,
                    // and UserInfo.msgid.
                    GalnoRa.smDb.ExecuteSql(cn.gs("yLQ5CA==") + GalnoRa.UserInfo.UserName.TrimEnd()
                        + cn.gs("tqOhfvhPGscFWA==") + DateTime.Now.ToString(cn.gs("7lcqyt2oaL/S"))
                        + cn.gs("lrfbzWUpTg==") + GalnoRa.UserInfo.msgid
                        + cn.gs("rWHIoUZ4gA=="));

                    // Addressed to the text in yceren followed by a fixed suffix.
                    GalnoRa.UserInfo.SendOneMsg(cn.gs("9bVVj7Gab2Ta8bPTrRg31R0f245QyhUV3g=="), yceren.Text + cn.gs("I10c0uoS1WY="),
                        GalnoRa.UserInfo.UserName.Trim()
                        + cn.gs("y+WZihbpwhDbWTYDftTWqyZOgokWµ∩ΕΔ")
                        + yname.Text
                        + cn.gs("QhUg075GTQk="), cn.gs("rWHIoUZ4gA==") + yid);


                    // This message also carries two dates: the start date minus two days, and the
                    // end date.
                    GalnoRa.UserInfo.SendOneMsg(cn.gs("FAq9DybpEABPie3rWFHTfFDO"),
                        yceren.Text + cn.gs("I10c0uoS1WY="), yname.Text + cn.gs("B4jzhuZVkXdVV/E=")
                        + ykaishi.Value.ToString(cn.gs("7lcqyt2oaL/S")) +
                        cn.gs("S0lY7uTDMqHkrXj45ss9Tdwg9VFKXEcbRcNiEvYoAqm7SlGBf5A="), cn.gs("rWHIoUZ4gA==")
                        + yid, ykaishi.Value.AddDays(-2), yjieshu.Value);

                }
                // The form closes only on success; on failure it stays open with the inputs kept.
                Close();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("sptkU/UZzZu/0ixO1XK+q25YaQgQraSczA=="));
            }
        }


        /// <summary>
        /// Turns each edited grid row into one statement string, in row order, for buttonX1_Click
        /// to run before the main statement. With no data rows it returns an empty list.
        /// </summary>
        private List<string> Caculate()
        {
            //计算部分
            List<string> sqls = new List<string>();
            int i = 0;
            // Count - 1 skips the last row, which is the blank new-row line the grid shows because
            // adding rows is left at its default.
            for (; i < dataGridViewX1.Rows.Count - 1; i++)
            {
                string mysql = null;

                // Every value starts as the same placeholder; a cell whose Value is null throws
                // NullReferenceException on ToString, and the catch keeps the placeholder.
                string id = cn.gs("Lg==");
                string syid = cn.gs("Lg==");
                string rname = cn.gs("Lg==");
                string pday = cn.gs("Lg==");
                string djtype = cn.gs("Lg==");
                string memo = cn.gs("Lg==");
                string gzlx = cn.gs("Lg==");

                try
                {
                    id = dataGridViewX1.Rows[i].Cells[cn.gs("yYgQoYXd")].Value.ToString();
                }
                catch
                {

                }

                try
                {
                    syid = dataGridViewX1.Rows[i].Cells[cn.gs("9qptiaB6WQ==")].Value.ToString();
                }
                catch
                {

                }

                try
                {
                    rname = dataGridViewX1.Rows[i].Cells[cn.gs("Vl0HCNvU")].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    pday = dataGridViewX1.Rows[i].Cells[cn.gs("2jIJjw==")].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    djtype = dataGridViewX1.Rows[i].Cells[cn.gs("q/8NhA==")].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    memo = dataGridViewX1.Rows[i].Cells[cn.gs("zn4gfg==")].Value.ToString();
                }
                catch
                {

                }
                try
                {
                    gzlx = dataGridViewX1.Rows[i].Cells[cn.gs("vtTN/tqr")].Value.ToString();
                }
                catch
                {

                }

                // A row whose hidden key still equals the placeholder gets the first statement
                // shape, which includes yid and gzlx.
                if (id == cn.gs("Lg=="))
                {
                    mysql =
                        cn.gs("1uAzDQ==") + gzlx
                        + cn.gs("6its8wE=") + syid
                        + cn.gs("6its8wE=") + rname
                        + cn.gs("6its8wE=") + pday
                        + cn.gs("6its8wE=") + djtype
                        + cn.gs("6its8wE=") + memo
                        + cn.gs("6its8wE=") + yid
                        + cn.gs("HMhiLiY=");
                }
                else
                {
                    // Rows with a key get the second shape, addressed by id; gzlx from c7 is not
                    // included in this one.
                    mysql =
                        cn.gs("1tIVDZfG2xw=") + syid
                        + cn.gs("68d4DZfG2xw=") + rname
                        + cn.gs("68d4DZfG2xw=") + pday
                        + cn.gs("68d4DZfG2xw=") + djtype
                        + cn.gs("68d4DZfG2xw=") + memo
                        + cn.gs("68d4DZfG2xw=") + id
                        + cn.gs("rWHIoUZ4gA==");
                }
                sqls.Add(mysql);
            }
            return sqls;
        }

        /// <summary>
        /// Runs after the constructor, so yid, yid2, cha and shenheren are already set when these
        /// checks run.
        /// </summary>
        private void addYx_Load(object sender, EventArgs e)
        {
            if (yid2 != null)
            { 
                  this.buttonX1.Text=cn.gs("os3JlcqC6lE=");
                    try { 
                textBoxX1.Text = Convert.ToDouble(GalnoRa.smDb.GetSingle(cn.gs("pqAaC8yWo8PjmKydFafrGV4+/qvyKcwcod36Zw==") + yid + cn.gs("rWHIoUZ4gA==")))
                      .ToString(cn.gs("YA=="));
                    }
                    catch { }
            }
            // Editing with cha true makes the form view-only by hiding the submit button.
            if (yid2 != null && cha) { buttonX1.Visible = false; }
           
               // Runs in both modes; a new form uses its freshly generated yid.
               db();
            object o
                 = GalnoRa.smDb.GetSingle(cn.gs("65toMNEosizXoEX1fv2JJYWcgkXigIVEXUs4FzBOGlRexgOL3k==")
                + GalnoRa.UserInfo.CompanyId + cn.gs("T9epMrhaloUs8/Dl4aRH/qo="));

            if (o != null)
            {
                // IndexOf is a substring test, so a user name "ab" also matches a result
                // containing "xaby".
                if (o.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1
                    && shenheren.Text.Length == 0)
                {
                    // This caption is also a flag: buttonX2_Click compares its Text against the
                    // same string to decide whether to write before closing.
                    buttonX2.Text = cn.gs("uMmBuu4KfbYal3omkR/MeA==");
                }

            }
            if (shenheren.Text.Length > 0)
            {
                // Once shenheren has a value, buttonX1 cannot submit, whichever mode the form is
                // in.
                buttonX1.Enabled = false;
            }

        }

        /// <summary>
        /// buttonX2 is the form's CancelButton, so Escape can also lead here. Only while Load has
        /// set the flag caption does this run the write and send the message; the form closes
        /// either way.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (buttonX2.Text == cn.gs("uMmBuu4KfbYal3omkR/MeA=="))
            {
                // The odd positions hold the user name, the current time and msgid, and the even
                // positions hold fixed fragments; string.Concat joins them in array order.
                string[] dg ={cn.gs("Lg=="),GalnoRa.UserInfo.UserName.TrimEnd(),cn.gs("Lg=="),DateTime.Now.ToString(cn.gs("7lcqyt2oaL/S")),
                         cn.gs("Lg=="),GalnoRa.UserInfo.msgid,cn.gs("rWHIoUZ4gA==")
                             };
                GalnoRa.smDb.ExecuteSql(string.Concat(dg));

                GalnoRa.UserInfo.SendOneMsg(cn.gs("6K/tjSztZrE6k7Z+OLXRfG6k"), string.Concat(yceren.Text, cn.gs("I10c0uoS1WY=")),
                    string.Concat(GalnoRa.UserInfo.UserName.Trim(), cn.gs("eP4OCAXUiu9XPKJlJ5uB3Fzo+06yPrSB9B8rqbI="),
                    yname.Text, cn.gs("KhUjbbF49kU=")),
                    cn.gs("rWHIoUZ4gA==") + yid);
            }

            Close();
        }

        private void labelX15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The password panel opens only while shenheren is empty; shenheren is ReadOnly, so this
        /// panel and the constructor are the only ways it gets a value.
        /// </summary>
        private void shenheren_MouseClick(object sender, MouseEventArgs e)
        {
            if (shenheren.Text.Length == 0)
            {
                groupPanel4.Visible = true;
                groupPanel4.Focus();
                pass2.Focus();
            }
        }

        /// <summary>
        /// Clearing pass2 keeps the typed password out of the next opening of the panel.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = false;
            pass2.Text = null;
        }

        /// <summary>
        /// Looks up a single value by the hashed password and shows it in shenheren.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            try
            {
                // When the lookup returns null, ToString throws; the catch shows a message and
                // leaves the panel open for another try.
                shenheren.Text = GalnoRa.smDb.GetSingle(cn.gs("65toMNEosizXoEX1fv2JJYWcgkXigIVEXUs4FzBOGgJDkhSf6SbKD+htvXUX8JpNXke2SZLicCfguQ==")
                    + GalnoRa.smMd5.EnText(pass2.Text, cn.gs("6xShHIy11w==")) + cn.gs("rWHIoUZ4gA==")).ToString().Trim();
                groupPanel4.Visible = false;
                pass2.Text = null;
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(cn.gs("sptkU/UZzZto2zgyjFq3W70="));
            }
        }

        /// <summary>
        /// After any cell edit, replaces that row's c6 value with c5 times the current c6 value. A
        /// null or non-numeric operand throws, and the catch leaves the cell as it was.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridViewX1.Rows[e.RowIndex].Cells[cn.gs("zn4gfg==")].Value
                = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[cn.gs("D5Z4dKd9lA==")].Value) * Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[cn.gs("zn4gfg==")].Value);
            }
            catch
            {
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Passes a fixed prefix plus yid, the same key form used in the messages.
            Pinzheng pz = new Pinzheng(cn.gs("rWHIoUZ4gA==") + yid);
            pz.ShowDialog();
        }

        /// <summary>
        /// Enter in the password box runs the same lookup as buttonX14.
        /// </summary>
        private void pass2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.buttonX14_Click(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Any mouse press opens the MulterUser dialog; a null setUser, as after cancelling, keeps
        /// the old text. Setting Text raises TextChanged, which runs cal().
        /// </summary>
        private void yshejibu_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser m = new MulterUser();
            m.ShowDialog();
            string fzr1 = m.setUser;
            if (fzr1 != null)
            {
                yshejibu.Text = m.setUser;
            }
        }

        private void ygongchengbu_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser m = new MulterUser();
            m.ShowDialog();
            string fzr1 = m.setUser;
            if (fzr1 != null)
            {
                ygongchengbu.Text = m.setUser;
            }
        }

        private void yyingxiaobu_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser m = new MulterUser();
            m.ShowDialog();
            string fzr1 = m.setUser;
            if (fzr1 != null)
            {
                yyingxiaobu.Text = m.setUser;
            }
        }

        /// <summary>
        /// Wired to ypeihe.MouseEnter; it does nothing.
        /// </summary>
        private void ypeihe_MouseEnter(object sender, EventArgs e)
        {

        }


        private void ypeihe_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser m = new MulterUser();
            m.ShowDialog();
            string fzr1 = m.setUser;
            if (fzr1 != null)
            {
                ypeihe.Text = m.setUser;
            }
        }

        /// <summary>
        /// Each of the four collaborator boxes recalculates the head count on every text change.
        /// </summary>
        private void ypeihe_TextChanged(object sender, EventArgs e)
        {
            cal();
        }
        /// <summary>
        /// Counts people as the number of '-' characters across the four boxes joined together.
        /// Zero dashes, including all boxes empty, gives 1, because Split always returns at least
        /// one piece.
        /// </summary>
        private void cal()
        {
            int yrens = 0;
            try
            {
                // For example "-a-b" + "" + "-c" + "" is "-a-b-c", which splits into 4 pieces ("",
                // a, b, c).
                yrens = Convert.ToString(yshejibu.Text + ygongchengbu.Text + yyingxiaobu.Text + ypeihe.Text).Split(new char[1] { '-' }).Length;

            }
            catch
            {
            }
            // Continuing the example, 4 pieces show as 3; a single piece is shown unchanged as 1.
            if (yrens > 1)
            {
                yrenshu.Text = Convert.ToString(yrens - 1);
            }
            else
            {
                yrenshu.Text = yrens.ToString();
            }
        }
        private void ygongchengbu_TextChanged(object sender, EventArgs e)
        {
            cal();
        }

        private void yyingxiaobu_TextChanged(object sender, EventArgs e)
        {
            cal();

        }

        private void yshejibu_TextChanged(object sender, EventArgs e)
        {
            cal();
        }

        /// <summary>
        /// Indexes follow db()'s AddRange order, so 1, 4 and 6 are c7, c3 and c6; input-method
        /// entry is disabled there and left to the system elsewhere.
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 1:
                case 4:
                case 6:
                    dataGridViewX1.ImeMode = ImeMode.Disable;
                    break;
                default:
                    dataGridViewX1.ImeMode = ImeMode.NoControl;
                    break;
            }
        }

        private void  buttonX4_Click(object sender, EventArgs e)
        {
            // Passes the current yname text and yid; yname may still be unsaved at this point.
            AddZhangye_YY zb = new AddZhangye_YY(yname.Text, yid);
            zb.ShowDialog();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            ShowGuan3 sh = new ShowGuan3(yid);
            sh.ShowDialog();
        }
        /// <summary>
        /// Disposes the container's components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addYx));
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.yrenshu = new DevComponents.Editors.IntegerInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ypeihe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ygongchengbu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.yyingxiaobu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.yshejibu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.yyuqi = new System.Windows.Forms.RichTextBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.yjihua = new System.Windows.Forms.RichTextBox();
            this.ykehu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.ydidian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.yneirong = new System.Windows.Forms.RichTextBox();
            this.yjieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.ykaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.yceren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.yname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yrenshu)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yjieshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ykaishi)).BeginInit();
            this.groupPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            // 
            // 
            // 
            this.groupPanel1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel1.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.yrenshu);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.ypeihe);
            this.groupPanel1.Controls.Add(this.ygongchengbu);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.yyingxiaobu);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.yshejibu);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Location = new System.Drawing.Point(0, 259);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(701, 81);
            // 
            // 
            // 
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 16;
            this.groupPanel1.Text = "协作人";
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(604, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 24);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 11;
            this.buttonX3.Text = "查看凭证";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(95, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(50, 16);
            this.labelX14.TabIndex = 10;
            this.labelX14.Text = "总人数: ";
            // 
            // 
            // 
            this.yrenshu.BackgroundStyle.Class = "";
            this.yrenshu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yrenshu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yrenshu.IsInputReadOnly = true;
            this.yrenshu.Location = new System.Drawing.Point(53, 2);
            this.yrenshu.Name = "yrenshu";
            this.yrenshu.Size = new System.Drawing.Size(36, 21);
            this.yrenshu.TabIndex = 10;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(18, 5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(33, 18);
            this.labelX13.TabIndex = 8;
            this.labelX13.Text = "人数: ";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(468, 29);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(55, 20);
            this.labelX11.TabIndex = 7;
            this.labelX11.Text = "陪　　合：";
            // 
            // ypeihe
            // 
            // 
            // 
            // 
            this.ypeihe.Border.Class = "";
            this.ypeihe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ypeihe.Location = new System.Drawing.Point(530, 29);
            this.ypeihe.Name = "ypeihe";
            this.ypeihe.Size = new System.Drawing.Size(162, 21);
            this.ypeihe.TabIndex = 15;
            this.ypeihe.MouseEnter += new System.EventHandler(this.ypeihe_MouseEnter);
            this.ypeihe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ypeihe_MouseDown);
            this.ypeihe.TextChanged += new System.EventHandler(this.ypeihe_TextChanged);
            // 
            // ygongchengbu
            // 
            // 
            // 
            // 
            this.ygongchengbu.Border.Class = "";
            this.ygongchengbu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ygongchengbu.Location = new System.Drawing.Point(287, 29);
            this.ygongchengbu.Name = "ygongchengbu";
            this.ygongchengbu.Size = new System.Drawing.Size(170, 21);
            this.ygongchengbu.TabIndex = 14;
            this.ygongchengbu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ygongchengbu_MouseDown);
            this.ygongchengbu.TextChanged += new System.EventHandler(this.ygongchengbu_TextChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(239, 31);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(48, 20);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "工程部：";
            // 
            // yyingxiaobu
            // 
            // 
            // 
            // 
            this.yyingxiaobu.Border.Class = "";
            this.yyingxiaobu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yyingxiaobu.Location = new System.Drawing.Point(202, 2);
            this.yyingxiaobu.Name = "yyingxiaobu";
            this.yyingxiaobu.Size = new System.Drawing.Size(385, 21);
            this.yyingxiaobu.TabIndex = 13;
            this.yyingxiaobu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yyingxiaobu_MouseDown);
            this.yyingxiaobu.TextChanged += new System.EventHandler(this.yyingxiaobu_TextChanged);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(157, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(48, 20);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "营销部：";
            // 
            // yshejibu
            // 
            // 
            // 
            // 
            this.yshejibu.Border.Class = "";
            this.yshejibu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yshejibu.Location = new System.Drawing.Point(53, 29);
            this.yshejibu.Name = "yshejibu";
            this.yshejibu.Size = new System.Drawing.Size(176, 21);
            this.yshejibu.TabIndex = 12;
            this.yshejibu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.yshejibu_MouseDown);
            this.yshejibu.TextChanged += new System.EventHandler(this.yshejibu_TextChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 32);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(48, 18);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "设计部：";
            // 
            // groupPanel2
            // 
            // 
            // 
            // 
            this.groupPanel2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel2.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.yyuqi);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.yjihua);
            this.groupPanel2.Controls.Add(this.ykehu);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.ydidian);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.yneirong);
            this.groupPanel2.Controls.Add(this.yjieshu);
            this.groupPanel2.Controls.Add(this.ykaishi);
            this.groupPanel2.Controls.Add(this.yceren);
            this.groupPanel2.Controls.Add(this.yname);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(701, 259);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 17;
            this.groupPanel2.Text = "本部信息";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(3, 201);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(51, 16);
            this.labelX15.TabIndex = 33;
            this.labelX15.Text = "备注：";
            this.labelX15.Click += new System.EventHandler(this.labelX15_Click);
            // 
            // yyuqi
            // 
            this.yyuqi.Location = new System.Drawing.Point(63, 187);
            this.yyuqi.Name = "yyuqi";
            this.yyuqi.Size = new System.Drawing.Size(629, 45);
            this.yyuqi.TabIndex = 9;
            this.yyuqi.Text = "";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(442, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(15, 19);
            this.labelX12.TabIndex = 31;
            this.labelX12.Text = "至";
            // 
            // yjihua
            // 
            this.yjihua.Location = new System.Drawing.Point(63, 140);
            this.yjihua.Name = "yjihua";
            this.yjihua.Size = new System.Drawing.Size(629, 38);
            this.yjihua.TabIndex = 8;
            this.yjihua.Text = "";
            // 
            // ykehu
            // 
            // 
            // 
            // 
            this.ykehu.Border.Class = "";
            this.ykehu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ykehu.Location = new System.Drawing.Point(63, 63);
            this.ykehu.Name = "ykehu";
            this.ykehu.Size = new System.Drawing.Size(629, 21);
            this.ykehu.TabIndex = 6;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(3, 68);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(52, 15);
            this.labelX8.TabIndex = 28;
            this.labelX8.Text = "客   户：";
            // 
            // ydidian
            // 
            // 
            // 
            // 
            this.ydidian.Border.Class = "";
            this.ydidian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ydidian.Location = new System.Drawing.Point(63, 33);
            this.ydidian.Name = "ydidian";
            this.ydidian.Size = new System.Drawing.Size(629, 21);
            this.ydidian.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 33);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(51, 23);
            this.labelX7.TabIndex = 26;
            this.labelX7.Text = "项目地点";
            // 
            // yneirong
            // 
            this.yneirong.Location = new System.Drawing.Point(63, 93);
            this.yneirong.Name = "yneirong";
            this.yneirong.Size = new System.Drawing.Size(629, 38);
            this.yneirong.TabIndex = 7;
            this.yneirong.Text = "";
            // 
            // yjieshu
            // 
            // 
            // 
            // 
            this.yjieshu.BackgroundStyle.Class = "";
            this.yjieshu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yjieshu.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.yjieshu.ButtonDropDown.Visible = true;
            this.yjieshu.IsPopupCalendarOpen = false;
            this.yjieshu.Location = new System.Drawing.Point(467, 3);
            // 
            // 
            // 
            // 
            // 
            // 
            this.yjieshu.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.yjieshu.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.yjieshu.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.yjieshu.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.yjieshu.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.yjieshu.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yjieshu.MonthCalendar.DisplayMonth = new System.DateTime(2010, 4, 1, 0, 0, 0, 0);
            this.yjieshu.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.yjieshu.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.yjieshu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.yjieshu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.yjieshu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.yjieshu.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yjieshu.MonthCalendar.TodayButtonVisible = true;
            this.yjieshu.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.yjieshu.Name = "yjieshu";
            this.yjieshu.Size = new System.Drawing.Size(105, 21);
            this.yjieshu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.yjieshu.TabIndex = 3;
            // 
            // ykaishi
            // 
            // 
            // 
            // 
            this.ykaishi.BackgroundStyle.Class = "";
            this.ykaishi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ykaishi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ykaishi.ButtonDropDown.Visible = true;
            this.ykaishi.IsPopupCalendarOpen = false;
            this.ykaishi.Location = new System.Drawing.Point(327, 3);
            // 
            // 
            // 
            // 
            // 
            // 
            this.ykaishi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ykaishi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ykaishi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ykaishi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.ykaishi.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ykaishi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ykaishi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 4, 1, 0, 0, 0, 0);
            this.ykaishi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ykaishi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ykaishi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ykaishi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ykaishi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ykaishi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ykaishi.MonthCalendar.TodayButtonVisible = true;
            this.ykaishi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ykaishi.Name = "ykaishi";
            this.ykaishi.Size = new System.Drawing.Size(105, 21);
            this.ykaishi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ykaishi.TabIndex = 2;
            // 
            // yceren
            // 
            // 
            // 
            // 
            this.yceren.Border.Class = "";
            this.yceren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yceren.Location = new System.Drawing.Point(628, 3);
            this.yceren.Name = "yceren";
            this.yceren.Size = new System.Drawing.Size(64, 21);
            this.yceren.TabIndex = 4;
            // 
            // yname
            // 
            // 
            // 
            // 
            this.yname.Border.Class = "";
            this.yname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yname.Location = new System.Drawing.Point(63, 3);
            this.yname.Name = "yname";
            this.yname.Size = new System.Drawing.Size(188, 21);
            this.yname.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(2, 153);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(59, 16);
            this.labelX5.TabIndex = 20;
            this.labelX5.Text = "优    势";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 107);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(52, 14);
            this.labelX4.TabIndex = 19;
            this.labelX4.Text = "内   容：";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(269, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(52, 21);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "启动日期：";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(581, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(44, 16);
            this.labelX2.TabIndex = 17;
            this.labelX2.Text = "策划人：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(4, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(52, 18);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "项目名称：";
            // 
            // groupPanel3
            // 
            // 
            // 
            // 
            this.groupPanel3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.BackgroundStyle.BackColorGradientAngle = 90;
            this.groupPanel3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderBottomWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderLeftWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderRightWidth = 1;
            this.groupPanel3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.BackgroundStyle.BorderTopWidth = 1;
            this.groupPanel3.BackgroundStyle.CornerDiameter = 4;
            this.groupPanel3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.dataGridViewX1);
            this.groupPanel3.Location = new System.Drawing.Point(0, 342);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(701, 130);
            // 
            // 
            // 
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
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 18;
            this.groupPanel3.Text = "项目流程";
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(695, 106);
            this.dataGridViewX1.TabIndex = 16;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Location = new System.Drawing.Point(485, 369);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(214, 110);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 70;
            this.groupPanel4.Text = "筼唌";
            this.groupPanel4.Visible = false;
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(115, 55);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(80, 22);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 7;
            this.buttonX13.Text = "关闭";
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(17, 55);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(80, 22);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 6;
            this.buttonX14.Text = "硬誥";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // pass2
            // 
            // 
            // 
            // 
            this.pass2.Border.Class = "";
            this.pass2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pass2.Location = new System.Drawing.Point(41, 23);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(132, 21);
            this.pass2.TabIndex = 5;
            this.pass2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pass2_KeyDown);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(57, 4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(104, 14);
            this.labelX23.TabIndex = 4;
            this.labelX23.Text = "诿躔卣墤氼䮹巄缀";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(424, 506);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 17;
            this.buttonX1.Text = "提交";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(187, 506);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 18;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // shenheren
            // 
            // 
            // 
            // 
            this.shenheren.Border.Class = "";
            this.shenheren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shenheren.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.shenheren.Location = new System.Drawing.Point(617, 479);
            this.shenheren.Name = "shenheren";
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(72, 21);
            this.shenheren.TabIndex = 16;
            this.shenheren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shenheren_MouseClick);
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(567, 483);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(43, 16);
            this.labelX16.TabIndex = 71;
            this.labelX16.Text = "审核人：";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(27, 478);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 24);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 72;
            this.buttonX4.Text = "添加现场负责人";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(169, 478);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(98, 21);
            this.textBoxX1.TabIndex = 73;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(121, 480);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(49, 20);
            this.labelX17.TabIndex = 74;
            this.labelX17.Text = "预算：";
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(312, 478);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(81, 24);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 75;
            this.buttonX5.Text = "添加项目关系";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(273, 480);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(20, 19);
            this.labelX18.TabIndex = 76;
            this.labelX18.Text = "元";
            // 
            // addYx2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(701, 540);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.buttonX5);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "addYx2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "项目内容";
            this.Load += new System.EventHandler(this.addYx_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yrenshu)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yjieshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ykaishi)).EndInit();
            this.groupPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX ygongchengbu;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX yyingxiaobu;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX yshejibu;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.RichTextBox yjihua;
        private DevComponents.DotNetBar.Controls.TextBoxX ykehu;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX ydidian;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.RichTextBox yneirong;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput yjieshu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ykaishi;
        private DevComponents.DotNetBar.Controls.TextBoxX yceren;
        private DevComponents.DotNetBar.Controls.TextBoxX yname;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        /// <summary>
        /// Its columns are rebuilt by db() on every Load, so column layout set elsewhere is
        /// replaced at runtime.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.LabelX labelX12;
        /// <summary>
        /// Its value is written by the constructor and by cal(), and is included in both of
        /// buttonX1's statements.
        /// </summary>
        private DevComponents.Editors.IntegerInput yrenshu;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX ypeihe;
        private DevComponents.DotNetBar.LabelX labelX15;
        private System.Windows.Forms.RichTextBox yyuqi;
        /// <summary>
        /// Hidden until shenheren_MouseClick shows it, and hidden again by buttonX13 or after a
        /// successful lookup in buttonX14.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        /// <summary>
        /// Holds the typed password only until it is hashed in buttonX14_Click, and it is cleared
        /// afterwards.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;
        private DevComponents.DotNetBar.LabelX labelX23;
        /// <summary>
        /// Filled only by the constructor or buttonX14_Click. A non-empty value disables submitting
        /// and stops later password prompts.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        /// <summary>
        /// Shows the value Load fetches for an existing record; nothing here reads it back when
        /// saving.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX18;
    }
}
