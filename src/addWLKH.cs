/*
 * Edits one record keyed by sid: a header of fields at the top and a grid of detail rows below,
 * which datab loads from the database. The parameterless constructor makes a new sid, while the
 * second constructor loads an existing record by bid and fills the header controls from it. The
 * save button (buttonX1_Click) writes the header and closes the form. Grid rows are added or
 * changed through the gridaddwlkh dialog, opened from the context menu, and addlist2 writes each
 * one in a single transaction. Approval goes through the password panel groupPanel4, which fills
 * shenheren and sets first. iRows, set on mouse-down in the grid, tells the menu handlers which
 * row to act on; yishou and yue are recomputed from the grid whenever it is bound or edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    public partial class addWLKH : WinForm
    {
        /// <summary>
        /// Index of the grid row last pressed, set by dataGridViewX1_CellMouseDown and read by the
        /// 审核, 查看, 删除 and 打印付款凭证 handlers; it stays -1 until a cell is pressed, and the reads that
        /// sit inside try/catch then leave their dialog field at its default.
        /// </summary>
        int iRows = -1;
        //是不是取消操作
        public bool isquxiao;
        /// <summary>
        /// Takes the cha2 flag passed to the editing constructor; a form built with the
        /// parameterless constructor keeps true.
        /// </summary>
        bool cha = true;
        /// <summary>
        /// Holds the key of the selected party; it is loaded from the record in edit mode or set by
        /// danwei_MouseClick, and is concatenated into the statements of buttonX1_Click and
        /// buttonX4_Click, so for a new form it stays empty until a party is picked.
        /// </summary>
        string projid = "";
        /// <summary>
        /// 调用初始化
        /// </summary>
        public addWLKH()
        {
            // Must run first, because every line after it fills controls that it creates.
            InitializeComponent();
            DataTable dtc;
            try
            {
                // Fills zihao from the first column of the result, trimming trailing spaces; the
                // list is cleared only when rows come back, so an empty result keeps the current
                // items, and any exception is swallowed.
                dtc = smDb.Query("").Tables[0];
                if (dtc.Rows.Count > 0)
                {
                    this.zihao.Items.Clear();
                    for (int i = 0; i < dtc.Rows.Count; i++)
                    {
                        zihao.Items.Add(dtc.Rows[i][0].ToString().TrimEnd());
                    }
                }
            }
            catch
            {
            }

            // The new key is the 12-digit yyMMddHHmmss timestamp followed by Random.Next(1000,
            // 9999), a 4-digit number from 1000 to 9998, giving 16 characters in all.
            Random r = new Random();
            string time = System.DateTime.Now.ToString("yyMMddHHmmss");
            time += r.Next(1000, 9999);
            sid = time;
            // Binding xingzhi to a table with DisplayMember and ValueMember both set to "o" makes
            // the shown text and the value come from the same column.
            xingzhi.DataSource = smDb.Query("").Tables[0];
            xingzhi.DisplayMember = "o";
            xingzhi.ValueMember = "o";

            // sid is already set above, so the first grid load uses the new key.
            datab();
            qishiriqi.Value = DateTime.Now;
        }
        /// <summary>
        /// Key of the record shown: a generated string for a new record, or a copy of bid when
        /// editing; it appears in every query and statement of the form.
        /// </summary>
        string sid;
        /// <summary>
        /// Null for a new record; buttonX1_Click uses this to choose between the insert and the
        /// update statement and which notification to send.
        /// </summary>
        string bid;
        /// <summary>
        /// 修改  bid订单,cha如果是查看不为空
        /// </summary>
        public addWLKH(string bid2, bool cha2)
        {
            InitializeComponent();
            DataTable dtc;
            try
            {
                dtc = smDb.Query("").Tables[0];
                if (dtc.Rows.Count > 0)
                {
                    this.zihao.Items.Clear();
                    for (int i = 0; i < dtc.Rows.Count; i++)
                    {
                        zihao.Items.Add(dtc.Rows[i][0].ToString().TrimEnd());
                    }
                }
            }
            catch
            {
            }
         
            // sid is still null here, which string concatenation treats as empty; the grid is
            // loaded again at the end of the constructor once sid and the fields are set.
            datab();
            cha = cha2;
            bid = bid2;
            sid = bid;
            xingzhi.DataSource = smDb.Query("").Tables[0];
            xingzhi.DisplayMember = "o";
            xingzhi.ValueMember = "o";
            // Loads the record for sid; each field below is read in its own try, so a missing
            // column, a DBNull that Convert rejects, or an empty table (Rows[0] throws) leaves
            // only that control at its default and the other fields still load.
            DataTable dt = smDb.Query("" + sid + "&").Tables[0];
            try
            {
                xingzhi.Text = dt.Rows[0][""].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                danwei.Text = dt.Rows[0][""].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                jine.Value = Convert.ToDouble(dt.Rows[0]["nŪɬͤ"]);
            }
            catch
            {
            }
            try
            {
                qishiriqi.Value = Convert.ToDateTime(dt.Rows[0][""]);
            }
            catch
            {
            }
            try
            {
                yue.Value = Convert.ToDouble(dt.Rows[0]["zŷɤ"]);
            }
            catch
            {
            }
            try
            {
                jingbanren.Text = dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                zihao.Text = dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                pingzheng.Text = dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                shenheren.Text = dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                beizhu.Text = dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                // Restores the party key so that a later save writes the same party as the one
                // loaded.
                projid = dt.Rows[0][""].ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                lururen.Text =dt.Rows[0][""].ToString().Trim();
            }
            catch
            {
            }
            // Reloads the grid, now with the real sid, which raises DataBindingComplete and
            // recomputes yishou and yue from the loaded jine.
            datab();
        }

        /// <summary>
        /// Binds the grid to the rows for sid and then swaps the generated columns for ten fixed
        /// text columns. The AddRange order sets the column indices: idcolumn 0 (hidden), rqcolumn
        /// 1, pingzhengcolumn 2, daifucolumn 3, dfcolumn 4, jinshoucolumn 5, and so on;
        /// dataGridViewX1_CellClick tests these indices.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn idcolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn rqcolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dfcolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn daifucolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn pingzhengcolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn jinshoucolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn shoukuancolumn = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn reardcolumn = new DataGridViewTextBoxColumn();
            // These locals shadow the form's shenheren and beizhu fields, so inside datab those
            // names refer to grid columns, not to the text boxes.
            DataGridViewTextBoxColumn shenheren = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn beizhu = new DataGridViewTextBoxColumn();

            idcolumn.Name = "kť";
            idcolumn.DataPropertyName = "kť";
            idcolumn.Visible = false;

            rqcolumn.Name = "}űɫͣѮ";
            rqcolumn.DataPropertyName = "}űɫͣѮ";
            rqcolumn.HeaderText = "庍勶";
            rqcolumn.Width = 60;
            pingzhengcolumn.Name = "vŪɳͨ";
            pingzhengcolumn.DataPropertyName = "vŪɳͨ";
            pingzhengcolumn.HeaderText = "旧昞";
            pingzhengcolumn.Width = 80;
            daifucolumn.Name = "nŪɬͤ";
            daifucolumn.DataPropertyName = "nŪɬͤ";
            daifucolumn.HeaderText = "釓馜";
            daifucolumn.Width = 80;


            dfcolumn.Name = "";
            dfcolumn.DataPropertyName = "";
            dfcolumn.HeaderText = "贤挶";
            dfcolumn.Width = 80;

            jinshoucolumn.Name = "";
            jinshoucolumn.DataPropertyName = "";
            jinshoucolumn.HeaderText = "账厢可裀";
            jinshoucolumn.Width = 90;

            shoukuancolumn.Name = "";
            shoukuancolumn.DataPropertyName = "";
            shoukuancolumn.HeaderText = "彖偧䲻";
            shoukuancolumn.Width = 69;

            reardcolumn.Name = "";
            reardcolumn.DataPropertyName = "";
            reardcolumn.HeaderText = "绌捉䲻";
            reardcolumn.Width = 69;
            shenheren.Name = "";
            shenheren.DataPropertyName = "";
            shenheren.HeaderText = "客椺䲻";
            shenheren.Width = 80;
            beizhu.DataPropertyName = "";
            beizhu.Name = "";
            beizhu.HeaderText = "夅淩";
            beizhu.Width = 100;
            // Right-aligns the amount column only; all other cells use the designer's MiddleLeft
            // style.
            daifucolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The query embeds sid twice; the result's first table becomes the grid's source.
            dataGridViewX1.DataSource =
            smDb.Query("" + sid + "" + sid + "&").Tables[0];
            // Setting DataSource generates columns automatically, so they are cleared and
            // replaced; each replacement column binds to the table column named by its
            // DataPropertyName.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(idcolumn,
            rqcolumn, pingzhengcolumn, daifucolumn, dfcolumn, jinshoucolumn, reardcolumn, shoukuancolumn, shenheren, beizhu);
        }

        /// <summary>
        /// 确认功能
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
           
           
            // Each required field is checked in turn; the first empty one shows a message and the
            // method returns before any statement is built.
            if (xingzhi.Text.Length == 0)
            {
                MessageBoxEx.Show("诗崙戹踵㐝媛慿呌䝕欁䐼䖯㰕鳂随瑘忱煠丳苂䱧䒒䶆牽\uE704埢喹绠䠊竦闠\uE000");
                return;
            }
            if (danwei.Text.Length == 0)
            {
                MessageBoxEx.Show("诗崙戹踵㐝媛慿呌䝕欁䐼䖯㰕鳂随瑘忱煠丳苂䱧䒒䶆牽\uE704埢喹绠䠊竦闠\uE000");
                return;
            }
            if (jine.Text.Length == 0)
            {
                MessageBoxEx.Show("诗崙戹踵㐝媛慿呌䝕欁䐼䖯㰕鳂随瑘忱煠丳苂䱧䒒䶆牽\uE704埢喹绠䠊竦闠\uE000");
                return;
            }
            if (string.IsNullOrEmpty(zihao.Text))
            {
                MessageBoxEx.Show("诼鄃惠显䫟游巼妐蔥欵\uF500");
                return;
            }
            // The age check applies only while no approver is set: CompareTo(...) <= 0 rejects a
            // date on or before now minus 100 days, so a date 100 or 150 days back is refused and
            // one 99 days back passes.
            if (shenheren.Text.Length == 0)
            {
                DateTime dt = qishiriqi.Value;
                if (dt.CompareTo(DateTime.Now.AddDays(-100)) <= 0)
                {
                    string show = "诗奴厇桾籲玟譭廒淮鳣\uF51A虢嗟棥鯦僔衫䘧峄䨤瘚寁伣奂䩅澃ᨷᬵᰴ䐪侇\uE000";
                    MessageBoxEx.Show(show);
                    return;
                }
            }
            string sql = "";

            sql += "" + this.projid + "$ĮȦ" + GalnoRa.UserInfo.UserName.TrimEnd() + "$ĮȦ" + this.sid + "$ĮȦ"
                + this.xingzhi.Text + "$ĮȦ" + this.danwei.Text + "$ĮȦ" + this.yishou.Value + "$ĮȦ"
                + this.jine.Value + "$ĮȦ" + this.qishiriqi.Value + "!ĩȣ̤ЮԦ" + this.jingbanren.Text + "$ĮȦ"
                + this.zihao.SelectedItem.ToString() + "$ĮȦ" + this.pingzheng.Text + "$ĮȦ" + this.shenheren.Text + "$ĮȦ" + this.beizhu.Text + "$ĮȦ" + GalnoRa.UserInfo.CompanyId + "%Ĩ";
            //修改时改为更新
            if (bid != null)
            {
                // In edit mode the insert text is replaced entirely by an update keyed by sid, so
                // only one of the two statements is ever executed.
                sql = "" + this.projid + "$" + this.xingzhi.Text + "$" + this.yishou.Value + "$"
                + this.danwei.Text + "$" + this.jine.Value + "$" + this.qishiriqi.Value + "$" + this.jingbanren.Text + "$"
                + this.zihao.SelectedItem.ToString() + "$" + this.pingzheng.Text + "$" + this.shenheren.Text + "$" + this.beizhu.Text + "$" + this.sid + "&";
            }
            // A positive result counts as success; anything else shows the error message and
            // leaves the form open.
            int token = smDb.ExecuteSql(sql);
            if (token > 0)
            {


                // After a new record is saved, a recipient is looked up by CompanyId and notified
                // with the danwei text and sid; a null lookup sends nothing.
                if (bid == null)
                {
                    object kuncun = smDb.GetSingle("" + UserInfo.CompanyId + "");
                    if (kuncun != null)
                    {
                        UserInfo.SendOneMsg("室挲嶄摦徣洹", kuncun.ToString(),
                                                         "贡厣鋩" + UserInfo.UserName.Trim() + "癿誳䲄㌑" + this.danwei.Text + "〇瞑妶愤宒扴謶氱鼎肌檤綏垫攱\uF104蓰砾䪛䘊䢢簺\uEA00", "" + this.sid);
                    }
                }
                else if (first)
                {
                    // Runs only in edit mode after a password approval in this session (first): it
                    // writes the user name, the current time and UserInfo.msgid, then notifies the
                    // party found by sid.
                    smDb.ExecuteSql("" + UserInfo.UserName.TrimEnd() + "$"
                            + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "$" + UserInfo.msgid + "&");

                    object AddMsg = smDb.GetSingle("" + this.sid + "&");
                    if (AddMsg != null)
                    {
                        UserInfo.SendOneMsg("宪挰嶆摠徥活阘裆", AddMsg.ToString().TrimEnd() + "-", UserInfo.UserName.Trim() + "巹翅妨欰鐝諁䢃訦媢䜌㨑" + this.danwei.Text + "〘瞌妥愱宅扡謥氼\uF700", "" + this.sid);
                    }
                }
                // isquxiao is cleared only when no approver is set; with an approver it keeps
                // whatever value it had, and callers can read this public flag after the form
                // closes.
                if (shenheren.Text.Trim().Length == 0)
                {
                    isquxiao = false;
                }
                // Close does not end this method, so the first block below still runs after a
                // successful save.
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("俭慤擾暹崹蠢金賲濡縈畓痝");
            }
            // Runs whenever first is set, whether the save above succeeded or failed; the
            // ExecuteSql result is not checked.
            if (first)
            {
                //添加订单财务信息 
                string sd = null;
                // Combines header fields with a value looked up by sid at build time; that lookup
                // happens each time this block runs.
                sd = "" + UserInfo.CompanyId + "" + this.danwei.Text.Trim() + "徇晣輣栺ФԮئ" + this.zihao.Text.Trim()
                    + "$ĮȦ" + this.pingzheng.Text + "#įȢ̦" + this.jine.Value
                    + "" + this.jingbanren.Text + "$ĮȦ" + smDb.GetSingle("" + sid + "&") + "$ĮȦ" +
                    this.beizhu.Text + "" + this.sid + "$ĮȦ" + this.qishiriqi.Value + "&";

                smDb.ExecuteSql(sd);
            }
        }

        /// <summary>
        /// Gathers one statement per grid row, excluding the last row (Count - 1), and runs them
        /// all in one transaction; any validation stop or declined prompt returns before anything
        /// is executed, so no partial batch is written.
        /// </summary>
        private void addlist()
        {
            List<string> sqllist = new List<string>();
            for (int i = 0; i < dataGridViewX1.Rows.Count - 1; i++)
            {
                string id = "";
                string pingzhengh = null;
                string daifu = null;
                string shoukuan = null;
                string jinshou = null;
                string beizhu = null;
                string shenheren = null;
                string sid1 = null;
                string danwei = null;

                // Each cell is read in its own try, so a null Value (ToString throws) leaves that
                // local null, or empty for id.
                try
                {
                    danwei = dataGridViewX1.Rows[i].Cells["nŪɬͤ"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    id = dataGridViewX1.Rows[i].Cells["kť"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    pingzhengh = dataGridViewX1.Rows[i].Cells["}űɫͣѮ"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    daifu = dataGridViewX1.Rows[i].Cells["vŪɳͨ"].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    shoukuan = dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    jinshou = dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    beizhu = dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    shenheren = dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                }
                catch
                {
                }
                try
                {
                    sid1 = dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                }
                catch
                {
                }

                // One row with this value missing aborts the whole batch, including rows already
                // gathered.
                if (string.IsNullOrEmpty(shoukuan))
                {
                    MessageBoxEx.Show("诼鄃惠显䫟游巼妐蔥欵\uF500");
                    return;
                }
                if (string.IsNullOrEmpty(id))
                {
                    // The balance prompt applies only when xingzhi's text equals this literal. i1
                    // is getyue minus the row amount; for example getyue 500 and amount 450 give
                    // 50, and if getset returns 100 then 50 <= 100 asks for confirmation, while No
                    // returns and drops the batch.
                    if (xingzhi.Text.Trim() == "倞")
                    {
                        double i1 = smDb.getyue(shoukuan) - Convert.ToDouble(danwei);
                        if (i1 <= smDb.getset(shoukuan))
                        {
                            if (MessageBox.Show("颇誼璅" + smDb.gett(shoukuan) + "朅崋䵚鮟戮" + smDb.getset(shoukuan) + "兇\uFE0F嵑兌" + smDb.gett(shoukuan) + "责陦䵚鮟䨻" + smDb.getyue(shoukuan) + "兄\uFE0A穫袠愬䯚刖", "譤啋", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                    }
                    // A row with no id becomes an insert tied to this form's sid.
                    sqllist.Add("" + pingzhengh + "$ĮȦ" + daifu + "$ĮȦ" + danwei + "$ĮȦ"
                        + shoukuan + "$ĮȦ" + jinshou + "$ĮȦ" + beizhu + "$ĮȦ" + shenheren + "$ĮȦ"
                        + sid1 + "$ĮȦ" + sid + "%Ĩ");
                }
                else
                {
                    // A row with an id becomes an update keyed by that id and sid, and includes
                    // the current zihao text.
                    sqllist.Add("" + pingzhengh + "" + daifu + "" + danwei + "" + zihao.Text + ""
                         + sid1 + "" + sid + "" + id + "&");
                }
            }
            if (sqllist.Count > 0)
            {
                // A non-positive result shows a message and returns, so the form stays open with
                // the grid unchanged.
                int token = smDb.ExecuteSqlTran(sqllist);
                if (token <= 0)
                {
                    MessageBoxEx.Show("讽幙擿暺崸蠭喇賱濠縏畒痞\uF300");
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Writes one grid row through the dialog values: an empty id inserts it and a non-empty id
        /// updates it. The row statement and any extra statement go into one transaction. Returns
        /// false on a missing zihao2, a declined balance prompt, a failed transaction or any
        /// exception, which makes the callers reopen the dialog; returns true otherwise.
        /// </summary>
        private bool addlist2(string id, string xuhao, string riqi, string zihao2, string pingzheng, string shoukuanren, string jingshouren, string beizhu, string jine2, string shenheren2)
        {
            List<string> sqllist = new List<string>();
            if (!UserInfo.sfsh)
            {
                // Without sfsh the approver is forced to this literal, so shenheren2 is never
                // empty below and the extra statement in the edit path is always added.
                shenheren2 = "旡";
            }
            if (string.IsNullOrEmpty(zihao2))
            {
                MessageBoxEx.Show("诼鄃惠显䫟游巼妐蔥欵\uF500");
                return false;
            }
            // New rows get the balance prompt and the extra statement only when sfsh is false;
            // edits always get the balance prompt.
            if (id.Length == 0)
            {
                if (!UserInfo.sfsh)
                {
                    string sd = null;
                    double i1 = smDb.getyue(zihao2) - Convert.ToDouble(jine2);
                    if (i1 <= smDb.getset(zihao2))
                    {
                        if (MessageBox.Show("颇誼璅" + smDb.gett(zihao2) + "朅崋䵚鮟戮" + smDb.getset(zihao2) + "兇\uFE0F嵑兌" + smDb.gett(zihao2) + "责陦䵚鮟䨻" + smDb.getyue(zihao2) + "兄\uFE0A穫袠愬䯚刖", "譤啋", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                    // The extra statement is queued before the row insert, so both commit or fail
                    // together in the transaction below.
                    sd = "" + UserInfo.CompanyId + "" + this.danwei.Text.Trim() + "宫挿嶇摣褣渺ؤܮࠦ" + zihao2 + "$ĮȦ" + pingzheng + "" + jine2 + "$ĮȦ" + jingshouren + "$ĮȦ"
                        + shoukuanren + "$ĮȦ" + beizhu + "" + sid + "$ĮȦ" + riqi + "&";
                    sqllist.Add(sd);
                }
                sqllist.Add("" + xuhao + "$ĮȦ" + riqi + "$ĮȦ" + jine2 + "$ĮȦ" + zihao2 + "$ĮȦ"
                    + pingzheng + "$ĮȦ" + shoukuanren + "$ĮȦ" + jingshouren + "$ĮȦ" + beizhu + "$ĮȦ"
                    + sid + "$ĮȦ" + GalnoRa.UserInfo.UserName + "$ĮȦ" + shenheren2 + "%Ĩ");
            }
            else
            {
                string sd = null;
                // Same threshold as in addlist: if getyue minus the amount is at or below getset,
                // the user must confirm, and declining returns false so the dialog reopens.
                double i1 = smDb.getyue(zihao2) - Convert.ToDouble(jine2);
                if (i1 <= smDb.getset(zihao2))
                {
                    if (MessageBox.Show("颇誼璅" + smDb.gett(zihao2) + "朅崋䵚鮟戮" + smDb.getset(zihao2) + "兇\uFE0F嵑兌" + smDb.gett(zihao2) + "责陦䵚鮟䨻" + smDb.getyue(zihao2) + "兄\uFE0A穫袠愬䯚刖", "譤啋", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(shenheren2))
                {
                    sd = "" + UserInfo.CompanyId + "" + this.danwei.Text.Trim() + "徇晣輣栺ФԮئ" + zihao2 + "$ĮȦ" + pingzheng + "" + jine2 + "$ĮȦ" + jingshouren + "$ĮȦ"
                       + shoukuanren + "$ĮȦ" + beizhu + "" + sid + "$ĮȦ" + riqi + "&";
                    sqllist.Add(sd);
                }
                // The update is keyed by both sid and the row id.
                sqllist.Add("" + riqi + "" + jine2 + "" + zihao2 + "" + pingzheng + ""
                     + jingshouren + "" + shoukuanren + "" + beizhu + "" + shenheren2 + "" + sid + "$" + id + "&");
            }
            if (sqllist.Count > 0)
            {
                // The catch covers both the transaction and the notifications that follow it,
                // turning any exception into a message and a false return.
                try
                {
                    int token = smDb.ExecuteSqlTran(sqllist);
                    if (token <= 0)
                    {
                        MessageBoxEx.Show("讽幙擿暺崸蠭喇賱濠縏畒痞\uF300");
                        return false;
                    }
                    // Notifications are sent only when sfsh is set: a new row notifies the
                    // recipient found by CompanyId, and an edit with an approver notifies
                    // shoukuanren with "-" appended.
                    if (UserInfo.sfsh)
                    {
                        if (id.Length == 0)
                        {
                            object oo = smDb.GetSingle("" + UserInfo.CompanyId + "");
                            //给财务人员发送消息
                            if (oo != null)
                            {
                                UserInfo.SendOneMsg("很晢妤愲擁咶嶣漹", oo.ToString(), "贡厣鋩" + UserInfo.UserName.Trim() + "癣誧䲐岕捱庱搥訷䟱楠鴎芌沤箏喫朱\uEF04髰稾䢛䀊亢縺\uE800", "" + sid);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(shenheren2))
                            {
                                UserInfo.SendOneMsg("很晢妤愲徥活阘裆", shoukuanren + "-", UserInfo.UserName.Trim() + "巣翟鈕賉䪋斤毰喪纍嚈浢傤渲耢喢机\uEF00", "" + sid);
                            }
                        }
                    }
                }
                catch
                {
                    MessageBoxEx.Show("崖慸膫懴瞤柷憵媰旂滊哯叚箲𠔿＠墜居");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Upper limit for a new row's amount: yue rounded to 2 decimals, for example 200.004 gives
        /// 200.00. Math.Round rounds exact midpoints to even, so 0.125 gives 0.12.
        /// </summary>
        double zuida()
        {
            return Math.Round(yue.Value, 2);
           
        }

        /// <summary>
        /// Runs after the constructor, so in edit mode shenheren already holds the loaded approver
        /// when the checks below run.
        /// </summary>
        private void addWL_Load(object sender, EventArgs e)
        {
            
            //打印付款凭证权限
            int dayin = UserInfo.Level.IndexOf("");
            if (dayin == -1)
            {
                打印付款凭证ToolStripMenuItem.Visible = false;
            }

            //打印权限
            int dayin2 = UserInfo.Level.IndexOf("");
            if (dayin2 == -1)
            {
                buttonX5.Visible = false;
            }

            //审核人为空时不能审核,审核人不为空时不能编辑
            if (string.IsNullOrEmpty(shenheren.Text))
            {
                // Without an approver, buttonX3 and buttonX4 are disabled.
                buttonX3.Enabled = false;
                buttonX4.Enabled = false;
            }
            // An approved record locks the header inputs; an unapproved one disables the grid
            // instead, so rows can be worked on only after approval.
            if (shenheren.Text.Length > 0)
            {
                xingzhi.Enabled = false;
                danwei.ReadOnly = true;
                jine.Enabled = false;
                qishiriqi.Enabled = false;
                yishou.Enabled = false;
                yue.Enabled = false;
                zihao.Enabled = false;
                jingbanren.ReadOnly = true;
            }
            else
            {
                dataGridViewX1.Enabled = false;
            }

            //余额不大于零时审核按钮禁用
            if (yue.Value <= 0)
            {
                // Every rule here only disables controls and none enables them, so this check
                // cannot undo the ones above; yue at zero or below disables both buttons
                // regardless of the approver.
                this.buttonX3.Enabled = false;
                this.buttonX4.Enabled = false;
            }

            if (string.IsNullOrEmpty(lururen.Text))
            {
                // Defaults lururen to the current user when the record has none.
                lururen.Text = UserInfo.UserName;
            }
           
        }

        private void xingzhi_TextChanged(object sender, EventArgs e)
        {
        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a cell edit, stamps the user name on a row that has no id yet, then recomputes the
        /// totals. yishou is the sum of the amounts rounded to 3 places for rows whose checked cell
        /// is non-empty, and yue = jine - yishou. For example, jine 1000 with counted amounts 600
        /// and 500 gives yishou 1100 and yue -100, so a message is shown and the edited row's
        /// amount is set to 0.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string id = "";
            try
            {
                id = dataGridViewX1.Rows[e.RowIndex].Cells["kť"].Value.ToString();
            }
            catch
            {
            }

            if (id.Length == 0)
            {
                dataGridViewX1.Rows[e.RowIndex].Cells[""].Value = UserInfo.UserName.Trim();
            }

            yishou.Value = 0;
            for (int i = 1; i < dataGridViewX1.Rows.Count; i++)
            {
                try
                {
                    // A row whose cell value is null throws on ToString and is skipped by the
                    // catch, so it adds nothing to yishou.
                    string s = dataGridViewX1.Rows[i].Cells[""].Value.ToString().TrimEnd();

                    if (!string.IsNullOrEmpty(s))
                    {
                        yishou.Value += Math.Round(Convert.ToDouble(dataGridViewX1.Rows[i].Cells["nŪɬͤ"].Value), 3);
                    }
                }
                catch
                {
                }
            }
            yue.Value = jine.Value - yishou.Value;
            if (yue.Value < 0)
            {
                MessageBoxEx.Show("烻阘裆兏⬩崖懶慸膫懴、彖偧㑻德釗");
                dataGridViewX1.Rows[e.RowIndex].Cells["nŪɬͤ"].Value = 0d;
            }
        }

        /// <summary>
        /// Keeps yishou and yue in step with each fresh binding from datab; both controls are
        /// input-read-only, so these two handlers are the only places in this form that change
        /// them, apart from the editing constructor loading yue.
        /// </summary>
        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            yishou.Value = 0;
            for (int i = 1; i < dataGridViewX1.Rows.Count; i++)
            {
                try
                {
                    string s = dataGridViewX1.Rows[i].Cells[""].Value.ToString().TrimEnd();
                    if (!string.IsNullOrEmpty(s))
                    {
                        yishou.Value += Math.Round(Convert.ToDouble(dataGridViewX1.Rows[i].Cells["nŪɬͤ"].Value), 3);
                    }
                }
                catch
                {
                }
            }
            // Unlike the edit handler, a negative yue is left as it is here.
            yue.Value = jine.Value - yishou.Value;
        }
      
        /// <summary>
        /// The password panel opens only while no approver is set; focus moves on to pass2 so the
        /// password can be typed at once.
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
        /// Cancels the approval and clears the typed password so it is not kept in the hidden
        /// panel.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = false;
            pass2.Text = null;
        }
        /// <summary>
        /// Set only after a successful password lookup in this form instance; buttonX1_Click reads
        /// it to decide whether to record the approval.
        /// </summary>
        bool first = false;
        private void buttonX14_Click(object sender, EventArgs e)
        {
            try
            {
                // The password is hashed by smMd5.EnText before the lookup. A null result makes
                // ToString throw, which the catch swallows, leaving the panel open, shenheren
                // unchanged and first false.
                shenheren.Text = smDb.GetSingle("" + smMd5.EnText(pass2.Text, "") + "&").ToString().Trim();
                groupPanel4.Visible = false;
                pass2.Text = null;
                first = true;
            }
            catch
            { }
        }

        /// <summary>
        /// buttonX2 is also the form's CancelButton, so pressing Esc goes through this handler and
        /// sets isquxiao as well.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            //是取消操作
            isquxiao = true;
            this.Close();
        }

        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char s = e.KeyChar;
            // KeyChar 13 is Enter, which submits the password the same way as buttonX14.
            if (s == 13)
            {
                buttonX14_Click(sender, e);
            }
        }

        private void pingzheng_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the Pinzheng picker for this company and sid; whatever form.pz holds after the
            // dialog closes overwrites pingzheng.Text.
            Pinzheng form = new Pinzheng(UserInfo.CompanyId + "¢ŲɨͨѪ֥" + sid);
            form.ShowDialog();
            this.pingzheng.Text = form.pz;
        }
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Recorded on mouse-down, which comes before the context menu opens, so the menu
            // handlers act on the row under the pointer.
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the last grid row opens the add dialog instead of selecting a cell.
            int iCount = dataGridViewX1.Rows.Count - 1;
            if (iCount == e.RowIndex)
            {
                添加ToolStripMenuItem_Click(sender, e);
                return;
            }

            // Per datab's column order, indices 1 and 3 are rqcolumn and daifucolumn; IME input is
            // turned off there and left to the system on other columns.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
            {
                this.dataGridViewX1.ImeMode = ImeMode.Disable; // 英文
            }
            else
            {
                this.dataGridViewX1.ImeMode = ImeMode.NoControl; // 中文
            }
            // On column 5 (jinshoucolumn) of a row whose "}űɫͣѮ" cell is non-empty, the Pinzheng
            // picker opens, keyed by sid plus that cell, and its pz result is written into the
            // clicked cell.
            if (dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString().Trim().Length > 0 && e.ColumnIndex == 5)
            {
                string pzid = this.sid;
                string str = "";
                DataGridViewRowCollection row = dataGridViewX1.Rows;
                Pinzheng form = new Pinzheng(pzid + str + row[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString().Trim());
                form.ShowDialog();
                dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = form.pz;
            }
        }

        private void pingzheng_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void xingzhi_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void beizhu_TextChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
        }

        #region 添加


        /// <summary>
        /// Adds a grid row through gridaddwlkh. xuhao is Rows.Count - 1, so three data rows plus
        /// the trailing row give "3". The same dialog instance is reshown until the user dismisses
        /// it or addlist2 succeeds, so entered values survive a rejection. An amount above zuida()
        /// is refused and the dialog reopens; on success the grid is reloaded.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridaddwlkh form = new gridaddwlkh();
            //给他们初始化数据，
            if (dataGridViewX1.Rows.Count > 0)
            {
                form.xuhao = (dataGridViewX1.Rows.Count - 1).ToString();
            }
            else
            {
                form.xuhao = "0";
            }
            form.sid = sid;
            //默认当前时间
            form.riqi.Value = DateTime.Now;
            while (true)
            {
                form.ShowDialog();
                if (!form.isadd)
                {
                    return;
                }
                //只判断是否保存
                double max = zuida();
                if (form.jine.Value > max)
                {
                    string text = "彖偧㑻德釗";
                    MessageBoxEx.Show(text);
                    continue;
                }
                // An empty id makes addlist2 insert; zihao is passed as Text here, while the 审核
                // handler passes SelectedItem.
                bool b = addlist2("", form.xuhao, form.riqi.Value.ToString(), form.zihao.Text, form.pingzheng.Text, form.shoukuanren.Text, form.jingshouren.Text, form.beizhu.Text, form.jine.Value.ToString(), form.shenheren.Text);
                if (b)
                {
                    datab();
                    return;
                }
            }

        }
        #endregion
        #region  审核


        /// <summary>
        /// Opens gridaddwlkh prefilled from row iRows, each field in its own try, then saves
        /// through addlist2 with the row's id as an update. It loops until the save succeeds;
        /// dismissing the dialog returns before datab, so the grid is not reloaded in that case.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridaddwlkh form = new gridaddwlkh();
            //给他们初始化数据，
            try
            {
                form.xuhao = dataGridViewX1.Rows[iRows].Cells["}űɫͣѮ"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.riqi.Value = Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells["vŪɳͨ"].Value.ToString());
            }
            catch
            {
            }
            try
            {
                form.beizhu.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.jine.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells["nŪɬͤ"].Value);
            }
            catch
            {
            }
            try
            {
                form.zihao.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                form.shenheren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.pingzheng.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {

                form.jingshouren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.shoukuanren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            // Passes the header's danwei text to the dialog as jiekuanren; only this handler sets
            // it.
            form.jiekuanren = danwei.Text;
            form.sid = sid;
            while (true)
            {
                form.ShowDialog();
                if (!form.isadd)
                {
                    return;
                }
                //添加修改
                bool b = addlist2(dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString(), form.xuhao, form.riqi.Value.ToString(),
                    form.zihao.SelectedItem.ToString(), form.pingzheng.Text, form.shoukuanren.Text, form.jingshouren.Text, form.beizhu.Text, form.jine.Value.ToString(), form.shenheren.Text);
                // Success leaves the loop so the grid reloads below; a false result reshows the
                // dialog with the values still filled in.
                if (b)
                {
                    break;
                }
            }
            datab();
        }

        #endregion

        #region 查看--------查看完毕


        /// <summary>
        /// Shows row iRows in gridaddwlkh read-only: buttonX1 and shenheren are disabled, the
        /// dialog is shown once and nothing is saved.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridaddwlkh form = new gridaddwlkh();
            //给他们初始化数据，
            try
            {

                form.xuhao = dataGridViewX1.Rows[iRows].Cells["}űɫͣѮ"].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.riqi.Value = Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells["vŪɳͨ"].Value.ToString());
            }
            catch
            {
            }
            try
            {
                form.beizhu.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.jine.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells["nŪɬͤ"].Value);
            }
            catch
            {
            }
            try
            {
                form.zihao.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.shenheren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.pingzheng.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.jingshouren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            try
            {
                form.shoukuanren.Text = dataGridViewX1.Rows[iRows].Cells[""].Value.ToString();
            }
            catch
            {
            }
            form.buttonX1.Enabled = false;
            form.shenheren.Enabled = false;
            form.sid = sid;
            form.ShowDialog();
        }
        #endregion

        private void danwei_MouseClick(object sender, MouseEventArgs e)
        {
            //打开客户选择
            ShowBooking form = new ShowBooking("");
            // The selection comes back in form.setruku; when it is set, danwei is filled from a
            // lookup by that key and projid takes the same key, so the two stay in step.
            form.ShowDialog();
            if (!string.IsNullOrEmpty(form.setruku))
            {
                danwei.Text = smDb.GetSingle("" + form.setruku + "%ġ").ToString();
                projid = form.setruku;
            }
            else
            {
                // Without a selection, danwei and projid keep their previous values.
                MessageBox.Show("旱淅膸僘徯朻䧪来\uF705苿鯊溶鰌濭喡洵\uEF00");
            } 
        }

        #region 新增条目
        /// <summary>
        /// Builds four statements from the header fields, all using yue as the amount, and runs
        /// them in one transaction after a Yes/No confirmation. Load enables this button only when
        /// an approver is set and yue is above 0. On success the grid is reloaded.
        /// </summary>
        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            string sql = "";
            sql = "" + "" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "$ĮȦ" + this.xingzhi.Text + ""
            + this.danwei.Text + "$ĮȦ" + yue.Value + "$ĮȦ" + this.zihao.Text + "$ĮȦ" + this.pingzheng.Text + "$ĮȦ"
            + this.jingbanren.Text + "$ĮȦ" + GalnoRa.UserInfo.UserName + "$ĮȦ" + this.shenheren.Text + "$ĮȦ" + this.beizhu.Text + "$ĮȦ"
            + UserInfo.CompanyId + "%Ĩ";

            string sql3 = "" + UserInfo.CompanyId + "" + this.danwei.Text + "宫挿嶇摣褣渺ؤܮࠦ" + zihao.Text + "$ĮȦ" + pingzheng.Text + ""
                + yue.Value + "$ĮȦ" + GalnoRa.UserInfo.UserName + "$ĮȦ" + this.shenheren.Text
                + "$ĮȦ" + this.xingzhi.Text + "" + this.sid + "$ĮȦ" + qishiriqi.Value + "&";

            string r = "" + UserInfo.CompanyId + "" + this.danwei.Text + "宮挼嶊摬耭䬝弐戳奡तਮଦ"
                    + this.zihao.Text + "$ĮȦ" + this.pingzheng.Text + "#įȢ̦"
                    + yue.Value + "" + GalnoRa.UserInfo.UserName + "$ĮȦ" + this.shenheren.Text
                    + "$ĮȦ" + this.xingzhi.Text + "" + this.sid + "$ĮȦ" + qishiriqi.Value + "&";
            DialogResult dr = MessageBoxEx.Show("硼媋帖䱖鲓詡敮䤱奦嫱粌輢䈜吓欲幦䐕\uEE1E", "插砻", MessageBoxButtons.YesNo);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                List<string> tesqllist = new List<string>();
                tesqllist.Add(sql);
                tesqllist.Add(sql3);
                tesqllist.Add(r);
                // The fourth statement includes a value looked up by sid while the list is being
                // built, which happens before anything is executed.
                tesqllist.Add("" + this.shenheren.Text + "$ĮȦ" + smDb.GetSingle("" + sid + "&").ToString() + "$ĮȦ"
                                 + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "$ĮȦ" + yue.Value + "$ĮȦ" + this.zihao.Text + "$ĮȦ"
                     + pingzheng.Text + "$ĮȦ" + UserInfo.UserName + "$ĮȦ" + jingbanren.Text + ""
                     + sid + "$ĮȦ" + UserInfo.UserName + "%Ĩ");
                // All four statements succeed or fail together; success refreshes the grid so the
                // new rows show.
                int token = smDb.ExecuteSqlTran(tesqllist);
                if (token > 0)
                {
                    DialogResult zengjia = MessageBoxEx.Show("轩扦怓冝ﬀ");
                    //成功之后刷新条目
                    datab();
                }
                else
                {
                    MessageBoxEx.Show("轩扦嬲踧ﬀ");
                }
            }
        }
        #endregion

        #region 贡奶娝颁条目
        /// <summary>
        /// After confirmation, builds four statements and runs them in one transaction: the first
        /// uses a value looked up by projid, so a party must have been selected or loaded; the
        /// third uses a lookup by sid. Success reloads the grid.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBoxEx.Show("硽媈帗䱉鲒詢敯䤶菮哯瀂綌凢眍攻樲䅦䔕\uED1E", "插砻", MessageBoxButtons.YesNo);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
            
                List<string> sqllist = new List<string>();
                //插入订单-----双方公司

                sqllist.Add("" + GalnoRa.smDb.GetSingle("" + projid + "&").ToString() + "$ĮȦ" +
                    System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "$ĮȦ" + yue.Value + ")ġȫ䱒鲗詥寭紌挸氳孡ତమദ"
                    + this.pingzheng.Text + "$ĮȦ" + this.zihao.Text + "$ĮȦ" + UserInfo.UserName + "$ĮȦ" + projid + "$ĮȦ" + beizhu.Text + "%Ĩ");
                //给自己公司增加
                sqllist.Add("" + UserInfo.CompanyId + "" + this.danwei.Text + "" + this.zihao.Text + "$ĮȦ" + this.pingzheng.Text + "#įȢ̦"
                    + yue.Value + "" + GalnoRa.UserInfo.UserName + "$ĮȦ" + this.shenheren.Text
                    + "$ĮȦ" + this.xingzhi.Text + "" + projid + "$ĮȦ" + qishiriqi.Value + "&");

                //给客户增加
                sqllist.Add("" + this.shenheren.Text + "$ĮȦ" + smDb.GetSingle("" + sid + "&").ToString() + "$ĮȦ" +
              System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "$ĮȦ" + yue.Value + "$ĮȦ"
              + this.zihao.Text + "$ĮȦ" + this.pingzheng.Text + "$ĮȦ" + UserInfo.UserName + "$ĮȦ" + jingbanren.Text + ")ġȫ䱒鲗詥寭紌挸氳孡ତమദ"
              + sid + "$ĮȦ" + UserInfo.UserName + "%Ĩ");
                sqllist.Add("" + UserInfo.CompanyId + "" + this.danwei.Text + "宫挿嶇摣褣渺ؤܮࠦ" + this.zihao.Text + "$ĮȦ" + this.pingzheng.Text + ""
                    + yue.Value + "$ĮȦ" + GalnoRa.UserInfo.UserName + "$ĮȦ" + this.shenheren.Text
                    + "$ĮȦ" + this.xingzhi.Text + "" + this.sid + "$ĮȦ" + qishiriqi.Value + "&");
                // A non-positive result shows the failure message and keeps the form as it is.
                int token = GalnoRa.smDb.ExecuteSqlTran(sqllist);
                if (token > 0)
                {
                    DialogResult zengjia = MessageBoxEx.Show("轩扦怓冝ﬀ");
                    //成功之后刷新条目
                    datab();
                }
                else
                {
                    MessageBoxEx.Show("轩扦嬲踧ﬀ");
                }
            }
        }
        #endregion
        /// <summary>
        /// Deletes row iRows by its id only when the checked cell is null or empty, after a Yes/No
        /// confirmation; otherwise it shows a message and deletes nothing.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //删除
            Object o1 = dataGridViewX1.Rows[iRows].Cells[""].Value;
            if (o1 == null || string.IsNullOrEmpty(o1.ToString()))
            {
                if (MessageBoxEx.Show("硨媟値镧倕羽", "插砻", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // Any exception, including a null id cell, is swallowed; the grid is
                        // reloaded below whether the user answered Yes or No.
                        smDb.ExecuteSql("" + dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString() + "&");
                    }
                    catch
                    {

                    }
                }
                //刷新数据
                datab();
            }
            else
            {
                MessageBoxEx.Show("勘袊ﬂ桀祐哆嶏");
            }
        }


        private void 打印付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //获取资金ID
            string setruku = "";
            try
            {
                // If the id cell cannot be read, an empty id is passed to smPrint.
                setruku = dataGridViewX1.Rows[iRows].Cells["kť"].Value.ToString().TrimEnd();
            }
            catch
            { }

            smPrint form = new smPrint("楿帕", setruku);
            form.ShowDialog();
        }
        #region  打印
        /// <summary>
        /// Prints the whole record by passing sid, instead of one grid row's id as the context menu
        /// item does.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            string setruku = "";
            setruku = sid;
            smPrint form = new smPrint("楿帕", setruku);
            form.ShowDialog();
        }
        #endregion
    }
}
