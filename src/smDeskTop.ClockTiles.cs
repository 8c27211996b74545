/*
 * Drives the desktop clock and attendance tiles and the user's tile selection. A timer tick
 * refreshes the time, date and weekday text and sets the attendance label by whether now falls
 * inside one of two time windows held on UserInfo. setv toggles tiles by their text, keeps
 * UserInfo.zm and the counter zongji in step, switches scrolling and writes zm to the database.
 * yzip compares a downloaded string with a stored value newer than a given time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class smDeskTop : UserControl
    {
      
        #region 设置菜单


        private void timer1_Tick(object sender, EventArgs e)
        {
            label2.Text = DateTime.Now.ToString("HH:mm");
            label3.Text = DateTime.Now.ToString("yyyy年MM月dd日dddd");
            metroTileItem34.Text = getweek();
            metroTileItem34.TitleText =   DateTime.Now.ToString("");



            // The kq1 to kq4 windows are used only when kq1 and now print identically in the
            // default format; otherwise the kq11 to kq41 windows are checked.
            if (UserInfo.kq1.ToString("") == DateTime.Now.ToString(""))
            {
                // Each window includes both ends, and being inside either window gives the normal
                // text; anything else gives the other text.
                if (DateTime.Now >= UserInfo.kq1)
                {
                    if (DateTime.Now <= UserInfo.kq2)
                    {label4.Text = "正  常";
                        return;
                    }
                }
                if (DateTime.Now >= UserInfo.kq3)
                {
                    if (DateTime.Now <= UserInfo.kq4)
                    {
                        label4.Text = "正  常";
                        return;
                    }
                }
                label4.Text = "未  考";
                  return;
            }
            if (DateTime.Now >= UserInfo.kq11)
            {
                if (DateTime.Now <= UserInfo.kq21)
                {
                    label4.Text = "正  常";
                    return;
                }
            }

            if (DateTime.Now >= UserInfo.kq31)
            {
                if (DateTime.Now <= UserInfo.kq41)
                {
                    label4.Text = "正  常";
                    return;
                }
            }
            label4.Text = "未  考";


        }



        public void setv(string v)
        {


            // Every tile whose Text equals v flips its visibility, so tiles sharing a text are
            // each toggled; sub-items that are not tiles are skipped.
            for (int w = 0; w < itemContainer3.SubItems.Count; w++)
            {
                DevComponents.DotNetBar.Metro.MetroTileItem ss = itemContainer3.SubItems[w] as DevComponents.DotNetBar.Metro.MetroTileItem;
                if (ss == null) { continue; }
                if (v == ss.Text)
                {
                    if (ss.Visible == true)
                    {
                        zongji = zongji - 1;
                        ss.Visible = false;
                        // zm holds entries that each end in '-': hiding removes "text-" and
                        // showing appends it, so hiding B turns "A-B-" into "A-".
                        UserInfo.zm = UserInfo.zm.Replace(ss.Text + "-", "");
                        continue;
                    }
                    ss.Visible = true;
                    UserInfo.zm = UserInfo.zm + ss.Text + "-";
                    zongji = zongji + 1;
                }
            }

            // Below 15 visible tiles, scrolling is off and the labels go back to fixed positions;
            // at 15 or more the panel scrolls.
            if (zongji < 15)
            {
                m2nian2.AutoScroll = false;
                label2.Top = 216;
                label3.Top = 244;
                label4.Top = 227;
               
            }
            else
            {
                m2nian2.AutoScroll = true;
             
            }
            // Single quotes are doubled and nulls become empty, so the saved value matches the
            // in-memory zm.
            smDb.ExecuteSql("update userinfo set  lymu='" + (UserInfo.zm ?? "").Replace("'", "''") + "'  where name='" + (UserInfo.UserName ?? "").Replace("'", "''") + "'");
        }

        /// <summary>
        /// Maps the current weekday to its display text; the default branch is not reached for
        /// defined DayOfWeek values.
        /// </summary>
        private string getweek()
        {

            DateTime w = DateTime.Now;

            switch (w.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return "今日周日";
                
                case DayOfWeek.Monday:
                    return "今日周一";
                  
                case DayOfWeek.Tuesday:
                    return "今日周二";
               
                case DayOfWeek.Wednesday:
                    return "今日周三";
                
                case DayOfWeek.Thursday:
                    return "今日周四";
                   
                case DayOfWeek.Friday:
                    return "今日周五";
                  
                case DayOfWeek.Saturday:
                    return "今日周六";
                 
                default:
                    return "=ľ";
              
            }



        }


        #endregion

        private bool yzip(DateTime stime)
        {
            System.Net.WebClient s = new System.Net.WebClient();

            string h2 = s.DownloadString("http://www.vendor.example/ip.txt");

            string ss = "";
            // A failed query or a null result leaves ss empty, which counts as a match.
            try
            {
                ss = GalnoRa.smDb.GetSingle("select vbip from vbipinfo where vbsj>'" + stime + "'").ToString().TrimEnd();
            }
            catch
            { }
            if (string.IsNullOrEmpty(ss))
            { return true; }
            // Otherwise the result is true only when the downloaded text equals the stored value
            // after trailing whitespace is trimmed from the stored side.
            if (h2 == ss)
            { return true; }
            return false;
        }
    }
}
