/*
 * Constructors and helpers for a booking form. Each constructor sets up the form for a different
 * mode and fills the fields that later steps share: `bid`, `cid`, `strclass`, `modi` and
 * `projSource`. The `settime` and `settime2` methods show the stored date `sr` either as a
 * Gregorian date or as a lunar date, chosen by `gla`, and `gettime` reads the year, month and day
 * boxes back into a date string. `fs1` sends SMS notices, `getuserid` resolves the role text boxes
 * into a list of users, and `savebbs` writes a delimited record into the booking row whose ID is
 * `bid`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

using GalnoRa;


using ChineseCalendar;

namespace dranoVia
{
    public partial class AddBooking : GalnoRa.WinForm
    {
        /// <summary>
        /// When true, `settime` and `settime2` show Gregorian dates; when false they show lunar
        /// dates from ChineseCalendarInfo.
        /// </summary>
        bool gla = true;
        /// <summary>
        /// Set only by the integer constructor; it stays -1 otherwise.
        /// </summary>
        int projSource = -1;
        /// <summary>
        /// Set by the four-argument constructor; 1 together with a false `genjin` makes `ping`
        /// editable.
        /// </summary>
        int modi = -1;
        string OldName = "";
        /// <summary>
        /// Left at the default DateTime (year 1), which makes `settime` blank its boxes (year not
        /// above 1900) and makes `settime2` blank `textBoxX3`.
        /// </summary>
        DateTime sr = new DateTime();
        /// <summary>
        /// When `txtnian` is not empty, `settime` copies these three texts into the boxes instead
        /// of deriving them from `sr`.
        /// </summary>
        string txtnian = "";
        string txtyue = "";
        string txtri = "";
        /// <summary>
        /// Booking ID used in every WHERE clause through `sqlid`, so it must be a whole number that
        /// fits a long.
        /// </summary>
        string bid = "";
        public bool iscancel = true;

        #region 初始化数据
        /// <summary>
        /// Trailing whitespace is trimmed from `str` before it is stored in `strclass`.
        /// </summary>
        public AddBooking(string str)
        {
            strclass = str.TrimEnd();
            InitializeComponent();

            // These buttons are disabled only after InitializeComponent, because that call creates
            // them.
            buttonX5.Enabled = false;
            buttonX10.Enabled = false;
            buttonX9.Enabled = false;
            buttonX4.Enabled = false;
            buttonX8.Enabled = false;
            buttonX3.Enabled = false;
            buttonX6.Enabled = false;
            buttonX7.Enabled = false;
            buttonX13.Enabled = false;



            // Random.Next excludes its upper bound, so the suffix is 1000–9998 and always has four
            // digits. Eight date digits plus four give a twelve-digit ID that `sqlid` accepts.
            Random rrr = new Random();
            bid = DateTime.Now.ToString("yyyyMMdd");
            bid = bid + rrr.Next(1000, 9999).ToString();
        }




        /// <summary>
        /// Only records `k`; `bid` stays empty here, and `sqlid` would throw on it.
        /// </summary>
        public AddBooking(int k)
        {
            projSource = k;
            InitializeComponent();
        }

        /// <summary>
        /// `custid` becomes both `cid` and `bid`, so it must be numeric for the `sqlid` queries.
        /// </summary>
        public AddBooking(bool genjin2, int modi2, string custid,string str)
        {
            strclass = str;
            genjin = genjin2;
            modi = modi2;
            cid = custid;
            bid = cid;
            InitializeComponent();
            // `ping` is checked after InitializeComponent because the control must already exist.
            if (!genjin)
            {
                if (modi2 == 1)
                {
                    ping.ReadOnly = false;
                }
            }
        }
        #endregion

        #region 阴历换算
        /// <summary>
        /// Returns the entered date wrapped in "&amp;", or "" when any parse fails.
        /// </summary>
        private string gettime()
        {
            try
            {
                if (this.radioButton2.Checked)
                {
                    // Gregorian path: the 年/月/日 suffixes are stripped and the parts are joined as
                    // "year,month,day" for Convert.ToDateTime.
                    return "&" + Convert.ToDateTime(nian.Text.Replace("年", "") + "," + yue.Text.Replace("月", "") + "," + ri.Text.Replace("日", "")) + "&";
                }
                // Lunar path: the year is the text before the first "(", the month comes from
                // `getday`, and the day comes from `getd`. An unknown day name gives -1, the
                // conversion throws, and the catch returns "".
                return "&" + Convert.ToDateTime(nian.Text.Split(new char[] { '(' })[0] + "," + this.getday(yue.Text) + "," + this.getd(ri.Text)) + "&";
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 时间
        /// <summary>
        /// Example: `sr` of 3 May 2020 with `gla` true gives "2020年", "5月" and "3日", which is the
        /// form the Gregorian branch of `gettime` strips back.
        /// </summary>
        private void settime()
        {
            if (string.IsNullOrEmpty(txtnian))
            {
                DateTime dnl;
                dnl = sr;
                // The check excludes the default DateTime, so an unset `sr` clears the boxes.
                if (dnl.Year > 1900)
                {
                    if (gla)
                    {
                        nian.Text = dnl.Year + "年";
                        yue.Text = dnl.Month + "月";
                        ri.Text = dnl.Day + "日";
                    }
                    else
                    {
                        ChineseCalendarInfo cci = ChineseCalendarInfo.FromLunarDate(dnl, false);

                        nian.Text = cci.LunarYear + ")" + cci.LunarYearSexagenary + "+年";
                        yue.Text = cci.LunarMonthText;
                        ri.Text = cci.LunarDayText;
                    }

                }
                else
                {
                    nian.Text = "";
                    yue.Text = "";
                    ri.Text = "";
                }
            }
            else
            {
                nian.Text = txtnian;
                yue.Text = txtyue;
                ri.Text = txtri;
            }
        }

        /// <summary>
        /// Single-box version of `settime`; here the cutoff is one hundred years before now rather
        /// than the year 1900.
        /// </summary>
        private void settime2()
        {
            DateTime dt = sr;
            if (dt < DateTime.Now.AddYears(-100))
            {
                textBoxX3.Text = "";
                return;
            }
            if (gla)
            {
                textBoxX3.Text = dt.Year + "年" + dt.Month + "月" + dt.Day + "日";
            }
            else
            {
                ChineseCalendarInfo cci = ChineseCalendarInfo.FromLunarDate(dt, false);
                textBoxX3.Text = cci.LunarYear + ")" + cci.LunarYearSexagenary + "+年" + cci.LunarMonthText + cci.LunarDayText;
            }
        }
        #endregion

        //农历日期处理
        private int getd(string s)
        {
            // Maps the thirty lunar day names 初一…三十 to 1–30.
            if (s == "初一")
            {
                return 1;
            }
            else if (s == "初二")
            {
                return 2;
            }
            else if (s == "初三")
            {
                return 3;
            }
            else if (s == "初四")
            {
                return 4;
            }
            else if (s == "初五")
            {
                return 5;
            }
            else if (s == "初六")
            {
                return 6;
            }
            else if (s == "初七")
            {
                return 7;
            }
            else if (s == "初八")
            {
                return 8;
            }
            else if (s == "初九")
            {
                return 9;
            }
            else if (s == "初十")
            {
                return 10;
            }
            else if (s == "十一")
            {
                return 11;
            }
            else if (s == "十二")
            {
                return 12;
            }
            else if (s == "十三")
            {
                return 13;
            }
            else if (s == "十四")
            {
                return 14;
            }
            else if (s == "十五")
            {
                return 15;
            }
            else if (s == "十六")
            {
                return 16;
            }
            else if (s == "十七")
            {
                return 17;
            }
            else if (s == "十八")
            {
                return 18;
            }
            else if (s == "十九")
            {
                return 19;
            }
            else if (s == "二十")
            {
                return 20;
            }
            else if (s == "廿一")
            {
                return 21;
            }
            else if (s == "廿二")
            {
                return 22;
            }
            else if (s == "廿三")
            {
                return 23;
            }
            else if (s == "廿四")
            {
                return 24;
            }
            else if (s == "廿五")
            {
                return 25;
            }
            else if (s == "廿六")
            {
                return 26;
            }
            else if (s == "廿七")
            {
                return 27;
            }
            else if (s == "廿八")
            {
                return 28;
            }
            else if (s == "廿九")
            {
                return 29;
            }
            else if (s == "三十")
            {
                return 30;
            }
            // Any other text, including null or an empty string, gives -1.
            return -1;
        }

        #region save
        private void fs1()
        {
            try
            {
                // No message is sent when `uHireDay` holds a past time or cannot be converted.
                if (Convert.ToDateTime(uHireDay.Value) < DateTime.Now)
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            if (fs)
            {
            }
            else
            {
                return;
            }
            // The first SMS text joins the name fields with the server time from getdate().
            // `tbRePhone.Text` must parse as a date, because this conversion sits outside any try.
            object getsubsystemboxText = smDb.GetSingle(@"select getdate()");
            if (getsubsystemboxText != null)
            {
                string shijian = "您的样板房" + tbName.Text + ming.Text + tbCall.Text + "家" + getsubsystemboxText.ToString() + "";

                SendSms.sendms(shijian, mobile.Text, Convert.ToDateTime(tbRePhone.Text).ToString("yyyy") + "");
            }
            object se1 = smDb.GetSingle(@"select getdate()");
            if (se1 != null)
                if (!string.IsNullOrEmpty(se1.ToString()))
                {
                    se1 = se1.ToString().Replace("-", "");

                    object senduser = smDb.GetSingle(@"select Username from Bookinginformation where ID=" + sqlid(bid) + "");
                    try
                    {
                    object head1 = smDb.GetSingle(@"select Nickname from Users where Username='" + se1 + "'").ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    string se2 = "";
                    try
                    {
                        // `se2` stays "" when the query or ToString fails, which skips the
                        // reminder below.
                        se2 = smDb.GetSingle(@"select datediff(day,getdate(),'')").ToString().TrimEnd();
                    }
                    catch
                    {

                    }
                    // The reminder is sent only when the day difference reads exactly "0".
                    if (se2 == "0")
                    {
                        string shi1 = @"您明天将到一家样板房去" + se1.ToString() + @"的家量房" + Convert.ToDateTime(tbRePhone.Text).ToString("yyyy") + "" + senduser.ToString() + @",请按时到达，2012";

                        SendSms.sendms(shi1, SendSms.mobile(se1.ToString()), Convert.ToDateTime(tbRePhone.Text).ToString("yyyy") + "");

                    }
                }

        }

        /// <summary>
        /// Escapes and joins the nine role text boxes, runs the result on `smDb2`, and returns the
        /// first column of each row followed by "-". For example, rows "a" and "b" give "a-b-", and
        /// an empty table gives "".
        /// </summary>
        private string getuserid()
        {
            string reslut = "";
            try
            {
                reslut = sqltext(bSellUser.Text) + "-" + sqltext(bShejishi.Text) + "-" + sqltext(ysy.Text) + "-" + sqltext(textBoxX2.Text) + "-" + sqltext(textBoxX1.Text) + "-" + sqltext(cailiao.Text) + "-" + sqltext(zhijian.Text) + "-" + sqltext(ziliao.Text) + "-" + sqltext(jianligongchengshi.Text) + "-";
                reslut = reslut.Replace(".ĭ", "-");
                // The loop repeats the replacement until no occurrence is left.
                while (reslut.IndexOf(".ĭ") != -1)
                {
                    reslut = reslut.Replace(".ĭ", "-");
                }
                // `Remove(0, Length - 1)` keeps only the last character. The concatenation always
                // ends with "-", so that dash is dropped, turning "a-b-" into "a-b".
                if (reslut.Remove(0, reslut.Length - 1) == "-")
                {
                    reslut = reslut.Remove(reslut.Length - 1);
                }
                reslut = reslut.Replace("-", "$ĮȦ");
                reslut = "&" + reslut + "&";
            }
            catch
            {
            }
            DataTable users = smDb2.Query("" + reslut + "(").Tables[0];
            reslut = "";
            for (int i = 0; i < users.Rows.Count; i++)
            {
                reslut = reslut + users.Rows[i][0].ToString().TrimEnd() + "-";
            }
            return reslut;
        }

        /// <summary>
        /// Doubles single quotes for use inside SQL string literals, so "O'Neil" becomes "O''Neil";
        /// null becomes "".
        /// </summary>
        private static string sqltext(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Round-trips through long with the invariant culture, so "00123" becomes "123". Empty,
        /// non-numeric or overflowing input throws FormatException or OverflowException.
        /// </summary>
        private static string sqlid(string s)
        {
            return long.Parse(s, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion



        #region 保存客户

        /// <summary>
        /// Runs only when `zhangy` holds an integer of at least 1988. A non-numeric `zhangy` throws
        /// here, before the try. Every later failure is swallowed.
        /// </summary>
        private void savebbs() 
        {
            if (string.IsNullOrEmpty(zhangy.Text)) return;
            if (Convert.ToInt32(zhangy.Text) < 1988) return;
            try
            {
                try
                {
                    // A null result selects the longer record, with password, date and time;
                    // otherwise a shorter record is written.
                    object happydays = smDb2.GetSingle("select [Customer_filed45] from Bookinginformation where ID=" + sqlid(bid) + "");
                    if (happydays == null)
                    {
                        string mn = GalnoRa.smMd5.EnText("PASSWORD_PLACEHOLDER", "KEY_PLACEHOLDER");
                        object v = smDb.GetSingle(@"select usern from Business where cid='" + sqltext(cid) + "'");
                        // Each cell is read in its own try, so a missing row leaves `t1` and `ppt`
                        // as "".
                        DataTable ab2 = smDb.Query(@"select [_sendwx_new],[_jiankong] from Bookinginformation where ID=" + sqlid(bid) + "").Tables[0];
                        string t1 = "";
                        string ppt = "";
                        try
                        {
                            t1 = ab2.Rows[0][0].ToString();
                        }
                        catch
                        {

                        }

                        try
                        {
                            ppt = ab2.Rows[0][1].ToString();
                        }
                        catch
                        {

                        }

                        appgetmsg.WebService1 xss = new appgetmsg.WebService1();
                        // `v.ToString()` throws when no Business row matched; the inner catch then
                        // skips the update.
                        xss.joinGroup(bid, v.ToString());


                        // Fields are joined with the separator and user text passes through
                        // `sqltext`. The current date (yyyyMMdd) and time (HHmmss) are appended as
                        // the last values.
                        smDb2.ExecuteSql(@"update Bookinginformation set [_sendwx_new]='" + sqltext(t1) + "$ĮȦ" + sqltext(ppt) + "$ĮȦ" + sqltext(mobile.Text) + "$ĮȦ" + sqltext(v.ToString()) + "$ĮȦ" + sqltext(tbName.Text + ming.Text) + "$ĮȦ" + mn + "$ĮȦ" + System.DateTime.Now.ToString("yyyyMMdd") + "$ĮȦ" + sqltext(email.Text) + "$ĮȦ" + System.DateTime.Now.ToString("HHmmss") + "$ĮȦ'  where id=" + sqlid(bid) + "");
                    }
                    else
                    {
                        object v = smDb.GetSingle(@"select usern from Business where cid='" + sqltext(cid) + "'");

                        DataTable ab2 = smDb.Query(@"select [_sendwx_new],[_jiankong] from Bookinginformation where ID=" + sqlid(bid) + "").Tables[0];
                        string t1 = "";
                        string ppt = "";
                        try
                        {
                            t1 = ab2.Rows[0][0].ToString();
                        }
                        catch
                        {

                        }

                        try
                        {
                            ppt = ab2.Rows[0][1].ToString();
                        }
                        catch
                        {

                        }

                        appgetmsg.WebService1 xss = new appgetmsg.WebService1();
                        xss.joinGroup(bid, v.ToString());

                        // The shorter record orders its fields as old value, `_jiankong`, name,
                        // email, mobile, business user.
                        smDb2.ExecuteSql("update Bookinginformation set [_sendwx_new]='" + sqltext(t1) + "$ĮȦ" + sqltext(ppt) + "$ĮȦ" + sqltext(tbName.Text + ming.Text) + "$ĮȦ" + sqltext(email.Text) + "$ĮȦ" + sqltext(mobile.Text) + "$ĮȦ" + sqltext(v.ToString()) + "' where ID=" + sqlid(bid) + "&");
                    }
                }
                catch
                {
                }
                // Runs whichever branch ran and whether or not it failed; any error here is caught
                // by the outer catch.
                object msg = smDb2.GetSingle("" + sqlid(bid) + "&");
                smDb2.ExecuteSql("" + msg.ToString() + "!ĩȣ̰ХԨ");
            }
            catch
            {
            }
        }
        #endregion
    }
}
