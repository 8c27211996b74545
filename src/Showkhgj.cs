/*
 * Loads a table with a BackgroundWorker when the form opens and shows it in a read-only,
 * full-row-select grid with a right-click menu. DoWork fills the shared dt field off the UI
 * thread. RunWorkerCompleted then calls datab on the UI thread, which binds dt, replaces the
 * columns and calls install to stripe the rows. CellMouseDown stores the pressed row in iRows, and
 * the menu handlers read that index to pass the row's hidden first-column value to a khgj dialog
 * or into a delete statement. Two of the dialog handlers and a successful delete restart the
 * worker so the grid reloads.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using dranoVia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace dranoVia
{
	public class Showkhgj : Office2007Form
	{
		private IContainer components;
		private DataGridViewX dataGridViewX1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 详细信息ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 发放ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
		private BackgroundWorker backgroundWorker1;
		public Showkhgj()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Row index of the last mouse press on the grid. It starts at -1, and a press on the
		/// column header also gives -1, so the menu handlers' range checks skip the action.
		/// </summary>
		private int iRows = -1;

		protected override void Dispose(bool disposing)
		{
			// The loop runs at most once because of the break, so it acts as an if: owned
			// components are released only on an explicit dispose.
			while (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				break;
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Showkhgj));
			this.dataGridViewX1 = new DataGridViewX();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.详细信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.发放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridViewX1.BackgroundColor = Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewX1.Dock = DockStyle.Fill;
			this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGridViewX1.Location = new Point(0, 0);
			this.dataGridViewX1.Name = ba.mn("");
			this.dataGridViewX1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX1.RowHeadersVisible = false;
			this.dataGridViewX1.RowTemplate.Height = 23;
			this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new Size(470, 244);
			this.dataGridViewX1.TabIndex = 1;
			this.dataGridViewX1.UseCustomBackgroundColor = true;
			this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.详细信息ToolStripMenuItem,
				this.发放ToolStripMenuItem,
				this.查看ToolStripMenuItem,
				this.删除ToolStripMenuItem
			});
			this.contextMenuStrip1.Name = ba.mn("");
			this.contextMenuStrip1.Size = new Size(101, 92);
			this.详细信息ToolStripMenuItem.Image = Resources.查找24_1;
			this.详细信息ToolStripMenuItem.Name = ba.mn("");
			this.详细信息ToolStripMenuItem.Size = new Size(100, 22);
			this.详细信息ToolStripMenuItem.Text = ba.mn("淹厡");
			this.详细信息ToolStripMenuItem.Click += new EventHandler(this.详细信息ToolStripMenuItem_Click);
			this.发放ToolStripMenuItem.Name = ba.mn("");
			this.发放ToolStripMenuItem.Size = new Size(100, 22);
			this.发放ToolStripMenuItem.Text = ba.mn("俬搸");
			this.发放ToolStripMenuItem.Click += new EventHandler(this.发放ToolStripMenuItem_Click);
			this.查看ToolStripMenuItem.Name = ba.mn("");
			this.查看ToolStripMenuItem.Size = new Size(100, 22);
			this.查看ToolStripMenuItem.Text = ba.mn("柧瘊");
			this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
			this.删除ToolStripMenuItem.Name = ba.mn("");
			this.删除ToolStripMenuItem.Size = new Size(100, 22);
			this.删除ToolStripMenuItem.Text = ba.mn("刢靥");
			this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			base.ClientSize = new Size(470, 244);
			base.Controls.Add(this.dataGridViewX1);
			this.DoubleBuffered = true;
			this.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Icon = (Icon)componentResourceManager.GetObject(ba.mn(""));
			this.Name = ba.mn("");
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ba.mn("宪挰这賞懲鍓趼硯");
			base.Load += new EventHandler(this.AddBu_Load);
			((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		private void buttonX2_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void buttonX1_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// The first load runs on the worker, so the form can show before the query returns.
		/// </summary>
		private void AddBu_Load(object sender, EventArgs e)
		{
			this.backgroundWorker1.RunWorkerAsync();
		}
		private void 详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			khgj khgj = new khgj();
			khgj.ShowDialog();
			// Starts a reload after the dialog closes, on the assumption that the dialog may have
			// changed the data.
			this.backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Written by DoWork on the worker thread and read by datab on the UI thread. The handoff
		/// relies on RunWorkerCompleted firing after DoWork has finished.
		/// </summary>
		private DataTable dt;
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.dt = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
		}
		/// <summary>
		/// Binding happens here and not in DoWork because grid controls must be touched on the UI
		/// thread.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.datab();
		}
		

		private void datab()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.Name = ba.mn("kť");
			dataGridViewTextBoxColumn.DataPropertyName = ba.mn("kť");
			dataGridViewTextBoxColumn.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.Name = ba.mn("pŨȰ");
			dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("pŨȰ");
			dataGridViewTextBoxColumn2.HeaderText = ba.mn("跚軟䲹更鉑");
			dataGridViewTextBoxColumn2.Width = 120;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.Name = ba.mn("mŰȰ");
			dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("mŰȰ");
			dataGridViewTextBoxColumn3.HeaderText = ba.mn("冇媸");
			dataGridViewTextBoxColumn3.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.Name = ba.mn("pŨȳ");
			dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("pŨȳ");
			dataGridViewTextBoxColumn4.HeaderText = ba.mn("郮铭糋眅懴鍑");
			dataGridViewTextBoxColumn4.Width = 120;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.Name = ba.mn("mŰȳ");
			dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("mŰȳ");
			dataGridViewTextBoxColumn5.HeaderText = ba.mn("冇媸");
			dataGridViewTextBoxColumn5.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6.Name = ba.mn("pŨȲ");
			dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("pŨȲ");
			dataGridViewTextBoxColumn6.HeaderText = ba.mn("跙軞禥眅懴鍑");
			dataGridViewTextBoxColumn6.Width = 120;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn7.Name = ba.mn("mŰȲ");
			dataGridViewTextBoxColumn7.DataPropertyName = ba.mn("mŰȲ");
			dataGridViewTextBoxColumn7.HeaderText = ba.mn("冇媸");
			dataGridViewTextBoxColumn7.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn8.Name = ba.mn("");
			dataGridViewTextBoxColumn8.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn8.HeaderText = ba.mn("宦挴繹咊");
			dataGridViewTextBoxColumn8.Width = 100;
			// Setting DataSource can auto-generate columns from dt. Clearing them next leaves only
			// the eight columns below, which bind to table fields by DataPropertyName.
			this.dataGridViewX1.DataSource = this.dt;
			this.dataGridViewX1.Columns.Clear();
			// Display order differs from creation order: the eighth column is placed second, right
			// after the hidden first one.
			this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn8,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn3,
				dataGridViewTextBoxColumn4,
				dataGridViewTextBoxColumn5,
				dataGridViewTextBoxColumn6,
				dataGridViewTextBoxColumn7
			});
			this.install();
		}

		private void install()
		{
			// Striping depends on the row index. For example, rows 0 and 2 are white and row 1 is
			// light blue. It must run again after every rebind because rebinding recreates the
			// rows.
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				if (i % 2 == 0)
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
				}
			}
		}
		private void 发放ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (iRows < 0 || iRows >= this.dataGridViewX1.Rows.Count)
			{
				return;
			}
			// Passes the hidden first-column value with false. The handler on the other menu item
			// passes true with the same value.
			khgj khgj = new khgj(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString(), false);
			khgj.ShowDialog();
			this.backgroundWorker1.RunWorkerAsync();
		}
		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				List<string> list = new List<string>();
				DialogResult dialogResult = MessageBoxEx.Show(ba.mn("硫媞倣镦倖"), ba.mn("刢靥"), MessageBoxButtons.YesNo);
				// The loop body runs at most once, so the list holds one statement only when the
				// user answers Yes. Otherwise the count check below skips the database call.
				while (dialogResult == DialogResult.Yes)
				{
					list.Add(ba.mn("") + this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString() + ba.mn("&"));
					break;
				}
				if (list.Count > 0)
				{
					// A result above zero is treated as success and triggers a reload, but only if
					// the worker is idle. Any other result shows a message.
					int num = GalnoRa.smDb.ExecuteSqlTran(list);
					if (num > 0)
					{
						if (!this.backgroundWorker1.IsBusy)
						{
							this.backgroundWorker1.RunWorkerAsync();
						}
					}
					else
					{
						MessageBoxEx.Show(ba.mn("判靧嬳踤"));
					}
				}
			}
			catch
			{
			}
		}
		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (iRows < 0 || iRows >= this.dataGridViewX1.Rows.Count)
			{
				return;
			}
			khgj khgj = new khgj(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString(), true);
			khgj.ShowDialog();
		}
		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Fires for any mouse button, so a right-click selects the target row before the
			// context menu opens.
			this.iRows = e.RowIndex;
		}
	}
}
