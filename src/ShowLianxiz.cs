namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using dranoVia.Properties;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShowLianxiz : Office2007Form
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 审核ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private Label label1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private Label label2;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private DataGridViewX dataGridViewX2;
        private TabItem tabItem7;
        private TabControlPanel tabControlPanel4;
        private DataGridViewX dataGridViewX1;
        private TabItem tabItem4;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private Timer timer1;
        /// <summary>
        /// Project id that every dialog receives and that both grid queries splice into their SQL;
        /// the parameterless constructor leaves it at the value set at its first line.
        /// </summary>
        private string projid;
        /// <summary>
        /// Index of the last row pressed in the first grid. It starts at -1, so an edit or view
        /// before any press indexes Rows[-1], throws, and the handler's empty catch leaves the form
        /// unchanged.
        /// </summary>
        private int iRows;
        /// <summary>
        /// Same role for the second grid, updated by CellClick rather than CellMouseDown.
        /// </summary>
        private int iRows2;

        /// <summary>
        /// Builds the form without loading either grid; only the other constructor and the handlers
        /// call datab and datab2.
        /// </summary>
        public ShowLianxiz()
        {
            this.projid = ba.mn("");
            this.iRows = -1;
            this.iRows2 = -1;
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before datab and datab2 so the grids and labels they fill
        /// exist, and projid2 must be stored before both because the queries read projid.
        /// </summary>
        public ShowLianxiz(string projid2)
        {
            this.projid = ba.mn("");
            this.iRows = -1;
            this.iRows2 = -1;
            this.projid = projid2;
            this.InitializeComponent();
            this.datab();
            this.datab2();
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the add dialog closes, so datab reloads the grid after
            // whatever it saved.
            new addLianxi(this.projid).ShowDialog();
            this.datab();
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the row id from the hidden column of the row in iRows and passes false,
                // then reloads; the view handlers pass true and skip the reload. A -1 or stale
                // index throws and is swallowed.
                new addLianxi(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString(), false, this.projid).ShowDialog();
                this.datab();
            }
            catch
            {
            }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                new addLianxi(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString(), true, this.projid).ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the first grid. Setting DataSource first lets the grid auto-generate columns,
        /// and Columns.Clear removes them. The seven defined columns then bind by DataPropertyName,
        /// and the AddRange order sets the display order, with the hidden id column first.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            column7.Name = ba.mn("");
            column7.DataPropertyName = ba.mn("");
            column7.HeaderText = ba.mn("客椺䲻");
            column.Name = ba.mn("jŢɯͤ");
            column.HeaderText = ba.mn("旧昞");
            column.DataPropertyName = ba.mn("vŪɳͨ");
            column2.Name = ba.mn("");
            column2.DataPropertyName = ba.mn("");
            column2.HeaderText = ba.mn("缔勶");
            column3.Name = ba.mn("");
            column3.DataPropertyName = ba.mn("");
            column3.HeaderText = ba.mn("贻琩");
            column4.Name = ba.mn("qŧɯ");
            column4.DataPropertyName = ba.mn("qŧɯ");
            column4.HeaderText = ba.mn("刵襪䲻");
            // Hidden id column; its Name uses the same ba.mn argument the handlers pass to
            // Cells[...], which is how they find the row id without showing it.
            column5.Name = ba.mn("kť");
            column5.DataPropertyName = ba.mn("kť");
            column5.Visible = false;
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.Name = ba.mn("");
            column8.DataPropertyName = ba.mn("");
            column8.HeaderText = ba.mn("方峦忧烬");
            // The project id is spliced into the query text at two places, and only the first
            // table of the returned set is bound.
            this.dataGridViewX1.DataSource = smDb.Query(ba.mn("") + this.projid + ba.mn("") + this.projid + ba.mn("$Ģȡ")).Tables[0];
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column5, column, column2, column8, column3, column4, column7 });
            // The count shown is Rows.Count minus one; for example, five loaded rows put 4 in the
            // label.
            this.label1.Text = ba.mn("彛半搸稿葐秸啗噰") + Convert.ToString(this.dataGridViewX1.Rows.Count - 1) + ba.mn("仼");
        }

        /// <summary>
        /// Same steps as datab for dataGridViewX2 and label2, with its own query text and column8
        /// header. A change to the column set in one method has to be repeated in the other, or the
        /// handlers' cell lookups for that grid break.
        /// </summary>
        private void datab2()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
            column7.Name = ba.mn("");
            column7.DataPropertyName = ba.mn("");
            column7.HeaderText = ba.mn("客椺䲻");
            column.Name = ba.mn("jŢɯͤ");
            column.HeaderText = ba.mn("旧昞");
            column.DataPropertyName = ba.mn("vŪɳͨ");
            column2.Name = ba.mn("");
            column2.DataPropertyName = ba.mn("");
            column2.HeaderText = ba.mn("缔勶");
            column3.Name = ba.mn("");
            column3.DataPropertyName = ba.mn("");
            column3.HeaderText = ba.mn("贻琩");
            column4.Name = ba.mn("qŧɯ");
            column4.DataPropertyName = ba.mn("qŧɯ");
            column4.HeaderText = ba.mn("刵襪䲻");
            column5.Name = ba.mn("kť");
            column5.DataPropertyName = ba.mn("kť");
            column5.Visible = false;
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.Name = ba.mn("");
            column8.DataPropertyName = ba.mn("");
            column8.HeaderText = ba.mn("巡狮繹咊");
            this.dataGridViewX2.DataSource = smDb.Query(ba.mn("÷ǦˮϤӣԋٞܔ࠘ॆਔଌఔഛ๚དྷ䑼髒ቕፑᐑᔜᙎᜏ᠅ᤊᨄᬁᰉᴈṊὅ‗№∏⍉␆┺☷✤⠳⤵⨽⭰ⱸⴶ⸥⽵〲ㄶ㈻㌨㐿㔡㘩㝡㠾㤢㨻㬠㱵㴩㸳㼩䀨䅯䈰䌤䐮䔂䙐䝈䡐䥗䨖䭊䱐䵒乘佝偑允剗卟名啁噛坁塀备婍孋屄嵟帛彋恑慏扎持搀敹晬杲桱椻橩歴汇浻湿潴灺煫牻猣琰甯癹睥硩祹穯笩籸絵繩罯聭腧舿茦") + this.projid + ba.mn("") + this.projid + ba.mn("$Ģȡ")).Tables[0];
            this.dataGridViewX2.Columns.Clear();
            this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] { column5, column, column2, column8, column3, column4, column7 });
            this.label2.Text = ba.mn("彛半搸稿葐秸啗噰") + Convert.ToString(this.dataGridViewX2.Rows.Count - 1) + ba.mn("仼");
        }

        /// <summary>
        /// CellMouseDown fires for any mouse button, so a right-click records the row before
        /// contextMenuStrip1 opens and the menu items act on the row under the cursor; a press on
        /// the header stores -1.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            new addLianxi(this.projid).ShowDialog();
            this.datab();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                new addLianxi(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString(), false, this.projid).ShowDialog();
                this.datab();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete for the first grid. It first reads a cell of the selected row, swallowing any
        /// failure, and stops with a message if the result is null or empty. Only then does it run
        /// the delete SQL built from the trimmed row id. A result above zero shows one message and
        /// reloads; zero or less shows the other and leaves the grid as is; SQL exceptions are
        /// swallowed.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string str = ba.mn("");
            try
            {
                str = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(str))
            {
                MessageBoxEx.Show(ba.mn("请腅绫做姼篂嶭漳蟑塬蜪妦\uF30A䌈軹崣虦\uEE00"));
            }
            else
            {
                try
                {
                    if (smDb.ExecuteSql(ba.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString().Trim() + ba.mn("&")) > 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        this.datab();
                    }
                    else
                    {
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Context-menu twin of buttonX2_Click with identical steps, so a change to one has to be
        /// made to both.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = ba.mn("");
            try
            {
                str = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(str))
            {
                MessageBoxEx.Show(ba.mn("请腅绫做姼篂嶭漳蟑塬蜪妦\uF30A䌈軹崣虦\uEE00"));
            }
            else
            {
                try
                {
                    if (smDb.ExecuteSql(ba.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString().Trim() + ba.mn("&")) > 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        this.datab();
                    }
                    else
                    {
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens on tabItem4, the tab holding dataGridViewX1, overriding the SelectedTabIndex of 1
        /// set in InitializeComponent.
        /// </summary>
        private void ShowLianxi_Load(object sender, EventArgs e)
        {
            this.tabControl1.SelectedTab = this.tabItem4;
        }

        /// <summary>
        /// Uses e.RowIndex directly instead of iRows, so a double-click views that row even if no
        /// earlier press updated iRows; nothing is reloaded afterwards.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            new addLianxi(this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("kť")].Value.ToString(), true, this.projid).ShowDialog();
        }

        /// <summary>
        /// This and the following handlers mirror the first grid's handlers for dataGridViewX2,
        /// using addLianxi2, iRows2 and datab2 in place of addLianxi, iRows and datab.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            new addLianxi2(this.projid).ShowDialog();
            this.datab2();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            try
            {
                new addLianxi2(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString(), false, this.projid).ShowDialog();
                this.datab2();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same delete steps as buttonX2_Click, applied to the second grid's selected row and
        /// reloading with datab2 on success.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            string str = ba.mn("");
            try
            {
                str = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(str))
            {
                MessageBoxEx.Show(ba.mn("请腅绫做姼篂嶭漳蟑塬蜪妦\uF30A䌈軹崣虦\uEE00"));
            }
            else
            {
                try
                {
                    if (smDb.ExecuteSql(ba.mn("") + this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString().Trim() + ba.mn("&")) > 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        this.datab2();
                    }
                    else
                    {
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// This is the only place iRows2 changes, so buttonX5, buttonX6 and the second menu act on
        /// the row last clicked here; a header click stores -1.
        /// </summary>
        private void dataGridViewX2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.iRows2 = e.RowIndex;
        }

        private void dataGridViewX2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            new addLianxi2(this.dataGridViewX2.Rows[e.RowIndex].Cells[ba.mn("kť")].Value.ToString(), true, this.projid).ShowDialog();
        }

        /// <summary>
        /// Context-menu twin of buttonX5_Click, so a change to one has to be made to both.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            string str = ba.mn("");
            try
            {
                str = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(str))
            {
                MessageBoxEx.Show(ba.mn("请腅绫做姼篂嶭漳蟑塬蜪妦\uF30A䌈軹崣虦\uEE00"));
            }
            else
            {
                try
                {
                    if (smDb.ExecuteSql(ba.mn("") + this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString().Trim() + ba.mn("&")) > 0)
                    {
                        MessageBoxEx.Show(ba.mn("判靧怒冞"));
                        this.datab2();
                    }
                    else
                    {
                        MessageBoxEx.Show(ba.mn("判靧嬳踤"));
                    }
                }
                catch
                {
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                new addLianxi2(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString(), true, this.projid).ShowDialog();
            }
            catch
            {
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                new addLianxi2(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString(), false, this.projid).ShowDialog();
                this.datab2();
            }
            catch
            {
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new addLianxi2(this.projid).ShowDialog();
            this.datab2();
        }

        /// <summary>
        /// Shown runs once the form is first displayed. The timer delays showing tabControl1,
        /// hidden in InitializeComponent, by its 200 ms interval, and both grids are set to the tab
        /// control's current width.
        /// </summary>
        private void ShowLianxiz_Shown(object sender, EventArgs e)
        {
            this.timer1.Enabled = true;
            this.timer1.Start();
            this.dataGridViewX1.Width = this.tabControl1.Width;
            this.dataGridViewX2.Width = this.tabControl1.Width;
        }

        /// <summary>
        /// Shows the tab control and both disables and stops the timer, so the tick runs only once
        /// per Shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.tabControl1.Visible = true;
            this.timer1.Enabled = false;
            this.timer1.Stop();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menus, tab items and timer
        /// created with it, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires all controls. Each tab panel holds a grid at y 34 under three buttons
        /// and a count label, and each grid uses its own context menu. The first grid reports
        /// CellMouseDown while the second reports CellClick, and tabControl1 starts hidden until
        /// timer1_Tick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ShowLianxiz));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.审核ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.buttonX3 = new ButtonX();
            this.label1 = new Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new TabControlPanel();
            this.label2 = new Label();
            this.buttonX4 = new ButtonX();
            this.buttonX5 = new ButtonX();
            this.buttonX6 = new ButtonX();
            this.dataGridViewX2 = new DataGridViewX();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.tabItem7 = new TabItem(this.components);
            this.tabControlPanel4 = new TabControlPanel();
            this.dataGridViewX1 = new DataGridViewX();
            this.tabItem4 = new TabItem(this.components);
            this.timer1 = new Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize) this.tabControl1).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewX2).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            ((ISupportInitialize) this.dataGridViewX1).BeginInit();
            base.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加ToolStripMenuItem, this.审核ToolStripMenuItem, this.查看ToolStripMenuItem, this.删除ToolStripMenuItem });
            this.contextMenuStrip1.Name = ba.mn("");
            this.contextMenuStrip1.Size = new Size(101, 92);
            this.添加ToolStripMenuItem.Image = Resources.增加24;
            this.添加ToolStripMenuItem.Name = ba.mn("");
            this.添加ToolStripMenuItem.Size = new Size(100, 22);
            this.添加ToolStripMenuItem.Text = ba.mn("淹厡");
            this.添加ToolStripMenuItem.Click += new EventHandler(this.添加ToolStripMenuItem_Click);
            this.审核ToolStripMenuItem.Image = Resources.修改24;
            this.审核ToolStripMenuItem.Name = ba.mn("");
            this.审核ToolStripMenuItem.Size = new Size(100, 22);
            this.审核ToolStripMenuItem.Text = ba.mn("俬搸");
            this.审核ToolStripMenuItem.Click += new EventHandler(this.审核ToolStripMenuItem_Click);
            this.查看ToolStripMenuItem.Image = Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = ba.mn("");
            this.查看ToolStripMenuItem.Size = new Size(100, 22);
            this.查看ToolStripMenuItem.Text = ba.mn("柧瘊");
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            this.删除ToolStripMenuItem.Image = Resources.删除24;
            this.删除ToolStripMenuItem.Name = ba.mn("");
            this.删除ToolStripMenuItem.Size = new Size(100, 22);
            this.删除ToolStripMenuItem.Text = ba.mn("刢靥");
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(17, 5);
            this.buttonX1.Name = ba.mn("");
            this.buttonX1.Size = new Size(80, 24);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = ba.mn("淹厡");
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(209, 5);
            this.buttonX2.Name = ba.mn("");
            this.buttonX2.Size = new Size(80, 24);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = ba.mn("刢靥");
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new Point(113, 5);
            this.buttonX3.Name = ba.mn("");
            this.buttonX3.Size = new Size(80, 24);
            this.buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = ba.mn("俬搸");
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(308, 11);
            this.label1.Name = ba.mn("");
            this.label1.Size = new Size(119, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = ba.mn("彙卄搶稽葒秾啑噲ࠢ䟼");
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.BackColor = Color.FromArgb(194, 217, 247);
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new Point(0, -2);
            this.tabControl1.Name = ba.mn("");
            this.tabControl1.SelectedTabFont = new Font(ba.mn("安乒"), 9f, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new Size(632, 318);
            this.tabControl1.Style = eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 99;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Text = ba.mn("");
            this.tabControl1.Visible = false;
            this.tabControlPanel2.Controls.Add(this.label2);
            this.tabControlPanel2.Controls.Add(this.buttonX4);
            this.tabControlPanel2.Controls.Add(this.buttonX5);
            this.tabControlPanel2.Controls.Add(this.buttonX6);
            this.tabControlPanel2.Controls.Add(this.dataGridViewX2);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 25);
            this.tabControlPanel2.Name = ba.mn("");
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(632, 293);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 6;
            this.tabControlPanel2.TabItem = this.tabItem7;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(310, 12);
            this.label2.Name = ba.mn("");
            this.label2.Size = new Size(119, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = ba.mn("彙卄搶稽葒秾啑噲ࠢ䟼");
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new Point(17, 5);
            this.buttonX4.Name = ba.mn("");
            this.buttonX4.Size = new Size(80, 24);
            this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 54;
            this.buttonX4.Text = ba.mn("淹厡");
            this.buttonX4.Click += new EventHandler(this.buttonX4_Click);
            this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX5.Location = new Point(210, 5);
            this.buttonX5.Name = ba.mn("");
            this.buttonX5.Size = new Size(80, 24);
            this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 55;
            this.buttonX5.Text = ba.mn("刢靥");
            this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
            this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX6.Location = new Point(110, 5);
            this.buttonX6.Name = ba.mn("");
            this.buttonX6.Size = new Size(80, 24);
            this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 56;
            this.buttonX6.Text = ba.mn("俬搸");
            this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX2.BackgroundColor = Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = style;
            this.dataGridViewX2.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX2.Location = new Point(0, 34);
            this.dataGridViewX2.Name = ba.mn("");
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new Size(632, 259);
            this.dataGridViewX2.TabIndex = 53;
            this.dataGridViewX2.UseCustomBackgroundColor = true;
            this.dataGridViewX2.MouseDoubleClick += new MouseEventHandler(this.dataGridViewX2_MouseDoubleClick);
            this.dataGridViewX2.CellClick += new DataGridViewCellEventHandler(this.dataGridViewX2_CellClick);
            this.dataGridViewX2.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4 });
            this.contextMenuStrip2.Name = ba.mn("");
            this.contextMenuStrip2.Size = new Size(101, 92);
            this.toolStripMenuItem1.Image = Resources.增加24;
            this.toolStripMenuItem1.Name = ba.mn("");
            this.toolStripMenuItem1.Size = new Size(100, 22);
            this.toolStripMenuItem1.Text = ba.mn("淹厡");
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Image = Resources.修改24;
            this.toolStripMenuItem2.Name = ba.mn("");
            this.toolStripMenuItem2.Size = new Size(100, 22);
            this.toolStripMenuItem2.Text = ba.mn("俬搸");
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3.Image = Resources.查找24_1;
            this.toolStripMenuItem3.Name = ba.mn("");
            this.toolStripMenuItem3.Size = new Size(100, 22);
            this.toolStripMenuItem3.Text = ba.mn("柧瘊");
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Image = Resources.删除24;
            this.toolStripMenuItem4.Name = ba.mn("");
            this.toolStripMenuItem4.Size = new Size(100, 22);
            this.toolStripMenuItem4.Text = ba.mn("刢靥");
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            this.tabItem7.AttachedControl = this.tabControlPanel2;
            this.tabItem7.Name = ba.mn("");
            this.tabItem7.Text = ba.mn("巢狫忠礏著秹啔");
            this.tabControlPanel4.Controls.Add(this.dataGridViewX1);
            this.tabControlPanel4.Controls.Add(this.label1);
            this.tabControlPanel4.Controls.Add(this.buttonX1);
            this.tabControlPanel4.Controls.Add(this.buttonX2);
            this.tabControlPanel4.Controls.Add(this.buttonX3);
            this.tabControlPanel4.Dock = DockStyle.Fill;
            this.tabControlPanel4.Location = new Point(0, 25);
            this.tabControlPanel4.Name = ba.mn("");
            this.tabControlPanel4.Padding = new Padding(1);
            this.tabControlPanel4.Size = new Size(632, 293);
            this.tabControlPanel4.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style2;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 34);
            this.dataGridViewX1.Name = ba.mn("");
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(632, 259);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = ba.mn("");
            this.tabItem4.Text = ba.mn("丝伽忠礏著秹啔");
            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.ClientSize = new Size(632, 316);
            base.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            base.Icon = (Icon) manager.GetObject(ba.mn(""));
            this.MinimumSize = new Size(640, 350);
            base.Name = ba.mn("");
            this.Text = ba.mn("巠笏艗翹坔");
            base.Load += new EventHandler(this.ShowLianxi_Load);
            base.Shown += new EventHandler(this.ShowLianxiz_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize) this.tabControl1).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            ((ISupportInitialize) this.dataGridViewX2).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.tabControlPanel4.PerformLayout();
            ((ISupportInitialize) this.dataGridViewX1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
