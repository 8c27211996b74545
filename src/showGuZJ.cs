/*
 * Shows one company's rows from the gudingzj table in a read-only grid and lets the user add,
 * edit, view or delete them through a right-click menu. Load starts backgroundWorker1, whose
 * DoWork fills dt on a worker thread; RunWorkerCompleted then calls datab3 on the UI thread to
 * rebuild the columns and bind dt. A mouse-down records the row index in iRows, and every menu
 * handler and the double-click read the "编码" cell of that row. Built with the string constructor,
 * the form acts as a picker: a double-click stores a looked-up guDingId in setruku and closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using System.Drawing;
using DevComponents.DotNetBar;
using dranoVia.Properties;

namespace dranoVia
{
    public class ShowGuZJ : WinForm
    {
        /// <summary>
        /// Row index from the last mouse-down on the grid; -1 until then, and again after a click
        /// on a column header.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Set only in picker mode, just before the form closes, so the caller can read it after
        /// the form returns.
        /// </summary>
        public string setruku;
        /// <summary>
        /// Written by DoWork on the worker thread and read by datab3 only after the worker
        /// completes.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// True when built with the string constructor; it switches the double-click to picker
        /// behaviour and skips the tab cleanup on closing.
        /// </summary>
        private bool isx = false;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        public ShowGuZJ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets picker mode; the rest of the setup is the same as the parameterless constructor.
        /// </summary>
        public ShowGuZJ(string str)
        {
            InitializeComponent();
            isx = true;
        }

        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click leaves iRows at -1, so this guard keeps the Rows[-1] lookup below
            // from running.
            if (iRows < 0)
            {
                return;
            }
            DataGridViewCell dg;
            if (isx == true)
            {
                // Queries by the row's 编码 value; if the query returns no value, calling ToString
                // on it throws here, before Close runs.
                setruku =  smDb.GetSingle("select guDingId from gudingzj where id = " + dataGridViewX1.Rows[iRows].Cells["编码"].Value.ToString()).ToString();
                this.Close();
            }
            else
            {
                 dg = dataGridViewX1.Rows[iRows].Cells["编码"];
                 // false opens the addGudingzj dialog in the same mode the view menu uses; the
                 // edit menu passes true.
                 addGudingzj showrukd = new addGudingzj(dg.Value.ToString(), false);
                 showrukd.ShowDialog();
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
          iRows = e.RowIndex;
        }

        private void ShowGu_Load(object sender, EventArgs e)
        {

           backgroundWorker1.RunWorkerAsync();

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Adds a computed column 解除抵押 equal to the SQL function 双日期计算天数 applied to discintime
            // and the current date, multiplied by 折旧费, and sorts by 编码 with the highest first.
            dt = smDb.Query("select *,解除抵押 = 双日期计算天数(discintime,getDate()) * 折旧费 from gudingzj where 企业id = " + UserInfo.CompanyId + " Order By 编码 Desc").Tables[0];
        }
        private void  datab3()
        { 
            DataGridViewTextBoxColumn clm1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn clm12 = new DataGridViewTextBoxColumn();
          
            clm1.Name = "编码";
            clm1.DataPropertyName = "编码";
            clm1.HeaderText = "编码";
           
            clm2.Name = "名称";
            clm2.DataPropertyName = "名称";
            clm2.HeaderText = "名称";
          

            clm3.Name = "";
            clm3.DataPropertyName = "";
            clm3.HeaderText = "企业名称";
            clm3.Visible = false;
            clm4.Name = "";
            clm4.DataPropertyName = "";
            clm4.HeaderText = "固定编码";
          
            clm5.Name = "";
            clm5.DataPropertyName = "";
            clm5.HeaderText = "固定名称";
       
            clm6.Name = "";
            clm6.DataPropertyName = "";
            clm6.HeaderText = "资产原值";
            clm6.Visible = false;
            
            clm7.Name = "";
            clm7.DataPropertyName = "";
            clm7.HeaderText = "折旧期数";
            clm7.Visible = false;
            
            clm8.Name = "";
            clm8.DataPropertyName = "";
            clm8.HeaderText = "使用年限";
            
            clm9.Name = "";
            clm9.DataPropertyName = "";
            clm9.HeaderText = "残值率";
            
            clm10.Name = "";
            clm10.DataPropertyName = "";
            clm10.HeaderText = "残值";
            
            clm11.Name = "";
            clm11.DataPropertyName = "";
            clm11.HeaderText = "年折旧费";
            
            clm1.Width = 70;
            // Reduces to the grid width minus 666, so the designer width of 825 gives 159 pixels;
            // a grid narrower than 666 makes this zero or negative.
            clm2.Width =  100 + dataGridViewX1.Width - 1024 + 258;
            clm3.Width = 90;
            clm4.Width = 80;
            clm5.Width = 90;
            clm6.Width = 90;
            clm7.Width = 81;
            clm8.Width = 81;
            clm9.Width = 81;
            clm10.Width = 90;
            clm11.Width = 70;
            clm12.Name = "";
            clm12.DataPropertyName = "";
            clm12.HeaderText = "已使用天数";
            clm12.Width = 81;
            clm12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            clm6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            clm7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            clm8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            clm9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            clm10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Binding before Columns.Clear lets the grid generate its own columns, which the next
            // two lines discard and replace with the twelve built here.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
       
            // The display order differs from the clm numbering: clm12 sits sixth, followed by
            // clm6, clm9, clm8, clm7, clm10 and clm11. Only clm1 keeps the name "编码" that the
            // event handlers look up.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { clm1, clm2, clm3, clm4, clm5,clm12, clm6, clm9, clm8, clm7, clm10,clm11});
            install4();//设置显示结果
        }
        private void install4()//隔行颜色
        {
            // Colours rows 0 through Count-2, so the last row keeps the grid default. Row 0 is
            // yellow, then row 1 light blue, row 2 white, row 3 light blue, and so on.
            for (int i = 0; i < dataGridViewX1.Rows.Count - 1; i++)
            {
                if (i == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);//第一条颜色
                }
                else if (i % 2 == 1)
                {
                    //奇数
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);//浅蓝色
                }
                else
                {
                    //偶数
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            datab3();
           
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addGudingzj abc = new addGudingzj();
            abc.ShowDialog();
            // Reloads after the dialog closes; RunWorkerAsync throws if the worker is still busy,
            // and this handler has no catch.
            backgroundWorker1.RunWorkerAsync();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, including an iRows of -1 or a reload while the worker is busy, is
            // swallowed and nothing is shown.
            try
            {
                addGudingzj abc = new addGudingzj(dataGridViewX1.Rows[iRows].Cells["编码"].Value.ToString(), true);
                abc.ShowDialog();
                backgroundWorker1.RunWorkerAsync();
            }
            catch
            { 
                
            }
          
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                addGudingzj abc = new addGudingzj(dataGridViewX1.Rows[iRows].Cells["编码"].Value.ToString(), false);
                abc.ShowDialog();
            }
            catch
            {
                
            }
          
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string id = "";
                // If the lookup throws, for example because no value comes back, id stays empty
                // and the flow goes on to the delete confirmation.
                try
                {
                    id = smDb.GetSingle("select guDingId from gudingzj where id = " + dataGridViewX1.Rows[iRows].Cells["编码"].Value.ToString()).ToString();
                }
                catch
                {
                }
                // A non-empty guDingId means the row is referenced, so deletion is refused with a
                // message.
                if (id.Length > 0)
                {
                    MessageBoxEx.Show("该折旧方式已被固定资产引用，不可删除！");

                }
                else
                {
                    DialogResult abc = MessageBoxEx.Show("确定删除吗?", "删除", MessageBoxButtons.YesNo);
                    if (abc == DialogResult.Yes)
                    {
                        // Restricts the delete to the current company as well as the id; a result
                        // of zero or less is reported as a failure.
                        int ii = smDb.ExecuteSqlTran(new System.Collections.Generic.List<string>() { "delete gudingzj where id = " + dataGridViewX1.Rows[iRows].Cells["编码"].Value.ToString() + " and 企业id =" + UserInfo.CompanyId + "" });
                        if (ii > 0)
                        {
                            MessageBoxEx.Show("删除成功");
                            // Reloads only when the worker is idle, because RunWorkerAsync throws
                            // while it is busy.
                            if (backgroundWorker1.IsBusy == false)
                            {
                                backgroundWorker1.RunWorkerAsync();
                            }


                        }
                        else
                        {
                            MessageBoxEx.Show("删除失败");
                        }
                    }
                }
            }
            catch
            { }
        }

        private void ShowGu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isx == false)
            {
                // Only the normal (non-picker) form removes the "折旧方式" entry from UserInfo.tab.
                UserInfo.tab.Remove("折旧方式");
            }
     
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and the four-item context menu and wires every event handler used above.
        /// The grid is read-only, full-row-select and has no row headers, and the menu is attached
        /// as its ContextMenuStrip, so each item acts on the row recorded in iRows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowGuZJ));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip3;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(825, 281);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new Size(101, 92);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(100, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new EventHandler(this.添加ToolStripMenuItem_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(100, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24_1;
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(100, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ShowGuZJ
            // 
            this.ClientSize = new Size(825, 281);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShowGuZJ";
            this.Text = "折旧方式";
            this.Load += new EventHandler(this.ShowGu_Load);
            this.FormClosing += new FormClosingEventHandler(this.ShowGu_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
