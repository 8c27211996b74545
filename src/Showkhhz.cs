/*
 * A Windows Forms dialog that, on load, fills four period selectors from one query, defaults them
 * to last month through this month, starts backgroundWorker1, and hides menu items whose required
 * token is missing from the current user's Level string. getuserid joins up to nine columns of one
 * smDb row into a list and uses that list in a second query against smDb2. setuserb chains two
 * smDb2 lookups starting from getCId, then writes getuserid's result back with ExecuteSql. All SQL
 * text is built by concatenation, with values passed through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace dranoVia
{
    public partial class Showkhhz : DevComponents.DotNetBar.Office2007Form
    {
        private int iRows = -1;
        public Showkhhz()
        {
            InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; a null
        /// object becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns the first column of every matching smDb2 row, each followed by the separator
        /// value; when no rows match, it returns an empty string.
        /// </summary>
        private string getuserid(string bid)
        {
            string str = 函数.mn("");
            DataTable dt = GalnoRa.smDb.Query(函数.mn("ЙŐǈŲƺ噌囏嚻󖳼ȋĥ") + EscapeSql(bid) + 函数.mn("&")).Tables[0];

            string A1 = 函数.mn("");
            string A2 = 函数.mn("");
            string A3 = 函数.mn("");
            string A4 = 函数.mn("");
            string A5 = 函数.mn("");
            string A6 = 函数.mn("");
            string A7 = 函数.mn("");
            string A8 = 函数.mn("");
            string A9 = 函数.mn("");
            // Each column is read in its own try, so a missing column or an empty result leaves
            // only that part empty while the others still load.
            try { A1 = EscapeSql(dt.Rows[0][函数.mn("Ļ")].ToString().TrimEnd()); }
            catch { }
            try { A2 = EscapeSql(dt.Rows[0][函数.mn("ķ")].ToString().TrimEnd()); }
            catch { }
            try { A3 = EscapeSql(dt.Rows[0][函数.mn("zűɸ")].ToString().TrimEnd()); }
            catch { }
            try { A4 = EscapeSql(dt.Rows[0][函数.mn("Ū")].ToString().TrimEnd()); }
            catch { }
            try { A5 = EscapeSql(dt.Rows[0][函数.mn("cŰ")].ToString().TrimEnd()); }
            catch { }
            try { A6 = EscapeSql(dt.Rows[0][函数.mn("Ľ")].ToString().TrimEnd()); }
            catch { }
            try { A7 = EscapeSql(dt.Rows[0][函数.mn("ŉ")].ToString().TrimEnd()); }
            catch { }
            try { A8 = EscapeSql(dt.Rows[0][函数.mn("Ņ")].ToString().TrimEnd()); }
            catch { }
            try { A9 = EscapeSql(dt.Rows[0][函数.mn("ŋ")].ToString().TrimEnd()); }
            catch { }
            try
            {
                str = A1 + 函数.mn("-") + A2 + 函数.mn("-") + A3 + 函数.mn("-") + A4 + 函数.mn("-") + A5 + 函数.mn("-") + A6 + 函数.mn("-") + A7 + 函数.mn("-") + A8 + 函数.mn("-") + A9 + 函数.mn("-");
                str = str.Replace(函数.mn(".ĭ"), 函数.mn("-"));
                // Replacing until the token no longer occurs collapses the runs left by empty
                // parts, because a single Replace pass can leave new occurrences.
                while (str.IndexOf(函数.mn(".ĭ")) != -1)
                {
                    str = str.Replace(函数.mn(".ĭ"), 函数.mn("-"));
                }
                // Drops the final character when it equals the separator value; any exception in
                // this block keeps whatever str held at that point.
                if (str.Remove(0, str.Length - 1) == 函数.mn("-"))
                {
                    str = str.Remove(str.Length - 1);
                }
                str = str.Replace(函数.mn("-"), 函数.mn("$ĮȦ"));
                str = 函数.mn("&") + str + 函数.mn("&");
            }
            catch { }

            // str is inserted without EscapeSql because each of its parts was escaped when it was
            // read.
            DataTable dt2 = GalnoRa.smDb2.Query(函数.mn("ЙŐǈŲƺ噌囏嚻󖳼ȋĥ") + str + 函数.mn("(")).Tables[0];
            str = 函数.mn("");
            for (int i = 0; i < dt2.Rows.Count; i++)
                str = str + dt2.Rows[i][0].ToString().TrimEnd() + 函数.mn("-");
            return str;
        }
        private void setuserb()
        {
            try
            {
                // Each step feeds the next: ob comes from getCId, ob1 from ob, and the update uses
                // getuserid's list and ob1. If ob1 is null, ToString throws, the catch swallows
                // it, and ExecuteSql is never reached.
                Object ob = GalnoRa.smDb2.GetSingle(函数.mn("ЙűɫȱȂ䚣ə噓姙觘义Ȅ") + EscapeSql(getCId()) + 函数.mn("&"));
                Object ob1 = GalnoRa.smDb2.GetSingle(函数.mn("Йŵȵɛ䖼度兿Ȋ") + EscapeSql(ob) + 函数.mn("&"));
                GalnoRa.smDb2.ExecuteSql(函数.mn("ϡŲǖɫȵɾɾȂ噣垕奶呷幭嚮唏䚤襷ȇ") + EscapeSql(getuserid(getCId())) + 函数.mn("ĻɩɛȔɽǌȈɳϔ") + EscapeSql(ob1.ToString().TrimEnd()) + 函数.mn("&"));
            }
            catch { }
        }
        private void AddBu_Load(object sender, EventArgs e)
        {
            comboBox3.Visible = false;
            comboBox2.Visible = false;
            // The query runs once per control so each control binds to its own DataTable; controls
            // sharing one table would share one selection position.
            s1.DataSource = GalnoRa.smDb.Query(函数.mn("ϻЙŐƺ噌囏嚻󖳼ȋĥ")).Tables[0];
            s1.DisplayMember = 函数.mn("Ɂė");
            s1.ValueMember = 函数.mn("Ɂė");
            s2.DataSource = GalnoRa.smDb.Query(函数.mn("ϻЙŐƺ噌囏嚻󖳼ȋĥ")).Tables[0];
            s2.DisplayMember = 函数.mn("Ɂė");
            s2.ValueMember = 函数.mn("Ɂė");
            e1.DataSource = GalnoRa.smDb.Query(函数.mn("ϻЙŐƺ噌囏嚻󖳼ȋĥ")).Tables[0];
            e1.DisplayMember = 函数.mn("Ɂė");
            e1.ValueMember = 函数.mn("Ɂė");
            e2.DataSource = GalnoRa.smDb.Query(函数.mn("ϻЙŐƺ噌囏嚻󖳼ȋĥ")).Tables[0];
            e2.DisplayMember = 函数.mn("Ɂė");
            e2.ValueMember = 函数.mn("Ɂė");
            // Start defaults come from one month back, so in month 1 AddMonths rolls to month 12
            // and s1 shows the previous year.
            s1.Text = DateTime.Now.AddMonths(-1).Year.ToString();
            s2.Text = DateTime.Now.AddMonths(-1).Month.ToString();
            e1.Text = DateTime.Now.Year.ToString();
            e2.Text = DateTime.Now.Month.ToString();

            backgroundWorker1.RunWorkerAsync();

            // An item stays visible only when its token occurs somewhere in Level, and IndexOf
            // matches substrings, so a token contained in a longer granted one also counts.
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȂɑʐ")) == -1)
            {
                修改客户信息ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȄɐɗʌʆɔƿɁʑȄɸɫʣɥɆśŃ")) == -1)
            {
                this.删除客户ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȄɐɗʌʆɔǵʇȁɹȄǳȅǷȂɷȄɿȆʁʎʕȋȗ")) == -1)
            {
                this.添加跟进信息ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȂɑʐśŃ")) == -1)
            {
                this.详细信息ToolStripMenuItem1.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("Ȃʂȅɼɫɬȅɾ")) == -1)
            {
                this.设定营销员ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȆʍʕɷʉɼȇ")) == -1)
            {
                this.收款ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȂȅȂʀȂɿȂʂȂȅȂʀȂɿȅɼʂə")) == -1)
            {
                this.发送短信ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȄɐɗʌʆɔƿɁȂȅʀȄɿŭȂȅʀȄɿȲȅ")) == -1)
            {
                this.彩信ToolStripMenuItem.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(函数.mn("ȂʂȄɐɗʌʆɔƿɁȂȅʀȄɿŭȂȅʀȄɿ")) == -1)
            {
                this.文字短信ToolStripMenuItem.Visible = false;
            }

        }

        private void 详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            khgj b = new khgj();
            b.ShowDialog();
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so
            // this rerun needs the earlier run to have finished.
            backgroundWorker1.RunWorkerAsync();

        }
    }
}
