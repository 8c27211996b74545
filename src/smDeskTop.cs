/*
 * Builds a tile-based start screen for the signed-in user. The constructor fills two parallel
 * colour palettes and paints the tiles with them. It then calls kaishi, which loads the welcome
 * text and the user photo from the database and hides every tile the user's UserInfo.zm string
 * does not list. kaishi also counts the tiles that stay visible, applies the background saved in a
 * per-user file and starts three background workers. On Load the control queries staff and company
 * identifiers and points webBrowser1 at a URL built from them. The SizeChanged and Scroll handlers
 * keep the panels and date labels positioned relative to the tile panel m2nian2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevComponents.DotNetBar;
using System.IO;
using GalnoRa;
namespace dranoVia
{
    public partial class smDeskTop : UserControl
    {
        /// <summary>
        /// Base tile colours. inscolor pairs each entry with the entry at the same index in c2, and
        /// it cycles through indexes 0 to 6, so both lists must hold at least seven colours.
        /// </summary>
        List<Color> c = new List<Color>();
        /// <summary>
        /// Second tile colours, used as BackColor2. Each entry is a lighter shade of the c entry at
        /// the same index, for example (36,83,117) paired with (48,103,155).
        /// </summary>
        List<Color> c2 = new List<Color>();
        System.Data.DataTable dt;
        /// <summary>
        /// Number of tiles kaishi leaves visible. It starts at 0 and is only ever incremented, so
        /// each further call to kaishi adds to the previous total.
        /// </summary>
        int zongji;
        /// <summary>
        /// Background setting text read from the per-user file. It is assigned only after changebg
        /// returns without throwing, so it stays "" when the file is missing or the image fails to
        /// load.
        /// </summary>
        string dangqian = "";

        private System.ComponentModel.IContainer components;
        private BubbleBar bubbleBar1;
        private BubbleBarTab bubbleBarTab1;
        private BubbleButton bubbleButton4;
        private BubbleButton bubbleButton3;
        private BubbleButton bubbleButton1;
        private BubbleButton bubbleButton2;
        private BubbleButton bubbleButton5;
        private BubbleButton bubbleButton6;
        private BubbleButton bubbleButton10;
        private BubbleButton bubbleButton8;
        private BubbleButton bubbleButton9;
        private BubbleButton bubbleButton7;
        private BubbleBarTab bubbleBarTab2;
        private BubbleButton bubbleButton11;
        private BubbleButton bubbleButton12;
        private BubbleButton bubbleButton13;
        private BubbleButton bubbleButton14;
        private BubbleButton bubbleButton15;
        private BubbleButton bubbleButton16;
        private BubbleButton bubbleButton17;
        private BubbleButton bubbleButton18;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private WebBrowser webBrowser1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemPanel m2nian2;
        private ItemContainer itemContainer3;
        private DevComponents.DotNetBar.Metro.MetroTileItem newClientTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem newInvoiceTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem reportTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem9;
        private DevComponents.DotNetBar.Metro.MetroTileItem salesTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem ytdTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem helpTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem devCoTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem appViewTile;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem8;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem2;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem6;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem3;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem5;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem7;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem10;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem11;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem12;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem13;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem14;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem15;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem16;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem17;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem18;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem19;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem20;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem21;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem22;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem23;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem24;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem25;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem26;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem27;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem28;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem29;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem30;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem31;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem33;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem35;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem36;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem37;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem38;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem32;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem39;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem40;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem41;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem42;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem43;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem44;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem45;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem46;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem47;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem48;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem49;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem50;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem51;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem52;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem53;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem54;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem55;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem56;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem57;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem58;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem60;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem59;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem61;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem62;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem63;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem64;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem65;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem66;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem67;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem68;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem69;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem70;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem71;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem73;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem74;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem72;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem75;
        private LabelX labelX2;
        private PictureBox pictureBox2;
        private ItemContainer itemContainer4;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem77;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem34;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem76;
        private LabelX labelX1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private BackgroundWorker backgroundWorker1;
        private WebBrowser webBrowser3;
        private BackgroundWorker backgroundWorker2;
        private LabelX labelX3;
        private System.Windows.Forms.Panel panel3;
        private BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.Panel panel4;
        private LabelX labelX22;
        private LabelX mri3;
        private LabelX labelX24;
        private LabelX mri2;
        private LabelX labelX26;
        private LabelX mri1;
        private LabelX labelX16;
        private LabelX mzhou3;
        private LabelX labelX18;
        private LabelX mzhou2;
        private LabelX labelX20;
        private LabelX mzhou1;
        private LabelX labelX12;
        private LabelX myue3;
        private LabelX labelX14;
        private LabelX myue2;
        private LabelX labelX8;
        private LabelX myue1;
        private LabelX labelX10;
        private LabelX mnian3;
        private LabelX labelX6;
        private LabelX mnian2;
        private LabelX labelX5;
        private LabelX mnian1;
        private PictureBox pri3;
        private PictureBox pri2;
        private PictureBox pri1;
        private PictureBox pnian1;
        private PictureBox pzhou3;
        private PictureBox pnian2;
        private PictureBox pzhou2;
        private PictureBox pnian3;
        private PictureBox pzhou1;
        private PictureBox pyue1;
        private PictureBox pyue3;
        private PictureBox pyue2;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem78;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem79;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem80;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem81;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem82;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem83;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem84;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem85;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem86;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem87;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem88;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem89;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem90;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem91;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem92;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem93;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem94;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem95;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem96;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem97;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem98;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem99;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem100;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem101;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem102;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem103;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem104;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem106;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem107;
        private DevComponents.DotNetBar.Metro.MetroTileItem metroTileItem105;
        private System.Windows.Forms.Panel panel5;
        private LabelX labelX4;
        private LabelX mmri3;
        private LabelX labelX9;
        private LabelX mmri2;
        private LabelX labelX13;
        private LabelX mmri1;
        private LabelX labelX17;
        private LabelX mmzhou3;
        private LabelX labelX21;
        private LabelX mmzhou2;
        private LabelX labelX25;
        private LabelX mmzhou1;
        private LabelX labelX28;
        private LabelX mmyue3;
        private LabelX labelX30;
        private LabelX mmyue2;
        private LabelX labelX32;
        private LabelX mmyue1;
        private LabelX labelX34;
        private LabelX mmnian3;
        private LabelX labelX36;
        private LabelX mmnian2;
        private LabelX labelX38;
        private LabelX mmnian1;
        private PictureBox ppri3;
        private PictureBox ppri2;
        private PictureBox ppri1;
        private PictureBox ppnian1;
        private PictureBox ppzhou3;
        private PictureBox ppnian2;
        private PictureBox ppzhou2;
        private PictureBox ppnian3;
        private PictureBox ppzhou1;
        private PictureBox ppyue1;
        private PictureBox ppyue3;
        private PictureBox ppyue2;
        private BackgroundWorker backgroundWorker4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        #region 初始化
        /// <summary>
        /// InitializeComponent must run first because the tiles in itemContainer3 only exist
        /// afterwards. The palettes must be filled before inscolor, which indexes them.
        /// </summary>
        public smDeskTop()
        {
            InitializeComponent();
 
                c.Add(Color.FromArgb(36, 83, 117));//蓝色
                c2.Add(Color.FromArgb(48, 103, 155));
                c.Add(Color.FromArgb(125, 151, 42));//黄色
                c2.Add(Color.FromArgb(152, 177, 51));
                c.Add(Color.FromArgb(220, 0, 0));//红色
                c2.Add(Color.FromArgb(250, 60, 60));
                c.Add(Color.FromArgb(0, 150, 0));//绿色
                c2.Add(Color.FromArgb(50, 200, 50));
                c.Add(Color.FromArgb(0, 180, 180));//青
                c2.Add(Color.FromArgb(0, 240, 240));
                c.Add(Color.FromArgb(220, 160, 0));//橙
                c2.Add(Color.FromArgb(255, 200, 40));
                c.Add(Color.FromArgb(210, 40, 200));//紫红色
                c2.Add(Color.FromArgb(255, 80, 240));
            // inscolor runs before kaishi hides any tiles, so the palette index also advances over
            // tiles that kaishi hides later.
            inscolor();
            kaishi();
        }

        /// <summary>
        /// Sets up the visible state of the desktop and finally starts the workers. A failure while
        /// loading the photo or the background is swallowed, so the rest of the setup still runs.
        /// </summary>
        public void kaishi()//开始做的事情
        {

            

            labelX2.Text = UserInfo.CompanyName + "欢迎您！";
            // Reads the first matching photo column as raw bytes. A missing row, a database null
            // that cannot be cast to byte[] or unreadable image data all land in the empty catch
            // and leave pictureBox2 unchanged.
            try
            {
                System.Data.DataTable dt;
                // Each single quote in the user name is doubled inside the SQL literal, so a name
                // like a'b is sent as 'a''b'.
                dt = smDb.Query2("select top 1 photo from zx_users where UserName='" + GalnoRa.UserInfo.UserName.Replace("'", "''") + "'").Tables[0];
                byte[] ii = (byte[])dt.Rows[0]["photo"];
                // The MemoryStream is left open. Image.FromStream needs the stream for as long as
                // the image is in use.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(ii, false);
                pictureBox2.Image = Image.FromStream(ms);
            }
            catch
            {
            }

            // These labels are filled once here: the month and day with fixed suffix characters,
            // and the time in 24-hour form.
            label2.Text = System.DateTime.Now.ToString("MM月dd日");
            label3.Text = System.DateTime.Now.ToString("HH:mm");
            metroTileItem34.Text = getweek();
            metroTileItem34.TitleText = DateTime.Now.ToString("yyyy年MM月");
            // Only MetroTileItem sub-items are considered. A tile stays visible when its Text
            // occurs anywhere in UserInfo.zm. Because this is a substring test, a tile named "AB"
            // also matches when zm only contains "ABC".
            for (int i = 0; i < this.itemContainer3.SubItems.Count; i++)
            {
                if (this.itemContainer3.SubItems[i] as DevComponents.DotNetBar.Metro.MetroTileItem == null) continue;
                DevComponents.DotNetBar.Metro.MetroTileItem tli = (DevComponents.DotNetBar.Metro.MetroTileItem)this.itemContainer3.SubItems[i];
                if (GalnoRa.UserInfo.zm.IndexOf(tli.Text) == -1)
                {
                    tli.Visible = false;

                }
                else
                {
                    //能够显示的，计算

                    zongji++;
                }
            }

            // With fewer than 15 visible tiles, scrolling is switched off for m2nian2. At 15 or
            // more, the designer's AutoScroll setting is kept.
            if (zongji < 15)
            {
                m2nian2.AutoScroll = false;
            }
            try
            {
                // The settings file is named after the user name and sits directly in the roaming
                // application-data folder, with no extension.
                string fileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + GalnoRa.UserInfo.UserName;
                StreamReader sr = File.OpenText(fileName);

                // The whole file content, including any trailing newline, is passed to changebg
                // unchanged.
                string temp = sr.ReadToEnd();
                sr.Close();
                //先换背景
                changebg(temp);
                dangqian = temp;
            }
            catch
            {

            }
        
            // Alpha 100 of 255 makes panel1 a semi-transparent white over the background image.
            panel1.BackColor = Color.FromArgb(100, 255, 255, 255);
            // The workers are started last, after all controls are filled. RunWorkerAsync throws
            // InvalidOperationException if a worker is still busy, so calling kaishi again while
            // they run fails here.
            backgroundWorker1.RunWorkerAsync();
            backgroundWorker3.RunWorkerAsync();
            backgroundWorker4.RunWorkerAsync();
        }


        /// <summary>
        /// Text that does not contain "backi" is taken as a file name inside the user's Personal
        /// (Documents) folder. For example, "pic.jpg" loads Documents\pic.jpg, and the method
        /// returns. Text that contains "backi" falls through to the comparisons below, and when
        /// none of them matches, the background is left unchanged.
        /// </summary>
        private void changebg(string temp)
        {
            if (temp.IndexOf("backi") == -1)
            {

                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);//返回路径欲加载的图片String
                
                path=path+"\\"+temp;

                // Image.FromFile keeps the file locked while the image is in use. A missing or
                // invalid file throws, and kaishi's catch absorbs the exception.
                this.BackgroundImage = System.Drawing.Image.FromFile(path);
                return;
            }


            if ((temp == ""))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs01;
            }
            else if ((temp == "jdxs02"))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs02;
            }
            else if ((temp == "jdxs03"))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs03;
            }
            else if ((temp == "jdxs04"))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs04;
            }
            else if ((temp == "jdxs05"))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs05;
            }
            else if ((temp == "jdxs06"))
            {
               this.BackgroundImage = dranoVia.Properties.Resources.jdxs06;
            }
            else if ((temp == "jdxs07"))
            {
               this.BackgroundImage =dranoVia.Properties.Resources.jdxs07;
            }
        }
        #endregion


        #region 按钮功能
        private void bubbleButton4_Click(object sender, ClickEventArgs e)
        {
        }
        int iRows = -1; //记录dataGridView选中行号

        #endregion

        /// <summary>
        /// Assigns palette pairs in turn to the tiles that are visible at the time of the call. sk
        /// wraps after index 6: tiles 1 to 7 get colours 0 to 6, and the eighth visible tile starts
        /// again at colour 0.
        /// </summary>
        private void inscolor()
        {
            int sk = 0;
            for (int i = 0; i < this.itemContainer3.SubItems.Count; i++)
            {
                // Sub-items that are not MetroTileItem are skipped and do not advance sk.
                if (this.itemContainer3.SubItems[i] as DevComponents.DotNetBar.Metro.MetroTileItem == null) continue;
                DevComponents.DotNetBar.Metro.MetroTileItem tli = (DevComponents.DotNetBar.Metro.MetroTileItem)this.itemContainer3.SubItems[i];
                if (tli.Visible)
                {
                    tli.TileStyle.BackColor = c[sk];
                    tli.TileStyle.BackColor2 = c2[sk];
                    sk++;
                    if (sk > 6)
                    {
                        sk = 0;
                    }
                }
            }
        }





        /// <summary>
        /// Fires when the control loads. The layout is recalculated and redrawn after the stretch
        /// setting changes, so the bubble bar shows it at once.
        /// </summary>
        private void smDeskTop_Load(object sender, EventArgs e)
        {
            bubbleBar1.ButtonBackgroundStretch = false; 
            bubbleBar1.RecalcLayout();
            bubbleBar1.Refresh(); 
            // Returns StaffID and CompanyId joined by '|' in one value. This query and the next
            // sit outside the try, so a database error here propagates out of the Load handler.
            object singleu = GalnoRa.smDb.GetSingle("select top 1 StaffID+'|'+CompanyId from zx_users where UserName='" + GalnoRa.UserInfo.UserName.Trim().Replace("'", "''") + "'");
            // TrimEnd with an empty array trims trailing whitespace from the company name before
            // the lookup. A name with no match returns null.
            object singlec = GalnoRa.smDb2.GetSingle("select top 1 companyID from zx_company where name='" +  GalnoRa.UserInfo.CompanyName.TrimEnd(new char[0]).Replace("'", "''") + "'");
            try
            {

                // A missing company ID becomes "", so the log title is just the fixed prefix text.
                if (singlec == null) singlec = "";

                // All three values are URL-encoded before being appended to the smDb2.rizhiaotu
                // prefix. The staffid parameter carries the whole joined StaffID|CompanyId value
                // after it passes through smMd5.DeText with a fixed key. A null singleu throws at
                // ToString and is caught below.
                string url = GalnoRa.smDb2.rizhiaotu +  System.Web.HttpUtility.UrlEncode("系统日志" + singlec.ToString()) + "&username=" +
                System.Web.HttpUtility.UrlEncode(GalnoRa.UserInfo.UserName.Trim()) + "&staffid=" + System.Web.HttpUtility.UrlEncode(GalnoRa.smMd5.DeText(singleu.ToString().Trim(), "DECRYPT_KEY_PLACEHOLDER"));
                webBrowser1.Navigate(url);
            }
            catch
            {
                // Any failure while building the URL falls back to an empty address instead of
                // leaving the exception unhandled.
                webBrowser1.Navigate("");
            }   
        }
        private void bubbleButton4_Click_1(object sender, ClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the password dialog without blocking. Each click creates a new ModiPass instance.
        /// </summary>
        private void bubbleButton8_Click(object sender, ClickEventArgs e)
        {
            ModiPass pass = new ModiPass();
            pass.Show();
        }

        /// <summary>
        /// m2nian2 is placed first because panel2 and panel7 are positioned from its new Top. It is
        /// centred vertically and then moved 80 pixels down. With a height of 900 and m2nian2 at
        /// 500, Top becomes (900-500)/2+80 = 280.
        /// </summary>
        private void smDeskTop_SizeChanged(object sender, EventArgs e)
        {
            m2nian2.Top = (this.Height - m2nian2.Height) / 2+80;
            panel2.Top = m2nian2.Top;
            panel2.Left = 50;
            // panel2 starts at x=50, and its width X-58 ends it 8 pixels to the left of m2nian2.
            panel2.Width=m2nian2.Location.X-58;
            labelX2.Top = 135;
            pictureBox2.Top = 100;
            // panel7 sits 20 pixels above m2nian2. panel6 and panel1 are anchored from the bottom
            // edge at fixed offsets of 195 and 32 pixels.
            panel7.Top = m2nian2.Top - panel7.Height-20;
            panel6.Top = this.Height - 195; 
            panel2.Height = m2nian2.Height - 35;
            panel1.Top=this.Height-panel1.Height-32;
            panel1.Width = this.Width;
            panel6.Width = this.Width;
            panel7.Width = this.Width;
            // panel4 and panel5 are centred horizontally. The other panels span the full width.
            panel4.Left= (this.Width-panel4.Width)/2;
            panel5.Left = (this.Width - panel5.Width) / 2;
            panel1.Left = 0;
        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// AutoScrollPosition.Y is zero or negative, so the date and time labels move up by the
        /// scrolled amount. Offsets 106, 134 and 117 are their positions when the panel is not
        /// scrolled.
        /// </summary>
        private void itemPanel2_Scroll(object sender, ScrollEventArgs e)
        {
            label2.Top = m2nian2.AutoScrollPosition.Y + 106;
            label3.Top = m2nian2.AutoScrollPosition.Y + 134;
            label4.Top = m2nian2.AutoScrollPosition.Y + 117;
        }
    }
}
