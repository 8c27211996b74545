/*
 * Handles the input events of the addUser form. It stamps the current user's name into sign-off
 * boxes, loads a photo with a reduced copy, reloads the uHeadship list from the chosen department,
 * resets a password with a log entry, and enables or disables fields according to the status in
 * comboBoxEx4. A birth date is picked in the dingeGroup panel with the nian, yue and ri combo
 * boxes in either calendar, or taken from an 18-character uCardID. The handlers share form fields
 * such as input, filename, dongle, gla, txtnian, txtyue and txtri. They rely on a cascade:
 * changing nian clears yue and ri, and changing yue rebuilds the ri list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.Services;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
namespace dranoVia
{
    public partial class addUser : GalnoRa.WinForm
    {
        /// <summary>
        /// When renshibu has text and is editable, mianshiren gets the logged-in user's trimmed
        /// name, and input records "0". The textBoxX2 and textBoxX3 handlers below do the same for
        /// departjinli into bumen with "3", and for zongjinli into zongjinliqian with "2".
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            this.input = "0";
            if (this.renshibu.Text.Length > 0 && !this.renshibu.ReadOnly)
            {
                this.mianshiren.Text = GalnoRa.UserInfo.UserName.Trim();
            }

        }
        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {
            input = "3";
            if (this.departjinli.Text.Length > 0 && !departjinli.ReadOnly)
            {
                bumen.Text = GalnoRa.UserInfo.UserName.Trim();
            }
        }
        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            input = "2";
            if (this.zongjinli.Text.Length > 0 && !zongjinli.ReadOnly)
            {
                zongjinliqian.Text = GalnoRa.UserInfo.UserName.Trim();
            }
        }

        /// <summary>
        /// groupPanel1 is shown only once renshibu holds 20 or more characters. Shorter text leaves
        /// the panel as it is.
        /// </summary>
        private void textBoxX1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renshibu.Text.Length > 19)
            {
                this.groupPanel1.Visible = true;
            }
        }

        private void textBoxX2_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void textBoxX3_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void textBoxX3_MouseLeave(object sender, EventArgs e)
        {

        }

        private void textBoxX2_MouseLeave(object sender, EventArgs e)
        {

        }

        private void textBoxX1_MouseLeave(object sender, EventArgs e)
        {

        }

        private void textBoxX4_TextChanged(object sender, EventArgs e)
        {
            if (input == "0")
            {
                return;
            }
            if (input == "3")
            {    
                return;
            }
            if (input == "2")
            {    
                return;
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                //图片文件类型筛选
                OpenFileDialog opd = new OpenFileDialog();
                // Only .jpg and .bmp files are offered. The result of ShowDialog is not checked,
                // so on cancel FileName is empty, Image.FromFile throws, and the empty catch
                // leaves zhaopian and filename as they were.
                opd.Filter = "Jpg|*.jpg|Bmp|*.bmp";
                opd.ShowDialog();
                // zhaopian shows the full-size file, while filename ends up pointing at the scaled
                // copy made below.
                this.zhaopian.Image = Image.FromFile(opd.FileName);
                ImageClass smallimg = new ImageClass(opd.FileName);
                // 260.0 divided by the loaded width is the ratio that brings the width to 260
                // pixels; for example, a 520-pixel-wide photo gives 0.5. The path passed is
                // fack.jpg in the user's Personal folder, the same path then stored in filename.
                smallimg.GetReducedImage(260.0 / this.zhaopian.Image.Width * 1, Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\fack.jpg");
                filename = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\fack.jpg";
            }
            catch
            {
            }
        }

        private void uDepart_TextUpdate(object sender, EventArgs e)
        {

        }

        //部门加载
        private void uDepart_TextChanged(object sender, EventArgs e)
        {
            // While jiazai is true the handler returns before querying, so changes to uDepart
            // during that time do not reload uHeadship.
            if (jiazai)
            {
                return;
            }
            string SqlBuf;
            // The positions are the s6_depart rows whose uTypeidbig equals the selected department
            // value. They are bound to uHeadship, which shows uName and returns uID, and dongle is
            // set to mark the change, as uHeadship_TextChanged also does.
            SqlBuf = "SELECT uID, uName FROM s6_depart where uTypeidbig= " + uDepart.SelectedValue + "&";
            DataSet dbDs = GalnoRa.smDb.Query(SqlBuf);
            uHeadship.DataSource = dbDs.Tables[0];
            uHeadship.DisplayMember = "uName";
            uHeadship.ValueMember = "uID";
            dongle = true;

        }
        private void uDepart_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        //关闭面板
        private void buttonX4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //进入凭证页面
        private void buttonX5_Click(object sender, EventArgs e)
        {
            Pinzheng fn = new Pinzheng("" + this.uCardID.Text);
            fn.ShowDialog();
        }
        //密码重置
        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Both password columns of the s6_Customer row whose uID equals id are set to
            // smMd5.EnText output of fixed default strings under different keys. The log entry and
            // the success message follow only when at least one row was updated.
            if (GalnoRa.smDb.ExecuteSql("update s6_Customer SET uPass='" + GalnoRa.smMd5.EnText("888888", "TRT") + "', uPass1='" + GalnoRa.smMd5.EnText("888888s", "WAP") + "' where uID=" + id + "&") > 0)
            {
                //历史密码记录

                string[] SqlBuf = new string[5];
                // string.Concat joins the array by index, not by the order of assignment. Elements
                // 0 and 1 form an update of uPass, and elements 2 to 4 form an insert into
                // s6_Customerlog with the encoded password and the operator's name, all sent
                // through smDb2 as one text.
                SqlBuf[2] = "insert into s6_Customerlog (cPass,cNewpass,cCompany,cOperator,time) values('";
                SqlBuf[0] = @"update s6_Customer SET uPass='";
                SqlBuf[1] = GalnoRa.smMd5.EnText("888888", "TRT")+ "' where uID=" + id + "&";
                SqlBuf[3] = GalnoRa.smMd5.EnText("888888", "TRT") + "','" + GalnoRa.UserInfo.UserName.Trim() + "','";
                SqlBuf[4] = "')&";
                GalnoRa.smDb2.ExecuteSql(string.Concat(SqlBuf));
                DevComponents.DotNetBar.MessageBoxEx.Show("重置密码为888888");
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("无法重置密码");
            }

        }


        private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
        {
            // MulterBu is shown modally, so setUser and setUserid are read only after it closes.
            MulterBu uer = new MulterBu();
            uer.ShowDialog();


            string fd = uer.setUser;
            // A null setUser clears textBoxX1 but leaves qita2 holding its earlier id.
            if (fd != null)
            {  //这是我们将子窗体数据显示在当前窗体的textBoxX1上.

                this.textBoxX1.Text = uer.setUser;
                qita2 = uer.setUserid;
            }
            else
            //否则清空显示.
            {
                this.textBoxX1.Text = null;
            }
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 获取农历日期列表
        /// </summary>
        private void huoqu()
        {
            // Clears all three box texts and refills only the year and month lists, each starting
            // with an empty item. The day list is rebuilt by yue_TextChanged once a month is
            // chosen.
            nian.Text = "";
            yue.Text = "";
            ri.Text = "";
            if (radioButton2.Checked == true)
            {
                nian.Items.Clear();
                nian.Items.Add("");
                // The loop runs from the current year while i is greater than the year 100 years
                // back, so it adds 100 years, newest first: Y down to Y-99.
                for (int i = System.DateTime.Now.Year; i > System.DateTime.Now.AddYears(-100).Year; i--)
                {
                    nian.Items.Add(i.ToString() + "年");
                }
                yue.Items.Clear();
                yue.Items.Add("");
                for (int i = 1; i <= 12; i++)
                {
                    yue.Items.Add(i.ToString() + "月");
                }
            }
            else
            {
                nian.Items.Clear();
                nian.Items.Add("");
                for (int i = System.DateTime.Now.Year; i > System.DateTime.Now.AddYears(-100).Year; i--)
                {
                    // In lunar mode each year's item comes from FromLunarDate on the first day of
                    // year i, shown as LunarYear, ")", the sexagenary name and 年.
                    ChineseCalendar.ChineseCalendarInfo chineseCalendar = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(System.Convert.ToDateTime(i + "-01-01"),false);
                    nian.Items.Add(chineseCalendar.LunarYear + ")" + chineseCalendar.LunarYearSexagenary + "年");
                }
                yue.Items.Clear();
                yue.Items.Add("");
                // The month names are the first 12 entries of ChineseMonthName.
                for (int i = 0; i < 12; i++)
                {
                    yue.Items.Add(ChineseCalendar.ChineseCalendarInfo.ChineseMonthName[i]);
                }
            }
        }

        private void textBoxX3_MouseDown_1(object sender, MouseEventArgs e)
        {
            // gla holds the mode saved by buttonX11_Click, so the picker reopens in the calendar
            // last confirmed. radioButton2 selects the numbered year and month lists, and
            // radioButton1 selects the lunar ones.
            if (!gla)
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }

            huoqu();
            settime();
            dingeGroup.Visible = true;
        }
        #region 阳历与农历互换
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                try
                {
                    // With no year or no month chosen, the lists are just rebuilt in the new mode.
                    if (string.IsNullOrEmpty(nian.Text)) { huoqu(); return; }
                    if (string.IsNullOrEmpty(yue.Text)) { huoqu(); return; }
                    // The date is parsed from the box texts before huoqu runs, because huoqu
                    // clears them. A parse failure jumps to the empty catch before huoqu, so the
                    // old lists and texts stay.
                    DateTime chstr = System.Convert.ToDateTime(nian.Text.Replace("年", "") + "," + yue.Text.Replace("月", "") + "," + ri.Text.Replace("日", "") + "");
                    huoqu();
                    ChineseCalendar.ChineseCalendarInfo chineseCalendar = new ChineseCalendar.ChineseCalendarInfo(chstr);
                    // nian is set before yue and ri because nian_TextChanged clears both. Setting
                    // yue then makes yue_TextChanged rebuild the lunar day list before ri is
                    // filled.
                    nian.Text = (chineseCalendar.LunarYear + ")" + chineseCalendar.LunarYearSexagenary + "年");
                    yue.Text = chineseCalendar.LunarMonthText;
                    ri.Text = chineseCalendar.LunarDayText;
                }
                catch
                {
                }
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                // The three texts are saved before huoqu clears them. Conversion stops if any of
                // them was empty, leaving the cleared, rebuilt lists.
                string n = nian.Text, y = yue.Text, r = ri.Text;
                huoqu();
                if (string.IsNullOrEmpty(n)) { return; }
                if (string.IsNullOrEmpty(y)) { return; }
                if (string.IsNullOrEmpty(r)) { return; }
                if (!string.IsNullOrEmpty(n))
                    try { n = n.Split('(')[0]; }
                    catch { }
                if (!string.IsNullOrEmpty(y))
                {
                    y = getday(y) + "";
                }
                if (!string.IsNullOrEmpty(r))
                {
                    r = getd(r) + "";
                }
                // The year, plus the month and day from getday and getd, are joined with commas,
                // read as a lunar date and shown as solar 年, 月 and 日 numbers. This branch has no
                // try, so text that ToDateTime cannot parse throws out of the handler.
                ChineseCalendar.ChineseCalendarInfo chineseCalendar = ChineseCalendar.ChineseCalendarInfo.FromLunarDate(System.Convert.ToDateTime(n + "," + y + "," + r),false);
                nian.Text = (chineseCalendar.SolarDate.Year) + "年";
                yue.Text = (chineseCalendar.SolarDate.Month) + "月";
                ri.Text = (chineseCalendar.SolarDate.Day) + "日";
            }

        }
        #endregion

        /// <summary>
        /// Any change of year empties month and day, so code that fills all three must set nian
        /// first.
        /// </summary>
        private void nian_TextChanged(object sender, EventArgs e)
        {
            yue.Text = "";
            ri.Text = "";
        }

        private void yue_TextChanged(object sender, EventArgs e)
        {//阳历日期转化
            if (radioButton2.Checked)
            {
                if (!string.IsNullOrEmpty(yue.Text))
                {
                    try
                    {
                        // In solar mode the year is the first four characters of nian and the
                        // month is yue without 月. For example, a non-leap year with 2月 gives the
                        // items 1日 to 28日, with no leading empty item. On a parse error the old
                        // day list stays, because Clear comes after DaysInMonth.
                        int days = System.DateTime.DaysInMonth(System.Convert.ToInt32(nian.Text.Remove(4)), System.Convert.ToInt32(yue.Text.Replace("月", "")));
                        ri.Items.Clear();
                        for (int i = 1; i <= days; i++)
                        {
                            ri.Items.Add(i + "日");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                //农历日期转化
                if (!string.IsNullOrEmpty(yue.Text))
                {
                    // In lunar mode the day list is an empty item followed by the first 30
                    // ChineseDayName entries, whatever the month.
                    ri.Items.Clear();
                    ri.Items.Add("");
                    for (int i = 0; i < 30; i++)
                    {
                        ri.Items.Add(ChineseCalendar.ChineseCalendarInfo.ChineseDayName[i]);
                    }
                }
            }

        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            dingeGroup.Visible = false;
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            // Confirming copies the picked parts into textBoxX3 and into txtnian, txtyue and
            // txtri. It also stores in gla whether radioButton2 was checked, which
            // textBoxX3_MouseDown_1 reads to choose the mode next time.
            dingeGroup.Visible = false;
            textBoxX3.Text = nian.Text + yue.Text + ri.Text;
            txtnian = nian.Text;
            txtyue = yue.Text;
            txtri = ri.Text;
            gla = radioButton2.Checked; ;
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            Showyggq sz = new Showyggq(id.ToString());
            sz.ShowDialog();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            showyggz bm = new showyggz(uName.Text, true);
            bm.ShowDialog();
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            Addonebuc bm = new Addonebuc(uDepart.SelectedValue.ToString(), uHeadship.SelectedValue.ToString());
            DialogResult a = bm.ShowDialog();
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // If uDepart has no selected value, SelectedValue.ToString() throws, and this try then
            // just skips opening AddBuc.
            try
            {
                AddBuc newName = new AddBuc(uDepart.SelectedValue.ToString(), true);
                newName.ShowDialog();
            }
            catch
            {
            }
        }

        private void uHeadship_TextChanged(object sender, EventArgs e)
        {
            dongle = true;
        }

        /// <summary>
        /// 拆分身份证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uCardID_TextChanged(object sender, EventArgs e)
        {
            // Runs only for 18 or more characters and only while textBoxX3 is empty, so a date
            // already picked or derived is not overwritten. Characters 7 to 14 are read as year,
            // month and day.
            if (this.uCardID.Text.Length >= 18 && string.IsNullOrEmpty(textBoxX3.Text))
            {
                string str = uCardID.Text;
                string year = str.Substring(6, 4), month = str.Substring(10, 2), day = str.Substring(12, 2);
                string DateTime = year + "年" + month + "月" + day + "日";
                txtnian = year + "年";
                // Converting through int drops a leading zero. A month part of 03 shows as 03月 in
                // textBoxX3 but is stored as 3月 in txtyue and yue, matching the picker's items.
                month = System.Convert.ToInt32(month)+"";
                txtyue = month + "月";
                day = System.Convert.ToInt32(day) + "";
                txtri = day + "日";
                gla = radioButton2.Checked;
                textBoxX3.Text = DateTime;
                // nian is set first because its TextChanged handler clears yue and ri.
                nian.Text = txtnian;
                yue.Text = txtyue;
                ri.Text = txtri;     
            }

        }
        #region 关于离职页签
        private void comboBoxEx4_TextChanged(object sender, EventArgs e)
        {
            // Enabled states accumulate: each branch changes only some controls, and the rest keep
            // whatever an earlier choice set. Any text other than 调岗 first re-enables uDepart and
            // uHeadship.
            if (comboBoxEx4.Text != "调岗")
            {
                uDepart.Enabled = true;
                uHeadship.Enabled = true;
            }
            // 待离职 is the only branch that enables jia7, and it leaves uPactOutDay unchanged. 辞退离职
            // leaves jia7 unchanged.
            if (comboBoxEx4.Text == "待离职")
            {
                jia7.Enabled = true;
                comboBoxEx5.Enabled = false;
                comboBoxEx6.Enabled = false;
                textBoxX8.Enabled = false;
            }
            else if (comboBoxEx4.Text == "正常离职")
            {
                uPactOutDay.Enabled = true;
                jia7.Enabled = false;
                comboBoxEx5.Enabled = false;
                comboBoxEx6.Enabled = false;
                textBoxX8.Enabled = false;
            }
            else if (comboBoxEx4.Text == "辞退离职")
            {
                uPactOutDay.Enabled = true;

                comboBoxEx5.Enabled = false;
                comboBoxEx6.Enabled = false;
                textBoxX8.Enabled = false;
            }
            else if (comboBoxEx4.Text == "调岗")
            {
                // 调岗 is the only case that enables comboBoxEx5, comboBoxEx6 and textBoxX8, and it
                // locks uDepart and uHeadship.
                comboBoxEx5.Enabled = true;
                uDepart.Enabled = false;
                uHeadship.Enabled = false;
                uPactOutDay.Enabled = true;
                comboBoxEx6.Enabled = true;
                textBoxX8.Enabled = true;
            }
            else if (comboBoxEx4.Text == "年龄原因")
            {
                comboBoxEx5.Enabled = false;
                comboBoxEx6.Enabled = false;
                textBoxX8.Enabled = false;
                uDepart.Enabled = true;
                uHeadship.Enabled = true;
                uPactOutDay.Enabled = true;
            }
        }
        private void comboBoxEx5_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
