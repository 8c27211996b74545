/*
 * A form that shows the rows of a DataTable in a read-only grid and lets the user either open a
 * detail dialog for a row or write rows into the database. On load it shows a ys dialog built from
 * main. If that dialog is cancelled, the form closes. Otherwise it keeps the dialog's sid and
 * starts backgroundWorker1, whose completion handler runs LoadCgb to rebuild the columns, bind dt
 * and let install4 colour each row from its hidden 審 status code. After that, iRows (the last
 * clicked row) and field main decide what the context menu and double-click do: open decailiao for
 * the row's nū value, or build INSERT statements from row cells and run them through
 * GalnoRa.smDb.ExecuteSql.
 */
using System;
using System.Collections.Generic;

using GalnoRa;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace dranoVia
{    
        public partial class showSGCai :GalnoRa.WinForm
        {           
            

                                        /// <summary>
                                        /// The parameterless constructor leaves main and pid null.
                                        /// Double-click then opens the detail dialog instead of
                                        /// sending, and closing the form leaves UserInfo.tab
                                        /// untouched.
                                        /// </summary>
                                        public showSGCai()
                                        {
                                            //
                                            // Windows 窗体设计器支持所必需的
                                            //
                                            InitializeComponent();
                                        }

                                                
                                                public List<string> upDateSql = new List<string>();


                                                /// <summary>
                                                /// Index of the row last clicked in the grid. It
                                                /// starts at -1, and DataGridView also reports -1 for
                                                /// a header click. While it is -1, the handlers'
                                                /// Rows[iRows] lookups throw and their catch blocks
                                                /// leave the default values in place.
                                                /// </summary>
                                                private int iRows = -1;
                                                /// <summary>
                                                /// Stores m in main and pid in pid after the controls
                                                /// are built. main is later handed to the ys dialog,
                                                /// and pid is written into every INSERT that the send
                                                /// handler builds.
                                                /// </summary>
                                                public showSGCai(string m, string pi)
                                                {
                                                    //
                                                    // Windows 窗体设计器支持所必需的
                                                    //
                                                    InitializeComponent();
                                                    main = m;
                                                    pid = pi;

                                                }

                             private System.ComponentModel.IContainer components;
                             private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
                             private System.Windows.Forms.Label updinge;
                             public System.Windows.Forms.Label upstate;
                             private System.ComponentModel.BackgroundWorker backgroundWorker1;
                             private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
                             private System.Windows.Forms.ToolStripMenuItem 发送给供应商ToolStripMenuItem;
                             public DevComponents.DotNetBar.Controls.DataGridViewX clcgdata;
                             public System.Windows.Forms.Label up;
                             private System.Windows.Forms.PictureBox pictureBox1;

                             /// <summary>
                             /// Disposes the components container, which owns the context menu,
                             /// only on explicit disposal, then lets the base form release its own
                             /// resources.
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

                             /// <summary>
                             /// Creates, lays out and wires the controls. The grid fills the form,
                             /// is read-only, selects whole rows and uses contextMenuStrip1. Its
                             /// CellClick, CellMouseDoubleClick and MouseDown events, the worker's
                             /// DoWork and RunWorkerCompleted events, and the form's Load and
                             /// FormClosing events are all hooked here, so renaming a handler means
                             /// changing its line here too.
                             /// </summary>
                             private void InitializeComponent()
                             {
                                 this.components = new System.ComponentModel.Container();
                                 System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                                 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showSGCai));
                                 this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
                                 this.发送给供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                                 this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                                 this.updinge = new System.Windows.Forms.Label();
                                 this.upstate = new System.Windows.Forms.Label();
                                 this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                                 this.clcgdata = new DevComponents.DotNetBar.Controls.DataGridViewX();
                                 this.up = new System.Windows.Forms.Label();
                                 this.pictureBox1 = new System.Windows.Forms.PictureBox();
                                 this.contextMenuStrip1.SuspendLayout();
                                 ((System.ComponentModel.ISupportInitialize)(this.clcgdata)).BeginInit();
                                 ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                                 this.SuspendLayout();
                                 // 
                                 // contextMenuStrip1
                                 // 
                                 this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                 this.发送给供应商ToolStripMenuItem,
                                 this.查看ToolStripMenuItem});
                                 this.contextMenuStrip1.Name = "contextMenuStrip1";
                                 this.contextMenuStrip1.Size = new System.Drawing.Size(137, 48);
                                 // 
                                 // 发送给供应商ToolStripMenuItem
                                 // 
                                 this.发送给供应商ToolStripMenuItem.Name = "发送给供应商ToolStripMenuItem";
                                 this.发送给供应商ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
                                 this.发送给供应商ToolStripMenuItem.Text = "劥偡眰踯豩";
                                 this.发送给供应商ToolStripMenuItem.Click += new System.EventHandler(this.发送给供应商ToolStripMenuItem_Click);
                                 // 
                                 // 查看ToolStripMenuItem
                                 // 
                                 this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
                                 this.查看ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
                                 this.查看ToolStripMenuItem.Text = "柧瘊";
                                 this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
                                 // 
                                 // updinge
                                 // 
                                 this.updinge.AutoSize = true;
                                 this.updinge.Location = new System.Drawing.Point(876, 391);
                                 this.updinge.Name = "updinge";
                                 this.updinge.Size = new System.Drawing.Size(0, 12);
                                 this.updinge.TabIndex = 2;
                                 // 
                                 // upstate
                                 // 
                                 this.upstate.AutoSize = true;
                                 this.upstate.Location = new System.Drawing.Point(868, 391);
                                 this.upstate.Name = "upstate";
                                 this.upstate.Size = new System.Drawing.Size(41, 12);
                                 this.upstate.TabIndex = 3;
                                 this.upstate.Text = "";
                                 this.upstate.Visible = false;
                                 // 
                                 // backgroundWorker1
                                 // 
                                 this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
                                 this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
                                 // 
                                 // clcgdata
                                 // 
                                 this.clcgdata.AllowUserToAddRows = false;
                                 this.clcgdata.AllowUserToDeleteRows = false;
                                 this.clcgdata.AllowUserToOrderColumns = true;
                                 this.clcgdata.AllowUserToResizeRows = false;
                                 this.clcgdata.BackgroundColor = System.Drawing.Color.White;
                                 this.clcgdata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                                 this.clcgdata.ContextMenuStrip = this.contextMenuStrip1;
                                 dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                                 dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
                                 dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                                 dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
                                 dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                                 dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
                                 dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                                 this.clcgdata.DefaultCellStyle = dataGridViewCellStyle1;
                                 this.clcgdata.Dock = System.Windows.Forms.DockStyle.Fill;
                                 this.clcgdata.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
                                 this.clcgdata.Location = new System.Drawing.Point(0, 0);
                                 this.clcgdata.Name = "clcgdata";
                                 this.clcgdata.ReadOnly = true;
                                 this.clcgdata.RowHeadersVisible = false;
                                 this.clcgdata.RowTemplate.Height = 23;
                                 this.clcgdata.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                                 this.clcgdata.Size = new System.Drawing.Size(933, 412);
                                 this.clcgdata.TabIndex = 6;
                                 this.clcgdata.UseCustomBackgroundColor = true;
                                 this.clcgdata.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clcgdata_MouseDown);
                                 this.clcgdata.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.clcgdata_CellClick);
                                 this.clcgdata.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.clcgdata_CellMouseDoubleClick);
                                 // 
                                 // up
                                 // 
                                 this.up.AutoSize = true;
                                 this.up.Location = new System.Drawing.Point(787, 302);
                                 this.up.Name = "wű";
                                 this.up.Size = new System.Drawing.Size(0, 12);
                                 this.up.TabIndex = 7;
                                 this.up.Visible = false;
                                 // 
                                 // pictureBox1
                                 // 
                                 this.pictureBox1.BackColor = System.Drawing.Color.White;
                                 this.pictureBox1.ImageLocation = "";
                                 this.pictureBox1.Location = new System.Drawing.Point(327, 107);
                                 this.pictureBox1.Name = "pictureBox1";
                                 this.pictureBox1.Size = new System.Drawing.Size(207, 82);
                                 this.pictureBox1.TabIndex = 9;
                                 this.pictureBox1.TabStop = false;
                                 this.pictureBox1.Visible = false;
                                 // 
                                 // showSGCai
                                 // 
                                 this.ClientSize = new System.Drawing.Size(933, 412);
                                 this.Controls.Add(this.pictureBox1);
                                 this.Controls.Add(this.up);
                                 this.Controls.Add(this.clcgdata);
                                 this.Controls.Add(this.upstate);
                                 this.Controls.Add(this.updinge);
                                 this.DoubleBuffered = true;
                                 this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                                 this.Name = "showSGCai";
                                 this.Text = "巡笈敒暘";
                                 this.Load += new System.EventHandler(this.showKuC_Load);
                                 this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
                                 this.contextMenuStrip1.ResumeLayout(false);
                                 ((System.ComponentModel.ISupportInitialize)(this.clcgdata)).EndInit();
                                 ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                                 this.ResumeLayout(false);
                                 this.PerformLayout();
                             }

                                                   /// <summary>
                                                   /// The worker starts only after the dialog returns
                                                   /// without cancel, so LoadCgb never runs for a
                                                   /// cancelled open.
                                                   /// </summary>
                                                   private void showKuC_Load(object sender, System.EventArgs e)
                                                   {
                                                       #region

                                      ys fr = new ys(main, true);
                                      fr.ShowDialog();
                                      if (fr.isCancel)
                                      {
                                          // Calling Close inside Load still raises FormClosing, so
                                          // showKuC_FormClosing runs for a cancelled open as well.
                                          // The return keeps the worker from starting.
                                          this.Close(); return;
                                      }
                                      // main2 takes the dialog's sid before the worker is started.
                                      main2 = fr.sid;



                                                       // RunWorkerAsync throws if the worker is already
                                                       // busy. Here it is called once per load.
                                                       backgroundWorker1.RunWorkerAsync();


                                                       #endregion

                                                   }





                    /// <summary>
                    /// Records the clicked row index in iRows, the same way clcgdata_CellClick
                    /// does.
                    /// </summary>
                    private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
                    {
                        iRows = e.RowIndex;
                    }

                    private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
                    {
                        #region



                        #endregion

                    }

                    private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
                    {
                        // Same as dataGridViewX1_CellMouseClick: remembers the clicked row for
                        // later menu actions.
                        iRows = e.RowIndex;
                    }

                    /// <summary>
                    /// When the form was given a main value, removes an entry from the shared
                    /// GalnoRa.UserInfo.tab on close. With the parameterless constructor that
                    /// collection is not touched.
                    /// </summary>
                    private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
                    {
                        if (main != null)
                        {
                            GalnoRa.UserInfo.tab.Remove("店婛骆衧");
                        }
                    }

                    private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
                    {
                        // Opens addSG modally without passing it any grid data.
                        addSG js = new addSG();
                        js.ShowDialog();


                    }






                    #region 查询

                    /// <summary>
                    /// Cuts main to its first 16 characters when its length without trailing
                    /// whitespace exceeds 16, changing the field itself, and returns it. The trim
                    /// affects only the length test: 18 letters plus 2 spaces become the first 16
                    /// letters, while "abc" plus 15 spaces (trimmed length 3) stays unchanged.
                    /// Throws if main is null.
                    /// </summary>
                    private string getmian()
                    {
                        int lus = main.ToString().TrimEnd().Length;
                        int uo = 16;
                        if (lus > uo)
                            this.main = main.Remove(16);
                        return main;

                    }

                    private void LoadCgb()
                    {
                        #region
                        // The hidden nū value is what the view and double-click handlers pass to
                        // decailiao, and what the send handler writes as s1 or s0.
                        DataGridViewTextBoxColumn sa8 = new DataGridViewTextBoxColumn();
                        sa8.Name = "nū";
                        sa8.DataPropertyName = "nū";
                        sa8.Visible = false;

                        DataGridViewTextBoxColumn sa1 = new DataGridViewTextBoxColumn();
                        // The send handler reads this column by the name s退换 into s5.
                        sa1.Name = "s退换";
                        sa1.DataPropertyName = "s退换";
                        sa1.HeaderText = "退换标志";
                        sa1.Width = 135;

                        DataGridViewTextBoxColumn sa2 = new DataGridViewTextBoxColumn();
                        sa2.Name = "";
                        sa2.DataPropertyName = "";
                        sa2.HeaderText = "编号";
                        sa2.Width = 100;

                        DataGridViewTextBoxColumn sa3 = new DataGridViewTextBoxColumn();
                        sa3.Name = "";
                        sa3.DataPropertyName = "";
                        sa3.HeaderText = "客户";
                        sa3.Width = 100;

                        DataGridViewTextBoxColumn sa4 = new DataGridViewTextBoxColumn();
                        // The send handler reads this column by the name sa4 into s13.
                        sa4.Name = "sa4";
                        sa4.HeaderText = "状态";
                        sa4.DataPropertyName = "sa4";
                        sa4.Width = 100;

                        DataGridViewTextBoxColumn sa5 = new DataGridViewTextBoxColumn();
                        sa5.Name = "";
                        sa5.DataPropertyName = "";
                        sa5.HeaderText = "单位";
                        sa5.Width = 79;

                        DataGridViewTextBoxColumn sa14 = new DataGridViewTextBoxColumn();
                        // The send handler reads this value as a double into s10. A value that
                        // cannot be converted leaves s10 at 0.
                        sa14.Name = "沒ù";
                        sa14.DataPropertyName = "沒ù";
                        sa14.HeaderText = "数量";
                        sa14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        sa14.Width = 90;

                        DataGridViewTextBoxColumn sa16 = new DataGridViewTextBoxColumn();
                        sa16.Name = "";
                        sa16.HeaderText = "金额";
                        sa16.DataPropertyName = "";

                        sa16.Width = 90;

                        DataGridViewTextBoxColumn sa61 = new DataGridViewTextBoxColumn();
                        sa61.Name = "";
                        sa61.HeaderText = "已出库量";
                        sa61.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        sa61.DataPropertyName = "";
                        sa61.Width = 100;

                        DataGridViewTextBoxColumn sa17 = new DataGridViewTextBoxColumn();
                        sa17.Name = "";
                        sa17.DataPropertyName = "";
                        sa17.HeaderText = "合同号";
                        sa17.Width = 180;

                        DataGridViewTextBoxColumn saex = new DataGridViewTextBoxColumn();

                        // 審 holds a status code ("0" to "3") that decides each row's style in
                        // install4 and which rows the send handler picks.
                        saex.DataPropertyName = "審";
                        saex.Name = "審";
                        saex.Visible = false;


                        DataGridViewTextBoxColumn saey = new DataGridViewTextBoxColumn();

                        saey.DataPropertyName = "審ę";
                        saey.Name = "審ę";
                        saey.Visible = false;

                        DataGridViewTextBoxColumn saez = new DataGridViewTextBoxColumn();

                        // The send handler reads 審í into Ip or s2 for the INSERT.
                        saez.DataPropertyName = "審í";
                        saez.Name = "審í";
                        saez.Visible = false;

                        DataGridViewTextBoxColumn saef = new DataGridViewTextBoxColumn();

                        saef.DataPropertyName = "";
                        saef.Name = "";
                        saef.Visible = false;

                        DataGridViewTextBoxColumn saeg = new DataGridViewTextBoxColumn();

                        saeg.DataPropertyName = "";
                        saeg.Name = "";

                        saeg.Width = 89;
                        saeg.HeaderText = "到达日期";
                        saeg.Visible = false;

                        DataGridViewTextBoxColumn saeh = new DataGridViewTextBoxColumn();

                        saeh.DataPropertyName = "é";
                        saeh.Name = "é";
                        saeh.Width = 75;
                        saeh.HeaderText = "到达地区";
                        saeh.Visible = false;

                        DataGridViewTextBoxColumn saei = new DataGridViewTextBoxColumn();

                        saei.DataPropertyName = "";
                        saei.Name = "";
                        saei.Width = 75;
                        saei.HeaderText = "税控机";
                        saei.Visible = false;

                        DataGridViewTextBoxColumn saej = new DataGridViewTextBoxColumn();

                        saej.DataPropertyName = "";
                        saej.Name = "";
                        saej.Width = 75;
                        saej.HeaderText = "发票税率";
                        saej.Visible = false;

                        DataGridViewTextBoxColumn sac1 = new DataGridViewTextBoxColumn();
                        sac1.DataPropertyName = "";
                        sac1.Name = "";
                        sac1.HeaderText = "流程";
                        sac1.Visible = false;
                        sac1.Width = 250;


                        DataGridViewTextBoxColumn sa43 = new DataGridViewTextBoxColumn();

                        sa43.DataPropertyName = "Ë";
                        sa43.Name = "Ë";
                        sa43.HeaderText = "订单状态";

                        sa43.Width = 100;

                        DataGridViewTextBoxColumn sa7 = new DataGridViewTextBoxColumn();
                        sa7.Name = "";
                        sa7.HeaderText = "备注";
                        sa7.DataPropertyName = "";
                        sa7.Width = 75;



                        sa7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        sa16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        sa43.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        clcgdata.DataSource = dt;
                        clcgdata.Columns.Clear();

                        // The order of this array is the initial display order. Users may reorder
                        // columns afterwards, but every cell lookup uses column names, so
                        // reordering does not change what the handlers read.
                        clcgdata.Columns.AddRange(new DataGridViewColumn[] {
                      sa1,
                      sa2,
                      sa3,
                      sa4,
                      sa7,
                      sa14,
                      sa16,
                      sa5,
                      sa61,
                      sa43,
                      sa17,
                      saex,
                      saey,
                      saez,
                      saef,
                      sa8
                  });
                        #endregion

                        // install4 must run after the columns are added, because it reads each
                        // row's 審 cell.
                        install4();


                    }

                    /// <summary>
                    /// Styles each row from its 審 code. "1" or "2" makes the row read-only, bold
                    /// and sky blue. "0" makes it read-only, bold and pale yellow. "3" sets
                    /// alternating backgrounds by index: odd rows white, even rows light blue. Any
                    /// other value or a failed lookup leaves the row as it is. Example: codes 3, 3,
                    /// 0 give light blue, white, then bold yellow.
                    /// </summary>
                    public void install4()
                    {
                        for (int i = 0; i < clcgdata.Rows.Count; i++)
                        {
                            int j = i;
                            string getState = null;

                            try
                            {
                                // A null cell value throws here and is swallowed, leaving getState
                                // null so that no branch matches.
                                getState = clcgdata.Rows[i].Cells["審"].Value.ToString().Trim();

                            }
                            catch
                            {

                            }
                          
                            if (getState == "1" || getState == "2")
                            {

                                clcgdata.Rows[i].ReadOnly = true;
                                // A new style object per row replaces the row's whole default
                                // style, not just its colour.
                                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                                cellStyle.BackColor = Color.SkyBlue;
                                cellStyle.Font = new Font("宋体", 9, FontStyle.Bold);
                                clcgdata.Rows[i].DefaultCellStyle = cellStyle;
                            }
                            else if (getState == "3")
                            {
                                if (j % 2 == 1)
                                    clcgdata.Rows[i].DefaultCellStyle.BackColor = Color.White;
                                else
                                    clcgdata.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                                j--;

                            }
                            else if (getState == "0")
                            {
                                clcgdata.Rows[i].ReadOnly = true;
                                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                                cellStyle.BackColor = Color.FromArgb(255, 236, 150);
                                cellStyle.Font = new Font("宋体", 9, FontStyle.Bold);
                                clcgdata.Rows[i].DefaultCellStyle = cellStyle;
                            }

                        }


                    }



                    #endregion

                    /// <summary>
                    /// Runs on the UI thread after the worker finishes, so the grid may be changed
                    /// here. It binds and styles the grid, then hides pictureBox1, which bi shows.
                    /// </summary>
                    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
                    {
                        LoadCgb();
                        pictureBox1.Visible = false;                       
                    }
                    private void textBoxX1_TextChanged(object sender, EventArgs e)
                    {

                    }






                    private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
                    {
                    }

                    private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
                    {

                    }

                    private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
                    {
                   
                    }

                    private void endtime_Click(object sender, EventArgs e)
                    {

                    }

                    #region 物流公司

                    #endregion



                    #region 审核

                    #endregion



                    #region 取消审核

                    #endregion







       /// <summary>
       /// Picks rows by the 審 code of row iRows. If that code is "0", it walks forward from the
       /// next row and sends each row until it meets another "0" row or the end. Otherwise it goes
       /// through the selected rows and sends only those whose code is "3". Sending a row means
       /// reading its cells, escaping the text values with sqlText and executing one INSERT.
       /// Example: codes 0, 3, 3, 0 with iRows 0 send rows 1 and 2.
       /// </summary>
       private void 发送给供应商ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           string s3 = null;
           // With iRows at -1 or a null cell, this lookup throws, s3 stays null, and the
           // selected-rows branch runs.
           try { s3 = clcgdata.Rows[iRows].Cells["審"].Value.ToString().Trim(); }
           catch { }

           if (s3 == "0")
           {


               for (int i = iRows + 1; i < clcgdata.Rows.Count; i++)
               {
                   string s4 = "";
                   try { s4 = clcgdata.Rows[i].Cells["審"].Value.ToString().Trim(); }
                   catch { }


                   // Rows before the next "0" row are sent whatever their own code is, including
                   // "1" and "2".
                   if (s4 == "0")
                       break;

                   {
                       string s1 = "";

                       try { s1 = clcgdata.Rows[i].Cells["nū"].Value.ToString(); }
                       catch { }

                       string s5 = "";
                       string s6 = "";
                       string s7 = "";

                       try { s5 = clcgdata.Rows[i].Cells["s退换"].Value.ToString(); }
                       catch { }

                       try { s7 = clcgdata.Rows[i].Cells[""].Value.ToString(); }
                       catch { }

                       try { s6 = clcgdata.Rows[i].Cells[""].Value.ToString(); }
                       catch { }

                       double s8 = 0;
                       try { s8 = Convert.ToDouble(clcgdata.Rows[i].Cells[""].Value); }
                       catch { }

                       double s10 = 0;
                       try { s10 = Convert.ToDouble(clcgdata.Rows[i].Cells["沒ù"].Value); }
                       catch { }

                       double s9 = 0;
                       try { s9 = Convert.ToDouble(clcgdata.Rows[i].Cells[""].Value); }
                       catch { }

                       string s11 = "";
                       try { s11 = clcgdata.Rows[i].Cells[""].Value.ToString(); }
                       catch { }

                       double s12 = 0;
                       try { s12 = Convert.ToDouble(clcgdata.Rows[i].Cells[""].Value); }
                       catch { }

                       string s13 = "";
                       try { s13 = clcgdata.Rows[i].Cells["sa4"].Value.ToString(); }
                       catch { }

                       string Ip = "";
                       try { Ip = clcgdata.Rows[i].Cells["審í"].Value.ToString(); }
                       catch { }

                       string sy78 = "";
                       try { sy78 = clcgdata.Rows[i].Cells[""].Value.ToString(); }
                       catch { }


                       if (s11 != "待处理" || s11 != "处理中")
                       {
                           string sw88 = "";

                           sw88 += "" + " INSERT ͨhìͯ͢ Ԕ͡ѕQѧͣɳsӕтɷũķıÝãʼnȏȑGŷ ";
                           // Text values pass through sqlText, while s8, s10, s9 and s12 are
                           // appended as the doubles format themselves, without quotes.
                           sw88 += " ͨüɳͪQіoȉ̧»ȩUɷūıßȋȍŷ " + sqlText(sy78) + "$ĮȦ" + sqlText(Ip) + "$ĮȦ" + sqlText(pid) + "$ĮȦ" + sqlText(s1) + "$ĮȦ" + sqlText(s5) + "$ĮȦ" + sqlText(s7) + "$ĮȦ" + sqlText(s6) + "$ĮȦ" + sqlText(s13) + "$ĮȦ" + s8 + "$ĮȦ" + s10 + "$ĮȦ" + s9 + "$ĮȦ" + sqlText(s11) + "$ĮȦ" + s12 + "%ĭ";
                           sw88 += "&" + sqlText(s1) + "$ĮȦ" + sqlText(s5) + "$ĮȦ" + sqlText(s7) + "$ĮȦ" + sqlText(s6) + "$ĮȦ" + sqlText(s13) + "$ĮȦ" + s8 + "$ĮȦ" + s10 + "$ĮȦ" + s9 + "$ĮȦ" + sqlText(s11) + "$ĮȦ" + s12 + "%Ĩ";

                           // Exceptions from ExecuteSql are not caught in this branch, so a
                           // failing statement ends the handler after earlier rows' statements
                           // have already run.
                           GalnoRa.smDb.ExecuteSql(sw88);
                       }
                   }

               }

           }

           else
           {
               // Counts down, so statements run in the reverse order of the SelectedRows
               // collection.
               for (int j = clcgdata.SelectedRows.Count - 1; j >= 0; j--)
               {

                   string s3s = null;
                   try { s3s = clcgdata.SelectedRows[j].Cells["審"].Value.ToString().Trim(); }
                   catch { }

                   if (s3s == "3")
                   {
                       string s2 = "";
                       try { s2 = clcgdata.SelectedRows[j].Cells["審í"].Value.ToString(); }
                       catch { }


                       string s0 = "";
                       try { s0 = clcgdata.SelectedRows[j].Cells["nū"].Value.ToString(); }
                       catch { }

                       string s5 = "";
                       string s6 = "";
                       string s7 = "";

                       try { s5 = clcgdata.SelectedRows[j].Cells["s退换"].Value.ToString(); }
                       catch { }

                       try { s7 = clcgdata.SelectedRows[j].Cells[""].Value.ToString(); }
                       catch { }

                       try { s6 = clcgdata.SelectedRows[j].Cells[""].Value.ToString(); }
                       catch { }

                       double s8 = 0;
                       try { s8 = Convert.ToDouble(clcgdata.SelectedRows[j].Cells[""].Value); }
                       catch { }

                       double s10 = 0;
                       try { s10 = Convert.ToDouble(clcgdata.SelectedRows[j].Cells["沒ù"].Value); }
                       catch { }

                       double s9 = 0;
                       try { s9 = Convert.ToDouble(clcgdata.SelectedRows[j].Cells[""].Value); }
                       catch { }

                       string s11 = "";
                       // In this branch s11 also loses its trailing spaces before it goes into the
                       // statement.
                       try { s11 = clcgdata.SelectedRows[j].Cells[""].Value.ToString().TrimEnd(); }
                       catch { }

                       double s12 = 0;
                       try { s12 = Convert.ToDouble(clcgdata.SelectedRows[j].Cells[""].Value); }
                       catch { }

                       string s13 = "";
                       try { s13 = clcgdata.SelectedRows[j].Cells["sa4"].Value.ToString(); }
                       catch { }

                       // s14 fills the slot that sy78 fills in the first branch's statement.
                       string s14 = "";
                       try { s14 = clcgdata.SelectedRows[j].Cells[""].Value.ToString(); }
                       catch { }


                       if (s11 != "待处理" || s11 != "处理中")
                       {
                           string sw88 = "";
                           sw88 += "" + " INSERT ͨhìͯ͢ Ԕ͡ѕQѧͣɳsӕтɷũķıÝãʼnȏȑGŷ  ";      
                         
                           sw88 += " ͨüɳͪQіoȉ̧»ȩUɷūıßȋȍŷ " + sqlText(s14) + "$ĮȦ" + sqlText(s2) + "$ĮȦ" + sqlText(pid) + "$ĮȦ" + sqlText(s0) + "$ĮȦ" + sqlText(s5) + "$ĮȦ" + sqlText(s7) + "$ĮȦ" + sqlText(s6) + "$ĮȦ" + sqlText(s13) + "$ĮȦ" + s8 + "$ĮȦ" + s10 + "$ĮȦ" + s9 + "$ĮȦ" + sqlText(s11) + "$ĮȦ" + s12 + "%ĭ";
                           // A failing statement is caught here, so the remaining selected rows
                           // are still sent.
                           sw88 += "&" + sqlText(s0) + "$ĮȦ" + sqlText(s5) + "$ĮȦ" + sqlText(s7) + "$ĮȦ" + sqlText(s6) + "$ĮȦ" + sqlText(s13) + "$ĮȦ" + s8 + "$ĮȦ" + s10 + "$ĮȦ" + s9 + "$ĮȦ" + sqlText(s11) + "$ĮȦ" + s12 + "%Ĩ"; try { GalnoRa.smDb.ExecuteSql(sw88); }
                           catch { }

                       }


                   }

               }

           }


           // Sets the hidden public label up to iRows followed by the current UTC file time. For
           // example, row 4 gives "4" followed by the tick digits, so the text changes on every
           // call and raises TextChanged.
           up.Text = iRows.ToString() + DateTime.Now.ToFileTimeUtc();
       }

       /// <summary>
       /// Opens decailiao for the nū value of row iRows, with true and false as the other
       /// arguments. If no row was clicked or the value is empty, it shows a data-error message
       /// instead.
       /// </summary>
       private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
       {
           string sz = "";
           try { sz = clcgdata.Rows[iRows].Cells["nū"].Value.ToString(); }
           catch { }
           if (sz != "")
           {
               decailiao de = new decailiao(sz, true, false);
               de.ShowDialog();
           }
           else
           {
               MessageBox.Show("数据错误，请核实");
           }
       }

       private void clcgdata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
       {
           iRows = e.RowIndex;

       }

       private void clcgdata_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
       {
           // When main is set, a double-click acts as the send menu item for iRows, which
           // CellClick has already set on the first click.
           if (main != null)
           {
               发送给供应商ToolStripMenuItem_Click(sender, e);
               return;
           }

           string s3 = null;
           try { s3 = clcgdata.Rows[e.RowIndex].Cells["nū"].Value.ToString(); }
           catch { }

           // Without main, opens decailiao for the double-clicked row with false and false,
           // passing null if the nū lookup failed.
           decailiao de = new decailiao(s3, false, false);
           de.ShowDialog();
       }

       private void clcgdata_CellClick(object sender, DataGridViewCellEventArgs e)
       {
           iRows = e.RowIndex;
       }

       private void clcgdata_MouseDown(object sender, MouseEventArgs e)
       {


       }

       /// <summary>
       /// Shows pictureBox1, which RunWorkerCompleted hides again after loading.
       /// </summary>
       private void bi()
       {
           pictureBox1.Visible = true;
       }

       /// <summary>
       /// Doubles single quotes so a value can sit inside a quoted SQL literal: a'b becomes a''b. A
       /// null input returns null, which string concatenation treats as empty.
       /// </summary>
       private static string sqlText(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }



       /// <summary>
       /// main starts null. The two-argument constructor sets it and getmian may shorten it. When
       /// it is non-null, double-click sends rows and closing removes the UserInfo.tab entry. It is
       /// also passed to the ys dialog.
       /// </summary>
       string main = null;
       /// <summary>
       /// The table that LoadCgb binds to the grid.
       /// </summary>
       DataTable dt;
       DataTable dt2;
       /// <summary>
       /// Written into every INSERT that the send handler builds.
       /// </summary>
       string pid;
       /// <summary>
       /// Holds the sid returned by the dialog shown in Load.
       /// </summary>
       string main2;

        }
}
