/*
 * Lets the user pick a date in either Gregorian mode (radioButton7) or lunar mode (radioButton8)
 * using the nian, yue and ri combo boxes inside dingeGroup. huoqu rebuilds the year and month
 * lists for the active mode, and the radio handlers convert whatever is currently selected into
 * the other calendar through ChineseCalendar. buttonX11 commits the selection into textBoxX3 and
 * the txtnian/txtyue/txtri/gla fields, and settime and textBoxX3_MouseDown read those fields back
 * when the picker is reopened. The nian and yue text-change handlers chain together: setting the
 * year clears the month and day, and setting the month refills the day list. Other buttons open
 * modal dialogs, some of them passing a department number looked up for the current user.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
	public partial class pbsetngr: DevComponents.DotNetBar.Office2007Form
	{
        private void tabControl1_SizeChanged(object sender, EventArgs e)
        {
            // Centers panel1 horizontally inside the tab control; for example, a width of 800 with
            // a 600-wide panel gives Left = 100.
            panel1.Left = (tabControl1.Width - panel1.Width) / 2;
        }

        private void pbsetngr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops this form's entry from the shared UserInfo.tab collection when the form
            // closes.
            GalnoRa.UserInfo.tab.Remove("个人设置");
        }
        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }



        /// <summary>
        /// Converts the current Gregorian selection into lunar text; any parse or conversion
        /// failure is swallowed and leaves the controls as they are.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                try
                {
                    if ((!string.IsNullOrEmpty(nian.Text)) && (!string.IsNullOrEmpty(yue.Text)))
                    {
                        // Strips the suffixes and joins with commas, so "2020年", "5月", "3日"
                        // becomes "2020,5,3"; this must happen before huoqu, which blanks all
                        // three texts.
                        DateTime chooseDate =
                            Convert.ToDateTime(nian.Text.Replace("年", "") + "," + yue.Text.Replace("月", "") + "," + ri.Text.Replace("日", "") + "");
                        huoqu();
                        ChineseCalendar.ChineseCalendarInfo GetDate =
                            new ChineseCalendar.ChineseCalendarInfo (chooseDate);

                        // The order matters: setting nian clears yue and ri through
                        // nian_TextChanged, and setting yue fills the ri list, so the year must
                        // come first, then the month, then the day.
                        nian.Text = GetDate.LunarYear + ")" + GetDate.LunarYearSexagenary + "年";
                        yue.Text = GetDate.LunarMonthText;
                        ri.Text = GetDate.LunarDayText;


                    }
                    else
                    {
                        huoqu();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Clears the three texts and rebuilds the year and month items for whichever mode is
        /// checked; every list starts with an empty item.
        /// </summary>
        private void huoqu()
        {
            nian.Text = ""; yue.Text = ""; ri.Text = "";
            if (radioButton7.Checked)
            {
                // The year list runs from the current year down while i is greater than the year
                // 100 years ago, giving 100 entries (for example 2024 down to 1925).
                nian.Items.Clear();
                { nian.Items.Add(""); for (int i = DateTime.Now.Year; i > DateTime.Now.AddYears(-100).Year; i--)
				{
					nian.Items.Add(i + "年"); } }
                
                yue.Items.Clear();
                { yue.Items.Add(""); for (int i = 1; i <= 12; i++) { yue.Items.Add(i + "月"); } }
            }
            else
            {
                #region
                nian.Items.Clear();
                
                nian.Items.Add("");
				
                for (int i = DateTime.Now.Year; i > DateTime.Now.AddYears(-100).Year; i--)
                {
                    // In lunar mode each year becomes a label built from LunarYear, ")" and the
                    // sexagenary name plus "年", the same format the other handlers write into
                    // nian.
                    ChineseCalendar.ChineseCalendarInfo Year = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(Convert.ToDateTime(i + ""), false);
                    nian.Items.Add(Year.LunarYear + ")" + Year.LunarYearSexagenary + "年");
                }
                ComboBoxEx c = this.yue;
                c.Items.Clear();
                c.Items.Add("");
                for (int i = 0; i < 12; i++)
                {
                    /*农历月份*/
                    c.Items.Add(ChineseCalendar.ChineseCalendarInfo.ChineseMonthName[i]);
                }
                #endregion
            }
        }
        /// <summary>
        /// Converts the current lunar selection back to Gregorian; the texts are saved first
        /// because huoqu blanks them.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                string n1 = nian.Text; string y1 = yue.Text; string r1 = ri.Text;
                huoqu();
                #region 公历农历
                // If any part is empty, the lists have already been reset to Gregorian and the
                // form stays blank.
                if (string.IsNullOrEmpty(n1))
                    return;
                if (string.IsNullOrEmpty(y1))
                    return;
                if (string.IsNullOrEmpty(r1))
                    return;
                if (!string.IsNullOrEmpty(n1))
                {

                    try {
                        // Keeps only the text before the first '('; when there is no '(', the
                        // whole string is kept.
                        n1 = n1.Split(new Char[] { '(' })[0];
                    }
                    catch { }
                }
                if (!string.IsNullOrEmpty(y1))
                {
			
                    // Lunar month and day names are mapped to numbers; an unmatched name yields
                    // -1.
                    int y = getday(y1);
                    y1 = y.ToString();
                }
                if (!string.IsNullOrEmpty(r1))
                {
                    int r =  getd(r1);
                    r1 = r.ToString();
                }
                // The date is rebuilt as "year,month,day" and passed to FromLunarDate, then its
                // SolarDate parts are written back in nian, yue, ri order.
                ChineseCalendar.ChineseCalendarInfo GetDate = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(Convert.ToDateTime(n1 + "," + y1 + "," + r1 + ""), false);
                nian.Text = GetDate.SolarDate.Year + "年";
                yue.Text = GetDate.SolarDate.Month + "月";
                ri.Text = GetDate.SolarDate.Day + "日";
                #endregion
            }
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            dingeGroup.Visible = false;
        }

        /// <summary>
        /// Commits the picked date, storing the texts and the mode in gla so settime can restore
        /// them exactly the next time the picker opens.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            dingeGroup.Visible = false;
            textBoxX3.Text = nian.Text + yue.Text + ri.Text;
            txtnian = nian.Text;
            txtyue = yue.Text;
            txtri = ri.Text;
            gla = radioButton7.Checked;
        }

        private void nian_TextChanged(object sender, EventArgs e)
        {
            // Any year change invalidates the month and day, so code that sets all three must set
            // the year first.
            yue.Text = ""; ri.Text = "";
        }

        private void yue_TextChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                if (!string.IsNullOrEmpty(yue.Text))
                {
                    try
                    {
                        // The numbers are parsed from the suffixed texts; for example "2024年" and
                        // "2月" give 29 day items. A non-numeric year, such as lunar text left over
                        // from the other mode, throws and is ignored.
                        int day = DateTime.DaysInMonth(Convert.ToInt32(nian.Text.Replace("年", "")), Convert.ToInt32(yue.Text.Replace("月", "")));//指定月有多少天,第1个参数指定年份，第2个参数指定月份
                        ri.Items.Clear();
				
                       
                        for (int i = 1; i <= day; i++)
                        {
                            ri.Items.Add(i + "日");
                        }
                    }
                    catch { }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(yue.Text))
                {
                    ri.Items.Clear();
                    ri.Items.Add("");
                    // Lunar mode always lists all 30 day names after an empty item, whatever the
                    // length of the month.
                    for (int i = 0; i < 30; i++)
                    {
                        /*农历日*/
                        ri.Items.Add(ChineseCalendar.ChineseCalendarInfo.ChineseDayName[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the picker. It uses the committed texts when a selection exists; otherwise it
        /// shows the value from sr in the mode given by gla, or blanks everything when that year is
        /// 1900 or earlier.
        /// </summary>
        private void settime()
        {
            if (string.IsNullOrEmpty(txtnian))
            {
                DateTime gtime = sr;
                if (gtime.Year > 1900)
                {
                    /*
                    *采用农历公历显示日期
                    */
                    if (gla)
                    {
                        nian.Text = gtime.Year + "年";
                        yue.Text = gtime.Month + "月";
                        ri.Text = gtime.Day + "日";
                    }
                    else
                    {
                        ChineseCalendar.ChineseCalendarInfo GetDate = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(gtime, false);
                        nian.Text = GetDate.LunarYear + ")" + GetDate.LunarYearSexagenary + "年";
                        yue.Text = GetDate.LunarMonthText;
                        ri.Text = GetDate.LunarDayText;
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
                nian.Text =txtnian;
                yue.Text = txtyue;
                ri.Text = txtri;
            }
            

        }
        /// <summary>
        /// Writes the value from sr into textBoxX3 as one string, leaving it empty when the date is
        /// more than 100 years before now.
        /// </summary>
        private void settime2(){
            DateTime gtime = sr;
            if (gtime <
				DateTime.Now.AddYears(-100))
				{
					textBoxX3.Text = "";
					return;
				}
			if (gla)
			{
				textBoxX3.Text = gtime.Year + "年" + gtime.Month + "月" + gtime.Day + "日";
			}
			else
			{
				ChineseCalendar.ChineseCalendarInfo GetDate = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(gtime, false);
				textBoxX3.Text = GetDate.LunarYear + ")" + GetDate.LunarYearSexagenary + "年" + GetDate.LunarMonthText + GetDate.LunarDayText;
			}
			
        }
      

        /// <summary>
        /// Maps the day names "一日" to "三十日" to 1–30 by exact string match; anything else returns
        /// -1.
        /// </summary>
        private int getd(string s)
        {

            #region 农历
			#region 农历1-30，计算天数
			if (s == "一日")
			{
				return 1;
			}
			if (s == "二日")
			{
				return 2;
			}
			if (s == "三日")
			{
				return 3;
			}
			if (s == "四日")
			{
				return 4;
			}
			if (s == "五日")
			{
				return 5;
			}
			if (s == "六日")
			{
				return 6;
			}
			if (s == "七日")
			{
				return 7;
			}
			if (s == "八日")
			{
				return 8;
			}
			if (s == "九日")
			{
				return 9;
			}if (s == "十日")
			{
				return 10;
			}
			if (s == "十一日")
			{
				return 11;
			}
			if (s == "十二日")
			{
				return 12;
			}
			if (s == "十三日")
			{
				return 13;
			}if (s == "十四日")
			{
				return 14;
			}
			if (s == "十五日")
			{
				return 15;
			}if (s == "十六日")
			{
				return 16;
			}if (s == "十七日")
			{
				return 17;
			}
			if (s == "十八日")
			{
				return 18;
			}if (s == "十九日")
			{
				return 19;
			}
			if (s == "二十日")
			{
				return 20;
			}
			if (s == "二十一日")
			{
				return 21;
			}if (s == "二十二日")
			{
				return 22;
			}if (s == "二十三日")
			{
				return 23;
			}if (s == "二十四日")
			{
				return 24;
			}if (s == "二十五日")
			{
				return 25;
			}if (s == "二十六日")
			{
				return 26;
			}if (s == "二十七日")
			{
				return 27;       
			}if (s == "二十八日")
			{
				return 28;
			}if (s == "二十九日")
			{
				return 29;
			}if (s == "三十日")
			{
				return 30;
			}return -1;

			#endregion
            #endregion

        }
        /// <summary>
        /// Maps month names to 1–12, accepting both "一月" and "正月" for 1, plus "冬月" for 11 and "腊月"
        /// for 12; the first match wins, and an unknown name returns -1.
        /// </summary>
        private int getday(string s)
        {

            #region 农历
			#region 农历1-12，计算月份
			if (s == "一月")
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
			}if (s == "十月")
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
			}if (s == "正月")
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
			}if (s == "十月")
			{
				return 10;
			}
			if (s == "冬月")
			{
				return 11;
			}if (s == "腊月")
			{
				return 12;
			}return -1;

			#endregion
            #endregion

        }

        /// <summary>
        /// Reopens the picker in the committed mode. Changing the radio buttons fires their
        /// conversion handlers, and huoqu and settime then overwrite that result; huoqu has to run
        /// before settime because it blanks the texts.
        /// </summary>
        private void textBoxX3_MouseDown(object sender, MouseEventArgs e)
        {
            if (gla)
            {
                radioButton7.Checked = true;
                radioButton8.Checked = false;
            }
            else
            {
                radioButton7.Checked = false;
                radioButton8.Checked = true;
            }
            huoqu();
            settime();
            dingeGroup.Visible = true;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog with the name shown in uName.
            showyggz pr = new showyggz(this.uName.Text, true);
            pr.ShowDialog();
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            Showyggq pr = new Showyggq(UserInfo.UserId.ToString());
            pr.ShowDialog();
        }

        /// <summary>
        /// Looks up the department number for the current user and opens AddBuc with it; any
        /// exception from the lookup or the dialog is swallowed, so nothing appears.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            try
            {
                AddBuc pr = new AddBuc(smDb.GetSingle("select 部门编号 from T_DA_YG where 姓名=" + UserInfo.UserId + "").ToString(), true);
                pr.ShowDialog();
            }
            catch
            { }
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Runs the same department query twice and passes the result as both arguments; there
            // is no try block here, so a failed lookup propagates.
            Addonebuc pr = new Addonebuc(smDb.GetSingle("select 部门编号 from T_DA_YG where 姓名=" + UserInfo.UserId + "").ToString(), smDb.GetSingle("select 部门编号 from T_DA_YG where 姓名=" + UserInfo.UserId + "").ToString());
            pr.ShowDialog();
        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recenters panel1 against the form's own width rather than the tab control's width.
        /// </summary>
        private void pbsetngr_SizeChanged(object sender, EventArgs e)
        {
            //左右居中
            panel1.Left = (this.Width - panel1.Width) / 2;
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
