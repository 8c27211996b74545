/*
 * A WinForms window lists material delivery rows from the showa_a_cl view in a grid, split into
 * four stages by which of xdtime2, shtime2 and ystime2 are already filled, plus a keyword search.
 * Radio buttons, the date pickers and the search button all go through db, which starts
 * backgroundWorker1; its DoWork fills dt, and on completion datab rebinds the grid, rebuilds the
 * columns and calls install to stripe the rows and show the count. A context-menu command stamps
 * the current stage's time and user on the selected rows in a_a_cl and then reloads, so those rows
 * move to the next stage.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using GalnoRa;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The grid, the stage radio buttons and the menu item text must agree: the radio
    /// CheckedChanged handlers set the menu text for the stage that 添加笔记ToolStripMenuItem_Click
    /// will stamp.
    /// </summary>
    public class ShowCail : WinForm
    {
        /// <summary>
        /// Set only by the constructor that takes a user name; when true, closing the form leaves
        /// UserInfo.tab untouched.
        /// </summary>
        private bool cha;
        private IContainer components = null;
        private DataGridViewX dataGridViewX1;
        /// <summary>
        /// Result of the last query, written inside the worker's invoked block and bound to the
        /// grid by datab; null until the first load finishes.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Row index from the last mouse-down in the grid; -1 until a cell is pressed, and again -1
        /// after a press on the header row.
        /// </summary>
        private int iRows = -1;
        private Label label1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加笔记ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private RadioButton radioButton3;
        private GroupPanel groupPanel2;
        private RadioButton radioButton4;
        private LabelX labelX3;
        private LabelX labelX2;
        private DateTimeInput jieshu;
        private DateTimeInput kaishi;
        private ButtonX buttonX1;
        private ToolStripMenuItem 查看材料ToolStripMenuItem;
        private TextBoxX textBoxX2;
        private LabelX labelX29;
        private ToolStripMenuItem 导出列表到ExcelToolStripMenuItem;
        private string uname;

        public ShowCail()
        {
            this.InitializeComponent();
            // Trimming with an empty char array removes trailing whitespace from the logged-in
            // user name.
            this.uname = UserInfo.UserName.TrimEnd(new char[0]);
        }

        public ShowCail(string uname2)
        {
            this.cha = true;
            this.uname = uname2;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; null
        /// stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Marks every selected row as done for the current stage after showCailpass reports isadd,
        /// then reloads so those rows drop out of the stage filter.
        /// </summary>
        private void 添加笔记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = "";
            // Joins the selected ids with commas, e.g. ids 5 and 9 give "5,9," and the trailing
            // comma is removed below, leaving "5,9" for the IN list.
            for (int i = 0; i < this.dataGridViewX1.SelectedRows.Count; i++)
            {
                id = id + this.dataGridViewX1.SelectedRows[i].Cells["id"].Value.ToString().TrimEnd(new char[0]) + ",";
            }
            // With no rows selected the id string stays empty and nothing is asked or written.
            if (!string.IsNullOrEmpty(id))
            {
                id = id.Remove(id.Length - 1);
                showCailpass pass = new showCailpass();
                pass.ShowDialog();
                if (pass.isadd)
                {
                    // Each stage stamps its own actual-time column with getdate() and its own user
                    // column; with no stage radio checked (search mode) no update runs, though the
                    // list still reloads.
                    if (this.radioButton1.Checked)
                    {
                        smDb.ExecuteSql("update a_a_cl set xdtime2=getdate(),xdren='" + EscapeSql(UserInfo.UserName) + "' where id in(" + id + ")");
                    }
                    else if (this.radioButton2.Checked)
                    {
                        smDb.ExecuteSql("update a_a_cl set shtime2=getdate(),shren='" + EscapeSql(UserInfo.UserName) + "' where id in(" + id + ")");
                    }
                    else if (this.radioButton3.Checked)
                    {
                        smDb.ExecuteSql("update a_a_cl set ystime2=getdate(),ysren='" + EscapeSql(UserInfo.UserName) + "' where id in(" + id + ")");
                    }
                    this.db();
                }
            }
        }

        /// <summary>
        /// Marshals the whole body onto the UI thread with Invoke so it can read the radio buttons,
        /// date pickers and text box; the query therefore runs on that thread while the worker
        /// waits for it.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            base.Invoke(new MethodInvoker(delegate {
                // Each end bound is the end picker's day plus one, formatted yyyy-MM-dd, so any
                // row timed on the chosen end day still passes the <= test.
                if (this.radioButton1.Checked)
                {
                    // Stage one: not yet ordered, filtered and sorted by the planned order time.
                    this.dt = smDb.Query("select * from showa_a_cl where xdtime2 is NULL  and  xdtime>='" + this.kaishi.Value.ToString("yyyy-MM-dd") + "' and xdtime<='" + this.jieshu.Value.AddDays(1.0).ToString("yyyy-MM-dd") + "' order by xdtime asc").Tables[0];
                }
                else if (this.radioButton2.Checked)
                {
                    // Stage two: ordered but not yet received, filtered and sorted by the planned
                    // arrival time.
                    this.dt = smDb.Query("select * from showa_a_cl where xdtime2 is not  NULL and shtime2 is NULL and shtime>='" + this.kaishi.Value.ToString("yyyy-MM-dd") + "' and shtime<='" + this.jieshu.Value.AddDays(1.0).ToString("yyyy-MM-dd") + "' order by shtime asc").Tables[0];
                }
                else if (this.radioButton3.Checked)
                {
                    // Stage three: ordered and received but not yet accepted, filtered and sorted
                    // by the planned acceptance time.
                    this.dt = smDb.Query("select * from showa_a_cl where xdtime2 is not  NULL and shtime2 is not NULL  and  ystime2 is NULL and ystime>='" + this.kaishi.Value.ToString("yyyy-MM-dd") + "' and ystime<='" + this.jieshu.Value.AddDays(1.0).ToString("yyyy-MM-dd") + "' order by ystime asc").Tables[0];
                }
                else if (this.radioButton4.Checked)
                {
                    // Finished rows have all three actual times; the range is tested on the actual
                    // acceptance time while the sort is by the planned one, newest first.
                    this.dt = smDb.Query("select * from showa_a_cl where xdtime2 is not  NULL and shtime2 is not NULL  and  ystime2 is not NULL and ystime2>='" + this.kaishi.Value.ToString("yyyy-MM-dd") + "' and ystime2<='" + this.jieshu.Value.AddDays(1.0).ToString("yyyy-MM-dd") + "' order by ystime desc").Tables[0];
                }
                else
                {
                    string key = EscapeSql(this.textBoxX2.Text);
                    this.dt = smDb.Query("select * from showa_a_cl where  projname like '%" + key + "%' or name like '%" + key + "%'  or  brand like '%" + key + "%' or supplier like '%" + key + "%' order by ystime desc").Tables[0];
                }
            }));
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, so the freshly filled dt is rebound there.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.datab();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the material detail for the row last pressed, using the hidden mid column; a
            // header press leaves iRows at -1 and nothing opens.
            if (this.iRows != -1)
            {
                decailiao liao = new decailiao(this.dataGridViewX1.Rows[this.iRows].Cells["mid"].Value.ToString());
                liao.ShowDialog();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
        }

        /// <summary>
        /// Rebuilding the columns on every resize lets datab recompute the project-name width from
        /// the form's current width.
        /// </summary>
        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            this.datab();
        }

        /// <summary>
        /// Binds dt, then replaces all columns with a fixed set so only these fields show, in the
        /// order given to AddRange with the hidden id and mid first.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
            {
                Name = "id",
                Visible = false,
                DataPropertyName = "id"
            };
            // Widens with the form: at a form width of 0x604 (1540) this is 200, and a form 100
            // pixels wider gives 300.
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn
            {
                Name = "projname",
                DataPropertyName = "projname",
                HeaderText = "工程名",
                Width = 200 + (base.Width - 0x604)
            };
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn
            {
                Name = "mid",
                DataPropertyName = "mid",
                Visible = false
            };
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn
            {
                Name = "name",
                DataPropertyName = "name",
                HeaderText = "材料名称",
                Width = 120
            };
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn
            {
                Name = "brand",
                DataPropertyName = "brand",
                HeaderText = "品 牌",
                Width = 90
            };
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "spec",
                Name = "spec",
                HeaderText = "规 格",
                Width = 80
            };
            DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn
            {
                Name = "model",
                DataPropertyName = "model",
                HeaderText = "型 号",
                Width = 70
            };
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn
            {
                Name = "yanse",
                DataPropertyName = "yanse",
                HeaderText = "颜色",
                Width = 0x37
            };
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "unit",
                Name = "unit",
                HeaderText = "单位",
                Width = 0x37
            };
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn
            {
                Name = "num",
                DataPropertyName = "num",
                HeaderText = "数量",
                Width = 0x37
            };
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn
            {
                Name = "rk",
                DataPropertyName = "rk",
                HeaderText = "备注",
                Width = 120
            };
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn
            {
                Name = "supplier",
                DataPropertyName = "supplier",
                HeaderText = "供应商",
                Width = 160
            };
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn
            {
                Name = "xdtime",
                HeaderText = "计划下单",
                DataPropertyName = "xdtime",
                Width = 80
            };
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn
            {
                Name = "xdtime2",
                HeaderText = "下单时间",
                DataPropertyName = "xdtime2",
                Width = 100
            };
            DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn
            {
                Name = "xdren",
                DataPropertyName = "xdren",
                HeaderText = "下单",
                Width = 60
            };
            DataGridViewTextBoxColumn column16 = new DataGridViewTextBoxColumn
            {
                Name = "shtime",
                HeaderText = "计划到货",
                DataPropertyName = "shtime",
                Width = 80
            };
            DataGridViewTextBoxColumn column17 = new DataGridViewTextBoxColumn
            {
                Name = "shtime2",
                HeaderText = "到货时间",
                DataPropertyName = "shtime2",
                Width = 100
            };
            DataGridViewTextBoxColumn column18 = new DataGridViewTextBoxColumn
            {
                Name = "shren",
                DataPropertyName = "shren",
                HeaderText = "收货",
                Width = 60
            };
            DataGridViewTextBoxColumn column19 = new DataGridViewTextBoxColumn
            {
                Name = "ystime",
                HeaderText = "计划验收",
                DataPropertyName = "ystime",
                Width = 80
            };
            DataGridViewTextBoxColumn column20 = new DataGridViewTextBoxColumn
            {
                Name = "ystime2",
                HeaderText = "验收时间",
                DataPropertyName = "ystime2",
                Width = 100
            };
            DataGridViewTextBoxColumn column21 = new DataGridViewTextBoxColumn
            {
                Name = "ysren",
                DataPropertyName = "ysren",
                HeaderText = "验收",
                Width = 60
            };
            this.dataGridViewX1.DataSource = this.dt;
            // Setting DataSource can generate columns automatically, so the grid is cleared before
            // the explicit columns are added.
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column, column3, column2, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, column17, column18, column19, column20, column21 });
            // Striping and the row count depend on the rows just bound, so install runs last.
            this.install();
        }

        private void 导出列表到ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is hidden in ShowBiji_Load when the user's level lacks the export
            // code.
            ExcelExportProvider.tofile(this.dataGridViewX1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A request made while a load is running is dropped, not queued, so the grid shows
        /// whatever that running load reads.
        /// </summary>
        private void db()
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        private void ShowBiji_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Forms opened through the user-name constructor skip the removal from UserInfo.tab.
            if (!this.cha)
            {
                UserInfo.tab.Remove("材料订购表22");
            }
        }

        /// <summary>
        /// The default window runs from one year before now to 90 days after now, then the first
        /// load starts with the stage-one radio checked by the designer.
        /// </summary>
        private void ShowBiji_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf("kc_cl_dclb") == -1)
            {
                this.导出列表到ExcelToolStripMenuItem.Visible = false;
            }
            this.kaishi.Value = DateTime.Now.AddYears(-1);
            this.jieshu.Value = DateTime.Now.AddDays(90.0);
            this.db();
        }

        private void ShowBiji_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every even-indexed row gets a light blue background and every odd one white; n ends
        /// equal to the row count because users cannot add rows, e.g. 7 rows give 7 in the label.
        /// </summary>
        private void install()
        {
            int n = 0;
            for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
            {
                n++;
                if ((i % 2) == 0)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                }
                else
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            this.label1.Text = "当前显示材料配送单" + n + "份";
        }

        /// <summary>
        /// Builds the controls and wires every event handler; the grid's SizeChanged and the radio
        /// CheckedChanged handlers are what trigger most reloads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowCail));
            this.dataGridViewX1 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.添加笔记ToolStripMenuItem = new ToolStripMenuItem();
            this.查看材料ToolStripMenuItem = new ToolStripMenuItem();
            this.label1 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.backgroundWorker1 = new BackgroundWorker();
            this.radioButton3 = new RadioButton();
            this.groupPanel2 = new GroupPanel();
            this.radioButton4 = new RadioButton();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.jieshu = new DateTimeInput();
            this.kaishi = new DateTimeInput();
            this.buttonX1 = new ButtonX();
            this.textBoxX2 = new TextBoxX();
            this.labelX29 = new LabelX();
            this.导出列表到ExcelToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize) this.dataGridViewX1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize) this.jieshu).BeginInit();
            ((ISupportInitialize) this.kaishi).BeginInit();
            base.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewX1.DefaultCellStyle = style;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.ImeMode = ImeMode.KatakanaHalf;
            this.dataGridViewX1.Location = new Point(0, 0x1c);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 0x17;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(0x466, 0x14b);
            this.dataGridViewX1.TabIndex = 2;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.SizeChanged += new EventHandler(this.dataGridViewX1_SizeChanged);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.添加笔记ToolStripMenuItem, this.查看材料ToolStripMenuItem, this.导出列表到ExcelToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0xa6, 0x5c);
            this.添加笔记ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.添加笔记ToolStripMenuItem.Name = "添加笔记ToolStripMenuItem";
            this.添加笔记ToolStripMenuItem.Size = new Size(0xa5, 0x16);
            this.添加笔记ToolStripMenuItem.Text = "确定已下单";
            this.添加笔记ToolStripMenuItem.Click += new EventHandler(this.添加笔记ToolStripMenuItem_Click);
            this.查看材料ToolStripMenuItem.Name = "查看材料ToolStripMenuItem";
            this.查看材料ToolStripMenuItem.Size = new Size(0xa5, 0x16);
            this.查看材料ToolStripMenuItem.Text = "查看材料";
            this.查看材料ToolStripMenuItem.Click += new EventHandler(this.查看材料ToolStripMenuItem_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x364, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x8f, 12);
            this.label1.TabIndex = 0x17;
            this.label1.Text = "当前显示材料配送单共 条";
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(9, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x3b, 0x10);
            this.radioButton1.TabIndex = 0x12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "未下单";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.AutoSize = true;
            this.radioButton2.BackColor = Color.Transparent;
            this.radioButton2.Location = new Point(0x48, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x3b, 0x10);
            this.radioButton2.TabIndex = 0x13;
            this.radioButton2.Text = "未收货";
            this.radioButton2.UseVisualStyleBackColor = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = Color.Transparent;
            this.radioButton3.Location = new Point(0x86, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x3b, 0x10);
            this.radioButton3.TabIndex = 0x18;
            this.radioButton3.Text = "待验收";
            this.radioButton3.UseVisualStyleBackColor = false;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.Controls.Add(this.radioButton4);
            this.groupPanel2.Controls.Add(this.radioButton1);
            this.groupPanel2.Controls.Add(this.radioButton3);
            this.groupPanel2.Controls.Add(this.radioButton2);
            this.groupPanel2.Location = new Point(1, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(0x10a, 0x1b);
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 0x19;
            this.radioButton4.AutoSize = true;
            this.radioButton4.BackColor = Color.Transparent;
            this.radioButton4.Location = new Point(0xc6, 3);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x3b, 0x10);
            this.radioButton4.TabIndex = 0x19;
            this.radioButton4.Text = "已完成";
            this.radioButton4.UseVisualStyleBackColor = false;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(0x18e, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(15, 0x12);
            this.labelX3.TabIndex = 0x1f;
            this.labelX3.Text = "至";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0x110, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x11, 0x11);
            this.labelX2.TabIndex = 30;
            this.labelX2.Text = "从";
            this.jieshu.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jieshu.BackgroundStyle.CornerType = eCornerType.Square;
            this.jieshu.ButtonDropDown.Shortcut = eShortcut.AltDownArrow;
            this.jieshu.ButtonDropDown.Visible = true;
            this.jieshu.IsPopupCalendarOpen = false;
            this.jieshu.Location = new Point(0x1a3, 3);
            this.jieshu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.jieshu.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.jieshu.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.jieshu.MonthCalendar.ClearButtonVisible = true;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.jieshu.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.jieshu.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.jieshu.MonthCalendar.MarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.jieshu.MonthCalendar.TodayButtonVisible = true;
            this.jieshu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.jieshu.Name = "jieshu";
            this.jieshu.Size = new Size(0x69, 0x15);
            this.jieshu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.jieshu.TabIndex = 0x1d;
            this.kaishi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.kaishi.BackgroundStyle.CornerType = eCornerType.Square;
            this.kaishi.ButtonDropDown.Shortcut = eShortcut.AltDownArrow;
            this.kaishi.ButtonDropDown.Visible = true;
            this.kaishi.IsPopupCalendarOpen = false;
            this.kaishi.Location = new Point(0x122, 3);
            this.kaishi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.kaishi.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.kaishi.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.kaishi.MonthCalendar.ClearButtonVisible = true;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.kaishi.MonthCalendar.DisplayMonth = new DateTime(0x7da, 7, 1, 0, 0, 0, 0);
            this.kaishi.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.kaishi.MonthCalendar.MarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.kaishi.MonthCalendar.TodayButtonVisible = true;
            this.kaishi.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new Size(0x69, 0x15);
            this.kaishi.Style = eDotNetBarStyle.StyleManagerControlled;
            this.kaishi.TabIndex = 0x1c;
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(0x322, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(60, 0x15);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0x20;
            this.buttonX1.Text = "查看";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(0x2c5, 3);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(0x57, 0x15);
            this.textBoxX2.TabIndex = 0x22;
            this.labelX29.BackColor = Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX29.Location = new Point(0x212, 6);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new Size(0xad, 0x11);
            this.labelX29.TabIndex = 0x8b;
            this.labelX29.Text = "按客户/材料名/品牌/供应商搜";
            this.labelX29.TextAlignment = StringAlignment.Far;
            this.导出列表到ExcelToolStripMenuItem.Name = "导出列表到ExcelToolStripMenuItem";
            this.导出列表到ExcelToolStripMenuItem.Size = new Size(0xa5, 0x16);
            this.导出列表到ExcelToolStripMenuItem.Text = "导出列表到Excel";
            this.导出列表到ExcelToolStripMenuItem.Click += new EventHandler(this.导出列表到ExcelToolStripMenuItem_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x466, 0x167);
            base.Controls.Add(this.labelX29);
            base.Controls.Add(this.textBoxX2);
            base.Controls.Add(this.jieshu);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.kaishi);
            base.Controls.Add(this.dataGridViewX1);
            base.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "ShowCail";
            this.Text = "工程材料配送中心";
            base.Load += new EventHandler(this.ShowBiji_Load);
            base.SizeChanged += new EventHandler(this.ShowBiji_SizeChanged);
            base.FormClosing += new FormClosingEventHandler(this.ShowBiji_FormClosing);
            ((ISupportInitialize) this.dataGridViewX1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((ISupportInitialize) this.jieshu).EndInit();
            ((ISupportInitialize) this.kaishi).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// CheckedChanged also fires on the button being cleared, so switching stages can ask db
        /// twice; the IsBusy guard drops the repeat.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.添加笔记ToolStripMenuItem.Visible = true;
            this.添加笔记ToolStripMenuItem.Text = "确定已下单";
            this.db();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.添加笔记ToolStripMenuItem.Visible = true;
            this.添加笔记ToolStripMenuItem.Text = "确定已到货";
            this.db();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.添加笔记ToolStripMenuItem.Visible = true;
            this.添加笔记ToolStripMenuItem.Text = "确定已验收";
            this.db();
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // The finished stage has no further step, so the marking command is hidden.
            this.添加笔记ToolStripMenuItem.Visible = false;
            this.db();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // Text in the search box clears all four radios, which makes DoWork take the keyword
            // branch; with an empty box the current stage just reloads.
            if (!string.IsNullOrEmpty(this.textBoxX2.Text))
            {
                this.radioButton1.Checked = false;
                this.radioButton2.Checked = false;
                this.radioButton3.Checked = false;
                this.radioButton4.Checked = false;
                // Clearing the previously checked radio runs its CheckedChanged handler, which
                // shows the menu item again, so the item is hidden after all four are cleared.
                this.添加笔记ToolStripMenuItem.Visible = false;
            }
            this.db();
        }

        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, for example when iRows is -1, is discarded and no detail window
            // opens.
            try
            {
                decailiao liao = new decailiao(this.dataGridViewX1.Rows[this.iRows].Cells["mid"].Value.ToString());
                liao.ShowDialog();
            }
            catch
            {
            }
        }

        private void 查看笔记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens AddBiji for the last pressed row's trimmed id, passing false as its second
                // argument.
                if (this.iRows != -1)
                {
                    new AddBiji(this.dataGridViewX1.Rows[this.iRows].Cells["id"].Value.ToString().TrimEnd(new char[0]), false).ShowDialog();
                }
            }
            catch
            {
            }
        }
    }
}
