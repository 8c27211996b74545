/*
 * Fills the user form from the database and converts a birthday between a stored DateTime and
 * year, month and day text boxes. The constructors record whether a new record is being added or
 * an existing id is shown. databd then reads that id's admin_yg row into the form controls, each
 * field in its own try, so a failure leaves only that control unchanged; afterwards it loads the
 * yx6_jiaqian_yg rows. The fields sr and gla, filled from the birthday and IsPublic columns, drive
 * settime and settime2, which write either plain 年/月/日 text or text from ChineseCalendarInfo.
 * gettime and gettime2 go the other way, parsing the boxes back into a date with getday and getd
 * turning month and day names into numbers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace dranoVia
{
    public partial class addUser : GalnoRa.WinForm
    {
        /// <summary>
        /// True only until a constructor finishes InitializeComponent; both constructors clear it
        /// right after that call.
        /// </summary>
        bool jiazai = true;
        /// <summary>
        /// Chooses the date text format in settime and settime2: true writes plain 年/月/日 text,
        /// false writes ChineseCalendarInfo text. databd overwrites it from the IsPublic column,
        /// and it stays true if that value can't be converted.
        /// </summary>
        bool gla = true;
        /// <summary>
        /// Birthday loaded by databd. Its default is DateTime.MinValue, year 1, which settime
        /// treats as no date because the year is not above 1900, and settime2 treats the same way
        /// because it lies more than 100 years back.
        /// </summary>
        DateTime sr = new DateTime();
        /// <summary>
        /// When txtnian is non-empty, settime copies these three strings into the boxes unchanged
        /// instead of deriving them from sr.
        /// </summary>
        string txtnian = "";
        string txtyue = "";
        string txtri = "";

        /// <summary>
        /// Receives the same user_cumstomid value that databd puts into textBoxX1, read by a second
        /// identical query.
        /// </summary>
        string qita2 = "";
        string olduDepart = "";
        string olduHeadship = "";

        /// <summary>
        /// 新增用户。
        /// </summary>
        public addUser()
        {

            InitializeComponent();
            jiazai = false;
            // The parameterless constructor is the only one shown that sets add.
            add = true;

        }
        /// <summary>
        /// cha and id are stored before InitializeComponent, so they already hold their values
        /// while the designer code runs.
        /// </summary>
        public addUser(int iid, bool cha2)
        {
            cha = cha2;
            id = iid;
            InitializeComponent();
            jiazai = false;

        }
        /// <summary>
        /// Copies one stored record into the controls. The admin_yg block runs only for a non-zero
        /// id, but the yx6_jiaqian_yg queries below run for any id. A missing row makes Rows[0]
        /// throw, and the empty catch leaves that control as it was. A DBNull value converts to an
        /// empty string and clears the control.
        /// </summary>
        private void databd()
        {
            if (id != 0)
            {
                try
                {
                    // If GetSingle yields null, ToString throws and the catch leaves textBoxX1
                    // unchanged.
                    textBoxX1.Text = GalnoRa.smDb.GetSingle("select user_cumstomid from dbo.admin_yg where yg_id=" + id + " and company_id=100").ToString();
                }
                catch { }

                try
                {
                    qita2 = GalnoRa.smDb.GetSingle("select user_cumstomid from dbo.admin_yg where yg_id=" + id + " and company_id=100").ToString();
                }
                catch
                { }



                // The filter requires company_id to equal both the logged-in CompanyId and 100, so
                // rows come back only when CompanyId is 100. Otherwise every Rows[0] below throws
                // and is swallowed. This Query call sits outside any try, so a database error here
                // leaves databd.
                var dt2 = GalnoRa.smDb.Query("select * from dbo.admin_yg where company_id=" + GalnoRa.UserInfo.CompanyId + " and yg_id=" + id + " and company_id=100").Tables[0];
                try
                {
                    uDepart.Text = dt2.Rows[0]["DepartID"].ToString().Trim();

                }
                catch { }
                try
                {
                    uAddress.Text = dt2.Rows[0]["Address"].ToString().Trim();
                }
                catch { }
                try
                {
                    uCardID.Text = dt2.Rows[0]["CardID"].ToString().Trim();
                }
                catch { }
                try
                {
                    uCompanyId.Text = dt2.Rows[0]["CompanyId"].ToString().Trim();
                }
                catch { }
                try
                {
                    this.uDegree.Text = dt2.Rows[0]["Degree"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uEmail.Text = dt2.Rows[0]["Email"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uFinishSchool.Text = dt2.Rows[0]["FinishSchool"].ToString().Trim();

                }
                catch { }

                try
                {
                    // Convert.ToBoolean throws on DBNull, so a null IsPublic keeps gla at its
                    // previous value.
                    this.gla = (Convert.ToBoolean(dt2.Rows[0]["IsPublic"]));
                }
                catch { }

                try
                {
                    // A null or unparsable birthday keeps sr at its previous value, which is
                    // DateTime.MinValue on a fresh form.
                    this.sr = Convert.ToDateTime(dt2.Rows[0]["birthday"]);

                }
                catch { }

                // Must come after gla and sr are read, because settime2 formats textBoxX1's
                // neighbour textBoxX3 from exactly those two fields.
                settime2();

                try
                {
                    this.uHireDay.Text = dt2.Rows[0]["HireDay"].ToString().Trim();


                }
                catch { }

                // If setting Text left the hire date more than 100 years in the past, the raw
                // column value is assigned to Value directly as a second attempt.
                if (this.uHireDay.Value < DateTime.Now.AddYears(-100))
                {
                    try
                    {
                        this.uHireDay.Value = Convert.ToDateTime(dt2.Rows[0]["HireDay"]);
                    }
                    catch { }
                }

                try
                {
                    this.uHomeAddress.Text = dt2.Rows[0]["HomeAddress"].ToString().Trim();
                }
                catch { }
                try
                {
                    this.uHomePhone.Text = dt2.Rows[0]["HomePhone"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uName.Text = dt2.Rows[0]["NAME"].ToString().Trim();

                }
                catch { }


                try
                {
                    this.uMobile.Text = dt2.Rows[0]["HandSet"].ToString().Trim();

                }
                catch { }

                try
                {
                    this.uPhone.Text = dt2.Rows[0]["Phone"].ToString().Trim();

                }
                catch { }

                try
                {
                    this.uQQ.Text = dt2.Rows[0]["QQ"].ToString().Trim();

                }
                catch { }


                try
                {
                    this.uRemark.Text = dt2.Rows[0]["Remark"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uTryTime.Text = dt2.Rows[0]["TryTime"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uSpecialty.Text = dt2.Rows[0]["Speciaty"].ToString().Trim();
                }
                catch { }
                try
                {
                    this.uPactTime.Text = dt2.Rows[0]["PactTime"].ToString().Trim();
                }
                catch { }
                try
                {
                    this.uPactOutDay.Text = dt2.Rows[0]["PactOutDay"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.ujiashiC.Text = dt2.Rows[0]["jiashiC"].ToString().Trim();

                }
                catch { }
                try
                {
                    this.uJiashiType.Text = dt2.Rows[0]["jiashiType"].ToString().Trim();
                }
                catch { }
                try
                {
                    jianli.Text = dt2.Rows[0]["jianli"].ToString().Trim();
                }
                catch { }
                try
                {
                    zongjinli.Text = dt2.Rows[0]["zongjinli"].ToString().Trim();
                }
                catch { }
                try
                {
                    zhengzhi.Text = dt2.Rows[0]["zhengzhi"].ToString().Trim();
                }
                catch { }
                try
                {
                    zongjiao.Text = dt2.Rows[0]["zongjiao"].ToString().Trim();
                }
                catch { }
                try
                {
                    renshibu.Text = dt2.Rows[0]["renshibu"].ToString().Trim();
                }
                catch { }
                try
                {
                    departjinli.Text = dt2.Rows[0]["departjinli"].ToString().Trim();
                }
                catch { }
                try
                {
                    this.uHeadship.Text = dt2.Rows[0]["Headship"].ToString().Trim();

                }
                catch { }
                try
                {
                    // These three lookups filter only by yg_id, with no company condition, unlike
                    // dt2 above.
                    textBoxX4.Text = GalnoRa.smDb.GetSingle("select sfz from dbo.admin_yg where yg_id=" + id + "").ToString();
                }
                catch { }
                try
                {
                    textBoxX2.Text = GalnoRa.smDb.GetSingle("select jdqrq from dbo.admin_yg where yg_id=" + id + "").ToString();
                }
                catch { }

                try
                {
                    textBoxX5.Text = GalnoRa.smDb.GetSingle("select zy from dbo.admin_yg where yg_id=" + id + "").ToString();
                }
                catch { }


                // Defaults to 男 so that a missing xb column checks man. Any other value, including
                // an empty string from DBNull, checks feman.
                string cccc = "男";
                try
                {
                    cccc = dt2.Rows[0]["xb"].ToString().Trim();
                }
                catch { }
                if (cccc == "男")
                {
                    man.Checked = true;
                }
                else
                {
                    feman.Checked = true;
                }

                try
                {
                    mianshiren.Text = dt2.Rows[0]["mianshiren"].ToString().Trim();
                }
                catch { }



                try
                {
                    bumen.Text = dt2.Rows[0]["bumen"].ToString().Trim();
                }
                catch { }


                try
                {
                    zongjinliqian.Text = dt2.Rows[0]["zongjinliqian"].ToString().Trim();
                }
                catch { }
                // A DBNull photo fails the byte[] cast and is caught. The MemoryStream is left
                // open because Image.FromStream needs its stream for as long as the image is used.
                try
                {
                    byte[] b;
                    b = (byte[])dt2.Rows[0]["photo"];
                    var ms = new System.IO.MemoryStream(b, false);
                    zhaopian.Image = Image.FromStream(ms);
                }
                catch { }

            }
            try
            {
                // Only the first row fills jia1 to jia13, even though several rows can exist for
                // one id.
                var dtjia = GalnoRa.smDb.Query("select * from dbo.yx6_jiaqian_yg where yg_id=" + id + "").Tables[0];
                if (dtjia.Rows.Count > 0)
                {
                    try
                    {
                        jia1.Text = dtjia.Rows[0]["jiaqian"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia2.Text = dtjia.Rows[0]["jialx"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia3.Text = dtjia.Rows[0]["jiadj"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia4.Text = dtjia.Rows[0]["jiaty"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia5.Text = dtjia.Rows[0]["jiaqy"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        // jia6 and jia7 parse the trimmed text, while jia8 and jia11 convert the
                        // raw column value. A DBNull value fails either way and leaves the picker
                        // unchanged.
                        jia6.Value = Convert.ToDateTime(dtjia.Rows[0]["jiabd"].ToString().TrimEnd());
                    }
                    catch { }
                    try
                    {
                        jia7.Value = Convert.ToDateTime(dtjia.Rows[0]["jiakssj"].ToString().TrimEnd());
                    }
                    catch { }
                    try
                    {
                        jia8.Value = Convert.ToDateTime(dtjia.Rows[0]["jiajssj"]);
                    }
                    catch { }
                    try
                    {
                        jia9.Text = dtjia.Rows[0]["jiazt"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia10.Text = dtjia.Rows[0]["binglilx"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia11.Value = Convert.ToDateTime(dtjia.Rows[0]["jiayjks"]);
                    }
                    catch { }
                    try
                    {
                        jia12.Text = dtjia.Rows[0]["jiays"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        jia13.Text = dtjia.Rows[0]["beizhu"].ToString().TrimEnd();
                    }
                    catch { }


                }
            }
            catch
            { }
            try
            {
                // Unlike the jia fields, the grid shows every yx6_jiaqian_yg row for the id,
                // limited to the tjq, tiaokuan and beizhu columns.
                var qtdt = GalnoRa.smDb.Query("select tjq,tiaokuan,beizhu from yx6_jiaqian_yg where yg_id=" + id + "").Tables[0];
                this.dataGridViewX1.DataSource = qtdt;
            }
            catch { }

        }
        /// <summary>
        /// With radioButton2 checked, the 年, 月 and 日 marks are removed and the parts joined with
        /// commas, so 1990年, 5月 and 3日 become "1990,5,3" for Convert.ToDateTime. Otherwise it takes
        /// the year text before the first '(' and gets month and day numbers from getday and getd.
        /// An unknown name yields -1, the parse fails, and the exception leaves the method because
        /// nothing catches it here.
        /// </summary>
        DateTime gettime()
        {

            if (this.radioButton2.Checked)
            {
                return Convert.ToDateTime(nian.Text.Replace("年", "") + "," + yue.Text.Replace("月", "") + "," + ri.Text.Replace("日", ""));
            }
            return Convert.ToDateTime(nian.Text.Split('(')[0] + "," + getday(yue.Text) + "," + getd(ri.Text));

        }
        /// <summary>
        /// Builds the birthday as "&amp;yyyy-MM-dd&amp;" text or the word NULL. Example: 1990年, 5月
        /// and 3日 with radioButton2 checked give "&amp;1990-05-03&amp;". The empty-box check runs
        /// only in that mode. In the other mode, an empty or unmatched box makes the parse throw,
        /// and the catch also returns NULL.
        /// </summary>
        private string gettime2()
        {

            string times;
            try
            {
                if (!this.radioButton2.Checked)
                {
                    times = "&" + Convert.ToDateTime(nian.Text.Split('(')[0] + "," + getday(yue.Text) + "," + getd(ri.Text)).ToString("yyyy-MM-dd") + "&";
                }
                else if (string.IsNullOrEmpty(nian.Text) || string.IsNullOrEmpty(yue.Text) || string.IsNullOrEmpty(ri.Text))
                {
                    times = "NULL";
                }
                else
                {
                    DateTime dt = Convert.ToDateTime(nian.Text.Replace("年", "") + "," + yue.Text.Replace("月", "") + "," + ri.Text.Replace("日", ""));
                    times = "&" + dt.ToString("yyyy-MM-dd") + "&";
                }
            }
            catch
            {
                times = "NULL";
            }
            return times;

        }

        /// <summary>
        /// Writes the birthday into the three boxes. Saved txtnian, txtyue and txtri text takes
        /// priority. Otherwise sr is used only if its year is above 1900, in plain or
        /// ChineseCalendarInfo form depending on gla. For example, the default sr in year 1 clears
        /// all three boxes.
        /// </summary>
        void settime()
        {
            if (!string.IsNullOrEmpty(txtnian))
            {
                nian.Text = txtnian;
                yue.Text = txtyue;
                ri.Text = txtri;
            }
            else
            {
                DateTime riqi = sr;
                if (riqi.Year > 1900)
                {
                    if (gla)
                    {
                        nian.Text = riqi.Year + "年";
                        yue.Text = riqi.Month + "月";
                        ri.Text = riqi.Day + "日";
                    }
                    else
                    {
                        ChineseCalendar.ChineseCalendarInfo cinfo = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(riqi, false);
                        nian.Text = cinfo.LunarYear + ")" + cinfo.LunarYearSexagenary + "+彵";
                        yue.Text = cinfo.LunarMonthText;
                        ri.Text = cinfo.LunarDayText;
                    }
                }
                else
                {
                    nian.Text = "";
                    yue.Text = "";
                    ri.Text = "";
                }
            }
        }
        /// <summary>
        /// Writes the whole birthday into the single textBoxX3. Its cutoff moves with the clock:
        /// any sr more than 100 years before now clears the box and returns, so both the default sr
        /// and very old dates show nothing.
        /// </summary>
        void settime2()
        {
            DateTime riqi = sr;
            if (riqi < DateTime.Now.AddYears(-100))
            {
                textBoxX3.Text = "";
                return;
            }
            if (gla)
            {
                textBoxX3.Text = riqi.Year + "年" + riqi.Month + "月" + riqi.Day + "日";
            }
            else
            {
                ChineseCalendar.ChineseCalendarInfo cinfo = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(riqi, false);
                textBoxX3.Text = cinfo.LunarYear + ")" + cinfo.LunarYearSexagenary + "+彵" + cinfo.LunarMonthText + cinfo.LunarDayText;
            }
        }

        /// <summary>
        /// Matches only full-width digits followed by 号, from １号 to ３０号, and returns 1 to 30.
        /// Anything else, including half-width digits or an empty string, returns -1, which makes
        /// the date parse in gettime and gettime2 fail.
        /// </summary>
        private int getd(string s)
        {
            if (s == "１号")
            {
                return 1;
            }
            if (s == "２号")
            {
                return 2;
            }
            if (s == "３号")
            {
                return 3;
            }
            if (s == "４号")
            {
                return 4;
            }
            if (s == "５号")
            {
                return 5;
            }
            if (s == "６号")
            {
                return 6;
            }
            if (s == "７号")
            {
                return 7;
            }
            if (s == "８号")
            {
                return 8;
            }
            if (s == "９号")
            {
                return 9;
            }
            if (s == "１０号")
            {
                return 10;
            }
            if (s == "１１号")
            {
                return 11;
            }
            if (s == "１２号")
            {
                return 12;
            }
            if (s == "１３号")
            {
                return 13;
            }
            if (s == "１４号")
            {
                return 14;
            }
            if (s == "１５号")
            {
                return 15;
            }
            if (s == "１６号")
            {
                return 16;
            }
            if (s == "１７号")
            {
                return 17;
            }
            if (s == "１８号")
            {
                return 18;
            }
            if (s == "１９号")
            {
                return 19;
            }
            if (s == "２０号")
            {
                return 20;
            }
            if (s == "２１号")
            {
                return 21;
            }
            if (s == "２２号")
            {
                return 22;
            }
            if (s == "２３号")
            {
                return 23;
            }
            if (s == "２４号")
            {
                return 24;
            }
            if (s == "２５号")
            {
                return 25;
            }
            if (s == "２６号")
            {
                return 26;
            }
            if (s == "２７号")
            {
                return 27;
            }
            if (s == "２８号")
            {
                return 28;
            }
            if (s == "２９号")
            {
                return 29;
            }
            if (s == "３０号")
            {
                return 30;
            }
            return -1;
        }

        /// <summary>
        /// Recognises two naming sets for months 1 to 12: 正月 through 腊月, and 一月 followed by names
        /// ending in 公 from 二月公 to 十二月公. Any other text returns -1. Because 二月 matches the first
        /// set, it returns 2 before the second set is checked.
        /// </summary>
        private int getday(string s)
        {
            if (s == "正月")
            {
                return 1;
            }
            if (s == "二月")
            {
                return 2;
            }
            if (s == "三月")
            {
                return 3;
            }
            if (s == "四月")
            {
                return 4;
            }
            if (s == "五月")
            {
                return 5;
            }
            if (s == "六月")
            {
                return 6;
            }
            if (s == "七月")
            {
                return 7;
            }
            if (s == "八月")
            {
                return 8;
            }
            if (s == "九月")
            {
                return 9;
            }
            if (s == "十月")
            {
                return 10;
            }
            if (s == "冬月")
            {
                return 11;
            }
            if (s == "腊月")
            {
                return 12;
            }
            if (s == "一月")
            {
                return 1;
            }
            if (s == "二月公")
            {
                return 2;
            }
            if (s == "三月公")
            {
                return 3;
            }
            if (s == "四月公")
            {
                return 4;
            }
            if (s == "五月公")
            {
                return 5;
            }
            if (s == "六月公")
            {
                return 6;
            }
            if (s == "七月公")
            {
                return 7;
            }
            if (s == "八月公")
            {
                return 8;
            }
            if (s == "九月公")
            {
                return 9;
            }
            if (s == "十月公")
            {
                return 10;
            }
            if (s == "十一月公")
            {
                return 11;
            }
            if (s == "十二月公")
            {
                return 12;
            }
            return -1;
        }
    }
}
