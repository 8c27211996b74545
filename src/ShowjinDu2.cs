/*
 * A WinForms dialog that loads one record's four header fields (xu, mingcheng, gongqi, shuoming)
 * into its editors and lists related rows in a read-only grid. A BackgroundWorker runs the grid
 * query, and RunWorkerCompleted then rebuilds the columns and colours the rows. The context menu
 * items open AddJinDu2 dialogs or delete the pressed row, and each of them reloads the grid
 * afterwards. buttonX3 runs one of two SQL statements, chosen by a lookup on the name text, and
 * then closes the form. All SQL is built by string concatenation, with text values passed through
 * SqlText.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
namespace dranoVia
{
    public class ShowjinDu2 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Key used by the grid query in backgroundWorker1_DoWork and passed to AddJinDu2 and
        /// mZongJ.
        /// </summary>
        string bid;
        /// <summary>
        /// Written on the worker thread by DoWork and bound to the grid by datab on the UI thread
        /// once the worker completes.
        /// </summary>
        DataTable dt;

        /// <summary>
        /// Row index of the last cell mouse-down, starting at -1. Any handler that indexes Rows
        /// with it while it is still -1 throws, and its catch swallows the error.
        /// </summary>
        int iRows = -1;
        private string id = SoftBasic.GetDecryptString("");
        public bool daoru;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 制作进度表ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem 修改颜色ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput xu;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RichTextBox shuoming;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput gongqi;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;

        public ShowjinDu2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets id and bid to the same key. Load queries with id, while the worker and the dialogs
        /// use bid.
        /// </summary>
        public ShowjinDu2(string bid2)
        {
            InitializeComponent();
            id = bid2;
            bid = id;
        }

        /// <summary>
        /// Each field is read inside its own try, so a missing column, DBNull or a bad conversion
        /// leaves only that control unchanged. With zero rows every control keeps its designer
        /// value. The grid load starts in every case.
        /// </summary>
        private void ShowjinDu_Load(object sender, EventArgs e)
        {
            DataTable dt2 = GalnoRa.smDb.Query(SoftBasic.GetDecryptString("") + SqlText(id) + SoftBasic.GetDecryptString("&")).Tables[0];
            int iCount = dt2.Rows.Count;
            if (iCount > 0)
            {
                try
                {
                    this.xu.Value = Convert.ToInt32(dt2.Rows[0][SoftBasic.GetDecryptString("zŴ")]);
                }
                catch
                { }
                try
                {
                    this.mingcheng.Text = dt2.Rows[0][SoftBasic.GetDecryptString("")].ToString().TrimEnd();
                }
                catch
                { }
                try
                {
                    this.gongqi.Value = Convert.ToInt32(dt2.Rows[0][SoftBasic.GetDecryptString("")]);
                }
                catch
                { }
                try
                {
                    this.shuoming.Text = dt2.Rows[0][SoftBasic.GetDecryptString("")].ToString().TrimEnd();
                }
                catch
                { }
            }

            this.backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Builds the columns explicitly. Columns with the same Name and DataPropertyName bind to
        /// the dt column of that name. The grid shows them in AddRange order (0, 1, 4, 2, 3, 6, 7,
        /// 8, 9), not in declaration order.
        /// </summary>
        private void datab()
        {
            // Hidden key column that the context menu handlers read by this name.
            DataGridViewTextBoxColumn oClmn0 = new DataGridViewTextBoxColumn();
            oClmn0.DataPropertyName = SoftBasic.GetDecryptString("kť");
            oClmn0.Name = SoftBasic.GetDecryptString("kť");
            oClmn0.Visible = false;

            DataGridViewTextBoxColumn oClmn1 = new DataGridViewTextBoxColumn();
            oClmn1.Name = SoftBasic.GetDecryptString("o");
            oClmn1.DataPropertyName = SoftBasic.GetDecryptString("o");
            oClmn1.HeaderText = SoftBasic.GetDecryptString("迟徥嘏竱");
            oClmn1.Width = 190;


            DataGridViewTextBoxColumn oClmn2 = new DataGridViewTextBoxColumn();
            oClmn2.Name = SoftBasic.GetDecryptString("qŭɢͬа");
            oClmn2.DataPropertyName = SoftBasic.GetDecryptString("qŭɢͬа");
            oClmn2.HeaderText = SoftBasic.GetDecryptString("弄壈柴雵");



            DataGridViewTextBoxColumn oClmn3 = new DataGridViewTextBoxColumn();
            oClmn3.Name = SoftBasic.GetDecryptString("qŭɢͬг");
            oClmn3.DataPropertyName = SoftBasic.GetDecryptString("qŭɢͬг");
            oClmn3.HeaderText = SoftBasic.GetDecryptString("绗晜柴雵");


            DataGridViewTextBoxColumn oClmn4 = new DataGridViewTextBoxColumn();
            oClmn4.Name = SoftBasic.GetDecryptString("");
            oClmn4.DataPropertyName = SoftBasic.GetDecryptString("");
            oClmn4.HeaderText = SoftBasic.GetDecryptString("巧昞");


            // Hidden column that holds the ARGB integer inst reads to colour each row.
            DataGridViewTextBoxColumn oClmn6 = new DataGridViewTextBoxColumn();
            oClmn6.Name = SoftBasic.GetDecryptString("fūɯͭѳ");
            oClmn6.DataPropertyName = SoftBasic.GetDecryptString("fūɯͭѳ");
            oClmn6.Visible = false;


            DataGridViewTextBoxColumn oClmn7 = new DataGridViewTextBoxColumn();
            oClmn7.Name = SoftBasic.GetDecryptString("qŦ");
            oClmn7.DataPropertyName = SoftBasic.GetDecryptString("qŦ");
            oClmn7.HeaderText = SoftBasic.GetDecryptString("斿峤");


            DataGridViewTextBoxColumn oClmn8 = new DataGridViewTextBoxColumn();
            oClmn8.Name = SoftBasic.GetDecryptString("aŭ");
            oClmn8.DataPropertyName = SoftBasic.GetDecryptString("aŭ");
            oClmn8.HeaderText = SoftBasic.GetDecryptString("杒撘");



            DataGridViewTextBoxColumn oClmn9 = new DataGridViewTextBoxColumn();
            oClmn9.Name = SoftBasic.GetDecryptString("{Ż");
            oClmn9.DataPropertyName = SoftBasic.GetDecryptString("{Ż");
            oClmn9.HeaderText = SoftBasic.GetDecryptString("丘伺");


            // Binding first lets the grid auto-generate columns, which Clear then removes before
            // the explicit set is added.
            this.dataGridViewX2.DataSource = dt;
            // The first column fills the width left over after 690 pixels. A form 880 wide gives
            // 190, while one 690 wide or narrower falls back to MinimumWidth (5 by default).
            oClmn1.Width = Math.Max(this.Width - 690, oClmn1.MinimumWidth);
            oClmn4.Width = 60;
            oClmn2.Width = 80;
            oClmn3.Width = 80;
            oClmn7.Width = 150;
            oClmn8.Width = 150;
            oClmn9.Width = 150;
            this.dataGridViewX2.Columns.Clear();
            this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[] { oClmn0, oClmn1, oClmn4, oClmn2, oClmn3, oClmn6 ,oClmn7, oClmn8,oClmn9  });

            // Must run after AddRange, because it reads cells through the hidden colour column's
            // name.
            inst();



        }
        /// <summary>
        /// Colours each row from its hidden ARGB value. A row whose value is DBNull or fails to
        /// convert keeps the default style.
        /// </summary>
        private void inst()
        {
            for (int i = 0; i < this.dataGridViewX2.Rows.Count; i++)
            {
                // Row 0 is always painted white, whatever its stored colour.
                if (i == 0)
                {
                    try
                    {
                        this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                    catch
                    { }
                }
                else
                {
                    try
                    {
                        // Color.FromArgb(int) reads the value as 0xAARRGGBB, so -16711936
                        // (0xFF00FF00) gives opaque green.
                        this.dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(this.dataGridViewX2.Rows[i].Cells[SoftBasic.GetDecryptString("fūɯͭѳ")].Value));
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// When id is null or empty a message is shown and no dialog opens.
        /// </summary>
        private void 制作进度表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(id))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(SoftBasic.GetDecryptString("诸偆䷐塔诐宬刄绸妊嬰䕙蓟劥蕪\uF100"));
                return;
            }
            AddJinDu2 sh = new AddJinDu2(bid);
            sh.ShowDialog();
            // ShowDialog blocks, so the reload runs only after the dialog closes.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Row 0 opens mZongJ for the whole key. Any other row opens ShowJinDuInfo with that row's
        /// hidden key, and any failure is swallowed.
        /// </summary>
        private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (iRows == 0)
                {
                    mZongJ sh = new mZongJ(bid, true);
                    sh.ShowDialog();
                }
                else
                {
                    try
                    {
                        ShowJinDuInfo sh = new ShowJinDuInfo(this.dataGridViewX2.Rows[this.iRows].Cells[SoftBasic.GetDecryptString("kť")].Value.ToString());
                        sh.ShowDialog();
                    }
                    catch
                    { }
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Runs on a pool thread and only assigns dt, touching no controls. An exception here
        /// reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query(SoftBasic.GetDecryptString("") + SqlText(bid) + SoftBasic.GetDecryptString("")).Tables[0];
        }

        /// <summary>
        /// On an error the message is shown and the grid keeps its previous contents. Otherwise
        /// datab rebuilds it here on the UI thread.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }

        private void 修改进度表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void 申请延期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicks on the column header report RowIndex -1.
        /// </summary>
        private void dataGridViewX2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void ShowjinDu_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens AddJinDu2 with the pressed row's key and bid, then reloads the grid.
        /// </summary>
        private void 修改颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(id))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(SoftBasic.GetDecryptString("诸偆䷐塔诐宬刄绸妊嬰䕙蓟劥蕪\uF100"));
                return;
            }
           
            try
            {
                AddJinDu2 sh = new AddJinDu2(this.dataGridViewX2.Rows[this.iRows].Cells[SoftBasic.GetDecryptString("kť")].Value.ToString(), bid);
                sh.ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch
            { }
        }

        private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so a value stays one SQL literal, turning "a'b" into "a''b". Null
        /// stays null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the mingcheng text with GetSingle and uses the result only to pick between two
        /// statements.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            object oo = GalnoRa.smDb.GetSingle(SoftBasic.GetDecryptString("") + SqlText(this.mingcheng.Text) + SoftBasic.GetDecryptString("&"));

            // A null result runs the first statement, built from the four field values. Otherwise
            // the second runs, which also appends the name text again at its end.
            if (oo == null)
            {
                GalnoRa.smDb.ExecuteSql(SoftBasic.GetDecryptString("") + this.xu.Value + SoftBasic.GetDecryptString("$ĮȦ") + SqlText(this.mingcheng.Text) + SoftBasic.GetDecryptString("$ĮȦ") + this.gongqi.Value + SoftBasic.GetDecryptString("$ĮȦ") + SqlText(this.shuoming.Text) + SoftBasic.GetDecryptString("%Ĩ"));
            }
            else
            {
                GalnoRa.smDb.ExecuteSql(SoftBasic.GetDecryptString("") + this.xu.Value + SoftBasic.GetDecryptString("") + SqlText(this.mingcheng.Text) + SoftBasic.GetDecryptString("") + this.gongqi.Text + SoftBasic.GetDecryptString("") + SqlText(this.shuoming.Text) + SoftBasic.GetDecryptString("") + SqlText(this.mingcheng.Text) + SoftBasic.GetDecryptString("&"));
            }
            

            // The form closes without reloading the grid or catching database errors.
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to buttonX1 and only closes the form.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Builds at most one statement for the pressed row's key, so answering No leaves the list
        /// empty and nothing runs.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> sql = new List<string>();
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(SoftBasic.GetDecryptString("硧媒倧镢迠諟墥匕\uF71E"), SoftBasic.GetDecryptString("刢靥"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    sql.Add(SoftBasic.GetDecryptString("") + SqlText(this.dataGridViewX2.Rows[this.iRows].Cells[SoftBasic.GetDecryptString("kť")].Value.ToString()) + SoftBasic.GetDecryptString("&"));
                }
                if (sql.Count > 0)
                {
                    // A result above zero triggers a reload, and any other result shows a message.
                    int cmd = GalnoRa.smDb.ExecuteSqlTran(sql);
                    if (cmd > 0)
                    {
                        // RunWorkerAsync throws while the worker is still running, so the reload
                        // is skipped in that case.
                        if (this.backgroundWorker1.IsBusy)
                            return;
                        this.backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(SoftBasic.GetDecryptString("判靧嬳踤"));
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Load goes to ShowjinDu_Load, the grid's CellMouseDown
        /// records iRows, and the worker's DoWork and RunWorkerCompleted drive the grid load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowjinDu2));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.制作进度表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.xu = new DevComponents.Editors.IntegerInput();
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.shuoming = new System.Windows.Forms.RichTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.gongqi = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gongqi)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.制作进度表ToolStripMenuItem,
            this.修改颜色ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = SoftBasic.GetDecryptString("");
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 制作进度表ToolStripMenuItem
            // 
            this.制作进度表ToolStripMenuItem.Name = SoftBasic.GetDecryptString("");
            this.制作进度表ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.制作进度表ToolStripMenuItem.Text = SoftBasic.GetDecryptString("刳乘跘嶤豩");
            this.制作进度表ToolStripMenuItem.Click += new System.EventHandler(this.制作进度表ToolStripMenuItem_Click);
            // 
            // 修改颜色ToolStripMenuItem
            // 
            this.修改颜色ToolStripMenuItem.Name = SoftBasic.GetDecryptString("");
            this.修改颜色ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.修改颜色ToolStripMenuItem.Text = SoftBasic.GetDecryptString("俬搸");
            this.修改颜色ToolStripMenuItem.Click += new System.EventHandler(this.修改颜色ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = SoftBasic.GetDecryptString("");
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除ToolStripMenuItem.Text = SoftBasic.GetDecryptString("刢靥");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // dataGridViewX2
            // 
            this.dataGridViewX2.AllowUserToAddRows = false;
            this.dataGridViewX2.AllowUserToDeleteRows = false;
            this.dataGridViewX2.AllowUserToOrderColumns = true;
            this.dataGridViewX2.AllowUserToResizeRows = false;
            this.dataGridViewX2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(SoftBasic.GetDecryptString("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX2.Location = new System.Drawing.Point(2, 78);
            this.dataGridViewX2.Name = SoftBasic.GetDecryptString("");
            this.dataGridViewX2.ReadOnly = true;
            this.dataGridViewX2.RowHeadersVisible = false;
            this.dataGridViewX2.RowTemplate.Height = 23;
            this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX2.Size = new System.Drawing.Size(780, 283);
            this.dataGridViewX2.TabIndex = 1;
            this.dataGridViewX2.UseCustomBackgroundColor = true;
            this.dataGridViewX2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDown);
            this.dataGridViewX2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // labelX17
            // 
            this.labelX17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(549, 7);
            this.labelX17.Name = SoftBasic.GetDecryptString("");
            this.labelX17.Size = new System.Drawing.Size(70, 15);
            this.labelX17.TabIndex = 171;
            this.labelX17.Text = SoftBasic.GetDecryptString("讥匑忧搞");
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(185, 369);
            this.buttonX3.Name = SoftBasic.GetDecryptString("");
            this.buttonX3.Size = new System.Drawing.Size(80, 28);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 175;
            this.buttonX3.Text = SoftBasic.GetDecryptString("俙ģȢ塙");
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // labelX3
            // 
            this.labelX3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(71, 7);
            this.labelX3.Name = SoftBasic.GetDecryptString("");
            this.labelX3.Size = new System.Drawing.Size(51, 16);
            this.labelX3.TabIndex = 179;
            this.labelX3.Text = SoftBasic.GetDecryptString("庍勶");
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // xu
            // 
            this.xu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xu.BackgroundStyle.Class = SoftBasic.GetDecryptString("");
            this.xu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.xu.Location = new System.Drawing.Point(127, 3);
            this.xu.Name = SoftBasic.GetDecryptString("zŴ");
            this.xu.ShowUpDown = true;
            this.xu.Size = new System.Drawing.Size(70, 21);
            this.xu.TabIndex = 177;
            // 
            // mingcheng
            // 
            this.mingcheng.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mingcheng.Border.Class = SoftBasic.GetDecryptString("");
            this.mingcheng.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mingcheng.Location = new System.Drawing.Point(268, 3);
            this.mingcheng.Name = SoftBasic.GetDecryptString("");
            this.mingcheng.Size = new System.Drawing.Size(275, 21);
            this.mingcheng.TabIndex = 178;
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(195, 7);
            this.labelX1.Name = SoftBasic.GetDecryptString("");
            this.labelX1.Size = new System.Drawing.Size(70, 14);
            this.labelX1.TabIndex = 176;
            this.labelX1.Text = SoftBasic.GetDecryptString("迟徥嘏竱");
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shuoming
            // 
            this.shuoming.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shuoming.Location = new System.Drawing.Point(65, 31);
            this.shuoming.Name = SoftBasic.GetDecryptString("");
            this.shuoming.Size = new System.Drawing.Size(715, 41);
            this.shuoming.TabIndex = 180;
            this.shuoming.Text = SoftBasic.GetDecryptString("");
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(-7, 43);
            this.labelX2.Name = SoftBasic.GetDecryptString("");
            this.labelX2.Size = new System.Drawing.Size(70, 14);
            this.labelX2.TabIndex = 181;
            this.labelX2.Text = SoftBasic.GetDecryptString("迟徥觶攏");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gongqi
            // 
            this.gongqi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gongqi.BackgroundStyle.Class = SoftBasic.GetDecryptString("");
            this.gongqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gongqi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.gongqi.Location = new System.Drawing.Point(623, 4);
            this.gongqi.Name = SoftBasic.GetDecryptString("");
            this.gongqi.ShowUpDown = true;
            this.gongqi.Size = new System.Drawing.Size(70, 21);
            this.gongqi.TabIndex = 182;
            // 
            // labelX4
            // 
            this.labelX4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(699, 7);
            this.labelX4.Name = SoftBasic.GetDecryptString("");
            this.labelX4.Size = new System.Drawing.Size(20, 16);
            this.labelX4.TabIndex = 183;
            this.labelX4.Text = SoftBasic.GetDecryptString("夨");
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(474, 369);
            this.buttonX1.Name = SoftBasic.GetDecryptString("");
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 184;
            this.buttonX1.Text = SoftBasic.GetDecryptString("叒ģȢ溉");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click_1);
            // 
            // ShowjinDu2
            // 
            this.ClientSize = new System.Drawing.Size(784, 401);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.gongqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.shuoming);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.xu);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.dataGridViewX2);
            this.Controls.Add(this.labelX17);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(SoftBasic.GetDecryptString(""))));
            this.MinimumSize = new System.Drawing.Size(666, 222);
            this.Name = SoftBasic.GetDecryptString("");
            this.Text = SoftBasic.GetDecryptString("巣笎跟嶥渣找");
            this.Load += new System.EventHandler(this.ShowjinDu_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowjinDu_MouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gongqi)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
