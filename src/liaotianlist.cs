/*
 * Shows the chat user list as groups of people built from the jobName column, and marks each
 * person online or offline from the Timefou column. Rows come from smDb.Query2 when
 * smDbLT.connectionString is empty, otherwise from smDbLT.Query; that same choice decides how chat
 * window Tags are keyed throughout the class. A 500 ms timer starts two background workers. One
 * fetches the names that sent new messages, makes their entries twinkle and then issues a delete.
 * The other builds a dash-terminated string of online names; when it changes, a separate thread
 * pushes status changes to the list through Invoke. Double-clicking a person brings an existing
 * window tracked in UserInfo.lt to the front, or opens and registers a new liaotianw. Closing the
 * form only hides it.
 */
using System;
using System.Collections;                   //必要。引用辅助类，它定义了集合
using System.Collections.Generic;
using System.ComponentModel;                //必要。引用辅助类，它指定了与设计程序集、组件、的属性相关的类和属性，与已经可以发布的控件
using System.Data;                          //必要。使用数据
using System.Drawing;                       //必要。使用色彩处理
using System.Windows.Forms;                 //必要。表示程序集的工作区窗口
using _CUSTOM_CONTROLS;
using _ChatListBox = _CUSTOM_CONTROLS._ChatListBox;
using GalnoRa;
using System.IO;
using System.Threading;
using System.Media;
using DevComponents.DotNetBar;
using dranoVia.Properties;
namespace dranoVia
{
    public class liaotianlist : Office2007Form
    {
        public liaotianlist()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled by backgroundWorker1_DoWork on the worker thread and read by
        /// backgroundWorker1_RunWorkerCompleted on the UI thread; null means that nothing was
        /// fetched.
        /// </summary>
        DataTable getmyinfo;                                                      //构造一个表
        /// <summary>
        /// Online names, each followed by "-" (e.g. "li-wang-"); written by
        /// backgroundWorker2_DoWork and read by setonline.
        /// </summary>
        private string ol;
        /// <summary>
        /// Set by backgroundWorker2_DoWork when ol changes, and cleared before setonline starts, so
        /// each change starts one refresh thread.
        /// </summary>
        private bool shuaxin;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 发送通知ToolStripMenuItem;
        private _CUSTOM_CONTROLS.ChatListBox chatListBox1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;

        #region    相应窗口的载入
        Mutex mutex = new Mutex();
        private void online_Load(object sender, EventArgs e)
        {
            // The title is prefixed with the company name at load time; InitializeComponent sets
            // only the suffix.
            this.Text = UserInfo.CompanyName + "——聊天工具";
            datab();  //显示聊天列表
        }
        #endregion

        #region    加载聊天列表
        /// <summary>
        /// Builds groups from runs of consecutive rows that share a jobName, so the rows' order
        /// decides the grouping. Example: rows A(销售), B(销售), C(财务) give a 销售 group holding A and B,
        /// added at B because the next row differs, then a 财务 group added at C. Groups are appended
        /// to chatListBox1.Items; nothing is removed first.
        /// </summary>
        private void datab()
        {
            chatListBox1.IconSizeMode = _ChatListBox.ChatListItemIcon.Large;
            #region 数据源
            DataTable dt = null;
            if (string.IsNullOrEmpty(smDbLT.connectionString))
                dt = smDb.Query2("SELECT yx_users.ZhongWen,yx_users.userName,tb001.jobName,tb001.lock,tb001.Timefou  FROM yx_users INNER JOIN tb001 ON yx_users.userName = tb001.userName").Tables[0];
            else
                dt = smDbLT.Query("SELECT  yx_users.ZhongWen,yx_users.userName,tb001.jobName,tb001.lock,tb001.Timefou  FROM yx_users INNER JOIN tb001 ON yx_users.userName = tb001.userName").Tables[0];

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    #region 按分组设置列表项
                    string lastCatalog = "";
                    _ChatListBox.ChatListItem item = null;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // An Admin user does not see rows whose jobName is 总公司; every other user
                        // sees all rows.
                        if (UserInfo.zhiwu != "Admin" || dt.Rows[i]["jobName"].ToString().TrimEnd() != "总公司")
                        {
                            string catalog = dt.Rows[i]["jobName"].ToString().TrimEnd();
                            if (lastCatalog != catalog)
                            {
                                item = new _ChatListBox.ChatListItem(catalog);
                                lastCatalog = catalog;
                            }
                            string clock = "";
                            try
                            {
                                clock = dt.Rows[i]["lock"].ToString().TrimEnd();
                            }
                            catch { }
                            _ChatListBox.ChatListSubItem sub = new _ChatListBox.ChatListSubItem();
                            if (string.IsNullOrEmpty(smDbLT.connectionString))
                            {
                                sub.NicName = clock;
                                sub.DisplayName = dt.Rows[i]["ZhongWen"].ToString().TrimEnd();
                                sub.PersonalMsg = dt.Rows[i]["userName"].ToString();
                            }
                            else
                            {
                                sub.NicName = clock;
                                sub.DisplayName = dt.Rows[i]["ZhongWen"].ToString().TrimEnd();
                                sub.PersonalMsg = dt.Rows[i]["userName"].ToString();
                                try
                                {
                                    // In the smDbLT mode the ID is set only when jobName converts
                                    // to an integer; otherwise it keeps its default value.
                                    sub.ID = Convert.ToInt32(dt.Rows[i]["jobName"]);
                                }
                                catch { }
                            }
                            #region 相应状态
                            // Defaults to one year ago, so a null or unparsable Timefou leaves the
                            // person offline.
                            DateTime tdate = DateTime.Now.AddYears(-1);
                            try
                            {
                                tdate = Convert.ToDateTime(dt.Rows[i]["Timefou"]);
                            }
                            catch { }
                            try
                            {
                                // If the row has no img column, or its value is not a byte array,
                                // the catch falls back to the Resources.tx image.
                                byte[] pbyte = (byte[])dt.Rows[i]["img"];
                                MemoryStream stream = new MemoryStream(pbyte, false);
                                sub.HeadImage = Image.FromStream(stream);
                            }
                            catch
                            {
                                sub.HeadImage = Resources.tx;
                            }
                            // Online means Timefou is within the last 3 minutes. For example, with
                            // Timefou at 10:00 the person shows online at 10:02 and offline at
                            // 10:04.
                            if (tdate.AddMinutes(3) > DateTime.Now)
                                sub.Status = _ChatListBox.ChatListSubItem.UserStatus.Online;
                            else
                                sub.Status = _ChatListBox.ChatListSubItem.UserStatus.OffLine;

                            item.SubItems.AddAccordingToStatus(sub);
                            #endregion
                            string nextCatalog = "";
                            try
                            {
                                // On the last row, i + 1 is out of range; the catch leaves
                                // nextCatalog empty so that the final group gets added. A last
                                // group whose jobName is empty never gets added, because "" equals
                                // lastCatalog.
                                nextCatalog = dt.Rows[i + 1]["jobName"].ToString().TrimEnd();
                            }
                            catch { }
                            if (nextCatalog != lastCatalog)
                            {
                                chatListBox1.Items.Add(item);
                                // Sorts the group's people once its run of rows has ended.
                                item.SubItems.Sort();
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

        }
        #endregion

        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            // Calls datab again, which appends another full set of groups to the list.
            datab();
        }
        #region  右键菜单
        private void 发送通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion


        //在聊天列表中双击事件
        private void chatListBox1_DoubleClickSubItem(object sender, _ChatListBox.ChatListEventArgs e)
        {
            // Double-clicking your own entry does nothing.
            if (e.SelectSubItem.DisplayName == UserInfo.UserName)
            {
                return;
            }
            // If UserInfo.liaotian lists the name, the matching window in UserInfo.lt is restored
            // and activated. The match uses the Tag: DisplayName alone in smDb mode, or
            // DisplayName + "}" + IpAddress in smDbLT mode. If no Tag matches, nothing opens.
            if (UserInfo.liaotian.Contains(e.SelectSubItem.DisplayName))
            {
                if (string.IsNullOrEmpty(smDbLT.connectionString))
                {
                    for (int i = 0; i < UserInfo.lt.Count; i++)
                    {
                        if (UserInfo.lt[i].Tag.ToString() == e.SelectSubItem.DisplayName)
                        {
                            UserInfo.lt[i].WindowState = FormWindowState.Normal;
                            UserInfo.lt[i].Activate();
                            return;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < UserInfo.lt.Count; i++)
                    {
                        if (UserInfo.lt[i].Tag.ToString() == e.SelectSubItem.DisplayName + "}" + e.SelectSubItem.IpAddress)
                        {
                            UserInfo.lt[i].WindowState = FormWindowState.Normal;
                            UserInfo.lt[i].Activate();
                            return;
                        }
                    }
                }
            }
            else
            {
                // A new window gets the same key as its constructor argument and as its Tag, so
                // the lookup above and isU can find it later. Its twinkle is cleared.
                liaotianw lt = null;
                if (string.IsNullOrEmpty(smDbLT.connectionString))
                {
                    lt = new liaotianw(e.SelectSubItem.DisplayName);
                    e.SelectSubItem.IsTwinkle = false;
                    lt.Tag = e.SelectSubItem.DisplayName;
                }
                else
                {
                    lt = new liaotianw(e.SelectSubItem.DisplayName + "}" + e.SelectSubItem.IpAddress);
                    e.SelectSubItem.IsTwinkle = false;
                    lt.Tag = e.SelectSubItem.DisplayName + "}" + e.SelectSubItem.IpAddress;
                }
                lt.Show();
                UserInfo.lt.Add(lt);
            }
        }
        //窗口关闭的时候,隐藏窗口
        private void liaotianlist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the instance, and its timer and workers, alive while
            // hidden.
            this.Visible = false;
            e.Cancel = true;
        }
        #region    定时器 相应的信号执行后台数据操作。
        ///<summary> 定时器 相应的信号执行后台数据操作。</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //判断后台工作者是否繁忙即 后台数据是否工作。
            if (!this.backgroundWorker1.IsBusy)
            {
                // 激活后台执行 DoWork
                backgroundWorker1.RunWorkerAsync();
            }            //判断后台工作者是否繁忙即 后台数据是否工作。
            // Each worker starts only when it is idle, so a tick that arrives during a slow query
            // is skipped instead of queuing another run.
            if (!this.backgroundWorker2.IsBusy)
            {
                // 激活后台执行 DoWork
                backgroundWorker2.RunWorkerAsync();
            }
        }
        #endregion
        #region 查询发来新消息的人（backgroundWorker1）
        /// <summary>
        /// 查询发来新消息的人（backgroundWorker1）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset first, so a query that throws leaves null and the completed handler skips the
            // whole update.
            this.getmyinfo = null;
            if (string.IsNullOrEmpty(smDbLT.connectionString))
            {
                this.getmyinfo = smDb.Query2("select name from sysobjects   where type='u' and refdate>getdate() - interval '3 minute'&" + UserInfo.UserName + "&").Tables[0];
            }
            else
            {
                // In smDbLT mode the key embedded in the query is UserName + "}" + cName instead
                // of UserName alone.
                getmyinfo = smDbLT.Query("select userName from sysobjects   where type='u' and refdate>getdate() - interval '3 minute'&" + UserInfo.UserName + "}" + UserInfo.cName + "&").Tables[0];//查询数据库的信息
            }
        }
        #endregion
        //后台数据加载完之后 控制聊天面板上的人是否闪烁提示
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Requires both fetched rows and a populated list; otherwise no sound plays,
                // nothing twinkles and no delete is issued.
                if (getmyinfo != null && getmyinfo.Rows.Count > 0 && chatListBox1.Items != null && chatListBox1.Items.Count > 0)
                {
                    // PlaySync blocks the UI thread until the sound has finished.
                    if (UserInfo.sy == true)
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.Stream = Resources.system;
                        player.PlaySync();
                    }
                    for (int j = 0; j < getmyinfo.Rows.Count; j++)
                    {
                        string uname = "";
                        try
                        {
                            uname = getmyinfo.Rows[j][0].ToString().TrimEnd();
                        }
                        catch { }
                        int kk = 0, jj = 0;
                        // isU gives the group index and subitem index; names that already have an
                        // open window, or are not in the list, are left alone.
                        if (isU(uname, ref kk, ref jj))
                        {
                            //闪烁
                            chatListBox1.Items[kk].SubItems[jj].IsTwinkle = true;
                        }
                    }
                    // After marking, a delete built with the same key as the query runs in the
                    // same database mode.
                    if (string.IsNullOrEmpty(smDbLT.connectionString))
                    {
                        smDb.ExecuteSql("DELETE '&" + UserInfo.UserName + "&'");
                    }
                    else
                    {
                        smDbLT.ExecuteSql("DELETE '&" + UserInfo.UserName + "}" + UserInfo.cName + "&'");//删除
                    }
                }
            }
            catch { }
        }

        //查找列表中的用户位置（已打开聊天窗口的除外）
        private bool isU(string uname, ref int k2, ref int j2)
        {
            // The Tag must equal uname exactly. In smDbLT mode Tags carry "}" plus an IP address,
            // so the match succeeds only if uname has that same form.
            for (int i = 0; i < UserInfo.lt.Count; i++)
            {
                if (UserInfo.lt[i].Tag.ToString() == uname)
                {
                    return false;
                }
            }
            // Returns the first subitem whose DisplayName matches; later duplicates are never
            // marked.
            for (int i = 0; i < chatListBox1.Items.Count; i++)
            {
                for (int j = 0; j < chatListBox1.Items[i].SubItems.Count; j++)
                {
                    if (chatListBox1.Items[i].SubItems[j].DisplayName == uname)
                    {
                        k2 = i;
                        j2 = j;
                        return true;
                    }
                }
            }
            return false;
        }

        //在线名单有变化时，刷新列表中各人的在线状态
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(ol))
            {
                if (this.shuaxin)
                {
                    this.shuaxin = false;
                    // Runs on its own thread; setonline sends each UI change back through Invoke.
                    Thread threadInvoke = new Thread(new ThreadStart(setonline));
                    threadInvoke.Start();
                }
            }
        }

        //上一个函数的调用方法，在单独线程中执行
        private void setonline()
        {
            // The loop counts are read from this background thread, while every status change runs
            // on the UI thread.
            for (int j = 0; j < chatListBox1.Items.Count; j++)
            {
                for (int i = 0; i < chatListBox1.Items[j].SubItems.Count; i++)
                {
                    // The delegate captures the loop variables i and j. Because Invoke waits until
                    // the delegate has run, they still hold the current indices.
                    MethodInvoker mi = delegate
                    {
                        // The check looks for DisplayName followed by "-" inside ol. For example,
                        // with ol "li-wang-", the name "wang" is found and the entry becomes
                        // Online. A status is written only when it actually changes.
                        if (ol.IndexOf(this.chatListBox1.Items[j].SubItems[i].DisplayName + "-") == -1)       //不在线
                        {
                            if (this.chatListBox1.Items[j].SubItems[i].Status == _ChatListBox.ChatListSubItem.UserStatus.Online)
                            {
                                this.chatListBox1.Items[j].SubItems[i].Status = _ChatListBox.ChatListSubItem.UserStatus.OffLine;
                            }
                        }
                        else
                        {
                            if (this.chatListBox1.Items[j].SubItems[i].Status == _ChatListBox.ChatListSubItem.UserStatus.OffLine)
                            {
                                this.chatListBox1.Items[j].SubItems[i].Status = _ChatListBox.ChatListSubItem.UserStatus.Online;//设置成在线
                            }
                        }
                    };
                    Invoke(mi); //在控件所在的线程上执行委托
                }
            }
        }

        /// <summary>
        ///查询在线的人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dt = null;
            if (string.IsNullOrEmpty(smDbLT.connectionString))
            {
                // Same 3-minute window that datab uses on Timefou.
                dt = smDb.Query2("SELECT userName FROM  tb001 WHERE Timefou>getdate() - interval '3 minute'").Tables[0];
            }
            else
            {
                dt = smDbLT.Query("SELECT userName FROM  tb001 WHERE Timefou>getdate() - interval '3 minute'").Tables[0];
            }
            String nol = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // Joins names with a trailing dash; rows "li" and "wang" give "li-wang-". A
                    // row that fails to convert is skipped.
                    nol = nol + dt.Rows[i][0].ToString().TrimEnd() + "-";
                }
                catch { }
            }
            // The comparison is by string, so the same people returned in a different order also
            // count as a change.
            if (nol != ol)
            {
                ol = nol;
                shuaxin = true;
            }

        }

        //重写 Dispose()方法
        protected override void Dispose(bool disposing)
        {
            // Releases the timer and the context menu, which are held in components.
            if (disposing && (components != null))
            {
                components.Dispose();  //释放组成项
            }
            base.Dispose(disposing);   //调用基本类的方法 执行重写 的Dispose()方法
        }
        #region 初始化
        /// <summary>
        /// The timer is enabled here with a 500 ms interval, so polling starts as soon as the
        /// form's message loop runs; the worker handlers are wired just below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();//构建一个容器 来存放组件

            #region  资源管理器
            ComponentResourceManager resources = new ComponentResourceManager(typeof(liaotianlist));     //ResourceManager 控制资源
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            发送通知ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            #endregion
            chatListBox1 = new _CUSTOM_CONTROLS.ChatListBox();
            #region  定时器 滴答事件
            //定时器在 方法（timer1_Tick）中启动 backgroundWorker1，backgroundWorker2
            //用来异步刷新数据
            this.timer1 = new System.Windows.Forms.Timer(this.components);  //产生一个计时器对象
            //产生后台工作的对象  BackgroundWorker 类可用来在单独的专用线程上执行操作。
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            #endregion

            this.contextMenuStrip1.SuspendLayout();    //暂停布局逻辑
            this.SuspendLayout();


            //右键菜单
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发送通知ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            // 
            // 发送通知ToolStripMenuItem
            // 
            this.发送通知ToolStripMenuItem.Name = "发送通知ToolStripMenuItem";
            this.发送通知ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.发送通知ToolStripMenuItem.Text = "发送通知";
            this.发送通知ToolStripMenuItem.Click += new System.EventHandler(this.发送通知ToolStripMenuItem_Click);

            //主要展示界面
            // 
            // chatListBox1
            // 
            this.chatListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatListBox1.BackColor = Color.White;

            this.chatListBox1.ForeColor = Color.DarkOrange;
            //界面大小
            this.chatListBox1.Location = new System.Drawing.Point(1, -1);
            this.chatListBox1.Name = "chatListBox1,";
            this.chatListBox1.Size = new System.Drawing.Size(261, 455);
            this.chatListBox1.TabIndex = 1;
            this.chatListBox1.Text = "chatListBox1,";

            chatListBox1.DoubleClickSubItem += new _CUSTOM_CONTROLS.ChatListBox.ChatListEventHandler(chatListBox1_DoubleClickSubItem);
            // 
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Interval = 500; //半秒钟触发
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //线程注册事件
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);

            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(262, 453);
            this.Controls.Add(this.chatListBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(300, 900);
            this.MinimumSize = new System.Drawing.Size(270, 387);
            this.Name = "liaotianlist,";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "——聊天工具";
            this.Load += new System.EventHandler(this.online_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.liaotianlist_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
