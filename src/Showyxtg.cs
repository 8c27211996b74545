/*
 * A window that loads rows from a database on a background worker and shows them in a read-only
 * grid, with a right-click menu of row actions. Load hides menu items according to checks on
 * UserInfo.Level and then starts the worker. DoWork picks one of three queries and stores the
 * result in dt, and RunWorkerCompleted either reports an error or calls datab, which rebinds the
 * grid, rebuilds its columns and then calls install to color the rows. The menu handlers act on
 * the row index saved by CellMouseDown; they open Addyxtg dialogs, delete a record, or log an
 * entry and open a web link, and several of them reload the grid afterwards.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
	public class Showyxtg : Office2007Form
	{
		/// <summary>
		/// DoWork assigns this on the worker thread, and datab binds it on the UI thread only after
		/// the worker has completed.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// Must be set before the form loads, because Load starts the query at once; when true,
		/// DoWork runs the first query, filtered by the current user name, and skips the Level
		/// check.
		/// </summary>
		public bool tixing;

		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem 详细信息ToolStripMenuItem;

		private ToolStripMenuItem 发放ToolStripMenuItem;

		private ToolStripMenuItem 查看ToolStripMenuItem;

		private ToolStripMenuItem 删除ToolStripMenuItem;

		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		private ToolStripMenuItem 立即登录ToolStripMenuItem;

		/// <summary>
		/// Holds the row of the last mouse press in the grid and stays -1 until the first press; a
		/// press on the column header also stores -1, so the handlers that check for -1 refuse to
		/// act.
		/// </summary>
		private int iRows = -1;

		public Showyxtg()
		{
			this.InitializeComponent();
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each of the four checks hides one menu item on its own, and the data load then starts in
		/// the background, so the form can appear before the grid is filled.
		/// </summary>
		private void AddBu_Load(object sender, EventArgs e)
		{
			if (GalnoRa.UserInfo.Level.IndexOf("") == -1)
			{
				this.详细信息ToolStripMenuItem.Visible = false;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("") == -1)
			{
				this.发放ToolStripMenuItem.Visible = false;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("") == -1)
			{
				this.立即登录ToolStripMenuItem.Visible = false;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("") == -1)
			{
				this.删除ToolStripMenuItem.Visible = false;
			}
			this.backgroundWorker1.RunWorkerAsync();
		}

		private void 详细信息ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until Addyxtg closes, so the reload only runs afterwards and picks
			// up any changes made in the dialog.
			new Addyxtg().ShowDialog();
			this.backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Runs off the UI thread, so it only assigns dt and touches no control. Single quotes in
		/// the user name are doubled so the name stays inside the SQL literal, and Tables[0] takes
		/// the first result set.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			if (this.tixing)
			{
				this.dt = GalnoRa.smDb.Query("" + (GalnoRa.UserInfo.UserName ?? "").Replace("'", "''") + "").Tables[0];
				return;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("") == -1)
			{
				// The LIKE pattern matches any User_Fw that contains the name anywhere; for
				// example, user "ab" matches both "x,ab,y" and "abc".
				this.dt = GalnoRa.smDb.Query("select * from gd_HYTZ where User_Fw like '%" + (GalnoRa.UserInfo.UserName ?? "").Replace("'", "''") + "%' and (bz<>'???' or bz is null)").Tables[0];
				return;
			}
			this.dt = GalnoRa.smDb.Query("select * from gd_HYTZ where (bz<>'???' or bz is null)").Tables[0];
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// If the query threw, dt was never reassigned, so the grid keeps showing the previous
			// data.
			if (e.Error != null)
			{
				MessageBoxEx.Show(e.Error.Message);
				return;
			}
			this.datab();
		}

		/// <summary>
		/// Called after every load and on every resize, so the ten columns are rebuilt each time;
		/// the first and tenth columns are bound but hidden.
		/// </summary>
		private void datab()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.Name = "";
			dataGridViewTextBoxColumn.DataPropertyName = "";
			dataGridViewTextBoxColumn.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.Name = "";
			dataGridViewTextBoxColumn2.DataPropertyName = "";
			dataGridViewTextBoxColumn2.HeaderText = "";
			dataGridViewTextBoxColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.Name = "";
			dataGridViewTextBoxColumn3.DataPropertyName = "";
			dataGridViewTextBoxColumn3.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.Name = "";
			dataGridViewTextBoxColumn4.DataPropertyName = "";
			dataGridViewTextBoxColumn4.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.Name = "";
			dataGridViewTextBoxColumn5.DataPropertyName = "";
			dataGridViewTextBoxColumn5.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6.Name = "";
			dataGridViewTextBoxColumn6.DataPropertyName = "";
			dataGridViewTextBoxColumn6.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn7.Name = "";
			dataGridViewTextBoxColumn7.DataPropertyName = "";
			dataGridViewTextBoxColumn7.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn8.Name = "";
			dataGridViewTextBoxColumn8.DataPropertyName = "";
			dataGridViewTextBoxColumn8.HeaderText = "";
			this.dataGridViewX1.DataSource = this.dt;
			// Clearing after binding removes any columns the grid generated from dt, leaving only
			// the columns added below.
			this.dataGridViewX1.Columns.Clear();
			dataGridViewTextBoxColumn2.Width = 60;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn9.Name = "";
			dataGridViewTextBoxColumn9.DataPropertyName = "";
			dataGridViewTextBoxColumn9.HeaderText = "";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn10.Name = "";
			dataGridViewTextBoxColumn10.DataPropertyName = "";
			dataGridViewTextBoxColumn10.HeaderText = "";
			dataGridViewTextBoxColumn10.Visible = false;
			dataGridViewTextBoxColumn4.Width = 100;
			dataGridViewTextBoxColumn5.Width = 80;
			dataGridViewTextBoxColumn6.Width = 100;
			dataGridViewTextBoxColumn7.Width = 110;
			dataGridViewTextBoxColumn8.Width = 100;
			dataGridViewTextBoxColumn3.Width = 150;
			// The fixed widths add up to 700; for example, a form 900 wide gives this column 170,
			// and a form 700 wide gives -30, so the column falls back to its MinimumWidth.
			dataGridViewTextBoxColumn9.Width = Math.Max(base.Width - 730, dataGridViewTextBoxColumn9.MinimumWidth);
			this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn3,
				dataGridViewTextBoxColumn4,
				dataGridViewTextBoxColumn5,
				dataGridViewTextBoxColumn6,
				dataGridViewTextBoxColumn7,
				dataGridViewTextBoxColumn8,
				dataGridViewTextBoxColumn9,
				dataGridViewTextBoxColumn10
			});
			this.install();
		}

		/// <summary>
		/// Sets the color of every row explicitly, with even indexes tinted and odd ones white, so
		/// row 0 is tinted.
		/// </summary>
		private void install()
		{
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				if (i % 2 == 0)
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
				}
				else
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
			}
		}

		private void 发放ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.iRows == -1)
			{
				MessageBoxEx.Show("");
				return;
			}
			// The row is read again from the grid at click time, so the data shown is whatever is
			// currently bound at iRows.
			new Addyxtg(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString(), false).ShowDialog();
			this.backgroundWorker1.RunWorkerAsync();
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				List<string> list = new List<string>();
				// The delete statement is only added when the user answers Yes; otherwise the list
				// stays empty and nothing runs.
				if (MessageBoxEx.Show("", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					list.Add("delete from GY_SDimg where mode='' and Cdm='" + this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().Replace("'", "''") + "'");
				}
				if (list.Count > 0)
				{
					// The grid reloads only when the transaction reports more than zero and the
					// worker is idle; a result of zero shows a message instead.
					if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
					{
						if (!this.backgroundWorker1.IsBusy)
						{
							this.backgroundWorker1.RunWorkerAsync();
						}
					}
					else
					{
						MessageBoxEx.Show("");
					}
				}
			}
			catch
			{
			}
		}

		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.iRows == -1)
			{
				MessageBoxEx.Show("");
				return;
			}
			// Like the handler above it, but it passes true and does not reload afterwards.
			new Addyxtg(this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString(), true).ShowDialog();
		}

		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// CellMouseDown fires for every mouse button, so the right-click that opens the menu
			// also records the row the menu acts on.
			this.iRows = e.RowIndex;
		}

		private void Showyxtg_FormClosing(object sender, FormClosingEventArgs e)
		{
			GalnoRa.UserInfo.tab.Remove("");
		}

		private void Showyxtg_SizeChanged(object sender, EventArgs e)
		{
			this.datab();
		}

		private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			// A RowIndex of -1 means the header was double-clicked, and that case is ignored.
			new Addyxtg(this.dataGridViewX1.Rows[e.RowIndex].Cells[""].Value.ToString(), true).ShowDialog();
		}

		private void 立即登录ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.iRows == -1)
			{
				MessageBoxEx.Show("");
				return;
			}
			string text = "";
			text = this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[]
			{
			});
			string fileName = "";
			try
			{
				// If this read throws, fileName keeps its initial value and the URI check below
				// decides what happens next.
				fileName = this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString().TrimEnd(new char[]
				{
				});
			}
			catch
			{
			}
			// Copies m3, m6 and id from the gd_hytzsub row whose id matches, together with the
			// current user and the server time; this runs before the link is checked, so a record
			// is written even when the link is later rejected.
			GalnoRa.smDb.ExecuteSql(string.Concat(new string[]
			{
				"insert into rj_Login(gh,FWdt,Dwmb,email,Cdm) select '",
				(GalnoRa.UserInfo.UserName ?? "").Replace("'", "''"),
				"',getdate(),m3,m6,id from gd_hytzsub where id='",
				text.Replace("'", "''"),
				"'"
			}));
			Uri link;
			// Only absolute http or https URIs are opened; relative paths and any other scheme
			// show a message and stop.
			if (!Uri.TryCreate(fileName, UriKind.Absolute, out link) || (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps))
			{
				MessageBoxEx.Show("");
				return;
			}
			Process.Start(link.AbsoluteUri);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the controls and wires the grid, menu, worker, Load, SizeChanged and FormClosing
		/// handlers that drive the flow above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Showyxtg));
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.详细信息ToolStripMenuItem = new ToolStripMenuItem();
			this.发放ToolStripMenuItem = new ToolStripMenuItem();
			this.查看ToolStripMenuItem = new ToolStripMenuItem();
			this.删除ToolStripMenuItem = new ToolStripMenuItem();
			this.立即登录ToolStripMenuItem = new ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridViewX1.BackgroundColor = Color.White;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewX1.Dock = DockStyle.Fill;
			this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGridViewX1.Location = new Point(0, 0);
			this.dataGridViewX1.Name = "dataGridViewX1";
			this.dataGridViewX1.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX1.RowHeadersVisible = false;
			this.dataGridViewX1.RowTemplate.Height = 23;
			this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new Size(759, 465);
			this.dataGridViewX1.TabIndex = 1;
			this.dataGridViewX1.UseCustomBackgroundColor = true;
			this.dataGridViewX1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
			this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.详细信息ToolStripMenuItem,
				this.发放ToolStripMenuItem,
				this.查看ToolStripMenuItem,
				this.删除ToolStripMenuItem,
				this.立即登录ToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(125, 114);
			this.详细信息ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24_1;
			this.详细信息ToolStripMenuItem.Name = "详细信息ToolStripMenuItem";
			this.详细信息ToolStripMenuItem.Size = new Size(124, 22);
			this.详细信息ToolStripMenuItem.Text = "";
			this.详细信息ToolStripMenuItem.Click += new EventHandler(this.详细信息ToolStripMenuItem_Click);
			this.发放ToolStripMenuItem.Name = "发放ToolStripMenuItem";
			this.发放ToolStripMenuItem.Size = new Size(124, 22);
			this.发放ToolStripMenuItem.Text = "";
			this.发放ToolStripMenuItem.Click += new EventHandler(this.发放ToolStripMenuItem_Click);
			this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
			this.查看ToolStripMenuItem.Size = new Size(124, 22);
			this.查看ToolStripMenuItem.Text = "";
			this.查看ToolStripMenuItem.Click += new EventHandler(this.查看ToolStripMenuItem_Click);
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new Size(124, 22);
			this.删除ToolStripMenuItem.Text = "";
			this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
			this.立即登录ToolStripMenuItem.Name = "立即登录ToolStripMenuItem";
			this.立即登录ToolStripMenuItem.Size = new Size(124, 22);
			this.立即登录ToolStripMenuItem.Text = "";
			this.立即登录ToolStripMenuItem.Click += new EventHandler(this.立即登录ToolStripMenuItem_Click);
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			base.ClientSize = new Size(759, 465);
			base.Controls.Add(this.dataGridViewX1);
			this.DoubleBuffered = true;
			this.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "Showyxtg";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			base.Load += new EventHandler(this.AddBu_Load);
			base.SizeChanged += new EventHandler(this.Showyxtg_SizeChanged);
			base.FormClosing += new FormClosingEventHandler(this.Showyxtg_FormClosing);
			((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
