/*
 * A dialog that edits the detail rows belonging to one parent record, identified by kid, and keeps
 * a database table in step with the grid. The parameterless constructor inserts a starting parent
 * row and sets del, so closing the form removes that row unless the save button has cleared del.
 * The other constructor opens an existing record, optionally read-only. On load, backgroundWorker1
 * queries the detail rows into dt, and on completion install rebuilds the grid columns and row
 * colours. Each finished cell edit either updates one column of an existing row or inserts a new
 * row, and inserts, reorders and deletes re-query through the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

using System.Data.SqlClient;

namespace dranoVia
{
    public class zhset2 : Office2007Form
    {
        /// <summary>
        /// Holds the context menu, so Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;
        private BackgroundWorker backgroundWorker1;
        private LabelX labelX1;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private LabelX labelX2;
        private ButtonX buttonX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 删除行ToolStripMenuItem;
        private Label label1;
        private Label label2;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds and places the controls and wires every handler: grid mouse-down, end-edit and
        /// data-error, the delete menu item, the worker's DoWork and completion, the save button,
        /// and the form's Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(zhset2));
            this.dataGridViewX1 = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.labelX1 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.labelX2 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("安乒", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 28);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(958, 409);
            this.dataGridViewX1.TabIndex = 3;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
            this.dataGridViewX1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.删除行ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(113, 26);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Image = Properties.Resources.删除24;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.Size = new Size(112, 22);
            this.删除行ToolStripMenuItem.Text = "刣靦詍";
            this.删除行ToolStripMenuItem.Click += new EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(12, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(55, 15);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "叒谺嘏竱";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(71, 4);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(165, 21);
            this.textBoxX1.TabIndex = 5;
            // 
            // textBoxX2
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = eCornerType.Square;
            this.textBoxX2.Location = new Point(299, 4);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(631, 21);
            this.textBoxX2.TabIndex = 6;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(242, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(55, 14);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "叒谺觶攏";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(850, 446);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 28);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "俘婜屵剱釬";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click_1);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(29, 443);
            this.label1.Name = "label1";
            this.label1.Size = new Size(797, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "";
            this.label1.Click += new EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(90, 463);
            this.label2.Name = "label2";
            this.label2.Size = new Size(683, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // zhset2
            // 
            this.ClientSize = new Size(958, 479);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "zhset2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "奟頗糺圍埒蠺趼硯";
            this.Load += new EventHandler(this.zhset_Load);
            this.FormClosing += new FormClosingEventHandler(this.zhset_FormClosing);
            ((ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Creates a new record: kid is an eight-digit date in yyyyMMdd form, a comma and a random
        /// number from 101 to 998, because Random.Next excludes its upper bound.
        /// </summary>
        public zhset2()
        {
            InitializeComponent();
            Random ran = new Random();
            kid = DateTime.Now.ToString("yyyyMMdd") + "," + ran.Next(101, 999).ToString();
            // The return value is taken as the count of affected rows, so any positive count marks
            // the starting row as existing.
            int info = smDb.ExecuteSql($"insert into 账行设置 (ZConm,账行ID) values ({UserInfo.CompanyId}$ĮȦ{kid}&");//创建一个初始数据，标记数据来源，以便保留数据
            if (info > 0)
            {
                del = true;//操作成功，则设置标记true;反之失败
            }
            else
            {
                // On failure del stays false, so FormClosing will not try to delete anything.
                MessageBoxEx.Show("斴忹嬳踤");
            }
        }
        /// <summary>
        /// Key of the parent record, placed in every query, insert, update and delete on this form.
        /// </summary>
        string kid;
        /// <summary>
        /// True when the form only views a record.
        /// </summary>
        bool cha;
        int c;
        /// <summary>
        /// True while an unsaved starting row exists; the save button clears it and FormClosing
        /// deletes the row while it is still set.
        /// </summary>
        bool del;

        /// <summary>
        /// Opens an existing record; del keeps its default false, so zhset_Load fills the text
        /// boxes and closing never deletes.
        /// </summary>
        public zhset2(string kid2, bool cha2)
        {
            InitializeComponent();
            this.kid = kid2;
            this.cha = cha2;//传值查看标记
            c = 1;
            if (cha == true)
            {
                //采用查看模式，则设置编辑不可修改，隐藏保存按钮
                buttonX1.Visible = false;
                dataGridViewX1.ReadOnly = true;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on the worker thread and only assigns dt; the grid is touched later in
        /// RunWorkerCompleted. ROW_NUMBER renumbers rows from 1 in 行号 order, so gaps left by
        /// deletions do not show.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = smDb.Query($"select 行号=ROW_NUMBER()OVER(ORDER BY 行号),序号,科目名,存借,金额 from 账行设置子表 where ZConm={UserInfo.CompanyId}$ĮȦ{kid}&").Tables[0];
        }
        /// <summary>
        /// Row index from the last mouse press on a cell; -1 until a cell has been pressed.
        /// </summary>
        int iRows = -1;
        /// <summary>
        /// Chooses between updating and inserting by reading the hidden key cell of row iRows, not
        /// of the edited row; if iRows is -1 or the cell is null, the exception is swallowed, ws3
        /// stays empty and the insert path runs.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            string ws3 = "";
            try
            {
                ws3 = this.dataGridViewX1.Rows[iRows].Cells["}űɫͣѮ"].Value.ToString();
            }
            catch { }//获取报错行标记
            if (ws3 != "")
            {
                // Column indices follow the AddRange order in install: 1 is the order combo, 2 the
                // name text, 3 the second combo, 4 the amount, 5 and 6 the last two text columns.
                switch (e.ColumnIndex)
                {
                    case 1:
                        {
                            string s = "update  账行设置子表 set 序号='" + SqlText(this.dataGridViewX1.Rows[e.RowIndex].Cells["lŰɥ"].Value.ToString()) + "-" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString();
                            smDb.ExecuteSql(s);
                            // Only the order case reloads the grid, because changing the order
                            // value changes how the rows are numbered and sorted.
                            backgroundWorker1.RunWorkerAsync();
                            break;
                        }
                    case 2:
                        {
                            string s = "update  账行设置子表 set 科目名='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["qŬ"].Value.ToString()) + "'where 行号=" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString() + "&";
                            smDb.ExecuteSql(s);
                            break;
                        }
                    case 3:
                        {
                            string s = "update  账行设置子表 set 存借='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["kɯͤ"].Value.ToString()) + "'where 行号=" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString() + "&";
                            smDb.ExecuteSql(s);
                            break;
                        }
                    case 4:
                        {
                            string s = "update  账行设置子表 set 金额='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["fŪɮͨ"].Value.ToString()) + "'where 行号=" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString() + "&";
                            smDb.ExecuteSql(s);
                            break;
                        }
                    case 5:
                        {
                            string s = "update  账行设置子表 set 备注='" + SqlText(dataGridViewX1.Rows[e.RowIndex].Cells["eŲ"].Value.ToString()) + "'where 行号=" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString() + "&";
                            smDb.ExecuteSql(s);
                            break;
                        }
                    case 6:
                        {
                            string ws = "";
                            // A missing or null cell is written as an empty string instead of
                            // failing.
                            try
                            {
                                ws = this.dataGridViewX1.Rows[e.RowIndex].Cells["日期"].Value.ToString();
                            }
                            catch
                            {
                            }
                            string s = "update  账行设置子表 set 凭证日期='" + SqlText(ws) + "'where 行号=" + dataGridViewX1.Rows[e.RowIndex].Cells["}űɫͣѮ"].Value.ToString() + "&";
                            smDb.ExecuteSql(s);
                            break;
                        }
                }
            }
            else
            {
                // Rows before iCounts are the loaded rows, and the edit path ends for them here;
                // with 5 loaded rows, index 5 is the first new row.
                if (e.RowIndex < iCounts)
                {
                    return;
                }
                string s1 = "";
                // Each cell is read in its own try block, so a null value gives an empty string.
                try
                {
                    s1 = this.dataGridViewX1.Rows[e.RowIndex].Cells["tűɥͧѨ"].Value.ToString();
                }
                catch
                {
                }
                string s2 = "";
                try
                {
                    s2 = this.dataGridViewX1.Rows[e.RowIndex].Cells["科目名"].Value.ToString();
                }
                catch
                {
                }
                string s3 = "";
                try
                {
                    s3 = this.dataGridViewX1.Rows[e.RowIndex].Cells["fŪɮͨ"].Value.ToString();
                }
                catch
                {
                }
                string s4 = "";
                try
                {
                    s4 = this.dataGridViewX1.Rows[e.RowIndex].Cells["eŲ"].Value.ToString();
                }
                catch
                {
                }
                string s5 = "";
                try
                {
                    s5 = this.dataGridViewX1.Rows[e.RowIndex].Cells["qŬ"].Value.ToString();
                }
                catch
                {
                }
                string s6 = "";
                try
                {
                    s6 = this.dataGridViewX1.Rows[e.RowIndex].Cells["日期"].Value.ToString();
                }
                catch
                {
                }

                // A new row is inserted only once both of these cells hold text; it gets row
                // number iCounts + 1, so with 5 loaded rows it becomes 6. It also carries kid,
                // both text box values and the company id.
                if (s1 != "" && s4 != "")
                {
                    string ins = SqlText(s1) + "$ĮȦ" + SqlText(s5) + "$ĮȦ" + SqlText(s2) + "$ĮȦ" + SqlText(s3) + "$ĮȦ" + SqlText(s4) + "$ĮȦ" + (iCounts + 1).ToString() + "$ĮȦ" + kid + "$ĮȦ" + SqlText(textBoxX1.Text) + "$ĮȦ" + SqlText(textBoxX2.Text) + "$ĮȦ" + UserInfo.CompanyId + "$ĮȦ" + SqlText(s6) + "%Ĩ";
                    smDb.ExecuteSql($"insert into 账行设置子表(一级科目,科目名,存借,金额,行号,ID,账行名,账行号,ZConm,凭证日期) values({ins}");
                    // Reloading gives the new row its key and lets install reset iCounts, so
                    // further edits on it take the update path.
                    backgroundWorker1.RunWorkerAsync();
                }


            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // Fires for any mouse button, so a right-click sets the row before the context menu
            // opens.
            iRows = e.RowIndex;//单元格点击事件，可获取右键菜单事件中使用的行号
        }

        /// <summary>
        /// Handling DataError stops DataGridView from showing its default error dialog, for example
        /// when a combo cell's value is not among its items.
        /// </summary>
        private void dataGridViewX1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        DataTable dt;
        public int iCounts;//账行设置列表行数统计
        /// <summary>
        /// Rebuilds every column on each load. The order combo offers 1 through iCounts, so with 3
        /// rows it lists 1, 2 and 3. Setting DataSource before Columns.Clear drops the generated
        /// columns, and the defined ones are bound by DataPropertyName.
        /// </summary>
        public void install()
        {
            iCounts = dt.Rows.Count;//给行数赋值，用于日期项操作确认
            DataGridView dGV = this.dataGridViewX1;

            DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();//创建常规文本列头
            c0.DataPropertyName = "kť";//字段名称
            c0.HeaderText = "庍勶";//显示名称
            c0.Name = "}űɫͣѮ";//列名
            c0.Width = 60;//列宽度
            // Hidden key column, read by the edit and delete handlers to find the database row.
            c0.Visible = false;//可见性Visible，此列被隐藏

            DataGridViewComboBoxColumn c11 = new DataGridViewComboBoxColumn();//创建下拉项列头
            int i = 1;
            while (i <= iCounts)
            {
                c11.Items.Add(i);//下拉项
                i++;
            }
            c11.DataPropertyName = "lŰɥ";//录入字段名称
            c11.HeaderText = "庍勶";//下拉项显示名称
            c11.Name = "lŰɥ";//列名
            c11.Width = 60;//列宽度
            c11.FlatStyle = FlatStyle.Flat;//扁平样式

            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();//创建常规文本列头
            c2.DataPropertyName = "";//字段名称
            c2.HeaderText = "叒谺嘏竱";//显示名称
            c2.Name = "qŬ";//列名
            c2.Width = 130;//列宽度

            DataGridViewComboBoxColumn c3 = new DataGridViewComboBoxColumn();//创建下拉项列头
            c3.FlatStyle = FlatStyle.Flat;
            c3.Items.Add("奓頓戹袠");//下拉项
            c3.Items.Add("十羢䰮挤搹躠");//下拉项
            c3.Items.Add("亹峧輸");//下拉项
            c3.Items.Add("斸峡覽袣褸");//下拉项
            c3.Items.Add("损益");//弹出项
            c3.DataPropertyName = "";//录入字段名称
            c3.HeaderText = "叒谺脁癵";//下拉项显示名称
            c3.Name = "";//列名
            c3.Width = 100;//列宽度

            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();//创建常规文本列头
            c4.DataPropertyName = "fŪɮͨ";//字段名称
            c4.HeaderText = "叒谺槖䲊";//显示名称
            c4.Name = "fŪɮͨ";//列名
            c4.Width = 100;//列宽度

            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();//创建常规文本列头
            c5.DataPropertyName = "";//字段名称
            c5.HeaderText = "兮帎";//显示名称
            c5.Name = "eŲ";//列名
            c5.Width = 185;//列宽度

            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();//创建常规文本列头
            c6.DataPropertyName = "";//字段名称
            c6.Name = "";//列名
            c6.HeaderText = "贾琮覤碓豫誼夎";//显示名称            
            c6.Width = 190;//列宽度


            dGV.DataSource = dt;//数据源，源数据表
            dGV.Columns.Clear();//清空已有列
            // This order fixes the column indices used by the switch in
            // dataGridViewX1_CellEndEdit.
            dGV.Columns.AddRange(new DataGridViewColumn[] { c0, c11, c2, c3, c4, c5,c6 });//添加列
            install2();
        }
        /// <summary>
        /// Alternates row backgrounds: even indices light blue, odd indices white. It must run
        /// after the rows are bound, since it styles existing rows only.
        /// </summary>
        void install2()
        {
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)//彩色rows
            {
                if (i % 2 == 1)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork finishes, so the grid is only rebuilt from that
            // thread.
            this.install();//数据加载完成后执行
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes both text boxes onto every detail row whose ID is kid. Only a positive row count
        /// clears del and closes; otherwise the form stays open with the starting row still marked
        /// for deletion.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            #region 更新账行名称和账行号
            int ine = smDb.ExecuteSql($"update 账行设置子表 set 账行名='{SqlText(textBoxX1.Text)}',账行号='{SqlText(textBoxX2.Text)}' where ID='{kid}'&");
            if (ine > 0)
            {
                MessageBoxEx.Show("俙婛怒冞");
                #endregion
                del = false;
                Close();
            }
            else
            {
                MessageBoxEx.Show("俙婛嬳踤");
            }
        }



        private void zhset_Load(object sender, EventArgs e)
        {
            // The worker starts before the text boxes are filled; the grid fills itself when the
            // query completes.
            backgroundWorker1.RunWorkerAsync();//异步加载账行列表
            // New records (del true) start with blank text boxes; existing ones load the first
            // matching row.
            if (!del)//不为新建
            {
                DataTable da = smDb.Query($"select * from 账行明细表 where 账行ID='{kid}'&").Tables[0];
                if (da.Rows.Count > 0)
                {
                    // Each field is read in its own try block, so a missing column leaves that box
                    // unchanged.
                    try
                    {
                        textBoxX1.Text = da.Rows[0]["jŢɯͤ"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        textBoxX2.Text = da.Rows[0]["账行号"].ToString().Trim();
                    }
                    catch
                    {
                    }
                }
            }
            dt2 = smDb.Query("select * from 账行设置").Tables[0];//dt2是账行设置表全部数据
        }

        /// <summary>
        /// Uses the row from the last mouse press. A header press (iRows -1) or a null cell throws
        /// inside the try block and ends the handler silently before any confirmation.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                string s5 = this.dataGridViewX1.Rows[iRows].Cells["}űɫͣѮ"].Value.ToString();//行号
                string s1 = this.dataGridViewX1.Rows[iRows].Cells["gTɬͪѬ"].Value.ToString();
                string s2 = this.dataGridViewX1.Rows[iRows].Cells["fŪɮͨ"].Value.ToString();
                string s3 = this.dataGridViewX1.Rows[iRows].Cells["eŲ"].Value.ToString();
                string s4 = this.dataGridViewX1.Rows[iRows].Cells["qŬ"].Value.ToString();

                // Deletes by the displayed row number only after the user answers Yes, then
                // reloads the grid.
                DialogResult result = MessageBoxEx.Show("硫媞倣镦Щ" + s5 + "(", "揓邐橇", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    smDb.ExecuteSql("delete 账行设置子表 where 行号=" + s5);
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }
        }

        private void 刷新数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        DataTable dt2;//账行设置所有数据

        private void zhset_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the starting parent row when the form closes without a successful save.
            if (del)//del为true时，用户未保存表格则执行
            {
                smDb.ExecuteSql($"delete from 账行设置 where ZConm={kid}$ĮȦ{UserInfo.CompanyId}&");
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
