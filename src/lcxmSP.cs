/*
 * A WinForms dialog for creating, editing and approving one workflow record, identified by the
 * string in add. The first constructor starts a new record, and the second reopens an existing
 * one. On load, AddBu_Load fills the type list, the record fields and the approval history grid
 * from GalnoRa.smDb, and it shows or hides the action buttons according to the record's status.
 * buttonX13_Click saves the record, notifies the next approver and may upload an attachment
 * through WebClient. buttonX9, buttonX10 and the two hidden panels drive the approve and reject
 * steps, which are gated by shenhe.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public partial class lcxmSP : Office2007Form
    {
        private IContainer components;
        private LabelX labelX1;
        private ButtonX buttonX2;
        private IntegerInput xu;
        private TextBoxX faqiren;
        private LabelX labelX4;
        private ComboBoxEx leixing;
        private TextBoxX lururen;
        private LabelX labelX10;
        private LabelX labelX2;
        private DateTimeInput riqi;
        private DateTimeInput cong;
        private TextBoxX mingcheng;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private DateTimeInput dao;
        private RichTextBox neirong;
        private LabelX labelX8;
        private LabelX labelX9;
        private DateTimeInput faqiriqi;
        private ProgressBar progressBar1;
        private ButtonX buttonX4;
        private ButtonX buttonX3;
        private TextBoxX textBoxX1;
        private LabelX labelX11;
        private GroupPanel groupPanel2;
        private DataGridViewX dataGridViewX2;
        private GroupPanel groupPanel1;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private TextBoxX pass;
        private LabelX labelX12;
        public ButtonX buttonX9;
        private string kid;
        private RichTextBox richTextBox2;
        public ButtonX buttonX10;
        private GroupPanel groupPanel4;
        /// <summary>
        /// Set from the same single-value query as shifou2, keyed by the record type; when true,
        /// notifications are also sent by SMS through SendSms.
        /// </summary>
        private bool shifou;
        /// <summary>
        /// Set from a lookup on the record type; when true, the code looks for a next approver and
        /// notifies them after saving or loading.
        /// </summary>
        private bool shifou2;
        private RichTextBox richTextBox3;
        private ButtonX buttonX11;
        private ButtonX buttonX12;
        private ButtonX buttonX8;
        private ButtonX buttonX7;
        private ButtonX buttonX1;
        /// <summary>
        /// Record key shared by every query, message link, upload URL and download URL;
        /// buttonX13_Click may replace it after inserting a new record.
        /// </summary>
        private string add = "";
        /// <summary>
        /// Local target path chosen in buttonX4_Click and read by save when it starts the download.
        /// </summary>
        private string savefile = "";

        /// <summary>
        /// New-record constructor; the record key is built before the form loads so that AddBu_Load
        /// and buttonX13_Click already have it.
        /// </summary>
        public lcxmSP()
        {
            this.InitializeComponent();
            Random random = new Random();
            string str = DateTime.Now.ToString(ba.ي(-9765865433238L));
            // Random.Next has an exclusive upper bound, so the suffix is a four-digit number from
            // 1000 to 9998 appended to the formatted current time.
            str = str + random.Next(0x3e8, 0x270f).ToString();
            this.add = str;
            this.lururen.Text = GalnoRa.UserInfo.UserName;
            this.buttonX9.Visible = false;
            this.buttonX10.Visible = false;
            this.faqiriqi.Value = DateTime.Now;
            this.riqi.Value = DateTime.Now;
        }

        /// <summary>
        /// Reopens an existing record; only the key is stored, and all field values and button
        /// states are set later by AddBu_Load.
        /// </summary>
        public lcxmSP(string kid2, bool cha)
        {
            this.InitializeComponent();
            this.add = kid2;
        }

        /// <summary>
        /// Doubles every single quote so typed text can sit inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on Form.Load. It has three independent try blocks (type list, record fields,
        /// history grid), so a failure in one still lets the others run.
        /// </summary>
        private void AddBu_Load(object sender, EventArgs e)
        {
            // IndexOf returns -1 when the user's level string lacks the tested text, and in that
            // case buttonX7 is hidden; the while-with-break acts as a plain if.
            int index = GalnoRa.UserInfo.Level.IndexOf(ba.mn("bŷɜͮѢ"));
            int num2 = -1;
            while (index == num2)
            {
                this.buttonX7.Visible = false;
                break;
            }
            try
            {
                DataTable table = GalnoRa.smDb.Query(ba.ي(0xc8640ee300d7L)).Tables[0];
                int num3 = table.Rows.Count;
                int num4 = 0;
                while (num3 > num4)
                {
                    // Runs only when the query returned at least one row; the list is cleared
                    // first so that reloading does not duplicate entries.
                    this.leixing.Items.Clear();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        this.leixing.Items.Add(table.Rows[i][ba.ي(-9765874525621L)].ToString().TrimEnd(new char[0]));
                    }
                    break;
                }
            }
            catch
            {
            }
            try
            {
                // Loads the record by key; every block below runs only if a row exists, so for a
                // brand-new key the controls keep the constructor's defaults.
                DataTable table2 = GalnoRa.smDb.Query(ba.ي(-9765874530547L) + this.add + ba.mn("&")).Tables[0];
                int num5 = table2.Rows.Count;
                int num6 = 0;
                while (num5 > num6)
                {
                    string str = "";
                    try
                    {
                        str = table2.Rows[0][ba.ي(-9765837575798L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    // The status column picks one of three button layouts, and a read failure
                    // leaves str empty, which falls into the third layout.
                    bool flag2 = str == ba.mn("客椺䰬");
                    while (true)
                    {
                        if (!flag2)
                        {
                            // Only reached when the first status did not match; a match here also
                            // hides buttonX9 and buttonX10, leaving the record read-only.
                            bool flag3 = str == ba.mn("宥椻鈘賆");
                            while (true)
                            {
                                if (!flag3)
                                {
                                    // The third layout switches buttonX1 to the text that
                                    // buttonX13_Click tests for update mode and gives buttonX9 the
                                    // text that buttonX9_Click treats as its first action.
                                    this.buttonX9.Text = ba.mn("叕豴妣欹");
                                    this.buttonX1.Text = ba.mn("俪ģȢ昸");
                                    this.buttonX10.Visible = false;
                                    try
                                    {
                                        this.shifou2 = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-9765897684234L) + table2.Rows[0][ba.ي(-9765841049293L)].ToString().TrimEnd(new char[0]) + ba.mn("%ġ"))));
                                    }
                                    catch
                                    {
                                    }
                                    bool flag4 = this.shifou2;
                                    while (true)
                                    {
                                        if (!flag4)
                                        {
                                            break;
                                        }
                                        string str2 = "";
                                        try
                                        {
                                            // The inner query runs first and its result is
                                            // concatenated into the outer one together with the
                                            // company id; a null result throws, is swallowed, and
                                            // leaves str2 empty.
                                            str2 = GalnoRa.smDb.GetSingle(ba.ي(-9765897580163L) + GalnoRa.smDb.GetSingle(ba.ي(-9765897608993L) + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("&")) + ba.ي(-9765897563702L) + GalnoRa.UserInfo.CompanyId + ba.ي(-9765897716327L)).ToString().TrimEnd(new char[0]);
                                        }
                                        catch
                                        {
                                        }
                                        bool flag5 = string.IsNullOrEmpty(str2);
                                        while (true)
                                        {
                                            if (flag5)
                                            {
                                                break;
                                            }
                                            // When a next approver exists and is someone else,
                                            // buttonX9 is disabled and relabelled, so only that
                                            // approver can act on it.
                                            bool flag6 = str2 == GalnoRa.UserInfo.UserName;
                                            while (true)
                                            {
                                                if (flag6)
                                                {
                                                    break;
                                                }
                                                this.buttonX9.Enabled = false;
                                                this.buttonX9.Text = ba.mn("筎釮韭緋瀅囓譶");
                                                break;
                                            }
                                            break;
                                        }
                                        break;
                                    }
                                    break;
                                }
                                // Reached only when the status matched the second value.
                                this.buttonX1.Visible = false;
                                this.buttonX3.Visible = false;
                                this.buttonX9.Visible = false;
                                this.buttonX10.Visible = false;
                                break;
                            }
                        }
                        else
                        {
                            // The first status hides the save and attach buttons but keeps
                            // buttonX9 and buttonX10 as they are.
                            this.buttonX1.Visible = false;
                            this.buttonX3.Visible = false;
                        }
                        break;
                    }
                    // Each field is read in its own try, so a missing column or a failed
                    // conversion leaves only that control unchanged.
                    try
                    {
                        this.xu.Value = Convert.ToInt32(table2.Rows[0][ba.mn("zŴ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.leixing.Text = table2.Rows[0][ba.ي(-9765874530677L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.faqiren.Text = table2.Rows[0][ba.ي(-9765841030140L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.faqiriqi.Value = Convert.ToDateTime(table2.Rows[0][ba.ي(-9765874589470L)]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.mingcheng.Text = table2.Rows[0][ba.ي(-9765874573555L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.cong.Value = Convert.ToDateTime(table2.Rows[0][ba.mn("gŬɬͦ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dao.Value = Convert.ToDateTime(table2.Rows[0][ba.mn("gţɮ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.neirong.Text = table2.Rows[0][ba.ي(-9765875002626L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.lururen.Text = table2.Rows[0][ba.ي(-9765840311121L)].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.riqi.Value = Convert.ToDateTime(table2.Rows[0][ba.mn("aŰɪͯѤ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.textBoxX1.Text = table2.Rows[0][ba.mn("hŢɪͮѤ")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // When this column converts to 1.0 or more, buttonX9 gets the label that
                        // makes buttonX9_Click open the comment panel instead of running its first
                        // action; this overrides the label set above.
                        double num7 = Convert.ToDouble(table2.Rows[0][ba.mn("`Ŵ")]);
                        double num8 = num7;
                        double num9 = 1.0;
                        bool flag7 = num8 >= num9;
                        while (true)
                        {
                            if (!flag7)
                            {
                                break;
                            }
                            this.buttonX9.Text = ba.mn("驷埝眱裶");
                            break;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // shifou and shifou2 come from the identical query, so after load both
                        // hold the same flag.
                        this.shifou = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-9765897684234L) + table2.Rows[0][ba.ي(-9765841049293L)].ToString().TrimEnd(new char[0]) + ba.mn("%ġ"))));
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.shifou2 = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-9765897684234L) + table2.Rows[0][ba.ي(-9765841049293L)].ToString().TrimEnd(new char[0]) + ba.mn("%ġ"))));
                    }
                    catch
                    {
                    }
                    break;
                }
            }
            catch
            {
            }
            try
            {
                // After binding, column 0 is overwritten with 1-based row numbers, so the first
                // row shows 1 whatever the query put there.
                this.dataGridViewX2.DataSource = GalnoRa.smDb.Query(ba.ي(-217059730382184L) + this.add + ba.ي(-217059696123563L)).Tables[0];
                int num10 = 0;
                while (num10 < this.dataGridViewX2.Rows.Count)
                {
                    this.dataGridViewX2.Rows[num10].Cells[0].Value = num10 + 1;
                    num10++;
                }
                this.dataGridViewX2.Columns[0].Width = 60;
                this.dataGridViewX2.Columns[1].Width = 70;
                // Column 2 takes the width left over; for example, a form 720 pixels wide gives it
                // 440 pixels, next to the fixed 60, 70 and 110.
                this.dataGridViewX2.Columns[2].Width = base.Width - 280;
                this.dataGridViewX2.Columns[3].Width = 110;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the confirmation panel (groupPanel4) only when shenhe finds the current user at
        /// the current approval step; otherwise a message is shown.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (!this.shenhe())
            {
                MessageBoxEx.Show(ba.ي(0x687d39c530a1L));
            }
            else
            {
                this.groupPanel4.Visible = true;
            }
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            this.groupPanel4.Visible = false;
        }

        /// <summary>
        /// Confirms an action from groupPanel4: it checks the comment length and the password, then
        /// writes the database changes, notifies the next party and closes the form.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            // A comment under two characters is rejected before any database call.
            int length = this.richTextBox3.Text.Length;
            int num2 = 2;
            if (length < num2)
            {
                MessageBoxEx.Show(ba.mn("诿奬原墤氼搌迃\uF800"));
                return;
            }
            try
            {
                // The value is discarded; the call matters because ToString on a null result
                // throws when no user matches the MD5 of the password. Control then jumps to the
                // outer catch, which shows an error and makes no changes.
                GalnoRa.smDb.GetSingle(ba.ي(-212348093655498L) + GalnoRa.smMd5.EnText(this.pass.Text, "") + ba.ي(-212348093716463L) + GalnoRa.UserInfo.UserName + ba.mn("&")).ToString().Trim();
                this.groupPanel4.Visible = false;
                this.pass.Text = null;
                // From here on the order matters: the record update, the action log and the
                // history row are written before the next approver is looked up and notified.
                GalnoRa.smDb.ExecuteSql(ba.ي(-212348085773005L) + this.add + ba.mn("&"));
                try
                {
                    string str4;
                    GalnoRa.smDb.ExecuteSql(ba.ي(-212348086278527L) + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.ي(-212348077017296L) + DateTime.Now.ToString(ba.mn("")) + ba.mn("") + this.add + ba.mn(""));
                    string str = ba.ي(-212348077065615L);
                    try
                    {
                        // The default value stays in place if the lookup fails.
                        str = GalnoRa.smDb.GetSingle(ba.ي(-212348051871488L) + this.add + ba.mn("&")).ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    string str2 = ba.ي(-212348059707607L);
                    try
                    {
                        // GetSingle2 finds the next approver from the value read above and the
                        // record type; an empty result means there is no further step.
                        str2 = GalnoRa.smDb.GetSingle2(ba.ي(-9765866577014L) + str + ba.ي(-212348059609741L) + SqlText(this.leixing.Text) + ba.mn("&")).ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    GalnoRa.smDb.ExecuteSql(ba.ي(-212348059710967L) + this.add + ba.mn("$ĮȦ") + GalnoRa.UserInfo.UserName + ba.mn("$ĮȦ") + SqlText(this.richTextBox3.Text) + ba.mn("%Ĩ"));
                    // When there is a next approver, that approver is notified, with SMS only if
                    // shifou is set. With no further step, the record owner is notified, the
                    // initiator's mobile gets an SMS when shifou is set, and one more statement
                    // runs on the record.
                    if (!string.IsNullOrEmpty(str2))
                    {
                        GalnoRa.UserInfo.SendOneMsg(ba.mn("浇笎妥慺徣洹"), str2 + ba.mn("-"), this.lururen.Text + ba.mn("叙豰璂湄縏ԣٙܡ") + this.mingcheng.Text + ba.ي(0x687d3883047dL), ba.ي(-212348085408279L) + this.add);
                        if (this.shifou)
                        {
                            SendSms.sendms(this.lururen.Text + ba.mn("受豲璀̣љԡ") + this.mingcheng.Text + ba.ي(0x687d3883047dL), SendSms.mobile(str2), DateTime.Now.ToString());
                        }
                    }
                    else
                    {
                        GalnoRa.UserInfo.SendOneMsg(ba.mn("浉笌妧慼徥活阘裆"), this.lururen.Text + ba.mn("-"), ba.ي(-212348187087715L) + this.mingcheng.Text + ba.mn("*ŔȨ廵竉庤渼岏揗㤃"), ba.ي(-212348085408279L) + this.add);
                        if (this.shifou)
                        {
                            str4 = ba.mn("") + this.mingcheng.Text + ba.mn(":ńȸ湖縝神實秜遨嬸騊蓈垯攵\uF100蓼猃飍䦒䍝䵻䄋棩䫦坞\uE600");
                            SendSms.sendms(str4, SendSms.mobile(this.faqiren.Text), DateTime.Now.ToString());
                        }
                        GalnoRa.smDb.ExecuteSql(ba.ي(-217059638743063L) + this.add + ba.mn("&"));
                    }
                }
                catch
                {
                }
                // Failures inside the inner try are swallowed, so this success message and the
                // close happen even if a later statement failed.
                MessageBoxEx.Show(ba.mn("室捽怓冝ﬀ"));
                base.Close();
            }
            catch
            {
                MessageBoxEx.Show(ba.mn("课躛卢墧氽䮾巅缃\uF700"));
                return;
            }
            this.groupPanel4.Visible = false;
        }

        /// <summary>
        /// Wired to buttonX1 in InitializeComponent. It validates the input, then updates the
        /// record or inserts a new one, notifies the next approver and, if a file was picked,
        /// uploads it.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            string str;
            string str2;
            bool flag = string.IsNullOrEmpty(this.leixing.Text);
            while (true)
            {
                if (flag)
                {
                    MessageBoxEx.Show(ba.mn("诿鄎惯湄縏祸冉\uF800"));
                    return;
                }
                break;
            }
            bool flag2 = string.IsNullOrEmpty(this.mingcheng.Text);
            while (true)
            {
                if (flag2)
                {
                    MessageBoxEx.Show(ba.mn("诿躔卣墤晽儎翲\uF800"));
                    return;
                }
                break;
            }
            string newValue = "";
            string endDateStr = "";
            // Dates more than ten years before now count as unset; for example, a value twelve
            // years in the past is replaced by a fixed literal instead of the delimited date.
            bool flag3 = this.cong.Value < DateTime.Now.AddYears(-10);
            while (true)
            {
                if (flag3)
                {
                    newValue = ba.mn("jŶɮͭ");
                    break;
                }
                // Otherwise the date goes in using DateTime's default ToString, wrapped in the
                // delimiters around it, so its format follows the current culture.
                newValue = ba.mn("&") + this.cong.Value + ba.mn("&");
                break;
            }
            bool flag4 = this.dao.Value < DateTime.Now.AddYears(-10);
            while (true)
            {
                if (flag4)
                {
                    endDateStr = ba.mn("jŶɮͭ");
                    break;
                }
                endDateStr = ba.mn("&") + this.dao.Value + ba.mn("&");
                break;
            }
            // buttonX1 only carries this text after AddBu_Load found an existing record in the
            // third status, so the text selects update mode; anything else inserts.
            bool flag5 = this.buttonX1.Text == ba.mn("俪ģȢ昸");
            while (true)
            {
                if (flag5)
                {
                    GalnoRa.smDb.ExecuteSql(ba.ي(-212348050558272L) + SqlText(this.textBoxX1.Text) + ba.ي(-212348050609604L) + this.xu.Value + ba.ي(-212348050779108L) + SqlText(this.leixing.Text) + ba.ي(-212348050767291L) + SqlText(this.faqiren.Text) + ba.ي(-212348050751660L) + this.faqiriqi.Value + ba.ي(-212348050891323L) + SqlText(this.mingcheng.Text) + ba.ي(-212348050909150L) + newValue + ba.mn(")Šɢͭм") + endDateStr + ba.ي(-9765747178039L) + SqlText(this.neirong.Text) + ba.ي(-212348050967123L) + this.add + ba.mn("&"));
                    try
                    {
                        // The update branch runs its own lookup of the notification flags, and the
                        // break at its end skips the insert path below.
                        this.shifou2 = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-212348109666598L) + SqlText(this.leixing.Text) + ba.mn("%ġ"))));
                    }
                    catch
                    {
                    }
                    bool flag6 = this.shifou2;
                    while (true)
                    {
                        if (!flag6)
                        {
                            break;
                        }
                        str = "";
                        try
                        {
                            // Same two-step approver lookup as in AddBu_Load; an empty result
                            // skips both the message and the SMS.
                            str = GalnoRa.smDb.GetSingle(ba.ي(-212348110863020L) + GalnoRa.smDb.GetSingle(ba.ي(-212348110883969L) + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("&")) + ba.ي(-212348110907352L) + GalnoRa.UserInfo.CompanyId + ba.ي(-212348110747137L)).ToString().TrimEnd(new char[0]);
                        }
                        catch
                        {
                        }
                        bool flag8 = string.IsNullOrEmpty(str);
                        while (true)
                        {
                            if (flag8)
                            {
                                break;
                            }
                            GalnoRa.UserInfo.SendOneMsg(ba.mn("浉笌妧慼埕衴猱賶"), str + ba.mn("-"), this.lururen.Text + ba.ي(0x687d3883847fL) + this.mingcheng.Text + ba.ي(0x687d38843ec9L), ba.ي(-212348085408279L) + this.add);
                            try
                            {
                                this.shifou = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-212348109666598L) + SqlText(this.leixing.Text) + ba.mn("%ġ"))));
                            }
                            catch
                            {
                            }
                            bool flag9 = this.shifou;
                            while (true)
                            {
                                if (flag9)
                                {
                                    str2 = this.lururen.Text + ba.ي(-217732913226220L) + this.mingcheng.Text + ba.ي(0x687d38843ec9L);
                                    string faqilianxi = SendSms.mobile(str);
                                    DateTime now = DateTime.Now;
                                    SendSms.sendms(str2, faqilianxi, now.ToString());
                                }
                                break;
                            }
                            break;
                        }
                        break;
                    }
                    break;
                }
                // Insert path: the record key, the recorder and every field go into one statement,
                // and the dates use the forms chosen above.
                GalnoRa.smDb.ExecuteSql(ba.ي(-8951615745940L) + SqlText(this.textBoxX1.Text) + ba.mn("$ĮȦ") + this.lururen.Text + ba.mn("$ĮȦ") + this.add + ba.mn("$ĮȦ") + this.xu.Value + ba.mn("$ĮȦ") + SqlText(this.leixing.Text) + ba.mn("$ĮȦ") + SqlText(this.faqiren.Text) + ba.mn("$ĮȦ") + this.faqiriqi.Value + ba.mn("$ĮȦ") + SqlText(this.mingcheng.Text) + ba.mn("%ĭ") + newValue + ba.mn("-") + endDateStr + ba.mn(".Ħ") + SqlText(this.neirong.Text) + ba.mn("%Ĩ"));
                try
                {
                    this.shifou2 = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-212348201516937L) + SqlText(this.leixing.Text) + ba.mn("%ġ"))));
                }
                catch
                {
                }
                bool flag10 = this.shifou2;
                while (true)
                {
                    if (!flag10)
                    {
                        break;
                    }
                    string str3 = "";
                    try
                    {
                        // The next approver is looked up only when shifou2 is true for the chosen
                        // type.
                        str3 = GalnoRa.smDb.GetSingle(ba.ي(-8951575880470L) + GalnoRa.smDb.GetSingle(ba.ي(-8951577979815L) + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("&")) + ba.ي(0x687d2ffa7615L) + GalnoRa.UserInfo.CompanyId + ba.ي(-217060487966993L)).ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    bool flag11 = string.IsNullOrEmpty(str3);
                    while (true)
                    {
                        if (flag11)
                        {
                            break;
                        }
                        // The key is replaced by a value read back from the database, so the
                        // message link and the attachment upload below use it; this happens only
                        // when a next approver was found.
                        this.add = GalnoRa.smDb.GetSingle(ba.ي(-9843011221748L)).ToString();
                        GalnoRa.UserInfo.SendOneMsg(ba.mn("浉笌妧慼埕衴猱賶"), str3 + ba.mn("-"), this.lururen.Text + ba.ي(0x687d3e4c23b3L) + this.mingcheng.Text + ba.ي(-212348039455647L), ba.ي(-212348186993025L) + this.add);
                        try
                        {
                            this.shifou = Convert.ToBoolean(Convert.ToInt16(GalnoRa.smDb.GetSingle(ba.ي(-9765865282137L) + SqlText(this.leixing.Text) + ba.mn("%ġ"))));
                        }
                        catch
                        {
                        }
                        bool flag12 = this.shifou;
                        while (true)
                        {
                            if (!flag12)
                            {
                                break;
                            }
                            SendSms.sendms(this.lururen.Text + ba.ي(-8951597097512L) + this.mingcheng.Text + ba.ي(0x687d3e4c23b3L), SendSms.mobile(str3), DateTime.Now.ToString());
                            break;
                        }
                        break;
                    }
                    break;
                }
                break;
            }
            // Tag is set only by buttonX3_Click when a file is picked. Without it the form closes
            // with a message; with it the form stays open, disabled, until the upload finishes.
            object tag = this.textBoxX1.Tag;
            while (true)
            {
                if (tag == null)
                {
                    MessageBoxEx.Show(ba.mn("俎婊态冏ﬃ䩮疽値寤䟯⨕壙腰ⴛ喤朼終欉\uED00"));
                    base.Close();
                }
                else
                {
                    string add = this.add;
                    try
                    {
                        this.progressBar1.Visible = true;
                        this.progressBar1.Value = 0;
                        // The whole form is disabled during the upload, and wc_UploadFileCompleted
                        // re-enables it.
                        base.Enabled = false;
                        this.labelX2.Text = ba.mn("三丢䰬");
                        WebClient client = new WebClient();
                        // The upload URL is the shared pingzheng address with one piece replaced
                        // and the record key appended; textBoxX1 holds the local file path.
                        client.UploadFileAsync(new Uri(GalnoRa.smDb.pingzheng.Replace(ba.ي(0x687d3e4c2b73L), ba.ي(-9765841248387L)) + add), this.textBoxX1.Text);
                        // WebClient raises its async events through the UI thread's
                        // synchronization context, so handlers attached right after the call are
                        // in place before the events run.
                        client.UploadFileCompleted += new UploadFileCompletedEventHandler(this.wc_UploadFileCompleted);
                        client.UploadProgressChanged += new UploadProgressChangedEventHandler(this.wc_UploadProgressChanged);
                    }
                    catch
                    {
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Not attached to any control; buttonX1.Click is wired to buttonX13_Click.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Picks a local file for upload; the Tag marker is what tells buttonX13_Click to upload,
        /// so typing a path into textBoxX1 alone uploads nothing.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            DialogResult result = dialog.ShowDialog();
            while (true)
            {
                if (result == DialogResult.OK)
                {
                    this.textBoxX1.Text = dialog.FileName;
                    this.textBoxX1.Tag = ba.mn("0");
                }
                break;
            }
        }

        /// <summary>
        /// Lets the user choose where to save the record's attachment, then starts the download
        /// through save.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = this.textBoxX1.Text;
            // The filter is built from the extension of the stored file name, which appears three
            // times among the fixed pieces.
            dialog.Filter = Path.GetExtension(this.textBoxX1.Text) + ba.ي(0x687d69b70ed5L) + Path.GetExtension(this.textBoxX1.Text) + ba.mn("-ſȨ̯") + Path.GetExtension(this.textBoxX1.Text) + ba.ي(0x687d3be4a483L);
            DialogResult result = dialog.ShowDialog();
            while (true)
            {
                if (result == DialogResult.OK)
                {
                    this.savefile = dialog.FileName;
                    this.save();
                }
                break;
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            this.groupPanel1.Visible = false;
        }

        /// <summary>
        /// Confirms an action from groupPanel1: it requires a comment of at least two characters,
        /// runs three statements on the record, messages the record owner and closes the form.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (this.richTextBox2.Text.Length < 2)
            {
                MessageBoxEx.Show(ba.mn("诿奬原饶勚嚜僢\uF800"));
                return;
            }
            this.groupPanel1.Visible = false;
            GalnoRa.smDb.ExecuteSql(ba.mn("") + this.add + ba.mn("&"));
            GalnoRa.smDb.ExecuteSql(ba.mn("") + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("") + this.add + ba.mn(""));
            GalnoRa.smDb.ExecuteSql(ba.mn("") + this.add + ba.mn("$ĮȦ") + GalnoRa.UserInfo.UserName + ba.mn("$ĮȦ") + SqlText(this.richTextBox2.Text) + ba.mn("%Ĩ"));
            GalnoRa.UserInfo.SendOneMsg(ba.mn("浉笌妧慼鹷叝阘烤"), this.lururen.Text + ba.mn("-"), GalnoRa.UserInfo.UserName + ba.mn("") + this.richTextBox2.Text + ba.mn("#ş㈃"), ba.mn("") + this.add);
            MessageBoxEx.Show(ba.mn("巴魶哚瘰迵切"));
            base.Close();
        }

        /// <summary>
        /// Opens Showliuclx as a modal dialog with isk set to false.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            new Showliuclx { isk = false }.ShowDialog();
        }

        /// <summary>
        /// Opens Pinzheng modally with a key built from the company id and the record key, which
        /// appears twice.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            Pinzheng pinzheng = new Pinzheng(GalnoRa.UserInfo.CompanyId + ba.mn("") + this.add + ba.mn("¥") + this.add);
            pinzheng.ShowDialog();
        }

        /// <summary>
        /// The action depends on buttonX9's current label: the first text runs the direct action,
        /// the second opens groupPanel1 after shenhe passes, and any other text, such as the
        /// disabled label or the designer default, does nothing.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            bool flag = this.buttonX9.Text == ba.mn("叕豴妣欹");
            if (flag)
            {
                DataTable table = GalnoRa.smDb.Query(ba.mn("") + this.add + ba.mn("&")).Tables[0];
                if (table.Rows.Count > 0)
                {
                    string str = "";
                    try
                    {
                        str = table.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    // The column value is read before this statement runs, and the next party is
                    // then found from values looked up by record key.
                    GalnoRa.smDb.ExecuteSql(ba.mn("") + this.add + ba.mn("&"));
                    try
                    {
                        // The two lookups and the notification share one try, so a missing value
                        // skips the message but still shows the closing message.
                        string str2 = GalnoRa.smDb.GetSingle(ba.mn("") + this.add + ba.mn("&")).ToString().TrimEnd(new char[0]);
                        string str3 = GalnoRa.smDb.GetSingle(ba.mn("") + str2 + ba.mn("") + str + ba.mn("&")).ToString().TrimEnd(new char[0]);
                        GalnoRa.UserInfo.SendOneMsg(ba.mn("浇笎妥慺徣洹"), str3 + ba.mn("-"), this.lururen.Text + ba.mn("") + this.mingcheng.Text + ba.mn(""), ba.mn("") + this.add);
                        if (this.shifou)
                        {
                            SendSms.sendms(this.lururen.Text + ba.mn("") + this.mingcheng.Text + ba.mn(""), SendSms.mobile(str3), DateTime.Now.ToString());
                        }
                    }
                    catch
                    {
                    }
                }
                MessageBoxEx.Show(ba.mn(""));
                base.Close();
                return;
            }
            // This label is set in AddBu_Load when the numeric column is 1 or more.
            bool flag2 = this.buttonX9.Text == ba.mn("驷埝眱裶");
            if (flag2)
            {
                if (!this.shenhe())
                {
                    MessageBoxEx.Show(ba.mn(""));
                    return;
                }
                this.groupPanel1.Visible = true;
            }
        }

        private void dataGridViewX2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Standard form disposal; the designer container is disposed only for explicit disposal,
        /// not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            IContainer components = this.components;
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides positions and styles, it wires each button, sets the Load event
        /// to AddBu_Load and makes buttonX2 the CancelButton, so Esc closes the form. It also hides
        /// groupPanel1, groupPanel4, the progress bar and xu, which starts at 1.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(lcxmSP));
            this.labelX1 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.xu = new IntegerInput();
            this.faqiren = new TextBoxX();
            this.labelX4 = new LabelX();
            this.leixing = new ComboBoxEx();
            this.lururen = new TextBoxX();
            this.labelX10 = new LabelX();
            this.labelX2 = new LabelX();
            this.riqi = new DateTimeInput();
            this.cong = new DateTimeInput();
            this.mingcheng = new TextBoxX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.dao = new DateTimeInput();
            this.neirong = new RichTextBox();
            this.labelX8 = new LabelX();
            this.labelX9 = new LabelX();
            this.faqiriqi = new DateTimeInput();
            this.progressBar1 = new ProgressBar();
            this.buttonX4 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.textBoxX1 = new TextBoxX();
            this.labelX11 = new LabelX();
            this.groupPanel2 = new GroupPanel();
            this.dataGridViewX2 = new DataGridViewX();
            this.groupPanel1 = new GroupPanel();
            this.richTextBox2 = new RichTextBox();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.pass = new TextBoxX();
            this.labelX12 = new LabelX();
            this.buttonX9 = new ButtonX();
            this.buttonX10 = new ButtonX();
            this.groupPanel4 = new GroupPanel();
            this.richTextBox3 = new RichTextBox();
            this.buttonX11 = new ButtonX();
            this.buttonX12 = new ButtonX();
            this.buttonX8 = new ButtonX();
            this.buttonX7 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.xu.BeginInit();
            this.riqi.BeginInit();
            this.cong.BeginInit();
            this.dao.BeginInit();
            this.faqiriqi.BeginInit();
            this.groupPanel2.SuspendLayout();
            this.dataGridViewX2.BeginInit();
            this.groupPanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            base.SuspendLayout();
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0, 13);
            this.labelX1.Name = ba.ي(-9765805915728L);
            this.labelX1.Size = new Size(70, 14);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = ba.mn("浅笈繹咊");
            this.labelX1.TextAlignment = StringAlignment.Far;
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.Location = new Point(0x1b6, 0x1c7);
            this.buttonX2.Name = ba.ي(-3132818767872L);
            this.buttonX2.Size = new Size(80, 0x1c);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = ba.mn("叒ģȢ溉");
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.xu.BackgroundStyle.Class = ba.ي(-9247896248888L);
            this.xu.BackgroundStyle.CornerType = eCornerType.Square;
            this.xu.ButtonFreeText.Shortcut = eShortcut.F2;
            this.xu.Location = new Point(0x27c, 0x1e1);
            this.xu.Name = ba.mn("zŴ");
            this.xu.ShowUpDown = true;
            this.xu.Size = new Size(10, 0x15);
            this.xu.TabIndex = 1;
            this.xu.Value = 1;
            this.xu.Visible = false;
            this.faqiren.Border.Class = ba.ي(-9246834854771L);
            this.faqiren.Border.CornerType = eCornerType.Square;
            this.faqiren.Location = new Point(0x1bc, 8);
            this.faqiren.Name = ba.ي(-9765805750891L);
            this.faqiren.Size = new Size(70, 0x15);
            this.faqiren.TabIndex = 0xda;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x172, 12);
            this.labelX4.Name = ba.ي(-9765805887512L);
            this.labelX4.Size = new Size(0x42, 14);
            this.labelX4.TabIndex = 0xdb;
            this.labelX4.Text = ba.mn("涍勉鏓鮜");
            this.labelX4.TextAlignment = StringAlignment.Far;
            this.leixing.DisplayMember = ba.mn("PŦɺ͵");
            this.leixing.DrawMode = DrawMode.OwnerDrawFixed;
            this.leixing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.leixing.ForeColor = SystemColors.WindowFrame;
            this.leixing.FormattingEnabled = true;
            this.leixing.ItemHeight = 15;
            this.leixing.Location = new Point(0x48, 8);
            this.leixing.Name = ba.ي(-8951362520555L);
            this.leixing.Size = new Size(0xc5, 0x15);
            this.leixing.Style = eDotNetBarStyle.StyleManagerControlled;
            this.leixing.TabIndex = 220;
            this.leixing.TabStop = false;
            this.leixing.Tag = ba.ي(-8951362574911L);
            this.leixing.WatermarkColor = SystemColors.ControlDarkDark;
            this.lururen.Border.Class = ba.ي(-8950789718139L);
            this.lururen.Border.CornerType = eCornerType.Square;
            this.lururen.Cursor = Cursors.Default;
            this.lururen.Location = new Point(0xce, 0x1a6);
            this.lururen.Name = ba.ي(-3129459803840L);
            this.lururen.ReadOnly = true;
            this.lururen.Size = new Size(0x3f, 0x15);
            this.lururen.TabIndex = 0xdd;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(0x84, 0x1aa);
            this.labelX10.Name = ba.ي(-3129459745372L);
            this.labelX10.Size = new Size(70, 0x10);
            this.labelX10.TabIndex = 0xde;
            this.labelX10.Text = ba.mn("叒豵䲻");
            this.labelX10.TextAlignment = StringAlignment.Far;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0x113, 0x1aa);
            this.labelX2.Name = ba.ي(-3129460317598L);
            this.labelX2.Size = new Size(70, 0x10);
            this.labelX2.TabIndex = 0xe0;
            this.labelX2.Text = ba.mn("彑偦柴雵");
            this.labelX2.TextAlignment = StringAlignment.Far;
            this.riqi.BackgroundStyle.Class = ba.ي(-9246834780924L);
            this.riqi.BackgroundStyle.CornerType = eCornerType.Square;
            this.riqi.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.riqi.ButtonDropDown.Visible = true;
            this.riqi.IsPopupCalendarOpen = false;
            this.riqi.Location = new Point(0x15c, 0x1a6);
            this.riqi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.riqi.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.riqi.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.riqi.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.riqi.MonthCalendar.ClearButtonVisible = true;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.riqi.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.riqi.MonthCalendar.MarkedDates = new DateTime[0];
            this.riqi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.riqi.MonthCalendar.TodayButtonVisible = true;
            this.riqi.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.riqi.Name = ba.mn("vŪɳͨ");
            this.riqi.Size = new Size(110, 0x15);
            this.riqi.Style = eDotNetBarStyle.StyleManagerControlled;
            this.riqi.TabIndex = 0xdf;
            this.cong.BackgroundStyle.Class = ba.ي(-9246834803164L);
            this.cong.BackgroundStyle.CornerType = eCornerType.Square;
            this.cong.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.cong.ButtonDropDown.Visible = true;
            this.cong.IsPopupCalendarOpen = false;
            this.cong.Location = new Point(0x1bc, 0x26);
            this.cong.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.cong.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.cong.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.cong.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.cong.MonthCalendar.ClearButtonVisible = true;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.cong.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cong.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.cong.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.cong.MonthCalendar.MarkedDates = new DateTime[0];
            this.cong.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.cong.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.cong.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cong.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.cong.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.cong.MonthCalendar.TodayButtonVisible = true;
            this.cong.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.cong.Name = ba.mn("gŬɬͦ");
            this.cong.Size = new Size(110, 0x15);
            this.cong.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cong.TabIndex = 0xe1;
            this.mingcheng.Border.Class = ba.ي(-9765805595120L);
            this.mingcheng.Border.CornerType = eCornerType.Square;
            this.mingcheng.Location = new Point(0x48, 0x26);
            this.mingcheng.Name = ba.ي(-3129460735009L);
            this.mingcheng.Size = new Size(0x111, 0x15);
            this.mingcheng.TabIndex = 0xe2;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(-1, 0x2a);
            this.labelX5.Name = ba.ي(-3129460811376L);
            this.labelX5.Size = new Size(70, 14);
            this.labelX5.TabIndex = 0xe3;
            this.labelX5.Text = ba.mn("宥捺嘏竱");
            this.labelX5.TextAlignment = StringAlignment.Far;
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x171, 40);
            this.labelX6.Name = ba.ي(-3129461034413L);
            this.labelX6.Size = new Size(70, 0x10);
            this.labelX6.TabIndex = 0xe4;
            this.labelX6.Text = ba.mn("服摋攝苫");
            this.labelX6.TextAlignment = StringAlignment.Far;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(0x22d, 0x29);
            this.labelX7.Name = ba.ي(-3129461237837L);
            this.labelX7.Size = new Size(20, 0x10);
            this.labelX7.TabIndex = 230;
            this.labelX7.Text = ba.mn("刱");
            this.labelX7.TextAlignment = StringAlignment.Far;
            this.dao.BackgroundStyle.Class = ba.ي(-9246834821349L);
            this.dao.BackgroundStyle.CornerType = eCornerType.Square;
            this.dao.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dao.ButtonDropDown.Visible = true;
            this.dao.IsPopupCalendarOpen = false;
            this.dao.Location = new Point(0x244, 0x26);
            this.dao.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dao.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dao.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dao.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dao.MonthCalendar.ClearButtonVisible = true;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dao.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dao.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dao.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.dao.MonthCalendar.MarkedDates = new DateTime[0];
            this.dao.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dao.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dao.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dao.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dao.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dao.MonthCalendar.TodayButtonVisible = true;
            this.dao.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dao.Name = ba.mn("gţɮ");
            this.dao.Size = new Size(110, 0x15);
            this.dao.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dao.TabIndex = 0xe5;
            this.neirong.Location = new Point(0x23, 0x44);
            this.neirong.Name = ba.ي(-3129461182959L);
            this.neirong.Size = new Size(0x28f, 0x80);
            this.neirong.TabIndex = 0xe7;
            this.neirong.Text = ba.ي(-3129461214148L);
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(11, 0x44);
            this.labelX8.Name = ba.ي(-3129461269566L);
            this.labelX8.Size = new Size(20, 0x80);
            this.labelX8.TabIndex = 0xe8;
            this.labelX8.Text = ba.ي(-3129461306736L);
            this.labelX8.TextAlignment = StringAlignment.Far;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(0x201, 12);
            this.labelX9.Name = ba.ي(-3129461342220L);
            this.labelX9.Size = new Size(0x40, 0x10);
            this.labelX9.TabIndex = 0xea;
            this.labelX9.Text = ba.mn("叕豴柴雵");
            this.labelX9.TextAlignment = StringAlignment.Far;
            this.faqiriqi.BackgroundStyle.Class = ba.ي(-9246834876808L);
            this.faqiriqi.BackgroundStyle.CornerType = eCornerType.Square;
            this.faqiriqi.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.faqiriqi.ButtonDropDown.Visible = true;
            this.faqiriqi.IsPopupCalendarOpen = false;
            this.faqiriqi.Location = new Point(0x244, 8);
            this.faqiriqi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.faqiriqi.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.faqiriqi.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.faqiriqi.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.faqiriqi.MonthCalendar.ClearButtonVisible = true;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.faqiriqi.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.faqiriqi.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.faqiriqi.MonthCalendar.MarkedDates = new DateTime[0];
            this.faqiriqi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.faqiriqi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.faqiriqi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.faqiriqi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.faqiriqi.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.faqiriqi.MonthCalendar.TodayButtonVisible = true;
            this.faqiriqi.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.faqiriqi.Name = ba.ي(-8950703685547L);
            this.faqiriqi.Size = new Size(110, 0x15);
            this.faqiriqi.Style = eDotNetBarStyle.StyleManagerControlled;
            this.faqiriqi.TabIndex = 0xe9;
            this.progressBar1.Location = new Point(50, 210);
            this.progressBar1.Name = ba.ي(-3129461437373L);
            this.progressBar1.Size = new Size(0x1d5, 10);
            this.progressBar1.TabIndex = 0x10f;
            this.progressBar1.Visible = false;
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new Point(0x219, 0xcd);
            this.buttonX4.Name = ba.ي(-9764939769406L);
            this.buttonX4.Size = new Size(60, 0x15);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 0x10e;
            this.buttonX4.Text = ba.mn("丏蹾枅䷷");
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(462, 0xcd);
            this.buttonX3.Name = ba.ي(-9764661488969L);
            this.buttonX3.Size = new Size(60, 0x15);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 0x10d;
            this.buttonX3.Text = ba.mn("浍裉");
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.textBoxX1.Border.Class = ba.ي(-9246834724543L);
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.ForeColor = SystemColors.GrayText;
            this.textBoxX1.Location = new Point(50, 0xcd);
            this.textBoxX1.Name = ba.ي(-9765768822443L);
            this.textBoxX1.Size = new Size(0x1d4, 0x15);
            this.textBoxX1.TabIndex = 268;
            this.textBoxX1.Text = ba.ي(-8950862775213L);
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(13, 208);
            this.labelX11.Name = ba.ي(-9765888124607L);
            this.labelX11.Size = new Size(0x23, 0x12);
            this.labelX11.TabIndex = 0x10b;
            this.labelX11.Text = ba.mn("陆俷");
            this.labelX11.TextAlignment = StringAlignment.Far;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dataGridViewX2);
            this.groupPanel2.Location = new Point(0, 0xe5);
            this.groupPanel2.Name = ba.ي(-3129461601521L);
            this.groupPanel2.Size = new Size(0x2bb, 0xbc);
            this.groupPanel2.Style.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
            this.groupPanel2.Style.BackColor2 = Color.FromArgb(0xff, 0xff, 0xff);
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 0x110;
            this.groupPanel2.Text = ba.mn("室捽拆劷豩");
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.dataGridViewX2.BackgroundColor = Color.White;
            this.dataGridViewX2.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.dataGridViewX2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX2.ColumnHeadersDefaultCellStyle = style;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX2.DefaultCellStyle = style2;
            this.dataGridViewX2.Dock = DockStyle.Fill;
            this.dataGridViewX2.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX2.Location = new Point(0, 0);
            this.dataGridViewX2.Name = ba.ي(-8829650653343L);
            this.dataGridViewX2.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX2.RowHeadersDefaultCellStyle = style3;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowHeadersWidth = 15;
            this.dataGridViewX2.RowTemplate.Height = 0x17;
            this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new Size(0x2b5, 0xa4);
            this.dataGridViewX2.TabIndex = 0;
            this.dataGridViewX2.UseCustomBackgroundColor = true;
            this.dataGridViewX2.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX2_CellContentClick);
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.richTextBox2);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.buttonX6);
            this.groupPanel1.Location = new Point(209, 310);
            this.groupPanel1.Name = ba.ي(-9246835235236L);
            this.groupPanel1.Size = new Size(0x117, 0x91);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0x113;
            this.groupPanel1.Text = ba.mn("宦椾䰈錞评嚝僡");
            this.groupPanel1.Visible = false;
            this.groupPanel1.Click += new EventHandler(this.groupPanel1_Click);
            this.richTextBox2.Location = new Point(3, 8);
            this.richTextBox2.Name = ba.ي(-9246835305021L);
            this.richTextBox2.Size = new Size(0x10b, 0x4c);
            this.richTextBox2.TabIndex = 0xe0;
            this.richTextBox2.Text = ba.ي(-8950861055887L);
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new Point(0x9b, 0x5e);
            this.buttonX5.Name = ba.ي(-9246835335305L);
            this.buttonX5.Size = new Size(80, 0x16);
            this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 3;
            this.buttonX5.Text = ba.mn("叒ģȢ溉");
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new Point(0x2a, 0x5e);
            this.buttonX6.Name = ba.ي(-9246834953429L);
            this.buttonX6.Size = new Size(80, 0x16);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 2;
            this.buttonX6.Text = ba.mn("硪ģȢ袥");
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            this.pass.Border.Class = ba.ي(-9246834592627L);
            this.pass.Border.CornerType = eCornerType.Square;
            this.pass.Location = new Point(0x8f, 0x43);
            this.pass.Name = ba.mn("tŢɱͲ");
            this.pass.PasswordChar = '*';
            this.pass.Size = new Size(110, 0x15);
            this.pass.TabIndex = 1;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.ForeColor = Color.Gray;
            this.labelX12.Location = new Point(15, 0x47);
            this.labelX12.Name = ba.ي(-3129553607405L);
            this.labelX12.Size = new Size(120, 0x10);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = ba.mn("诿躔卣墤氼䮹巄缀");
            this.labelX12.TextAlignment = StringAlignment.Far;
            this.buttonX9.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX9.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX9.Location = new Point(298, 0x1c7);
            this.buttonX9.Name = ba.ي(-9246834662251L);
            this.buttonX9.Size = new Size(0x67, 0x1c);
            this.buttonX9.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 0x111;
            this.buttonX9.Text = ba.mn("驷埝妣慸");
            this.buttonX9.Click += new EventHandler(this.buttonX9_Click);
            this.buttonX10.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX10.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX10.Location = new Point(0x201, 0x1a6);
            this.buttonX10.Name = ba.ي(-9246834245947L);
            this.buttonX10.Size = new Size(80, 0x16);
            this.buttonX10.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 0x114;
            this.buttonX10.Text = ba.mn("逞軄妣欹");
            this.buttonX10.Click += new EventHandler(this.buttonX10_Click);
            this.groupPanel4.BackColor = Color.Transparent;
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.richTextBox3);
            this.groupPanel4.Controls.Add(this.buttonX11);
            this.groupPanel4.Controls.Add(this.pass);
            this.groupPanel4.Controls.Add(this.buttonX12);
            this.groupPanel4.Controls.Add(this.labelX12);
            this.groupPanel4.Location = new Point(0x195, 0x115);
            this.groupPanel4.Name = ba.ي(-3129555227092L);
            this.groupPanel4.Size = new Size(0x117, 0x91);
            this.groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel4.TabIndex = 0x114;
            this.groupPanel4.Text = ba.mn("宥椻挍諀");
            this.groupPanel4.Visible = false;
            this.richTextBox3.Location = new Point(3, 8);
            this.richTextBox3.Name = ba.ي(-9246831223283L);
            this.richTextBox3.Size = new Size(0x10b, 0x35);
            this.richTextBox3.TabIndex = 0xe0;
            this.richTextBox3.Text = ba.ي(-8950860428565L);
            this.buttonX11.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX11.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX11.Location = new Point(0x9b, 0x5e);
            this.buttonX11.Name = ba.ي(-3129555325656L);
            this.buttonX11.Size = new Size(80, 0x16);
            this.buttonX11.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 3;
            this.buttonX11.Text = ba.mn("叒ģȢ溉");
            this.buttonX11.Click += new EventHandler(this.buttonX11_Click);
            this.buttonX12.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX12.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX12.Location = new Point(0x2a, 0x5e);
            this.buttonX12.Name = ba.ي(-3129554972360L);
            this.buttonX12.Size = new Size(80, 0x16);
            this.buttonX12.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 2;
            this.buttonX12.Text = ba.mn("硪ģȢ袥");
            this.buttonX12.Click += new EventHandler(this.buttonX12_Click);
            this.buttonX8.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX8.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX8.Cursor = Cursors.AppStarting;
            this.buttonX8.Location = new Point(0x262, 0xcd);
            this.buttonX8.Name = ba.ي(-3129488331332L);
            this.buttonX8.Size = new Size(80, 0x15);
            this.buttonX8.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 0x115;
            this.buttonX8.Text = ba.mn("盼偰哼煆");
            this.buttonX8.Click += new EventHandler(this.buttonX8_Click);
            this.buttonX7.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX7.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new Point(0x113, 8);
            this.buttonX7.Name = ba.ي(-3129488687276L);
            this.buttonX7.Size = new Size(80, 0x16);
            this.buttonX7.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 0x116;
            this.buttonX7.Text = ba.mn("浅笈繹咊");
            this.buttonX7.Click += new EventHandler(this.buttonX7_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(0xab, 0x1c7);
            this.buttonX1.Name = ba.ي(-9246834452028L);
            this.buttonX1.Size = new Size(80, 0x1c);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0x117;
            this.buttonX1.Text = ba.mn("俙ģȢ塙");
            this.buttonX1.Click += new EventHandler(this.buttonX13_Click);
            base.CancelButton = this.buttonX2;
            base.ClientSize = new Size(0x2bd, 490);
            base.Controls.Add(this.faqiren);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.buttonX7);
            base.Controls.Add(this.buttonX8);
            base.Controls.Add(this.groupPanel4);
            base.Controls.Add(this.buttonX10);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.buttonX9);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.buttonX4);
            base.Controls.Add(this.buttonX3);
            base.Controls.Add(this.textBoxX1);
            base.Controls.Add(this.labelX11);
            base.Controls.Add(this.labelX9);
            base.Controls.Add(this.faqiriqi);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.neirong);
            base.Controls.Add(this.labelX7);
            base.Controls.Add(this.dao);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX5);
            base.Controls.Add(this.mingcheng);
            base.Controls.Add(this.cong);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.riqi);
            base.Controls.Add(this.lururen);
            base.Controls.Add(this.labelX10);
            base.Controls.Add(this.leixing);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.xu);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            base.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) manager.GetObject(ba.ي(-3129555033467L));
            base.MaximizeBox = false;
            base.Name = ba.ي(-3129554987639L);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ba.mn("宥捺潃礊");
            base.Load += new EventHandler(this.AddBu_Load);
            this.xu.EndInit();
            this.riqi.EndInit();
            this.cong.EndInit();
            this.dao.EndInit();
            this.faqiriqi.EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.dataGridViewX2.EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Starts an asynchronous download of the attachment to savefile. Progress drives
        /// progressBar1, and completion only shows a message.
        /// </summary>
        private void save()
        {
            this.labelX2.Text = ba.mn("丈蹿䰬");
            this.progressBar1.Value = 0;
            this.progressBar1.Visible = true;
            WebClient client = new WebClient();
            // The URL is made by replacing, in pingzheng, the same piece that the upload inserts,
            // using a path built from the record key, the file name and a fixed suffix.
            string address = GalnoRa.smDb.pingzheng.Replace(ba.ي(-9765841248387L), ba.ي(-9765841213081L) + this.add + ba.mn(".") + Path.GetFileName(this.textBoxX1.Text) + ba.mn("*űɣͳ"));
            client.DownloadFileAsync(new Uri(address), this.savefile);
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.wc_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(this.wc_DownloadFileCompleted);
        }

        /// <summary>
        /// Decides whether the current user may act at the current step of the record's approval
        /// chain.
        /// </summary>
        private bool shenhe()
        {
            DataTable table = GalnoRa.smDb.Query(ba.ي(0x2384c20731c0L) + SqlText(this.leixing.Text) + ba.mn("&")).Tables[0];
            string str = "";
            try
            {
                // The column name is a fixed prefix plus the history row count plus one; for
                // example, with two history rows, step column 3 is read. A missing row or column
                // leaves str empty.
                str = table.Rows[0][ba.mn("r") + (this.dataGridViewX2.Rows.Count + 1).ToString()].ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            // This is a substring test, so a user name such as ab also matches a stored value
            // containing xabc; for a non-empty name, an empty str gives -1 and returns false.
            int num = str.IndexOf(GalnoRa.UserInfo.UserName);
            int num2 = -1;
            while (true)
            {
                if (num == num2)
                {
                    break;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only shows a message; the progress bar is left visible.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MessageBox.Show(ba.mn("斀俰䰎豹徏朒豈"));
        }

        /// <summary>
        /// Runs for each progress report of the download started in save.
        /// </summary>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Ends the save flow started in buttonX13_Click by hiding the progress bar, re-enabling
        /// the form and closing it.
        /// </summary>
        private void wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            this.progressBar1.Visible = false;
            base.Enabled = true;
            MessageBox.Show(ba.mn("俘婜怓冝ﬀ"));
            base.Close();
        }

        /// <summary>
        /// Runs for each progress report of the upload started in buttonX13_Click.
        /// </summary>
        private void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }
    }
}
