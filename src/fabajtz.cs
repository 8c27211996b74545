/*
 * Shows the adjustment records stored in table a_fbjtz for one leixing and projid pair in a
 * read-only grid. When the form loads, a background worker runs the query, and its completion
 * handler rebuilds the grid columns and shades the rows. A context menu opens the selected record
 * in Addfbj, starts a new adjustment, or exports the grid to Excel. The toolbar button also starts
 * a new adjustment and then runs the query again. The row that was last pressed is kept in iRows
 * and shared between the mouse handlers and the view command.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
namespace dranoVia
{
	public class fabajtz : DevComponents.DotNetBar.Office2007Form
	{ 
		
		/// <summary>
		/// Index of the grid row last pressed or double-clicked. It is -1 until then, and it
		/// returns to -1 when the column header is pressed, because that event reports row index
		/// -1.
		/// </summary>
		private int iRows =-1;
		/// <summary>
		/// Written by the worker thread in DoWork and read on the UI thread in datab once the
		/// worker completes.
		/// </summary>
		private DataTable dt;
		public bool tixing =false;

		private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private BackgroundWorker backgroundWorker1;
        private ButtonX buttonX14;
        private ToolStripMenuItem 调整发报价ToolStripMenuItem;
        private ToolStripMenuItem 导出列表到ExcelToolStripMenuItem;
        public string leixing = "";
        public string projid = "";

        public fabajtz()
		{
			InitializeComponent();

		}
		
		public fabajtz(string leixing2,string projid2)
		{
			InitializeComponent();
			leixing = leixing2;
            projid = projid2;
		}


		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
		}

		private void AddBu_Load(object sender, System.EventArgs e)
		{


			backgroundWorker1.RunWorkerAsync();



		}

		private void 详细信息ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
			
		}

       
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {


            // Single quotes are doubled before being placed in the literal, so "a'b" becomes
            // 'a''b', and a null filter becomes an empty string. Rows come back in dtime order,
            // oldest first.
            dt = GalnoRa.smDb.Query("select id,projid,RTRIM(leixing) as leixing,RTRIM(faqiren) as faqiren,dtime,jine,RTRIM(shenheren) as shenheren,shtime,liyou,RTRIM(state) as state from a_fbjtz where leixing='" + (leixing ?? "").Replace("'", "''") + "' and projid='" + (projid ?? "").Replace("'", "''") + "' order by dtime asc ").Tables[0];

        }



        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // If the query throws, its message is shown and the grid keeps whatever it showed
            // before.
            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
                return;
            }
            datab();
        }
        /// <summary>
        /// Binding dt can auto-generate a column for every field, so the columns are cleared and
        /// replaced with this fixed set. Each column is matched to its field through
        /// DataPropertyName, and the hidden id column is what the view command reads.
        /// </summary>
        private void datab()
        {


            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();


            idColumn.Name = "id";
            idColumn.DataPropertyName = "id";
            idColumn.Visible = false;

            DataGridViewTextBoxColumn dtimeColumn = new DataGridViewTextBoxColumn();
            dtimeColumn.DataPropertyName = "dtime";
            dtimeColumn.Name = "dtime";
            dtimeColumn.HeaderText = "发起时间";

            DataGridViewTextBoxColumn jineColumn = new DataGridViewTextBoxColumn();
            jineColumn.DataPropertyName = "jine";
            jineColumn.Name = "jine";
            jineColumn.HeaderText = "调整为";


            DataGridViewTextBoxColumn faqirenColumn = new DataGridViewTextBoxColumn();
            faqirenColumn.DataPropertyName = "faqiren";
            faqirenColumn.Name = "faqiren";
            faqirenColumn.HeaderText = "发起人";


            DataGridViewTextBoxColumn statColumn = new DataGridViewTextBoxColumn();
            statColumn.DataPropertyName = "state";
            statColumn.Name = "state";
            statColumn.HeaderText = "是否通过";
            statColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn liyouColumn = new DataGridViewTextBoxColumn();
            liyouColumn.DataPropertyName = "liyou";
            liyouColumn.Name = "liyou";
            liyouColumn.HeaderText = "调整理由";

            DataGridViewTextBoxColumn shenherenColumn = new DataGridViewTextBoxColumn();
            shenherenColumn.DataPropertyName = "shenheren";
            shenherenColumn.Name = "shenheren";
            shenherenColumn.HeaderText = "审核人";

            DataGridViewTextBoxColumn shtimeColumn = new DataGridViewTextBoxColumn();
            shtimeColumn.DataPropertyName = "shtime";
            shtimeColumn.Name = "shtime";
            shtimeColumn.HeaderText = "审核时间";
            
            dtimeColumn.Width = 105;
            jineColumn.Width = 70;
            faqirenColumn.Width = 70;
            statColumn.Width = 80;
            shenherenColumn.Width = 70;
            shtimeColumn.Width = 105;
            // The reason column takes the form width left after the other columns. A width of 800
            // gives 270, while 700 gives 170, which is below 200 and is raised to 205.
            liyouColumn.Width = this.Width - 530;
            if( liyouColumn.Width <200)
            {
                liyouColumn.Width = 205;
            }
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
															 idColumn,dtimeColumn,jineColumn,faqirenColumn,statColumn,liyouColumn,shenherenColumn,shtimeColumn
														 });



            this.install();
        }

        /// <summary>
        /// Shades rows by index: even rows get light blue and odd rows white, so row 0 is blue. It
        /// must run after the columns and data are bound, because it walks the rows that exist at
        /// that moment.
        /// </summary>
        private void install(){
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards against no selection and against a header click, both of which leave iRows at
            // -1.
            if (iRows == -1)
            {
                MessageBoxEx.Show("请先选定行！");
                return;
            }
            // Opens the record by the value in its hidden id cell, passing false as the second
            // argument.
            Addfbj li = new Addfbj(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString(),false);
            li.ShowDialog();
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void Showyxtg_SizeChanged(object sender, EventArgs e)
        {
            datab();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // Sets the row from the event first, so a double-click works even without a prior
            // mouse-down on that row.
            iRows = e.RowIndex;
            查看ToolStripMenuItem_Click(sender, e);
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            // Passes "0" as the id along with this form's leixing and projid. Once the modal
            // dialog closes, the query runs again to refresh the list.
            Addfbj li = new Addfbj("0",leixing,projid);
            li.ShowDialog();

            backgroundWorker1.RunWorkerAsync();
        }

        private void 调整发报价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Addfbj li = new Addfbj("0", leixing, projid);
            li.ShowDialog();
        }

        private void 导出列表到ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalnoRa.ExcelExportProvider.tofile(this.dataGridViewX1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Makes the grid read-only with whole-row selection and no user-added or deleted rows,
        /// attaches the context menu, and wires Load to AddBu_Load, which starts the first query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fabajtz));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.查看ToolStripMenuItem = new ToolStripMenuItem();
            this.调整发报价ToolStripMenuItem = new ToolStripMenuItem();
            this.backgroundWorker1 = new BackgroundWorker();
            this.buttonX14 = new ButtonX();
            this.导出列表到ExcelToolStripMenuItem = new ToolStripMenuItem();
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
            this.dataGridViewX1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dataGridViewX1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = Color.White;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewX1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new Point(0, 31);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(784, 434);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.查看ToolStripMenuItem,
            this.调整发报价ToolStripMenuItem,
            this.导出列表到ExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(166, 92);
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new Size(165, 22);
            this.查看ToolStripMenuItem.Text = "查看";
            this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 调整发报价ToolStripMenuItem
            // 
            this.调整发报价ToolStripMenuItem.Name = "调整发报价ToolStripMenuItem";
            this.调整发报价ToolStripMenuItem.Size = new Size(165, 22);
            this.调整发报价ToolStripMenuItem.Text = "调整发报价";
            this.调整发报价ToolStripMenuItem.Click += new EventHandler(this.调整发报价ToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX14.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX14.Location = new Point(13, 2);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new Size(105, 28);
            this.buttonX14.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 110;
            this.buttonX14.Text = "调整发报价";
            this.buttonX14.Click += new EventHandler(this.buttonX14_Click);
            // 
            // 导出列表到ExcelToolStripMenuItem
            // 
            this.导出列表到ExcelToolStripMenuItem.Name = "导出列表到ExcelToolStripMenuItem";
            this.导出列表到ExcelToolStripMenuItem.Size = new Size(165, 22);
            this.导出列表到ExcelToolStripMenuItem.Text = "导出列表到Excel";
            this.导出列表到ExcelToolStripMenuItem.Click += new EventHandler(this.导出列表到ExcelToolStripMenuItem_Click);
            // 
            // fabajtz
            // 
            this.ClientSize = new Size(784, 465);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX14);
            this.DoubleBuffered = true;
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fabajtz";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "发报价调整记录";
            this.Load += new EventHandler(this.AddBu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

	}
}
