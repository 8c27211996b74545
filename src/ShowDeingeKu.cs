/*
 * Shows library rows from the database in a read-only grid and lets the user view, add, rename,
 * delete, export and import them through a context menu. Loading runs on backgroundWorker1: DoWork
 * fills dt off the UI thread, and RunWorkerCompleted calls datab, which rebuilds the columns,
 * binds dt and colours rows through install. A mouse press on a cell stores its row index in
 * iRows. Most menu actions read that row's hidden "qİ" cell to choose an editor form or SQL batch.
 * The two import commands share the op dialog, run daoru on backgroundWorker2 or daoru3 on
 * backgroundWorker3, and start a reload when they finish.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;



    public class ShowDeingeKu : GalnoRa.WinForm
    {
        /// <summary>
        /// Set only by the bool constructor. When true, double-clicking a row copies its "sĲ" value
        /// into label1 instead of opening an editor form.
        /// </summary>
        private bool istc;
        private IContainer components;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker2;
        private BackgroundWorker backgroundWorker3;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Filled by backgroundWorker1_DoWork on a worker thread and bound to the grid only in
        /// datab, which runs on the UI thread after the worker completes.
        /// </summary>
        private DataTable dt;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        /// <summary>
        /// Index of the row last pressed in the grid. It starts at -1 and becomes -1 again after a
        /// press on a header, which the view, rename and double-click handlers treat as no
        /// selection.
        /// </summary>
        private int iRows = -1;
        public Label label1;
        /// <summary>
        /// Shared by the two import commands and their workers: the click handler shows it to set
        /// op.FileName, and daoru or daoru3 later read that same FileName on the worker thread.
        /// </summary>
        private OpenFileDialog op = new OpenFileDialog();
        private PictureBox pictureBox1;
        private ToolStripMenuItem 保存定额库文件ToolStripMenuItem;
        private ToolStripMenuItem 查看定额ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 导入定额库文件ToolStripMenuItem;
        private ToolStripMenuItem 导入定额库文件ToolStripMenuItem1;
        private ToolStripMenuItem 导入报价书模板ToolStripMenuItem;
        private ToolStripMenuItem 删除该库定额ToolStripMenuItem;
        private ToolStripMenuItem 添加定额库ToolStripMenuItem;
        private ToolStripMenuItem 添加套餐定额库ToolStripMenuItem;
        private ToolStripMenuItem 修改库名称ToolStripMenuItem;

        /// <summary>
        /// This constructor leaves istc false, so double-clicks open editor forms.
        /// </summary>
        public ShowDeingeKu()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Hides the delete item unless GalnoRa.UserInfo.Level contains "管理员", then starts the
        /// first load.
        /// </summary>
        private void ShowDeingeKu_Load(object sender, EventArgs e)
        {
            if (GalnoRa.UserInfo.Level.IndexOf("管理员") == -1)
            {
                this.删除该库定额ToolStripMenuItem.Visible = false;
            }
            // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while the worker is
            // still busy; this applies to every reload call in this class.
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// The argument is ignored: calling this overload with true or false sets istc to true.
        /// </summary>
        public ShowDeingeKu(bool b)
        {
            this.InitializeComponent();
            this.istc = true;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the grid columns on every load. Seven text columns are added in the order
        /// fileid, y, column1, column2, column3, then the hidden "qİ" and "sĲ" columns that the
        /// menu handlers read. column3 takes the form width minus 485, so a form 1000 pixels wide
        /// gives it 515 pixels.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.DataPropertyName = "";
            column1.Name = "";
            column1.HeaderText = "实馞嘏竱";
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.DataPropertyName = "o";
            column2.Name = "o";
            column2.HeaderText = "实馞杲鋎";
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.Name = "";
            column3.HeaderText = "实馞觶攏";
            column3.DataPropertyName = "";
            DataGridViewTextBoxColumn fileIdColumn = new DataGridViewTextBoxColumn();
            fileIdColumn.Name = "fileid";
            fileIdColumn.HeaderText = "実香岐罹厊";
            fileIdColumn.DataPropertyName = "fileid";
            fileIdColumn.Width = 100;
            DataGridViewTextBoxColumn typeColumn = new DataGridViewTextBoxColumn();
            typeColumn.Name = "qİ";
            typeColumn.DataPropertyName = "qİ";
            typeColumn.Visible = false;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.Name = "y";
            column4.DataPropertyName = "y";
            column4.HeaderText = "庍勶";
            column4.Width = 60;
            DataGridViewTextBoxColumn keyColumn = new DataGridViewTextBoxColumn();
            keyColumn.Name = "sĲ";
            keyColumn.DataPropertyName = "sĲ";
            keyColumn.HeaderText = "庍勶";
            keyColumn.Width = 60;
            keyColumn.Visible = false;
            column1.Width = 200;
            column2.Width = 80;
            column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column3.Width = this.Width - 485;
            this.dataGridViewX1.DataSource = this.dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { fileIdColumn, column4, column1, column2, column3, typeColumn, keyColumn });
            // Colouring runs after the columns are added so that install can find the "fileid"
            // cell by name.
            this.install();
        }

        /// <summary>
        /// Colours rows by position. Rows with a fileid value alternate light blue (index 0, 2, …)
        /// and white (index 1, 3, …). A row whose fileid cell is missing or null throws on the
        /// read, leaves value empty, and is painted yellow.
        /// </summary>
        public void install()
        {
            for (int j = 0; j < this.dataGridViewX1.Rows.Count; j++)
            {
                string value = "";
                try
                {
                    value = this.dataGridViewX1.Rows[j].Cells["fileid"].Value.ToString();
                }
                catch
                {
                }
                if (value != "")
                {
                    if ((j % 2) == 1)
                    {
                        this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
                    }
                }
                else
                {
                    this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; it only replaces dt with the first
        /// table of the query result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.istc)
            {
                this.dt = GalnoRa.smDb.Query("").Tables[0];
            }
            else
            {
                this.dt = GalnoRa.smDb.Query("").Tables[0];
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread, so the grid is rebuilt and bound here rather than in
            // DoWork.
            this.datab();
        }

        /// <summary>
        /// Picks the editor from the selected row's hidden "qİ" type cell. One type value opens
        /// dinge and then reloads, another opens GaiSuanDe2, and every other value opens dingegxz
        /// and then reloads.
        /// </summary>
        private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows < 0)
            {
                return;
            }
            if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粻窓妙鮟媒")
            {
                try
                {
                    dinge dingeForm = new dinge(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), "", "");
                    dingeForm.ShowDialog();
                    this.backgroundWorker1.RunWorkerAsync();
                }
                catch
                {
                }
            }
            else if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粹觃孒騔徙鶟墒")
            {
                // GalnoRa.UserInfo.projid3 is saved, set to the row's "sĲ" key while the modal
                // GaiSuanDe2 dialog runs, and restored after ShowDialog returns. This branch has
                // no try, so an exception while opening the dialog leaves the handler before the
                // restore.
                string projid3 = GalnoRa.UserInfo.projid3;
                GalnoRa.UserInfo.projid3 = this.dataGridViewX1.Rows[this.iRows].Cells["sĲ"].Value.ToString().TrimEnd(new char[0]);
                GaiSuanDe2 gaiSuanDe = new GaiSuanDe2(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]));
                gaiSuanDe.ShowDialog();
                GalnoRa.UserInfo.projid3 = projid3;
            }
            else
            {
                try
                {
                    dingegxz dingegForm = new dingegxz(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), "", "");
                    dingegForm.ShowDialog();
                    this.backgroundWorker1.RunWorkerAsync();
                }
                catch
                {
                }
            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Asks for confirmation, then sends one list of statements to ExecuteSqlTran. The list
        /// holds three statements for one type value and two for all others, each built around the
        /// row's escaped key. A positive result shows a message and reloads. The outer catch
        /// swallows any failure, including iRows still being -1 when no row was pressed.
        /// </summary>
        private void 删除该库定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxEx.Show("硰媇值长迿広麅妄封\uF619場鵷垈閌傃匉䐂瓻䀬蕯鿯亓躕䦔嘫澁硄簊䞘薜", "別靠姺裟汇", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粻窓妙鮟媒")
                    {
                        List<string> list = new List<string>
                        {
                            "" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "');",
                            "" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "&",
                            "" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "&"
                        };
                        if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
                        {
                            MessageBoxEx.Show("判靧怒冞");
                            this.backgroundWorker1.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        List<string> list = new List<string>
                        {
                            "" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "&",
                            "" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "&"
                        };
                        if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
                        {
                            MessageBoxEx.Show("判靧怒冞");
                            this.backgroundWorker1.RunWorkerAsync();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For the type value that the view command sends to GaiSuanDe2, GaisuanDK opens with the
        /// row's "sĲ" key. Other rows open ModeKu with four cell values, including "y" and the
        /// untrimmed type. Both paths reload after the dialog closes.
        /// </summary>
        private void 修改库名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.iRows < 0)
            {
                return;
            }
            if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粹觃孒騔徙鶟墒")
            {
                GaisuanDK gaisuanDK = new GaisuanDK(this.dataGridViewX1.Rows[this.iRows].Cells["sĲ"].Value.ToString().TrimEnd(new char[0]));
                gaisuanDK.ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
                return;
            }
            try
            {
                ModeKu modeKu = new ModeKu(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), this.dataGridViewX1.Rows[this.iRows].Cells["y"].Value.ToString().TrimEnd(new char[0]), this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString());
                modeKu.ShowDialog();
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every press, left or right, updates iRows before the context menu opens, so menu
        /// commands act on the row under the pointer. 导入定额库文件ToolStripMenuItem is shown only for
        /// one type value. On a header press RowIndex is -1, the lookup throws, and the item keeps
        /// its previous visibility.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.iRows = e.RowIndex;
            try
            {
                string type = this.dataGridViewX1.Rows[e.RowIndex].Cells["qİ"].Value.ToString().TrimEnd(new char[0]);
                if (type == "抠俳妙鮟媒")
                {
                    this.导入定额库文件ToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.导入定额库文件ToolStripMenuItem.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ModeKu with no arguments is the create path; the list reloads once the modal dialog
        /// closes.
        /// </summary>
        private void 添加定额库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModeKu modeKu = new ModeKu();
            modeKu.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Uses the same type dispatch as the view command, with two differences. In istc mode it
        /// only copies the row's "sĲ" key into the public label1. Its GaiSuanDe2 branch leaves
        /// GalnoRa.UserInfo.projid3 set to the row's key and does not reload.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.iRows < 0)
            {
                return;
            }
            if (this.istc)
            {
                this.label1.Text = this.dataGridViewX1.Rows[this.iRows].Cells["sĲ"].Value.ToString();
                return;
            }
            if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粹觃孒騔徙鶟墒")
            {
                try
                {
                    GalnoRa.UserInfo.projid3 = this.dataGridViewX1.Rows[this.iRows].Cells["sĲ"].Value.ToString().TrimEnd(new char[0]);
                    GaiSuanDe2 gaiSuanDe = new GaiSuanDe2(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]));
                    gaiSuanDe.ShowDialog();
                }
                catch
                {
                }
            }
            else if (this.dataGridViewX1.Rows[this.iRows].Cells["qİ"].Value.ToString() == "粻窓妙鮟媒")
            {
                try
                {
                    dinge dingeForm = new dinge(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), "", "");
                    dingeForm.ShowDialog();
                    this.backgroundWorker1.RunWorkerAsync();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    dingegxz dingegForm = new dingegxz(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0]), "", "");
                    dingegForm.ShowDialog();
                    this.backgroundWorker1.RunWorkerAsync();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Designer wiring. All ten menu items go into contextMenuStrip1, which is attached to the
        /// read-only, full-row-select grid, and each worker's DoWork and RunWorkerCompleted events
        /// are hooked to handlers in this class. pictureBox1 and label1 start hidden; pictureBox1
        /// is shown only while an import worker runs. The form title 定额库 matches the key removed
        /// from GalnoRa.UserInfo.tab on closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ShowDeingeKu));
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.查看定额ToolStripMenuItem = new ToolStripMenuItem();
            this.添加定额库ToolStripMenuItem = new ToolStripMenuItem();
            this.添加套餐定额库ToolStripMenuItem = new ToolStripMenuItem();
            this.修改库名称ToolStripMenuItem = new ToolStripMenuItem();
            this.删除该库定额ToolStripMenuItem = new ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new ToolStripMenuItem();
            this.导入定额库文件ToolStripMenuItem = new ToolStripMenuItem();
            this.保存定额库文件ToolStripMenuItem = new ToolStripMenuItem();
            this.导入定额库文件ToolStripMenuItem1 = new ToolStripMenuItem();
            this.导入报价书模板ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pictureBox1 = new PictureBox();
            this.backgroundWorker2 = new BackgroundWorker();
            this.backgroundWorker3 = new BackgroundWorker();
            this.label1 = new Label();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewX1).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.查看定额ToolStripMenuItem, this.添加定额库ToolStripMenuItem, this.添加套餐定额库ToolStripMenuItem, this.修改库名称ToolStripMenuItem, this.删除该库定额ToolStripMenuItem, this.刷新ToolStripMenuItem, this.导入定额库文件ToolStripMenuItem, this.保存定额库文件ToolStripMenuItem, this.导入定额库文件ToolStripMenuItem1, this.导入报价书模板ToolStripMenuItem };
            this.contextMenuStrip1.Items.AddRange(toolStripItems);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0xc5, 0xe0);
            this.查看定额ToolStripMenuItem.Image = Properties.Resources.查找24_1;
            this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
            this.查看定额ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.查看定额ToolStripMenuItem.Text = "查看定额";
            this.查看定额ToolStripMenuItem.Click += new EventHandler(this.查看定额ToolStripMenuItem_Click);
            this.添加定额库ToolStripMenuItem.Image = Properties.Resources.增加24;
            this.添加定额库ToolStripMenuItem.Name = "添加定额库ToolStripMenuItem";
            this.添加定额库ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.添加定额库ToolStripMenuItem.Text = "添加定额库";
            this.添加定额库ToolStripMenuItem.Click += new EventHandler(this.添加定额库ToolStripMenuItem_Click);
            this.添加套餐定额库ToolStripMenuItem.Name = "添加套餐定额库ToolStripMenuItem";
            this.添加套餐定额库ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.添加套餐定额库ToolStripMenuItem.Text = "添加套餐定额库";
            this.添加套餐定额库ToolStripMenuItem.Click += new EventHandler(this.添加套餐定额库ToolStripMenuItem_Click);
            this.修改库名称ToolStripMenuItem.Image = Properties.Resources.修改24;
            this.修改库名称ToolStripMenuItem.Name = "修改库名称ToolStripMenuItem";
            this.修改库名称ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.修改库名称ToolStripMenuItem.Text = "修改库名称";
            this.修改库名称ToolStripMenuItem.Click += new EventHandler(this.修改库名称ToolStripMenuItem_Click);
            this.删除该库定额ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除该库定额ToolStripMenuItem.Name = "删除该库定额ToolStripMenuItem";
            this.删除该库定额ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.删除该库定额ToolStripMenuItem.Text = "删除该库定额";
            this.删除该库定额ToolStripMenuItem.Click += new EventHandler(this.删除该库定额ToolStripMenuItem_Click);
            this.刷新ToolStripMenuItem.Image = Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            this.导入定额库文件ToolStripMenuItem.Name = "导入定额库文件ToolStripMenuItem";
            this.导入定额库文件ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.导入定额库文件ToolStripMenuItem.Text = "导入定额库文件(建)";
            this.导入定额库文件ToolStripMenuItem.Click += new EventHandler(this.导入定额库文件ToolStripMenuItem_Click);
            this.保存定额库文件ToolStripMenuItem.Name = "保存定额库文件ToolStripMenuItem";
            this.保存定额库文件ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.保存定额库文件ToolStripMenuItem.Text = "保存定额库文件";
            this.保存定额库文件ToolStripMenuItem.Click += new EventHandler(this.保存定额库文件ToolStripMenuItem_Click);
            this.导入定额库文件ToolStripMenuItem1.Name = "导入定额库文件ToolStripMenuItem1";
            this.导入定额库文件ToolStripMenuItem1.Size = new Size(0xc4, 0x16);
            this.导入定额库文件ToolStripMenuItem1.Text = "导入定额库文件";
            this.导入定额库文件ToolStripMenuItem1.Click += new EventHandler(this.导入定额库文件ToolStripMenuItem1_Click);
            this.导入报价书模板ToolStripMenuItem.Name = "导入报价书模板ToolStripMenuItem";
            this.导入报价书模板ToolStripMenuItem.Size = new Size(0xc4, 0x16);
            this.导入报价书模板ToolStripMenuItem.Text = "导入报价书模板";
            this.导入报价书模板ToolStripMenuItem.Click += new EventHandler(this.导入报价书模板ToolStripMenuItem_Click);
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.BorderStyle = BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = style;
            this.dataGridViewX1.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 0x19;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(0x243, 0xff);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.ImageLocation = "building.jpg";
            this.pictureBox1.Location = new Point(0xb5, 0x55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x40, 0x40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            this.backgroundWorker3.DoWork += new DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x1b7, 0xcd);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x29, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x243, 0xff);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.dataGridViewX1);
            base.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            base.Icon = ((Icon)manager.GetObject("$this.Icon"));
            base.MinimumSize = new Size(500, 200);
            base.Name = "ShowDeingeKu";
            this.Text = "定额库";
            base.Load += new EventHandler(this.ShowDeingeKu_Load);
            base.FormClosing += new FormClosingEventHandler(this.ShowDeingeKu_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewX1).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Builds every INSERT for one import file in memory and passes them to ExecuteSqlTran in a
        /// single call at the end. The first line chooses the layout: "土建" marks the first layout
        /// for the rest of the file, and any other first line is itself a data line of the second
        /// layout. Each data line is passed through GalnoRa.smMd5.DeText before being split on
        /// tabs.
        /// </summary>
        private void daoru()
        {
            List<string> list = new List<string>();
            // An empty FileName, as after a cancelled dialog with no earlier choice, adds nothing,
            // so the count check at the end skips the database.
            if (!string.IsNullOrEmpty(this.op.FileName))
            {
                Stream stream = this.op.OpenFile();
                // Encoding.GetEncoding(0) is the system's default ANSI code page, the same
                // encoding 保存定额库文件ToolStripMenuItem_Click writes with.
                StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(0));
                string str = reader.ReadLine();
                if (str == "土建")
                {
                    string str2 = reader.ReadToEnd();
                    string[] strArray = str2.Split(new char[] { '\n' });
                    string str3 = "";
                    // str3 and str4 carry the most recent parent and child ids from line to line,
                    // so each line is attached to whichever parent and child lines came before it
                    // in the file.
                    string str4 = "";
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(strArray[i]))
                        {
                            string[] strArray2 = GalnoRa.smMd5.DeText(strArray[i], "dranoVia").Split(new char[] { '\t' });
                            // Lines with fewer than 10 fields are skipped. A kept line is then
                            // read up to index 35 without a bounds check, so it needs at least 36
                            // fields; otherwise the import stops with an exception before any SQL
                            // runs.
                            if (strArray2.Length >= 10)
                            {
                                if (strArray2.Length != 0)
                                {
                                    string str5 = "";
                                    string str6 = "";
                                    string str7 = "";
                                    try
                                    {
                                        str6 = strArray2[1];
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        str7 = strArray2[1];
                                    }
                                    catch
                                    {
                                    }
                                    // Field 10 gives the node kind. A "父节点" line makes its field 1
                                    // the current parent id, a "子节点" line makes it the current
                                    // child id, and other lines leave both unchanged.
                                    if (strArray2[10] == "父节点")
                                    {
                                        if (str3 != str6)
                                        {
                                            str3 = strArray2[1];
                                        }
                                    }
                                    else if (strArray2[10] == "子节点")
                                    {
                                        if (str4 != str7)
                                        {
                                            str4 = strArray2[1];
                                        }
                                    }
                                    string str8 = "";
                                    string str9 = "";
                                    string str10 = "";
                                    string str11 = "";
                                    double num = 0.0;
                                    double num2 = 0.0;
                                    double num3 = 0.0;
                                    double num4 = 0.0;
                                    double num5 = 0.0;
                                    string str12 = "";
                                    string str13 = "";
                                    string str14 = "";
                                    double num6 = 0.0;
                                    double num7 = 0.0;
                                    double num8 = 0.0;
                                    double num9 = 0.0;
                                    double num10 = 0.0;
                                    string str15 = "";
                                    // The file id is the file name with ".dbcc" removed, so
                                    // C:\data\lib01.dbcc gives lib01; the same value tags every
                                    // row of this import.
                                    str5 = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
                                    str8 = strArray2[1];
                                    str9 = strArray2[2];
                                    str10 = strArray2[3];
                                    try
                                    {
                                        num = Math.Round(Convert.ToDouble(strArray2[5]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num2 = Math.Round(Convert.ToDouble(strArray2[6]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num3 = Math.Round(Convert.ToDouble(strArray2[7]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num4 = Math.Round(Convert.ToDouble(strArray2[8]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num5 = Math.Round(Convert.ToDouble(strArray2[9]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    str12 = strArray2[13];
                                    str11 = strArray2[10];
                                    try
                                    {
                                        str11 = str11.TrimEnd(new char[0]);
                                    }
                                    catch
                                    {
                                    }
                                    str13 = strArray2[16];
                                    str14 = strArray2[21];
                                    try
                                    {
                                        num6 = Math.Round(Convert.ToDouble(strArray2[0x1b]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num7 = Math.Round(Convert.ToDouble(strArray2[0x1c]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num8 = Math.Round(Convert.ToDouble(strArray2[0x1d]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num9 = Math.Round(Convert.ToDouble(strArray2[30]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num10 = Math.Round(Convert.ToDouble(strArray2[0x1f]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    str15 = strArray2[35];
                                    // A row is inserted only when its name, the current parent id
                                    // and the current child id are all non-empty and none is "1",
                                    // and its field-10 kind is not "对应子项", "匹配子项" or "父节点". Parent
                                    // lines therefore update str3 but are never inserted
                                    // themselves.
                                    if ((((!string.IsNullOrEmpty(str9) && !string.IsNullOrEmpty(str3)) && (!string.IsNullOrEmpty(str4)) && ((str9 != "1") && (str3 != "1")) && ((str4 != "1") && (str11 != "对应子项"))) && ((str11 != "匹配子项"))) && (str11 != "父节点"))
                                    {
                                        list.Add("insert into tb_gs(id,gid,gpid,code,name,unit,ysum,labprice,maprice,mechprice,mainprice,ad,comtype,sec,ressum,r1,sumprice,qdvol,fsum,fnum,vol) values('" + SqlEscape(str5) + "','" + SqlEscape(str3) + "','" + SqlEscape(str4) + "','" + SqlEscape(str8) + "','" + SqlEscape(str9) + "','" + SqlEscape(str10) + "','" + SqlEscape(str11) + "','" + num + "','" + num2 + "','" + num3 + "','" + num4 + "','" + num5 + "','" + SqlEscape(str12) + "','" + SqlEscape(str13) + "','" + SqlEscape(str14) + "','" + num6 + "','" + num7 + "','" + num8 + "','" + num9 + "','" + num10 + "','" + SqlEscape(str15) + "');");
                                    }
                                }
                            }
                        }
                    }
                    // One tb_file row registers the import. Its filename column gets max(Abc)+1
                    // from tb_file, read from the database while this statement is built and
                    // before any of the batched inserts run.
                    list.Add("insert into tb_file (fileid,filename,projid,tcf,insertdate) values('" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "','" + GalnoRa.smDb.GetSingle("select (isnull(max(Abc),0)+1) 'id' from tb_file").ToString() + "','" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "','0',getdate())");
                }
                else
                {
                    string text = reader.ReadToEnd();
                    // ReadLine already consumed the first line to test the layout, so it is put
                    // back in front and imported like any other line.
                    text = str + "\n" + text;
                    string[] strArray3 = text.Split(new char[] { '\n' });
                    string str16 = "";
                    string str17 = "";
                    for (int j = 0; j < strArray3.Length; j++)
                    {
                        if (!string.IsNullOrEmpty(strArray3[j]))
                        {
                            string[] strArray4 = GalnoRa.smMd5.DeText(strArray3[j], "dranoVia").Split(new[] {'\t'});;
                            // Lines of exactly 21 (0x15) fields go to tb_gswt when field 3 or
                            // field 4 is non-empty; other lines with at least 10 fields take the
                            // tb_gs path below.
                            if (strArray4.Length == 0x15)
                            {
                                string str18 = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
                                if ((strArray4[3] != "") || (strArray4[4] != ""))
                                {
                                    list.Add("insert into tb_gswt(fileid,code,name,unit,mount,labprice,labtotal,mat,mattotal,mech,mechtotal,main,adjust,total,tru,r1,sa,r2,gclj,comp,werestatus,dm,wl) values('" + SqlEscape(str18) + "','" + SqlEscape(strArray4[1]) + "','" + SqlEscape(strArray4[2]) + "','" + SqlEscape(strArray4[3]) + "','" + SqlEscape(strArray4[4]) + "','" + SqlEscape(strArray4[5]) + "','" + SqlEscape(strArray4[6]) + "','" + SqlEscape(strArray4[7]) + "','" + SqlEscape(strArray4[8]) + "','" + SqlEscape(strArray4[9]) + "','" + SqlEscape(strArray4[10]) + "','" + SqlEscape(strArray4[11]) + "','" + SqlEscape(strArray4[12]) + "','" + SqlEscape(strArray4[14]) + "','" + SqlEscape(strArray4[20]) + "','" + SqlEscape(strArray4[0x15]) + "','" + SqlEscape(strArray4[0x16]) + "','" + SqlEscape(strArray4[0x17]) + "','" + SqlEscape(strArray4[0x18]) + "','" + SqlEscape(strArray4[0x1c]) + "');");
                                }
                            }
                            else if (strArray4.Length >= 10)
                            {
                                if (strArray4.Length != 0)
                                {
                                    string str20 = "";
                                    string str21 = "";
                                    string str22 = "";
                                    try
                                    {
                                        str21 = strArray4[3];
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        str22 = strArray4[3];
                                    }
                                    catch
                                    {
                                    }
                                    // This layout keeps the kind in field 12 and the id in field
                                    // 3. "父节点" sets the current parent and "对应子项" sets the current
                                    // child.
                                    if (strArray4[12] == "父节点")
                                    {
                                        if (str16 != str21)
                                        {
                                            str16 = strArray4[3];
                                        }
                                    }
                                    else if ((strArray4[12] == "对应子项") && (str17 != str22))
                                    {
                                        str17 = strArray4[3];
                                    }
                                    string str23 = "";
                                    string str24 = "";
                                    string str25 = "";
                                    string str26 = "";
                                    double num12 = 0.0;
                                    double num13 = 0.0;
                                    double num14 = 0.0;
                                    double num15 = 0.0;
                                    double num16 = 0.0;
                                    string str27 = "";
                                    string str28 = "";
                                    string str29 = "";
                                    double num17 = 0.0;
                                    double num18 = 0.0;
                                    double num19 = 0.0;
                                    double num20 = 0.0;
                                    double num21 = 0.0;
                                    string str30 = "";
                                    str20 = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
                                    str23 = strArray4[2];
                                    str24 = strArray4[3];
                                    str25 = strArray4[4];
                                    try
                                    {
                                        num12 = Math.Round(Convert.ToDouble(strArray4[5]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num13 = Math.Round(Convert.ToDouble(strArray4[6]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num14 = Math.Round(Convert.ToDouble(strArray4[7]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num15 = Math.Round(Convert.ToDouble(strArray4[8]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num16 = Math.Round(Convert.ToDouble(strArray4[9]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    str27 = strArray4[15];
                                    str26 = strArray4[12];
                                    try
                                    {
                                        str26 = str26.TrimEnd(new char[0]);
                                    }
                                    catch
                                    {
                                    }
                                    str28 = strArray4[0x15];
                                    try
                                    {
                                        num17 = Math.Round(Convert.ToDouble(strArray4[0x1b]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num18 = Math.Round(Convert.ToDouble(strArray4[0x1c]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num19 = Math.Round(Convert.ToDouble(strArray4[0x1d]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num20 = Math.Round(Convert.ToDouble(strArray4[30]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        num21 = Math.Round(Convert.ToDouble(strArray4[0x1f]), 2);
                                    }
                                    catch
                                    {
                                    }
                                    str30 = strArray4[0x23];
                                    // Same filter as the first layout, with the kind read from
                                    // field 12; lines that set the parent or child id are
                                    // excluded, so they are not inserted themselves.
                                    if ((((!string.IsNullOrEmpty(str24) && !string.IsNullOrEmpty(str16)) && !string.IsNullOrEmpty(str17)) && ((str24 != "1") && (str16 != "1")) && ((str17 != "1") && (str26 != "对应子项"))) && (((str26 != "匹配子项") && (str26 != "匹配子项")) && (str26 != "父节点")))
                                    {
                                        list.Add("insert into tb_gs(id,gid,gpid,code,name,unit,ysum,labprice,maprice,mechprice,mainprice,ad,comtype,sec,ressum,r1,sumprice,qdvol,fsum,fnum,vol) values('" + SqlEscape(str20) + "','" + SqlEscape(str16) + "','" + SqlEscape(str17) + "','" + SqlEscape(str23) + "','" + SqlEscape(str24) + "','" + SqlEscape(str25) + "','" + SqlEscape(str26) + "','" + num12 + "','" + num13 + "','" + num14 + "','" + num15 + "','" + num16 + "','" + SqlEscape(str27) + "','" + SqlEscape(str29) + "','" + SqlEscape(str28) + "','" + num17 + "','" + num18 + "','" + num19 + "','" + num20 + "','" + num21 + "','" + SqlEscape(str30) + "'); ");
                                    }
                                }
                            }
                        }
                    }
                    list.Add("insert into tb_file (fileid,filename,projid,tcf,insertdate) values('" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "','" + GalnoRa.smDb.GetSingle("select (isnull(max(Abc),0)+1) 'id' from tb_file").ToString() + "','" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "'" + ",'0',getdate())");
                }
            }
            // Whenever a file was read, the list holds at least the tb_file row. The success
            // message depends on ExecuteSqlTran returning a positive count.
            if (list.Count > 0)
            {
                if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
                {
                    MessageBoxEx.Show("导入成功！");
                }
            }
        }

        /// <summary>
        /// Checks the chosen file's id against the database before starting. If GetSingle returns a
        /// non-null value, the import is refused with a message and no worker starts. Otherwise
        /// pictureBox1 is shown and daoru runs on backgroundWorker2.
        /// </summary>
        private void 导入定额库文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.op.Filter = "";
            this.op.ShowDialog();
            string fileId = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
            if (GalnoRa.smDb.GetSingle("" + SqlEscape(fileId) + "&") != null)
            {
                MessageBoxEx.Show("工翙奍吼狫儞刜绠纋劔銐喟\uF307蛽䇧樱疀忰䘈䜊俿䑧\uE900");
                return;
            }
            this.pictureBox1.Visible = true;
            this.backgroundWorker2.RunWorkerAsync();
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // daoru reads op.FileName, which the click handler set, so the dialog has already
            // closed by the time this runs.
            this.daoru();
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The reload starts before pictureBox1 is hidden; the grid shows the imported rows
            // once backgroundWorker1 completes.
            this.backgroundWorker1.RunWorkerAsync();
            this.pictureBox1.Visible = false;
        }

        /// <summary>
        /// Downloads into the path chosen in a save dialog with WebClient.DownloadFile. A cancelled
        /// dialog leaves FileName empty so nothing is downloaded, and any error is swallowed.
        /// </summary>
        private void 导入报价书模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WebClient webClient = new WebClient();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "QńɔͺЯԪٻݮࡲ";
                saveFileDialog.ShowDialog();
                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    string fileName = saveFileDialog.FileName;
                    webClient.DownloadFile("", fileName);
                }
            }
            catch
            {
            }
        }

        private void 保存定额库文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "";
            saveFileDialog.ShowDialog();
            if (!string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                Stream stream = saveFileDialog.OpenFile();
                StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding(0));
                try
                {
                    try
                    {
                        // The query is keyed by the selected row's escaped, trimmed cell value. A
                        // query or lookup failure, including iRows being -1, is shown in a message
                        // box and no rows are written.
                        DataTable table = GalnoRa.smDb.Query("" + SqlEscape(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[0])) + "&").Tables[0];
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            string line = "";
                            for (int j = 0; j < table.Columns.Count; j++)
                            {
                                if (j > 0)
                                {
                                    line += "\u0008";
                                }
                                try
                                {
                                    if (!string.IsNullOrEmpty(table.Rows[i][j].ToString().TrimEnd(new char[0])))
                                    {
                                        line += table.Rows[i][j].ToString().Trim();
                                    }
                                }
                                catch
                                {
                                }
                            }
                            writer.WriteLine(line);
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message.ToString());
                    }
                }
                finally
                {
                    // Closes the writer and then the stream, also when the export stopped with an
                    // exception.
                    writer.Close();
                    stream.Close();
                }
            }
            // This message sits outside the if, so it appears even when the save dialog was
            // cancelled.
            MessageBox.Show("俘婜怓冝ﬀ");
        }

        /// <summary>
        /// Same duplicate check and pictureBox1 handling as the other import command, but the file
        /// is loaded by daoru3 on backgroundWorker3.
        /// </summary>
        private void 导入定额库文件ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.op.Filter = "";
            this.op.ShowDialog();
            string fileId = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
            if (GalnoRa.smDb.GetSingle("" + SqlEscape(fileId) + "&") != null)
            {
                MessageBoxEx.Show("工翙奍吼狫儞刜绠纋劔銐喟\uF307蛽䇧樱疀忰䘈䜊俿䑧\uE900");
                return;
            }
            this.pictureBox1.Visible = true;
            this.backgroundWorker3.RunWorkerAsync();
        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            this.daoru3();
        }

        /// <summary>
        /// Imports a plain tab-separated file without DeText. Each non-empty line whose field 3 is
        /// non-empty becomes one statement holding the file id followed by fields 0 to 19. A final
        /// statement registers the file, and all statements are passed to ExecuteSqlTran together.
        /// </summary>
        private void daoru3()
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(this.op.FileName))
            {
                Stream stream = this.op.OpenFile();
                StreamReader reader = new StreamReader(stream, Encoding.GetEncoding(0));
                string firstLine = reader.ReadLine();
                string text = reader.ReadToEnd();
                text = firstLine + "\n" + text;
                string[] lines = text.Split(new char[] { '\n' });
                for (int i = 0; i < lines.Length; i++)
                {
                    if (!string.IsNullOrEmpty(lines[i]))
                    {
                        // A line with fewer than four fields makes fields[3] throw outside any
                        // try, which ends daoru3 before anything is written. Lines with 4 to 19
                        // fields throw inside the try below and are skipped.
                        string[] fields = lines[i].Split(new char[] { '\t' });
                        string fileId = Path.GetFileName(this.op.FileName).Replace(".dbcc", "");
                        if (!string.IsNullOrEmpty(fields[3]))
                        {
                            try
                            {
                                // Builds the quoted value list by joining escaped values with ','
                                // so file id lib01 and fields a to t give lib01','a','b',…,'t,
                                // which the closing "');" completes.
                                string values = SqlEscape(fileId);
                                for (int j = 0; j < 20; j++)
                                {
                                    values += "','" + SqlEscape(fields[j]);
                                }
                                list.Add("" + values + "');");
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // The registration statement is added after all data lines, so it comes last in
                // the batch.
                string fileSql = "" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "','" + GalnoRa.smDb.GetSingle("").ToString() + "','" + SqlEscape(Path.GetFileName(this.op.FileName).Replace(".dbcc", "")) + "";
                list.Add(fileSql);
            }
            if (list.Count > 0)
            {
                if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
                {
                    MessageBoxEx.Show("导入成功！");
                }
            }
        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // As with the other import, the reload starts before pictureBox1 is hidden.
            this.backgroundWorker1.RunWorkerAsync();
            this.pictureBox1.Visible = false;
        }

        /// <summary>
        /// GaisuanDK with no arguments is the create path for the second kind of row; the list
        /// reloads after the dialog closes.
        /// </summary>
        private void 添加套餐定额库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GaisuanDK gaisuanDK = new GaisuanDK();
            gaisuanDK.ShowDialog();
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void ShowDeingeKu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the entry keyed by this form's title from GalnoRa.UserInfo.tab.
            GalnoRa.UserInfo.tab.Remove("定额库");
        }

        protected override void Dispose(bool disposing)
        {
            // components owns contextMenuStrip1, so disposing it releases the menu before the base
            // form is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
