/*
 * Shows a read-only grid of records loaded on a background worker, with a context menu that opens
 * addpiao2 dialogs to add, edit or delete rows, or to pick one row when the form is built with the
 * string constructor. Load, the radio button, and each finished add, edit or delete call
 * backgroundWorker1.RunWorkerAsync. DoWork fills the shared dt from smDb. RunWorkerCompleted then
 * calls datab on the UI thread to bind, color and count the rows. The shared iRows field holds the
 * row last clicked, and every menu action reads it, so a mouse-down must come before any action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using GalnoRa;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace dranoVia
{
    /// <summary>
    /// Two modes, chosen by the constructor: management, with add, edit and delete, or picker, with
    /// the single use item that returns a value through piao.
    /// </summary>
    public class syspiao2 : GalnoRa.WinForm
    {
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        /// <summary>
        /// Both event handlers are wired in InitializeComponent, and a second RunWorkerAsync while
        /// a load is still running throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加系统短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改系统短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除系统短信ToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 使用该票据ToolStripMenuItem;



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // contextMenuStrip1 is created with components as its container, so disposing
            // components also releases the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(syspiao2));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.使用该票据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加系统短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改系统短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除系统短信ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 27);
            this.dataGridViewX1.Name = "";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(878, 515);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用该票据ToolStripMenuItem,
            this.添加系统短信ToolStripMenuItem,
            this.修改系统短信ToolStripMenuItem,
            this.删除系统短信ToolStripMenuItem});
            this.contextMenuStrip1.Name = "";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 使用该票据ToolStripMenuItem
            // 
            this.使用该票据ToolStripMenuItem.Name = "";
            this.使用该票据ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.使用该票据ToolStripMenuItem.Text = "使用该票据";
            this.使用该票据ToolStripMenuItem.Visible = false;
            this.使用该票据ToolStripMenuItem.Click += new System.EventHandler(this.使用该票据ToolStripMenuItem_Click);
            // 
            // 添加系统短信ToolStripMenuItem
            // 
            this.添加系统短信ToolStripMenuItem.Name = "";
            this.添加系统短信ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加系统短信ToolStripMenuItem.Text = "添加";
            this.添加系统短信ToolStripMenuItem.Click += new System.EventHandler(this.添加系统短信ToolStripMenuItem_Click);
            // 
            // 修改系统短信ToolStripMenuItem
            // 
            this.修改系统短信ToolStripMenuItem.Name = "";
            this.修改系统短信ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.修改系统短信ToolStripMenuItem.Text = "修改";
            this.修改系统短信ToolStripMenuItem.Click += new System.EventHandler(this.修改系统短信ToolStripMenuItem_Click);
            // 
            // 删除系统短信ToolStripMenuItem
            // 
            this.删除系统短信ToolStripMenuItem.Name = "";
            this.删除系统短信ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除系统短信ToolStripMenuItem.Text = "删除";
            this.删除系统短信ToolStripMenuItem.Click += new System.EventHandler(this.删除系统短信ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BackColor = System.Drawing.Color.Transparent;
            this.radioButton3.Location = new System.Drawing.Point(75, 5);
            this.radioButton3.Name = "";
            this.radioButton3.Size = new System.Drawing.Size(59, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "已删除";
            this.radioButton3.UseVisualStyleBackColor = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 5);
            this.radioButton1.Name = "";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "未删除";
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 7);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "红色：已修改或删除";
            // 
            // syspiao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 542);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.radioButton1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
            this.Name = "";
            this.Text = "系统短信";
            this.Load += new System.EventHandler(this.sysSMS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sysSMS_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Stays -1 until the first mouse-down on the grid, and becomes -1 again after a header
        /// click, because header cells report RowIndex -1.
        /// </summary>
        int iRows = -1;//右键选中行


        /// <summary>
        /// Each check on UserInfo.Level switches off one control before the first load starts, so
        /// restricted menu items are hidden before the menu can open.
        /// </summary>
        private void sysSMS_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf("") == -1) { radioButton3.Enabled = false; }
            if (UserInfo.Level.IndexOf("") == -1) { 添加系统短信ToolStripMenuItem.Visible = false; }
            if (UserInfo.Level.IndexOf("") == -1) { 修改系统短信ToolStripMenuItem.Visible = false; }
            if (UserInfo.Level.IndexOf("") == -1) { 删除系统短信ToolStripMenuItem.Visible = false; }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after every load and rebuilds the whole column set, so any column
        /// reordering done by the user is lost on reload.
        /// </summary>
        private void datab()
        {
            DataGridViewTextBoxColumn colFlag = new DataGridViewTextBoxColumn();
            colFlag.Name = ba.mn("qİ");
            colFlag.DataPropertyName = ba.mn("qİ");
            colFlag.Visible = false;

            DataGridViewTextBoxColumn colHidden = new DataGridViewTextBoxColumn();
            colHidden.Name = ba.mn("qĳ");
            colHidden.DataPropertyName = ba.mn("qĳ");
            colHidden.Visible = false;

            DataGridViewTextBoxColumn colText1 = new DataGridViewTextBoxColumn();
            colText1.Name = ba.mn("wūɣͮ");
            colText1.DataPropertyName = ba.mn("wūɣͮ");
            colText1.HeaderText = ba.mn("馒腗凵笀");

            DataGridViewTextBoxColumn colText2 = new DataGridViewTextBoxColumn();
            colText2.Name = ba.mn("aūɣͮ");
            colText2.DataPropertyName = ba.mn("aūɣͮ");
            colText2.HeaderText = ba.mn("尺腗凵笀");

            DataGridViewTextBoxColumn colText3 = new DataGridViewTextBoxColumn();
            colText3.Name = ba.mn("`ūɣͮ");
            colText3.DataPropertyName = ba.mn("`ūɣͮ");
            colText3.HeaderText = ba.mn("仡勶");

            DataGridViewTextBoxColumn colText4 = new DataGridViewTextBoxColumn();
            colText4.Name = ba.mn("mŷɬ");
            colText4.DataPropertyName = ba.mn("mŷɬ");
            colText4.HeaderText = ba.mn("敲郎");

            DataGridViewTextBoxColumn colText5 = new DataGridViewTextBoxColumn();
            colText5.Name = ba.mn("|ŽɬͬѦ");
            colText5.DataPropertyName = ba.mn("|ŽɬͬѦ");
            colText5.HeaderText = ba.mn("巰琩");

            DataGridViewTextBoxColumn colText6 = new DataGridViewTextBoxColumn();
            colText6.Name = ba.mn("~ťɧͨ");
            colText6.DataPropertyName = ba.mn("~ťɧͨ");
            colText6.HeaderText = ba.mn("佞從");

            DataGridViewTextBoxColumn colText7 = new DataGridViewTextBoxColumn();
            colText7.Name = ba.mn("pŻɴ");
            colText7.DataPropertyName = ba.mn("pŻɴ");
            colText7.HeaderText = ba.mn("剫乘");

            DataGridViewTextBoxColumn colText8 = new DataGridViewTextBoxColumn();
            colText8.Name = ba.mn("nűɧͯ");
            colText8.DataPropertyName = ba.mn("nűɧͯ");
            colText8.HeaderText = ba.mn("掦搴䲻");

            DataGridViewTextBoxColumn colText9 = new DataGridViewTextBoxColumn();
            colText9.Name = ba.mn("nŰɪͨ");
            colText9.DataPropertyName = ba.mn("nŰɪͨ");
            colText9.HeaderText = ba.mn("亠俛柴雵");

            DataGridViewTextBoxColumn colText10 = new DataGridViewTextBoxColumn();
            colText10.Name = ba.mn("uűɧͯ");
            colText10.DataPropertyName = ba.mn("uűɧͯ");
            colText10.HeaderText = ba.mn("筽搴䲻");

            DataGridViewTextBoxColumn colText11 = new DataGridViewTextBoxColumn();
            colText11.Name = ba.mn("cŷɫͭѴ");
            colText11.DataPropertyName = ba.mn("cŷɫͭѴ");
            colText11.HeaderText = ba.mn("囚搵柴雵");

            DataGridViewTextBoxColumn colText12 = new DataGridViewTextBoxColumn();
            colText12.Name = ba.mn("nŪɬͤ");
            colText12.DataPropertyName = ba.mn("nŪɬͤ");
            colText12.HeaderText = ba.mn("釓馜");

            DataGridViewTextBoxColumn colId = new DataGridViewTextBoxColumn();
            colId.Name = ba.mn("kť");
            colId.DataPropertyName = ba.mn("kť");
            colId.Visible = false;

            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { colId, colFlag, colHidden, colText3, colText1, colText2, colText4, colText5, colText12, colText6, colText7, colText8, colText9, colText10, colText11 });


            // Counts only rows that are not flagged, and this total is what label1 shows.
            int num = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {

                // A row whose flag cell matches the marker gets the highlight color and is skipped
                // before it can be counted or striped.
                if (dataGridViewX1.Rows[i].Cells[ba.mn("qİ")].Value.ToString().TrimEnd() == ba.mn("1"))
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    continue;
                }

                num++;
                // Striping uses the absolute row index i, not num. For example, if row 0 is
                // flagged, row 1 is white and row 2 is blue, so flagged rows can leave two
                // same-colored neighbors.
                if (i % 2 == 1)
                {//隔行换色
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }

            }//for


            // This overwrites the legend text set at design time with the count message.
            this.label1.Text = ba.mn("彔卋搻稾個儎坰") + num + ba.mn("札");
        }

        /// <summary>
        /// Written on the worker thread in DoWork and read by datab only after RunWorkerCompleted,
        /// so the two never touch it at once.
        /// </summary>
        DataTable dt;
        public string con;
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // radioButton1 picks which of two queries fills dt.
            if (radioButton1.Checked)
            {
                DataSet ds = smDb.Query("");
                dt = ds.Tables[0];
            }

            else
            {
                dt = smDb.Query("").Tables[0];
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            datab();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, and the grid reloads whatever the dialog's
        /// result.
        /// </summary>
        private void 添加系统短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addpiao2 c = new addpiao2();
            c.ShowDialog();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Edits the row under the last mouse-down by passing its id cell to addpiao2; a -1 or
        /// stale iRows throws and is silently swallowed.
        /// </summary>
        private void 修改系统短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addpiao2 c = new addpiao2(false, dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd());
                c.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// Fires for every mouse button, so a right-click records the row before the context menu
        /// opens, and menu actions apply to the row under the cursor.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// After confirmation, an empty checkValue triggers a lookup that can block the delete.
        /// Otherwise the first statement runs, and only if it affects at least one row does the
        /// second statement run and the grid reload. Any error ends the handler silently.
        /// </summary>
        private void 删除系统短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult DR = MessageBox.Show(ba.mn("硧媒倧镢迠儌刏匕\uF71E"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
                if (DR == DialogResult.Yes)
                {
                    string checkValue = "";
                    try
                    {
                        // If the cell is missing or null, the exception is swallowed and
                        // checkValue stays empty, which sends the row through the lookup below.
                        checkValue = dataGridViewX1.Rows[iRows].Cells[ba.mn("cŷɫͭѴ")].Value.ToString().TrimEnd();
                    }
                    catch { }

                    if (string.IsNullOrEmpty(checkValue))
                    {
                        object obj = smDb.GetSingle("" + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd() + "");
                        // A non-null lookup result shows a message and aborts before any statement
                        // executes.
                        if (obj != null)
                        {
                            MessageBox.Show(ba.mn("说唘嘃廼䭲瀤龜䤇裴嬨鱣\uF40A忯跹壝樴\uEF00"));
                            return;
                        }
                    }
                    int count = smDb.ExecuteSql("" + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd() + ba.mn("&"));
                    // A count of zero shows a message instead of reloading.
                    if (count > 0)
                    {
                        smDb.ExecuteSql("" + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd() + ba.mn("&"));
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show(ba.mn("判靧嬳踤"));
                    }
                }
            }
            catch { };
        }

        private void sysSMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from UserInfo.tab when it closes; any failure, such as a
            // missing entry, is ignored.
            try { UserInfo.tab.Remove(ba.mn("同唏禣眇")); } catch { }
        }

        /// <summary>
        /// CheckedChanged fires on radioButton1 both when it gains and when it loses the check, so
        /// switching either way reloads the grid.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Set to true only by the string constructor, and read by the double-click handler to
        /// choose between use and edit.
        /// </summary>
        bool b;
        public syspiao2()
        {
            InitializeComponent();
        }
        public string piao = "";
        /// <summary>
        /// Picker mode shows only the use item and hides radioButton3, so the list stays on the
        /// default selection.
        /// </summary>
        public syspiao2(string s)
        {
            InitializeComponent();
            this.b = true;
            使用该票据ToolStripMenuItem.Visible = true;
            添加系统短信ToolStripMenuItem.Visible = false;
            修改系统短信ToolStripMenuItem.Visible = false;
            删除系统短信ToolStripMenuItem.Visible = false;
            radioButton3.Visible = false;
        }
        /// <summary>
        /// In picker mode a double-click uses the clicked row at once. Otherwise it opens the edit
        /// dialog for the row recorded by the preceding mouse-down.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (b)
            {
                iRows = e.RowIndex;
                使用该票据ToolStripMenuItem_Click(sender, e);
            }
            else
            {
                修改系统短信ToolStripMenuItem_Click(sender, e);
            }
        }

        private void 使用该票据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Header double-clicks give -1, and an empty grid has no valid index, so both return
            // without opening a dialog.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count)
            {
                return;
            }

            addpiao2 c = new addpiao2(false, dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd(), "");

            c.ShowDialog();
            // piao is copied from the dialog before Close, so it still holds the chosen value
            // after this form has closed.
            piao = c.piao;
            this.Close();
        }
    }
}
