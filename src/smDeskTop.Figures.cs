/*
 * Runs part of a desktop user control: choosing a wallpaper through a Form3 dialog, scrolling a
 * marquee label, filling an embedded browser with figures, and showing a leaderboard of user names
 * with avatars. backgroundWorker1 builds the marquee text from the database and a web service,
 * then calls tianc. button1 resizes panel2 and reruns tianc on backgroundWorker2. tianc reads one
 * stored-procedure result set plus a web-service call and substitutes the values into a text
 * template resource, which it assigns to webBrowser3. The fields dangqian and dt, and the labelX1
 * text, are shared between these handlers.
 */
using System;
using System.Runtime.InteropServices;//导入类的命名空间；
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Data;

namespace dranoVia
{
    public partial class smDeskTop : UserControl
    {
        public void 更换背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Applies a wallpaper whenever the dialog's label changes. The cast runs before the try,
        /// so a sender that is not a Label throws to the caller. Only a label tagged "更换壁纸" updates
        /// dangqian, which becomes the preselected value the next time the dialog opens. changebg
        /// runs for every change, and any exception it raises is swallowed, so a failed background
        /// change leaves the old one in place.
        /// </summary>
        private void label1_TextChanged(object sender, EventArgs e)
        {
            Label chk = (Label)sender;
            try
            {
                if (chk.Tag != null)
                {
                    if (chk.Tag.ToString() == "更换壁纸")
                    {
                        dangqian = chk.Text;
                    }
                }
                changebg(chk.Text);
            }
            catch
            {
            }

        }
        /// <summary>
        /// Opens Form3 modally with the current wallpaper value. Because the handler is attached
        /// before ShowDialog, each text change inside the dialog reaches label1_TextChanged and is
        /// applied at once, not only when the dialog closes. A new form and a new subscription are
        /// created on every click.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Form3 form302 = new Form3(dangqian);
            form302.label1.TextChanged += new System.EventHandler(label1_TextChanged);
            form302.ShowDialog();
        }
        /// <summary>
        /// Scrolls labelX1 one pixel left per tick. Once its right edge has moved past the left
        /// border (X + Width &lt; 1), it jumps to the control's right edge. Example: Width 800,
        /// label width 300, X = -299 gives -300, and -300 + 300 = 0 &lt; 1, so X becomes 800.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Point point = new Point();
            point.X = labelX1.Location.X - 1;
            point.Y = labelX1.Location.Y;
            if (point.X + labelX1.Width < 1)
            {
                point.X = Width;
            }
            labelX1.Location = point;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Background refresh that loads the marquee text and then the statistics panel.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // Stores the query result in the field dt. This line is outside any try, so a database
            // failure here ends DoWork before the marquee text is set and before tianc runs; the
            // BackgroundWorker reports the exception as the run's error.
            dt = GalnoRa.smDb.Query("select text from testuser where userid = (select tongjiid from usertable where username='" + GalnoRa.UserInfo.UserName.TrimEnd().Replace("'", "''") + "' and  compid=" + GalnoRa.UserInfo.CompanyId + ")").Tables[0];

            // Each of the two sources is guarded separately, so a failure in one still lets the
            // other contribute. If both fail, str stays empty.
            try
            {
                string str = "";
                try
                {
                    str = GalnoRa.smDb.GetSingle("select text from testuser where username='" + GalnoRa.UserInfo.UserName.Replace("'", "''") + "' and userid=" + GalnoRa.UserInfo.tongjiid + "").ToString();
                }
                catch
                {

                }
                try
                {
                    // Appends the web-service message to whatever the database returned. The
                    // service address is built from the smDb.apprizhi base plus "/getmsgs.asmx".
                    dranoVia.appgetmsg.WebService1 app = new dranoVia.appgetmsg.WebService1();
                    app.Url = GalnoRa.smDb.apprizhi + "/getmsgs.asmx";
                    str += app.getappmsg(GalnoRa.UserInfo.UserName);

                }
                catch
                {
                }
                // Repeats the text three times with wide spacing, so the text can keep scrolling
                // through timer2_Tick without long blank gaps.
                labelX1.Text = str + "                " + str + "                " + str;
            }
            catch
            {
            }
            tianc();

        }
        /// <summary>
        /// Builds the statistics page. One call to the "tianc" stored procedure must return at
        /// least three tables: index 2 holds a single row of totals, index 0 holds member counts
        /// per level, and index 1 holds purchase amounts per level. A missing table, row, column,
        /// or unconvertible value leaves the matching number at 0. Web-service strings default to
        /// "0" or "". All values then replace literal tokens in the wenb resource, and the result
        /// becomes webBrowser3's document.
        /// </summary>
        public void tianc()
        {
            double t2 = 0;
            double t3 = 0;
            double t4 = 0;
            double t5 = 0;
            double t6 = 0;
            double t7 = 0;
            double t8 = 0;
            double t9 = 0;

            double d1 = 0;
            double d2 = 0;
            double d3 = 0;
            double d4 = 0;
            double d5 = 0;
            double d6 = 0;
            double d7 = 0;
            double d8 = 0;
            double d9 = 0;
            double d10 = 0;
            double d11 = 0;

            double s1 = 0;
            double s2 = 0;
            double s3 = 0;
            double s4 = 0;
            double s5 = 0;
            double s6 = 0;
            double s7 = 0;
            double s8 = 0;
            double s9 = 0;
            double s10 = 0;
            double s11 = 0;
            string name11 = "0";
            string name22 = "0";
            string name33 = "0";
            string name44 = "0";
            string name55 = "0";
            string name66 = "0";
            string name77 = "0";
            string name88 = "0";
            string name99 = "0";
            string name111 = "0";
            string name121 = "0";
            string name131 = "0";
            string name151 = "";
            string name161 = "0";
            string name171 = "";
            string name181 = "0";
            string name191 = "";
            string name201 = "0";
            string name211 = "";
            string name221 = "0";
            string name231 = "";
            string ii = Properties.Resources.wenb;
            // Runs outside the try blocks, so a failure of the procedure call propagates out of
            // tianc and the page is not updated.
            DataSet ds = GalnoRa.smDb.Query("execute tianc '" + GalnoRa.UserInfo.UserName.Replace("'", "''") + "'");
            #region 天驰
            try
            {
                // Only the first row of the totals table is read. Each column is converted in its
                // own try, so one bad column does not zero the others.
                DataTable dt = ds.Tables[2];

                if (0 < dt.Rows.Count)
                {
                    try
                    {
                        t2 = Convert.ToDouble(dt.Rows[0]["总销售额"]);
                    }
                    catch
                    { }
                    try
                    {
                        t3 = Convert.ToDouble(dt.Rows[0]["自营销售额"]);
                    }
                    catch
                    { }
                    try
                    {
                        t4 = Convert.ToDouble(dt.Rows[0]["代收代送商品销售额"]);
                    }
                    catch
                    { }
                    try
                    {
                        t5 = Convert.ToDouble(dt.Rows[0]["代收商品销售额"]);
                    }
                    catch
                    { }
                    try
                    {
                        t6 = Convert.ToDouble(dt.Rows[0]["代送商品销售额"]);
                    }
                    catch
                    { }
                    try
                    {
                        t7 = Convert.ToDouble(dt.Rows[0]["平台收取货款"]);
                    }
                    catch
                    { }
                    try
                    {
                        t8 = Convert.ToDouble(dt.Rows[0]["应付商户（自营除外）款"]);
                    }
                    catch
                    { }
                    try
                    {
                        t9 = Convert.ToDouble(dt.Rows[0]["其他金额"]);
                    }
                    catch
                    { }
                }
            }
            catch { }
            #endregion

            #region 订单集合
            try
            {
                DataTable dt = ds.Tables[0];

                if (0 < dt.Rows.Count)
                {
                    // Maps each row to a variable by its trimmed "会员级别" value. Rows with an
                    // unknown level are ignored. If a level appears twice, the later row
                    // overwrites the earlier value, because each match is a plain assignment.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {



                        // If the level cell cannot be read, dd stays "" and matches no branch, so
                        // the row is skipped.
                        string dd = "";
                        try
                        {
                            dd = dt.Rows[i]["会员级别"].ToString().TrimEnd();
                        }
                        catch { }
                        if (dd == "普通会员")
                            try
                            {
                                d1 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "钻石会员")
                            try
                            {
                                d2 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "至尊会员")
                            try
                            {
                                d3 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "蓝牌经销商")
                            try
                            {
                                d4 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "黄牌经销商")
                            try
                            {
                                d5 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "绿牌经销商")
                            try
                            {
                                d6 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "红牌经销商")
                            try
                            {
                                d7 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "黑牌经销商")
                            try
                            {
                                d8 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }

                        if (dd == "株式会员")
                            try
                            {
                                d9 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "执行董事")
                            try
                            {
                                d10 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                        if (dd == "管理董事")
                            try
                            {
                                d11 = Convert.ToDouble(dt.Rows[i]["会员数量"]);
                            }
                            catch { }
                    }
                }
            }
            catch { }
            #endregion

            #region 数据集合
            try
            {
                // Same level matching as the previous table, but it reads the "购买金额" column into
                // s1 to s11.
                DataTable dt = ds.Tables[1];

                if (0 < dt.Rows.Count)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string dd = "";
                        try
                        {
                            dd = dt.Rows[i]["会员级别"].ToString().TrimEnd();
                        }
                        catch { }


                        if (dd == "普通会员")
                            try
                            {
                                s1 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "钻石会员")
                            try
                            {
                                s2 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "至尊会员")
                            try
                            {
                                s3 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "蓝牌经销商")
                            try
                            {
                                s4 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "黄牌经销商")
                            try
                            {
                                s5 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "绿牌经销商")
                            try
                            {
                                s6 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "红牌经销商")
                            try
                            {
                                s7 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "黑牌经销商")
                            try
                            {
                                s8 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }

                        if (dd == "株式会员")
                            try
                            {
                                s9 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "执行董事")
                            try
                            {
                                s10 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }
                        if (dd == "管理董事")
                            try
                            {
                                s11 = Convert.ToDouble(dt.Rows[i]["购买金额"]);
                            }
                            catch { }



                    }
                }
            }
            catch { }
            #endregion

            try
            {
                // Fills the name variables by reference from the "/getmsg.asmx" service. On any
                // failure, each variable keeps its initial "0" or "" value, and those defaults are
                // what the template shows.
                dranoVia.appgetmsg.WebService1 app = new dranoVia.appgetmsg.WebService1();
                app.Url = GalnoRa.smDb.apprizhi + "/getmsg.asmx";
                app.getappsj(GalnoRa.UserInfo.UserName, ref name11, ref name22, ref name33, ref name44, ref name55, ref name66, ref name77,
                    ref name88, ref name99, ref name111, ref name121, ref name131, ref name151, ref name161, ref name171, ref name181,
                    ref name191, ref name201, ref name211, ref name221, ref name231);
            }
            catch
            {
            }



            // Each Replace is a literal substring replacement applied in sequence, so every call
            // sees the output of the previous ones. Reordering the calls, or adding a token that
            // contains or is contained in an existing one, changes which text gets replaced. Only
            // t7 and t8 use the "N" format, which adds group separators and two decimals under the
            // current culture (1234.5 becomes "1,234.50" in en-US). The other values use default
            // double formatting.
            ii = ii.Replace("1.37", t2.ToString()).Replace("2.37", t3.ToString()).Replace("3.37", t4.ToString()).Replace("4.37", t6.ToString()).Replace("5.37", t7.ToString("N")).Replace("6.37", t8.ToString("N"));
            ii = ii.Replace("1.63", t5.ToString()).Replace("11.37", d1.ToString()).Replace("11.63", d2.ToString()).Replace("11.115", d3.ToString()).Replace("11.167", d4.ToString()).Replace("11.219", d5.ToString()).Replace("11.271", d6.ToString()).Replace("11.323", d7.ToString()).Replace("11.521", d11.ToString()).Replace("11.362", d8.ToString()).Replace("11.417", d9.ToString()).Replace("11.469", d10.ToString());
            ii = ii.Replace("7.37", t9.ToString()).Replace("10.271", s1.ToString()).Replace("10.362", s2.ToString()).Replace("10.323", s3.ToString()).Replace("10.167", s4.ToString()).Replace("10.219", s5.ToString()).Replace("10.37", s6.ToString()).Replace("10.63", s7.ToString()).Replace("10.521", s11.ToString()).Replace("10.115", s8.ToString()).Replace("10.417", s9.ToString()).Replace("10.469", s10.ToString());
            ii = ii.Replace("2.3", name11).Replace("2.27", name22).Replace("2.31", name33).Replace("2.35", name44).Replace("2.39", name55).Replace("2.43", name66).Replace("2.47", name77).Replace("2.51", name88).Replace("2.55", name99).Replace("2.59", name111).Replace("2.63", name121);
            ii = ii.Replace("2.67", name131).Replace("2.75", name151).Replace("2.79", name161).Replace("2.83", name171).Replace("2.87", name181).Replace("2.91", name191).Replace("2.95", name201).Replace("2.103", name221);

            // If the user's Level contains any of the four substrings, the "10.171" token becomes
            // the CSS text "display:none". Otherwise the token stays in the page as is. The four
            // checks are independent, and replacing the same token again has no further effect.
            int jj = GalnoRa.UserInfo.Level.IndexOf("超级管理");
            if (jj != -1)
            {
                ii = ii.Replace("10.171", "display:none");
            }
            int jj1 = GalnoRa.UserInfo.Level.IndexOf("市场事业");
            if (jj1 != -1)
            {
                ii = ii.Replace("10.171", "display:none");
            }
            int jj2 = GalnoRa.UserInfo.Level.IndexOf("业务组");
            if (jj2 != -1)
            {
                ii = ii.Replace("10.171", "display:none");
            }
            int jj3 = GalnoRa.UserInfo.Level.IndexOf("网站运营组");
            if (jj3 != -1)
            {
                ii = ii.Replace("10.171", "display:none");

            }
            // Assigning DocumentText replaces the whole page each time tianc runs.
            webBrowser3.DocumentText = ii;
        }
        /// <summary>
        /// Toggles panel2 between two widths and swaps the arrow image to match. In the narrow
        /// state panel2 ends 40 px left of panel1. In the wide state it spans the control minus 80
        /// px. Example: Width 1200 and panel1 at X 900 give 860 when narrowing and 1120 when
        /// widening.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (panel2.Width > panel1.Width)
            {
                panel2.Width = this.panel1.Location.X - 40;
                button1.BackgroundImage = Properties.Resources.you;
            }
            else
            {
                panel2.Width = this.Width - 80;
                button1.BackgroundImage = Properties.Resources.zuo;
            }
            // RunWorkerAsync throws if the worker is still running. Checking IsBusy means rapid
            // clicks still resize the panel, but a refresh already in progress is not restarted.
            if (!backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync();
            }
        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            tianc();
        }

        private void webBrowser3_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox13_Click(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Turns null or empty text into the placeholder "暂无". The leaderboard code compares
        /// against this same string to decide whether to load an avatar, so the two must stay
        /// identical.
        /// </summary>
        string isnull(string temp)
        {
            if (string.IsNullOrEmpty(temp))
                return "暂无";
            return temp;
        }
        /// <summary>
        /// Returns the avatar stored for a user name. If no row matches, it returns the dengni1
        /// resource. Any failure, including a DBNull image cell that cannot be cast to byte[], or
        /// bytes that are not a valid image, returns the tx resource instead.
        /// </summary>
        Image i2(string uname)
        {
            try
            {
                DataTable dt = GalnoRa.smDb.Query2("select image from[synet_UserTable] where username='" + uname.Replace("'", "''") + "'").Tables[0];

                if (0 < dt.Rows.Count)
                {
                    byte[] imagebytes = (byte[])dt.Rows[0]["image"];

                    // The stream is not disposed: an Image created with FromStream needs its
                    // stream to stay open for as long as the image is used.
                    MemoryStream ms = new MemoryStream(imagebytes, false);

                    return Image.FromStream(ms);
                }
                return dranoVia.Properties.Resources.dengni1;
            }
            catch
            {

                return dranoVia.Properties.Resources.tx;
            }


        }

        /// <summary>
        /// Fills the leaderboard from one batch of five queries, each against a fixed user name,
        /// which yields five tables in order. Each slot shows a trimmed name and, if the name is
        /// not the placeholder, that name's avatar from i2. A missing row makes the slot's try fail
        /// and sets the label to "暂无", while the picture box keeps its previous image.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataSet ds = GalnoRa.smDb.Query(@"select top 3 text from testuser where userName='36470' 

select top 3 text from testuser where userName='testrst' 

select top 3 text from testuser where userName='36o58xh12h' 

select top 3 text from testuser where userName='995pwu1602' 

select top 1 text from testuser where userName='8909jz1002' ");

            // Indexing the tables is outside any try, so if the batch returns fewer than five
            // tables, DoWork fails before any label is updated.
            DataTable dt1 = ds.Tables[0];
            DataTable dt2 = ds.Tables[1];
            DataTable dt3 = ds.Tables[2];
            DataTable dt4 = ds.Tables[3];
            DataTable dt5 = ds.Tables[4];

            // The first three groups require at least two rows. With exactly one row the whole
            // group is left untouched. With two rows, slots 1 and 2 are filled and slot 3 hits an
            // out-of-range row, so it falls back to "暂无".
            if (1 < dt1.Rows.Count)
            {
                try
                {
                    mnian1.Text = isnull(dt1.Rows[0][0].ToString().TrimEnd());

                    if (mnian1.Text != "暂无")
                    {
                        pnian1.Image = i2(mnian1.Text);
                    }
                }
                catch
                {
                    mnian1.Text = "暂无";

                }

                try
                {
                    mnian2.Text = isnull(dt1.Rows[1][0].ToString().TrimEnd());

                    if (mnian2.Text != "暂无")
                    {
                        pnian2.Image = i2(mnian2.Text);
                    }
                }
                catch
                {
                    mnian2.Text = "暂无";
                }

                try
                {
                    mnian3.Text = isnull(dt1.Rows[2][0].ToString().TrimEnd());

                    if (mnian3.Text != "暂无")
                    {
                        pnian3.Image = i2(mnian3.Text);
                    }
                }
                catch
                {
                    mnian3.Text = "暂无";
                }
            }

            if (1 < dt2.Rows.Count)
            {
                try
                {
                    myue1.Text = isnull(dt2.Rows[0][0].ToString().TrimEnd());

                    if (myue1.Text != "暂无")
                    {
                        pyue1.Image = i2(myue1.Text);
                    }
                }
                catch
                {
                    myue1.Text = "暂无";

                }

                try
                {
                    myue2.Text = isnull(dt2.Rows[1][0].ToString().TrimEnd());

                    if (myue2.Text != "暂无")
                    {
                        pyue2.Image = i2(myue2.Text);
                    }
                }
                catch
                {
                    myue2.Text = "暂无";
                }

                try
                {
                    myue3.Text = isnull(dt2.Rows[2][0].ToString().TrimEnd());

                    if (myue3.Text != "暂无")
                    {
                        pyue3.Image = i2(myue3.Text);
                    }
                }
                catch
                {
                    myue3.Text = "暂无";
                }
            }

            if (1 < dt3.Rows.Count)
            {
                try
                {
                    mzhou1.Text = isnull(dt3.Rows[0][0].ToString().TrimEnd());

                    if (mzhou1.Text != "暂无")
                    {
                        pzhou1.Image = i2(mzhou1.Text);
                    }
                }
                catch
                {
                    mzhou1.Text = "暂无";

                }

                try
                {
                    mzhou2.Text = isnull(dt3.Rows[1][0].ToString().TrimEnd());

                    if (mzhou2.Text != "暂无")
                    {
                        pzhou2.Image = i2(mzhou2.Text);
                    }
                }
                catch
                {
                    mzhou2.Text = "暂无";
                }

                try
                {
                    mzhou3.Text = isnull(dt3.Rows[2][0].ToString().TrimEnd());

                    if (mzhou3.Text != "暂无")
                    {
                        pzhou3.Image = i2(mzhou3.Text);
                    }
                }
                catch
                {
                    mzhou3.Text = "暂无";
                }
            }

            // This group needs only one row. If there is just one, the second slot's row access
            // throws and that label falls back to "暂无". Any third row returned by the query is not
            // shown.
            if (0 < dt4.Rows.Count)
            {
                try
                {
                    mri1.Text = isnull(dt4.Rows[0][0].ToString().TrimEnd());

                    if (mri1.Text != "暂无")
                    {
                        pri1.Image = i2(mri1.Text);
                    }
                }
                catch
                {
                    mri1.Text = "暂无";

                }

                try
                {
                    mri2.Text = isnull(dt4.Rows[1][0].ToString().TrimEnd());

                    if (mri2.Text != "暂无")
                    {
                        pri2.Image = i2(mri2.Text);
                    }
                }
                catch
                {
                    mri2.Text = "暂无";
                }
            }

            // The fifth query returns at most one row, which fills the mri3 and pri3 slot.
            if (0 < dt5.Rows.Count)
            {
                try
                {
                    mri3.Text = isnull(dt5.Rows[0][0].ToString().TrimEnd());

                    if (mri3.Text != "暂无")
                    {
                        pri3.Image = i2(mri3.Text);
                    }
                }
                catch
                {
                    mri3.Text = "暂无";

                }
            }
        }

        private void labelX10_Click(object sender, EventArgs e)
        {

        }

        private void pzhou2_Click(object sender, EventArgs e)
        {

        }

        private void panel4_Paint_1(object sender, PaintEventArgs e)
        {

        }

    }
}
