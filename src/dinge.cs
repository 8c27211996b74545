/*
 * Shows the tab_dinge rows for one p_id picked in comboBoxEx1 and lets the user add, edit, view,
 * soft-delete, swap and export them. getData starts backgroundWorker1, which runs mainSql off the
 * UI thread into table, and RunWorkerCompleted then calls datab to bind the grid and rebuild its
 * columns. The filter radio buttons and boxes put DataTable.Select expressions into the static
 * tabSql list, and datab applies them to the cached table in memory rather than querying again.
 * iRows, set on every cell mouse-down, is the row most context-menu handlers act on. Clicking a
 * row header loads a picture for that row's id into a hidden PictureBox, which is then shown as a
 * thumbnail beside the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using dranoVia.Properties;
using GalnoRa;

namespace dranoVia
{
	/// <summary>
	/// Instances share the static tabSql and check fields, so a filter set in one open form is seen
	/// by the others.
	/// </summary>
	public class dinge : WinForm
	{
		private bool isdel;
		private DataGridViewPrinter MyDataGridViewPrinter;
		private int c;
		/// <summary>
		/// Current row index and first visible row saved by selecRows before a dialog opens, so
		/// that datab can put the user back in the same place after the reload.
		/// </summary>
		private int selectRows;
		private int scol;
		private bool run;
		/// <summary>
		/// Unfiltered result of mainSql. It is written on the worker thread and only read on the UI
		/// thread once the worker has completed; datab copies matching rows out of it and never
		/// changes it, but showUpdt and showDowndt can edit it when it is bound directly.
		/// </summary>
		public System.Data.DataTable table;
		/// <summary>
		/// Sent as the op value of the picture request. It goes back to 0 when a different row
		/// header is clicked and rises by one after each request for the same row.
		/// </summary>
		private int MouseC;
		/// <summary>
		/// Query for the current p_id, rebuilt in dinge_Load and in comboBoxEx1_TextChanged_1
		/// whenever comboBoxEx1 changes.
		/// </summary>
		private string mainSql;
		/// <summary>
		/// Holds Pic's toggle state: false means pictureBox1 shows the thumbnail, true means it is
		/// enlarged.
		/// </summary>
		private bool isclick;
		/// <summary>
		/// Set only by the (string, string) constructor. When true, dinge_Load leaves comboBoxEx1
		/// alone instead of presetting it from the user's project.
		/// </summary>
		private bool addde;
		/// <summary>
		/// Stays false until dinge_Load finishes, so the TextChanged fired while comboBoxEx1 is
		/// data-bound during load does not start a second query.
		/// </summary>
		private bool firstbd;
		/// <summary>
		/// When not null, dinge_Load uses it as the p_id to show, overriding the project default.
		/// </summary>
		public string dingewho;
		private string ysh2;
		private string ysh2b;
		private bool runzj;
		private IContainer components;
		private DataGridViewX dataGridViewX1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 增加定额ToolStripMenuItem;
		private ToolStripMenuItem 上移一行ToolStripMenuItem;
		private ToolStripMenuItem 下移一行ToolStripMenuItem;
		private ToolStripMenuItem 上移区域ToolStripMenuItem;
		private ToolStripMenuItem 下移动区域ToolStripMenuItem;
		private ToolStripMenuItem 删除定额ToolStripMenuItem;
		private ToolStripMenuItem 修改定额ToolStripMenuItem;
		private ToolStripMenuItem 查看定额ToolStripMenuItem;
		private ToolStripMenuItem 刷新ToolStripMenuItem;
		private BackgroundWorker backgroundWorker1;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private ProgressBarX progressBarX1;
		private ToolStripMenuItem 增加类似定额ToolStripMenuItem;
		public Label update;
		private ToolStripMenuItem 打印定额ToolStripMenuItem;
		private PrintDocument MyPrintDocument;
		private ToolStripMenuItem 打印预览ToolStripMenuItem;
		private ToolStripMenuItem 导入外部定额到定额中心ToolStripMenuItem;
		private ToolStripMenuItem 导出定额到外部ToolStripMenuItem;
		private LabelX labelX2;
		private RadioButton radioButton1;
		private ComboBoxEx dbigsort;
		private RadioButton radioButton2;
		private LabelX labelX4;
		private ComboBoxEx dsmallsort;
		private TextBoxX dname;
		private ComboBoxEx dRegion;
		private RadioButton radioButton4;
		private RadioButton radioButton3;
		private RadioButton radioButton5;
		private TextBoxX textBoxX1;
		private GroupPanel groupPanel3;
		private ComboBoxEx comboBoxEx1;
		private LabelX labelX5;
		private ToolStripMenuItem 导出ToolStripMenuItem;
		/// <summary>
		/// Row index from the last cell mouse-down; -1 means no row yet, and a column-header press
		/// also gives -1.
		/// </summary>
		public int iRows = -1;
		/// <summary>
		/// Value that addysh2 writes into the ysh column of the selected rows.
		/// </summary>
		private string ysh = "";
		/// <summary>
		/// Id of the row whose picture was last requested, compared on each header click to tell
		/// whether MouseC should restart.
		/// </summary>
		private string Idd = "";
		/// <summary>
		/// Grid position of the clicked row header. pictureBox2_LoadCompleted moves it and Pic uses
		/// it as the thumbnail's home position.
		/// </summary>
		private Point p = default(Point);
		private Point bmpP = default(Point);
		public string oldirows = "";
		/// <summary>
		/// Filter expressions for DataTable.Select: none, one, or two joined with " and ". An entry
		/// may carry "|sort" after the filter. Each Get* builder clears the list first, so at most
		/// one filter kind is active.
		/// </summary>
		private static List<string> tabSql = new List<string>();
		/// <summary>
		/// True while the 分区 radio button is on, so that RunWorkerCompleted can check it again
		/// after a reload.
		/// </summary>
		public static bool check = false;
		public dinge()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Opens the form on the given p_id; dinge_Load applies it after its own default.
		/// </summary>
		public dinge(string dingeshow, string mb, string mb2)
		{
			this.dingewho = dingeshow;
			this.InitializeComponent();
		}
		/// <summary>
		/// Keeps the ysh value that addysh2 writes into the selected rows.
		/// </summary>
		public dinge(string ysh2, string ysh22, bool b)
		{
			this.ysh = ysh2;
			this.ysh2 = ysh22;
			this.ysh2b = ysh22;
			this.InitializeComponent();
		}
		/// <summary>
		/// Marks the form so dinge_Load does not preset comboBoxEx1 from the user's project.
		/// </summary>
		public dinge(string ysh22, string addde2)
		{
			this.ysh = ysh22;
			this.InitializeComponent();
			this.addde = true;
		}
		private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Throws when the grid has no current cell, which is why every caller wraps it in try.
		/// </summary>
		private void selecRows()
		{
			this.selectRows = this.dataGridViewX1.CurrentCell.RowIndex;
			this.scol = this.dataGridViewX1.FirstDisplayedScrollingRowIndex;
		}
		/// <summary>
		/// Opens AddDe modally with the current p_id, then reloads. The saved position lets datab
		/// restore the scroll and the current cell afterwards.
		/// </summary>
		private void 增加定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.selecRows();
			}
			catch
			{
			}
			AddDe addDe = new AddDe();
			addDe.dingebst = this.comboBoxEx1.Text;
			addDe.Text = "增加定额";
			addDe.ShowDialog();
			this.getData();
		}
		/// <summary>
		/// Updates ysh on every selected row. The while runs at most once, since each path breaks,
		/// and only starts when a row has been pressed and its gid can be read.
		/// </summary>
		private void addysh2()
		{
			while (this.iRows != -1 && this.getRowsDid() != "")
			{
				List<string> list = new List<string>();
				string text = "";
				for (int i = 0; i < this.dataGridViewX1.SelectedRows.Count; i++)
				{
					try
					{
						text = this.dataGridViewX1.SelectedRows[i].Cells["gid"].Value.ToString();
					}
					catch
					{
					}
					if (text != "")
					{
						// The guard leaves rows whose ysh2 or ysh is already 'true' unchanged;
						// when every row is guarded the count is 0 and the "can't change" message
						// shows.
						string item = "update tab_dinge set ysh='" + (this.ysh ?? "").Replace("'", "''") + "' where id=" + text + " and ysh2<>'true' and ysh<>'true';";
						list.Add(item);
					}
				}
				try
				{
					// A positive result counts as success, and the last gid read is written into
					// the hidden update label.
					if (smDb.ExecuteSqlTran(list) > 0)
					{
						this.update.Text = text;
						break;
					}
					DevComponents.DotNetBar.MessageBoxEx.Show("不能重复添加或更改已经上报或已经审核的定额定额！");
					break;
				}
				catch
				{
					DevComponents.DotNetBar.MessageBoxEx.Show("数据有误！添加失败！@");
					break;
				}
			}
		}
		/// <summary>
		/// The setup order matters: the combo list is bound, the menus are trimmed by permission,
		/// the p_id is preset (project, then dingewho), mainSql is built, and only then is firstbd
		/// set and the first load started.
		/// </summary>
		private void dinge_Load(object sender, EventArgs e)
		{
			try
			{
				// Setting DataSource fires TextChanged, but firstbd is still false, so no query
				// starts here.
				this.comboBoxEx1.DataSource = smDb.Query("select distinct(p_id) from tab_dinge  where p_id<>'actlib' order by id desc").Tables[0];
				this.comboBoxEx1.ValueMember = "p_id";
				this.comboBoxEx1.DisplayMember = "p_id";
			}
			catch
			{
			}
			// Permissions are substring tests on UserInfo.Level, so a level string holding the
			// name anywhere grants the item.
			if (UserInfo.Level.IndexOf("修改定额") == -1)
			{
				this.修改定额ToolStripMenuItem.Visible = false;
			}
			if (UserInfo.Level.IndexOf("查看定额") == -1)
			{
				this.查看定额ToolStripMenuItem.Visible = false;
			}
			if (UserInfo.Level.IndexOf("增加定额") == -1)
			{
				this.增加定额ToolStripMenuItem.Visible = false;
			}
			if (UserInfo.Level.IndexOf("管理员") == -1)
			{
				this.上移一行ToolStripMenuItem.Visible = false;
				this.下移一行ToolStripMenuItem.Visible = false;
				this.上移区域ToolStripMenuItem.Visible = false;
				this.下移动区域ToolStripMenuItem.Visible = false;
			}
			if (UserInfo.Level.IndexOf("删除定额") == -1)
			{
				this.删除定额ToolStripMenuItem.Visible = false;
			}
			// The project default is read only when the user may add and the form was not opened
			// through the addde constructor.
			if (UserInfo.Level.IndexOf("增加定额") == -1)
			{
				this.增加类似定额ToolStripMenuItem.Visible = false;
			}
			else if (!this.addde)
			{
				try
				{
					this.comboBoxEx1.Text = smDb.GetSingle("select p_id from tab_project where id='" + ("" + UserInfo.projid).Replace("'", "''") + "'").ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
			}
			if (this.dingewho != null)
			{
				this.comboBoxEx1.Text = this.dingewho;
			}
			// The date is compared as a yyyy-MM-dd string; that fixed-width format makes string
			// order match date order. Rows with an empty or 'null' start_time count as always
			// valid.
			this.mainSql = "select * from tab_dinge where companyid=" + UserInfo.CompanyId + "   and deleted<>'true' and ( '" + DateTime.Now.ToString("yyyy-MM-dd") + "' between start_time and end_time or (start_time='' or start_time='null' or len(start_time)=0)) and p_id='" + this.comboBoxEx1.Text.Replace("'", "''") + "'   order by id";
			this.firstbd = true;
			this.getData();
		}
		/// <summary>
		/// Builds a filtered copy of table when tabSql has entries, binds either that copy or table
		/// itself, then replaces the grid's columns with a fixed set whose widths scale with the
		/// grid width. It ends by restoring the saved scroll position and current cell and
		/// recoloring the rows in install.
		/// </summary>
		public void datab(string sql)
		{
			System.Data.DataTable dataTable = new System.Data.DataTable();
			bool flag = false;
			if (this.table != null)
			{
				dataTable = this.table.Clone();
				if (tabSql.Count != 0)
				{
					flag = true;
					string text = tabSql[0];
					// With two entries, both filters must match, e.g. "p_id='A' " + " and " +
					// "dname like '%x%'".
					if (tabSql.Count == 2)
					{
						text = tabSql[0] + " and " + tabSql[1];
					}
					DataRow[] array;
					string[] parts = text.Split(new char[]
					{
						'|'
					});
					// Text after a '|' is passed as the sort argument of Select; without one, rows
					// keep their table order.
					if (parts.Length > 1)
					{
						array = this.table.Select(parts[0], parts[1]);
					}
					else
					{
						array = this.table.Select(text);
					}
					for (int i = 0; i < array.Length; i++)
					{
						dataTable.Rows.Add(array[i].ItemArray);
					}
				}
			}
			// The widths are designed for a 1280-pixel grid. At a width of 1085 the factor is
			// about 0.848, so 150 becomes 127, 160 becomes 136 and 300 becomes 254;
			// Convert.ToInt16 rounds to the nearest whole number.
			float num = (float)this.dataGridViewX1.Width / 1280f;
			int dataPropertyName = 150;
			int num2 = 160;
			int dataPropertyName2 = 300;
			int dataPropertyName3 = 300;
			dataPropertyName = Convert.ToInt16((float)dataPropertyName * num);
			num2 = Convert.ToInt16((float)num2 * num);
			dataPropertyName2 = Convert.ToInt16((float)dataPropertyName2 * num);
			dataPropertyName3 = Convert.ToInt16((float)dataPropertyName3 * num);
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.DataPropertyName = "gid";
			dataGridViewTextBoxColumn.HeaderText = "gid";
			dataGridViewTextBoxColumn.Name = "gid";
			dataGridViewTextBoxColumn.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.DataPropertyName = "dbigsort";
			dataGridViewTextBoxColumn2.HeaderText = "定额大类";
			dataGridViewTextBoxColumn2.Name = "dbigsort";
			dataGridViewTextBoxColumn2.Width = 79;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.DataPropertyName = "dname";
			dataGridViewTextBoxColumn3.HeaderText = "定额名称";
			dataGridViewTextBoxColumn3.Name = "dname";
			dataGridViewTextBoxColumn3.Width = dataPropertyName;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.DataPropertyName = "danweiname";
			dataGridViewTextBoxColumn4.Name = "danweiname";
			dataGridViewTextBoxColumn4.Width = 60;
			dataGridViewTextBoxColumn4.HeaderText = "单位";
			dataGridViewTextBoxColumn4.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.DataPropertyName = "did";
			dataGridViewTextBoxColumn5.HeaderText = "定额编码";
			dataGridViewTextBoxColumn5.Name = "did";
			dataGridViewTextBoxColumn5.Width = num2;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6.DataPropertyName = "dsmallsort";
			dataGridViewTextBoxColumn6.HeaderText = "南乌";
			dataGridViewTextBoxColumn6.Name = "dsmallsort";
			dataGridViewTextBoxColumn6.Width = 60;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn7.DataPropertyName = "dprice1";
			dataGridViewTextBoxColumn7.HeaderText = "人工费";
			dataGridViewTextBoxColumn7.Name = "dprice1";
			dataGridViewTextBoxColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn7.Width = 80;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn8.DataPropertyName = "dprice2";
			dataGridViewTextBoxColumn8.HeaderText = "材料费";
			dataGridViewTextBoxColumn8.Name = "dprice2";
			dataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn8.Width = 80;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn9.DataPropertyName = "dprice3";
			dataGridViewTextBoxColumn9.HeaderText = "施工机械费";
			dataGridViewTextBoxColumn9.Name = "dprice3";
			dataGridViewTextBoxColumn9.Width = dataPropertyName2;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn10.DataPropertyName = "dprice4";
			dataGridViewTextBoxColumn10.HeaderText = "管理费和利润";
			// This column's Name is its header text, not dprice4, so code that looks it up by name
			// must use that text.
			dataGridViewTextBoxColumn10.Name = "管理费和利润";
			dataGridViewTextBoxColumn10.Width = dataPropertyName3;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn11.DataPropertyName = "dcailiao";
			dataGridViewTextBoxColumn11.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn12.DataPropertyName = "dplan";
			dataGridViewTextBoxColumn12.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn13.DataPropertyName = "ysh";
			dataGridViewTextBoxColumn13.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn14.DataPropertyName = "p_id";
			dataGridViewTextBoxColumn14.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn15.Visible = false;
			dataGridViewTextBoxColumn15.DataPropertyName = "ysh2";
			dataGridViewTextBoxColumn15.Name = "ysh2";
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn16.DataPropertyName = "dosyourselves";
			dataGridViewTextBoxColumn16.Name = "dosyourselves";
			dataGridViewTextBoxColumn16.Visible = false;
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn17.DataPropertyName = "dczy";
			dataGridViewTextBoxColumn17.Name = "dczy";
			dataGridViewTextBoxColumn17.Visible = false;
			// Without a filter the grid is bound to table itself, so edits through the DataSource,
			// such as showUpdt, change the cached rows; with a filter they change only the copy.
			if (!flag)
			{
				this.dataGridViewX1.DataSource = this.table;
			}
			else
			{
				this.dataGridViewX1.DataSource = dataTable;
			}
			// Binding auto-generates columns. They are cleared and replaced by the fixed list,
			// whose AddRange order is the display order.
			this.dataGridViewX1.Columns.Clear();
			this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn3,
				dataGridViewTextBoxColumn5,
				dataGridViewTextBoxColumn6,
				dataGridViewTextBoxColumn7,
				dataGridViewTextBoxColumn8,
				dataGridViewTextBoxColumn4,
				dataGridViewTextBoxColumn9,
				dataGridViewTextBoxColumn10,
				dataGridViewTextBoxColumn14,
				dataGridViewTextBoxColumn11,
				dataGridViewTextBoxColumn12,
				dataGridViewTextBoxColumn13,
				dataGridViewTextBoxColumn15,
				dataGridViewTextBoxColumn16,
				dataGridViewTextBoxColumn17
			});
			try
			{
				// This can throw when the filtered result is shorter than the saved index, so a
				// failure is ignored.
				this.dataGridViewX1.FirstDisplayedScrollingRowIndex = this.scol;
			}
			catch
			{
			}
			try
			{
				// Column 1 is used because column 0, gid, is hidden and a hidden cell can't become
				// current.
				this.dataGridViewX1.CurrentCell = this.dataGridViewX1[1, this.selectRows];
			}
			catch
			{
			}
			this.install();
		}
		/// <summary>
		/// Colors each row by its ysh2 value: "1" gives sky blue and read-only, "0" gives pale
		/// yellow and read-only, "3" gives alternating white and light blue by row parity. Any
		/// other value, or a null cell whose ToString throws, keeps the default style.
		/// </summary>
		public void install()
		{
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				int num = i;
				string text = null;
				try
				{
					text = this.dataGridViewX1.Rows[i].Cells["ysh2"].Value.ToString().Trim();
				}
				catch
				{
				}
				if (text == "1")
				{
					this.dataGridViewX1.Rows[i].ReadOnly = true;
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
				}
				else
				{
					if (text == "0")
					{
						this.dataGridViewX1.Rows[i].ReadOnly = true;
						this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
					}
					else
					{
						if (text == "3")
						{
							if (num % 2 == 1)
							{
								this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
							}
							else
							{
								this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
							}
							num--;
						}
					}
				}
			}
		}
		private void dataGridViewX1_MouseHover(object sender, EventArgs e)
		{
		}
		private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Leaving a row-header cell (column -1) keeps the picture visible, so it stays up while
		/// the pointer is over the header that opened it; leaving any data cell hides it.
		/// </summary>
		private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			int columnIndex = e.ColumnIndex;
			int num = 0;
			if (columnIndex >= num)
			{
				this.pictureBox1.Visible = false;
			}
		}
		private void groupPanel3_Click(object sender, EventArgs e)
		{
		}
		private void dataGridViewX1_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
		}
		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Convert.ToInt16 throws past 32767 rows; a press on the column header stores -1.
			this.iRows = Convert.ToInt16(e.RowIndex);
		}
		private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
		}
		private void dataGridViewX1_DragDrop(object sender, DragEventArgs e)
		{
		}
		private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
		{
		}
		private void dataGridViewX1_DragEnter(object sender, DragEventArgs e)
		{
		}
		/// <summary>
		/// Edits the pressed row, then only re-renders the cached table without querying again.
		/// </summary>
		private void 定额明细设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int integerid = Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value);
			AddDe addDe = new AddDe(integerid);
			addDe.ShowDialog();
			this.datab(this.mainSql);
		}
		private void upDinge()
		{
			// Refuses when no row is pressed or the first row is pressed.
			if (this.iRows != -1 && this.iRows != 0)
			{
				string rowsDid = this.getRowsDid();
				string upRowsDid = this.getRowsDid();
				if (upRowsDid != "")
				{
					string sql = string.Concat(new string[]
					{
						"update tab_dinge set ysh=ysh where id=",
						rowsDid,
						" or id =",
						upRowsDid,
						""
					});
					smDb.ExecuteSql(sql);
					return;
				}
				if (upRowsDid == "")
				{
					string strSQL = string.Concat(new string[]
					{
						"update tab_dinge set ysh=ysh where id=",
						rowsDid,
						" or id =",
						upRowsDid,
						""
					});
					smDb.ExecuteSql(strSQL);
					return;
				}
				MessageBox.Show("已经到头了！");
				return;
			}
			else
			{
				MessageBox.Show("已经到头了！");
				return;
			}
		}
		private void DownDinge()
		{
			// Refuses when the last row is pressed.
			if (this.iRows != this.dataGridViewX1.Rows.Count - 1)
			{
				string rowsDid = this.getRowsDid();
				string downRowsDid = this.getDownRowsDid();
				if (downRowsDid != "")
				{
					string strSQL = string.Concat(new string[]
					{
						"update tab_dinge set ysh=ysh where id=",
						rowsDid,
						" or id =",
						downRowsDid,
						""
					});
					smDb.ExecuteSql(strSQL);
					return;
				}
				if (downRowsDid == "")
				{
					string strSQL2 = string.Concat(new string[]
					{
						"update tab_dinge set ysh=ysh where id=",
						rowsDid,
						" or id =",
						downRowsDid,
						""
					});
					smDb.ExecuteSql(strSQL2);
					return;
				}
				MessageBox.Show("已经到头了！");
				return;
			}
			else
			{
				MessageBox.Show("已经到头了！");
				return;
			}
		}
		/// <summary>
		/// Gid of the row after iRows, or "" when that row doesn't exist or its value is null.
		/// </summary>
		private string getUpRowsDid()
		{
			string result = "";
			try
			{
				result = this.dataGridViewX1.Rows[this.iRows + 1].Cells["gid"].Value.ToString().Trim();
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Gid of the pressed row, or "" on any failure; callers test for "" rather than null.
		/// </summary>
		private string getRowsDid()
		{
			string result = "";
			try
			{
				result = this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value.ToString().Trim();
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Gid of the row before iRows, or "" when iRows is 0 or no row is pressed.
		/// </summary>
		private string getDownRowsDid()
		{
			string result = "";
			try
			{
				result = this.dataGridViewX1.Rows[this.iRows - 1].Cells["gid"].Value.ToString().Trim();
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Swaps the values of rows iRows and iRows-1 in the bound DataTable. With iRows 0 the
		/// index is -1 and the call throws, which the calling handler swallows.
		/// </summary>
		private void showUpdt()
		{
			System.Data.DataTable dataTable = (System.Data.DataTable)this.dataGridViewX1.DataSource;
			object[] itemArray = dataTable.Rows[this.iRows].ItemArray;
			object[] itemArray2 = dataTable.Rows[this.iRows - 1].ItemArray;
			dataTable.Rows[this.iRows].ItemArray = itemArray2;
			dataTable.Rows[this.iRows - 1].ItemArray = itemArray;
		}
		/// <summary>
		/// Swaps the values of rows iRows and iRows+1 in the bound DataTable. It throws on the last
		/// row, and the calling handler swallows the error.
		/// </summary>
		private void showDowndt()
		{
			System.Data.DataTable dataTable = (System.Data.DataTable)this.dataGridViewX1.DataSource;
			object[] itemArray = dataTable.Rows[this.iRows].ItemArray;
			object[] itemArray2 = dataTable.Rows[this.iRows + 1].ItemArray;
			dataTable.Rows[this.iRows].ItemArray = itemArray2;
			dataTable.Rows[this.iRows + 1].ItemArray = itemArray;
		}
		/// <summary>
		/// When the next row has no readable gid, only the in-memory swap plus upDinge runs;
		/// otherwise upDinge runs and the table is reloaded. Every exception is swallowed.
		/// </summary>
		private void 上移一行ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.getUpRowsDid() == "")
				{
					this.showUpdt();
					this.upDinge();
				}
				else
				{
					this.upDinge();
					this.getData();
				}
			}
			catch
			{
			}
		}
		private void 下移一行ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.getDownRowsDid() == "")
				{
					this.showDowndt();
					this.DownDinge();
				}
				else
				{
					this.DownDinge();
					this.getData();
				}
			}
			catch
			{
			}
		}
		private void 上移区域ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.getUpRowsDid() == "")
				{
					this.showUpdt();
					this.upDinge();
				}
				else
				{
					this.upDinge();
					this.getData();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Unlike the other three move handlers, this one calls DownDinge before the in-memory
		/// swap.
		/// </summary>
		private void 下移动区域ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.getDownRowsDid() == "")
				{
					this.DownDinge();
					this.showDowndt();
				}
				else
				{
					this.DownDinge();
					this.getData();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Leaves tabSql empty unless 分区 is checked, and then holds one p_id equality filter built
		/// from dRegion's text.
		/// </summary>
		private void GetClass()
		{
			dinge.tabSql.Clear();
			if (!this.radioButton2.Checked)
			{
				return;
			}
			if (this.dRegion.Text == null)
			{
				return;
			}
			string item = "p_id= '" + this.dRegion.Text + "' ";
			if (dinge.tabSql.Contains(item))
			{
				return;
			}
			dinge.tabSql.Add(item);
		}
		/// <summary>
		/// Wired to dRegion.TextChanged, not to comboBoxEx1; it rebuilds the region filter and
		/// re-renders the cached rows.
		/// </summary>
		private void comboBoxEx1_TextChanged(object sender, EventArgs e)
		{
			this.GetClass();
			this.datab("select distinct(p_id) from tab_dinge where (p_id is not Null or p_id <>'') and p_id<>'actlib' and deleted<>'true' and ( '" + DateTime.Now.ToString("yyyy-MM-dd") + "'>=start_time and '" + DateTime.Now.ToString("yyyy-MM-dd") + "'<=end_time or (start_time='' or start_time='null' or len(start_time)=0)) order by  p_id ");
		}
		/// <summary>
		/// Deletes in soft form: the row gets deleted='true' after a password dialog. The guarded
		/// where clause means already-submitted or approved rows give a count of 0, which shows the
		/// refusal message.
		/// </summary>
		private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.selecRows();
				string rowsDid = this.getRowsDid();
				if (rowsDid != null)
				{
					string message = "确认删除定额：" + this.dataGridViewX1.Rows[this.iRows].Cells["dbigsort"].Value.ToString() + " " + this.dataGridViewX1.Rows[this.iRows].Cells["dname"].Value.ToString() + " 吗？";
					frmDialog frmDialog = new frmDialog("删除定额", "删除定额", message, "请输入密码！");
					frmDialog.ShowDialog();
					// frmDialog.b is false both for a wrong password and for a cancel, so one
					// message covers both.
					if (!frmDialog.b)
					{
						DevComponents.DotNetBar.MessageBoxEx.Show("密码错或者已取消！");
					}
					else
					{
						int num = smDb.ExecuteSql("update tab_dinge set deleted='true' where id=" + rowsDid + " and ysh2<>'true' and ysh<>'true'");
						if (num > 0)
						{
							this.getData();
						}
						else
						{
							DevComponents.DotNetBar.MessageBoxEx.Show("不能删除已经上报或已经审核的定额！");
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// CellMouseDown fires before this handler, so iRows already names the clicked row. The
		/// picture request goes to pictureBox2 asynchronously, and pictureBox2_LoadCompleted shows
		/// the result.
		/// </summary>
		private void dataGridViewX1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (this.Idd != this.getRowsDid())
			{
				this.Idd = this.getRowsDid();
				this.MouseC = 0;
			}
			if (this.Idd != "")
			{
				string requestUriString = smDb.Readfile + "?op=" + this.MouseC + "&soft=&rid=" + smMd5.EnText(this.Idd, "");
				this.pictureBox2.LoadAsync(requestUriString);
				this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
				this.MouseC++;
				// For the header, e.ColumnIndex is -1, so the rectangle is the header cell; adding
				// RowHeadersWidth places the progress bar and picture just right of it.
				int num = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + this.dataGridViewX1.RowHeadersWidth;
				int num2 = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
				this.progressBarX1.Location = new Point(num, num2 + 35);
				this.p.X = num;
				this.p.Y = num2;
			}
		}
		private void dataGridViewX1_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Toggles pictureBox1 between the 133-pixel thumbnail and an enlarged view. An image that
		/// fits the grid (less 50 pixels of height and 100 of width) shows at natural size; a
		/// larger one is stretched along its longer side. For an 800x400 image on a 1085-wide form
		/// and grid, the width becomes 985 and the height 400*885/800 = 442 with integer division.
		/// </summary>
		private void Pic()
		{
			if (!this.isclick)
			{
				this.isclick = true;
				if (this.pictureBox2.Height <= this.dataGridViewX1.Height - 50 && this.pictureBox2.Width <= this.dataGridViewX1.Width - 100)
				{
					this.pictureBox1.Dock = DockStyle.None;
					this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
				}
				else
				{
					if (this.pictureBox2.Width > this.pictureBox2.Height)
					{
						this.pictureBox1.Width = this.dataGridViewX1.Width - 100;
						this.pictureBox1.Height = this.pictureBox2.Height * (base.Width - 200) / this.pictureBox2.Width;
						this.pictureBox1.Dock = DockStyle.None;
						this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					else
					{
						this.pictureBox1.Height = this.dataGridViewX1.Height - 50;
						this.pictureBox1.Width = this.pictureBox2.Width * (base.Width - 200) / this.pictureBox2.Height;
						this.pictureBox1.Dock = DockStyle.None;
						this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
					}
				}
				// Moves the enlarged picture up when it would run past the grid's bottom edge.
				if (this.dataGridViewX1.Height - this.p.Y < this.pictureBox1.Height)
				{
					this.pictureBox1.Location = new Point(this.p.X, this.dataGridViewX1.Height - this.pictureBox1.Height);
				}
				return;
			}
			// Second click: returns to p and shrinks back to a 133-wide thumbnail with the height
			// scaled by the same ratio.
			this.isclick = false;
			this.pictureBox1.Location = this.p;
			if (this.pictureBox1.Width > 133)
			{
				this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
				this.pictureBox1.Width = 133;
				this.pictureBox1.Height = this.pictureBox2.Height * 133 / this.pictureBox2.Width;
				return;
			}
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
		}
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			this.Pic();
		}
		/// <summary>
		/// Removes the entry keyed by this form's caption from UserInfo.tab when the form closes.
		/// </summary>
		private void dinge_FormClosing(object sender, FormClosingEventArgs e)
		{
			UserInfo.tab.Remove("定额管理");
		}
		private void 修改定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.selecRows();
			}
			catch
			{
			}
			try
			{
				int integerid = Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value);
				AddDe addDe = new AddDe(integerid);
				addDe.dingebst = this.comboBoxEx1.Text;
				addDe.Text = "修改定额";
				addDe.ShowDialog();
				this.getData();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Opens the view form, AddDe(true, id), and does not reload afterwards.
		/// </summary>
		private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int integerid = Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value);
				AddDe addDe = new AddDe(true, integerid);
				addDe.dingebst = this.comboBoxEx1.Text;
				addDe.Text = "查看定额";
				addDe.ShowDialog();
			}
			catch
			{
			}
		}
		private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}
		private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.getData();
		}
		/// <summary>
		/// Re-renders so that the scaled column widths follow the new grid width. It also runs
		/// before any data is loaded, when table is null and nothing is bound.
		/// </summary>
		private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
		{
			this.datab("select * from tab_dinge");
		}
		/// <summary>
		/// Runs on the worker thread and touches no controls; it only reads mainSql and replaces
		/// table.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.table = smDb.Query(this.mainSql).Tables[0];
			this.c = 1;
		}
		/// <summary>
		/// RunWorkerAsync throws while a run is in progress, so a busy worker shows a wait message
		/// instead.
		/// </summary>
		public void getData()
		{
			if (this.backgroundWorker1.IsBusy)
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("请在等一会！");
				return;
			}
			this.backgroundWorker1.RunWorkerAsync();
		}
		/// <summary>
		/// Runs on the UI thread once table is filled, then puts the region filter mode back if it
		/// was on before the reload.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.datab("select * from tab_dinge");
			if (!dinge.check)
			{
				return;
			}
			this.radioButton2.Checked = true;
		}
		private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Point location = e.RowBounds.Location;
			Rectangle bounds = new Rectangle(location.X, e.RowBounds.Location.Y, this.dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
			TextRenderer.DrawText(e.Graphics, ((System.Data.DataTable)this.dataGridViewX1.DataSource).Rows[e.RowIndex]["id"].ToString(), this.dataGridViewX1.RowHeadersDefaultCellStyle.Font, bounds, this.dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}
		/// <summary>
		/// pictureBox2 auto-sizes, so its size is the image size. An image 133 pixels wide or wider
		/// becomes a 133-wide thumbnail, e.g. 400x300 gives 133 by 300*133/400 = 99; a smaller
		/// image keeps its size.
		/// </summary>
		private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			this.pictureBox1.Image = this.pictureBox2.Image;
			this.pictureBox1.Width = 0;
			this.pictureBox1.Height = 0;
			if (this.pictureBox2.Width >= 133)
			{
				this.pictureBox1.Width = 133;
				this.bmpP.Y = this.pictureBox2.Height * 133 / this.pictureBox2.Width;
				this.pictureBox1.Height = this.bmpP.Y;
			}
			else
			{
				this.pictureBox1.Width = this.pictureBox2.Width;
				this.pictureBox1.Height = this.pictureBox2.Height;
			}
			this.pictureBox1.Location = this.p;
			// pictureBox1.Location was just set to p, so the Abs term is 0. In the upper half of
			// the grid the picture moves down two row heights. In the lower half it moves up by
			// its height less one row, e.g. 99 - 25 = 74 pixels.
			if (this.p.Y < this.dataGridViewX1.Height / 2)
			{
				this.p.Y = this.p.Y + Math.Abs(this.pictureBox1.Location.Y - this.p.Y) + this.dataGridViewX1.Rows[this.iRows].Height * 2;
			}
			else
			{
				this.p.Y = this.p.Y - (this.pictureBox1.Height - Math.Abs(this.pictureBox1.Location.Y - this.p.Y)) + this.dataGridViewX1.Rows[this.iRows].Height;
			}
			this.progressBarX1.Visible = false;
			this.pictureBox1.Location = this.p;
			this.pictureBox1.Visible = true;
		}
		private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
		}
		/// <summary>
		/// Shows the bar while the picture downloads and keeps it at the reported percentage.
		/// </summary>
		private void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.progressBarX1.Visible = true;
			this.progressBarX1.Value = e.ProgressPercentage;
		}
		/// <summary>
		/// Draws the bound row's id value, right-aligned, into the row header. The width is 4
		/// pixels short of the header width to leave a margin, and the row is found by index in the
		/// DataSource table.
		/// </summary>
		private void dataGridViewX1_RowPostPaint_1(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			Point location = e.RowBounds.Location;
			Rectangle bounds = new Rectangle(location.X, e.RowBounds.Location.Y, this.dataGridViewX1.RowHeadersWidth - 4, e.RowBounds.Height);
			TextRenderer.DrawText(e.Graphics, ((System.Data.DataTable)this.dataGridViewX1.DataSource).Rows[e.RowIndex]["id"].ToString(), this.dataGridViewX1.RowHeadersDefaultCellStyle.Font, bounds, this.dataGridViewX1.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
		}
		/// <summary>
		/// Opens AddDe with the row's gid and its dbigsort value to create a similar row, then
		/// reloads.
		/// </summary>
		private void 增加类似定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.selecRows();
				int integerid = Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value);
				string dname = this.dataGridViewX1.Rows[this.iRows].Cells["dbigsort"].Value.ToString();
				AddDe addDe = new AddDe(integerid, dname);
				addDe.Text = "增加类似定额";
				addDe.ShowDialog();
				this.getData();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Fills dRegion with the distinct p_id values of the cached rows, in first-seen order;
		/// Select("") returns every row.
		/// </summary>
		private void loadSort()
		{
			this.dRegion.Items.Clear();
			DataRow[] array = this.table.Select("");
			List<string> list = new List<string>();
			for (int i = 0; i < array.Length; i++)
			{
				if (!list.Contains(array[i]["p_id"].ToString()))
				{
					list.Add(array[i]["p_id"].ToString());
					this.dRegion.Items.Add(array[i]["p_id"]);
				}
			}
			list.Clear();
		}
		/// <summary>
		/// Turning 分区 on clears the filters and fills the region list from the cache, or re-renders
		/// when nothing is loaded yet. Turning it off disables the list and clears check.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton2.Checked)
			{
				this.dRegion.Enabled = true;
				dinge.tabSql.Clear();
				if (this.table != null)
				{
					this.loadSort();
					dinge.check = true;
					return;
				}
				this.datab(this.mainSql);
			}
			else
			{
				this.dRegion.Enabled = false;
				dinge.check = false;
			}
		}
		/// <summary>
		/// Fills dbigsort from the rows currently bound, so a filter already applied limits the
		/// choices.
		/// </summary>
		private void getDa()
		{
			DataRow[] array = ((System.Data.DataTable)this.dataGridViewX1.DataSource).Select("");
			List<string> list = new List<string>();
			this.dbigsort.Items.Clear();
			for (int i = 0; i < array.Length; i++)
			{
				if (!list.Contains(array[i]["dbigsort"].ToString()))
				{
					list.Add(array[i]["dbigsort"].ToString());
					this.dbigsort.Items.Add(array[i]["dbigsort"]);
				}
			}
			list.Clear();
		}
		/// <summary>
		/// Fires both on check and on uncheck; either way it drops every filter and shows all
		/// cached rows.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			dinge.tabSql.Clear();
			this.datab(this.mainSql);
		}
		private void dname_TextChanged(object sender, EventArgs e)
		{
			this.getName();
			this.datab(this.mainSql);
		}
		/// <summary>
		/// Replaces any filter with an exact match on both dbigsort and dsmallsort, and only while
		/// 小类 is checked.
		/// </summary>
		private void GetSmallSort()
		{
			dinge.tabSql.Clear();
			if (!this.radioButton4.Checked)
			{
				return;
			}
			string item = "dbigsort='" + this.dbigsort.Text + "' and dsmallsort= '" + this.dsmallsort.Text + "'";
			if (dinge.tabSql.Contains(item))
			{
				return;
			}
			dinge.tabSql.Add(item);
		}
		/// <summary>
		/// Replaces the filters only while 编号 is checked. Single quotes are doubled for the Select
		/// expression, and an empty box gives like '%%', which matches every non-null did.
		/// </summary>
		private void getNum()
		{
			if (!this.radioButton5.Checked)
			{
				return;
			}
			dinge.tabSql.Clear();
			if (this.textBoxX1.Text.Trim() == null)
			{
				return;
			}
			string item = "did like'%" + this.textBoxX1.Text.Replace("'", "''") + "%'";
			if (dinge.tabSql.Contains(item))
			{
				return;
			}
			dinge.tabSql.Add(item);
		}
		/// <summary>
		/// Same pattern as getNum for dname, applied only while 名称 is checked.
		/// </summary>
		private void getName()
		{
			if (!this.radioButton3.Checked)
			{
				return;
			}
			dinge.tabSql.Clear();
			if (this.dname.Text.Trim() == null)
			{
				return;
			}
			string item = " dname like '%" + this.dname.Text.Replace("'", "''") + "%'";
			if (dinge.tabSql.Contains(item))
			{
				return;
			}
			dinge.tabSql.Add(item);
		}
		/// <summary>
		/// Replaces the filters with a dbigsort substring match while 小类 is checked.
		/// </summary>
		private void GetBigSort()
		{
			dinge.tabSql.Clear();
			if (!this.radioButton4.Checked)
			{
				return;
			}
			string text = this.dbigsort.Text;
			if (text == null)
			{
				return;
			}
			string item = "dbigsort like '%" + this.dbigsort.Text + "%'";
			if (!dinge.tabSql.Contains(item))
			{
				dinge.tabSql.Add(item);
			}
			DataRow[] array = this.table.Select("p_id='" + this.dbigsort.Text + "'");
			List<string> list = new List<string>();
			this.dsmallsort.Items.Clear();
			for (int i = 0; i < array.Length; i++)
			{
				if (!list.Contains(array[i]["dsmallsort"].ToString()))
				{
					list.Add(array[i]["dsmallsort"].ToString());
					this.dsmallsort.Items.Add(array[i]["dsmallsort"]);
				}
			}
			list.Clear();
		}
		private void dbigsort_TextChanged(object sender, EventArgs e)
		{
			this.GetBigSort();
			this.datab(this.mainSql);
		}
		private void dsmallsort_TextChanged(object sender, EventArgs e)
		{
			this.GetSmallSort();
			this.datab(this.mainSql);
		}
		private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				int integerid = Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["gid"].Value);
				AddDe addDe = new AddDe(true, integerid);
				addDe.dingebst = this.comboBoxEx1.Text;
				addDe.Text = "查看定额";
				addDe.ShowDialog();
			}
			catch
			{
			}
		}
		public void charu()
		{
		}
		private void 打印定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// DrawDataGridView returning true means rows remain, so HasMorePages asks the print job
		/// for another page.
		/// </summary>
		private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			if (this.MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
			{
				e.HasMorePages = true;
			}
		}
		/// <summary>
		/// Enabling the sort boxes also refreshes the dbigsort choices from the rows on screen.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton4.Checked)
			{
				this.dbigsort.Enabled = true;
				this.dsmallsort.Enabled = true;
				this.getDa();
				return;
			}
			this.dbigsort.Enabled = false;
			this.dsmallsort.Enabled = false;
		}
		private void radioButton3_TextChanged(object sender, EventArgs e)
		{
		}
		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton3.Checked)
			{
				this.dname.Enabled = true;
				return;
			}
			this.dname.Enabled = false;
		}
		private void textBoxX1_TextChanged(object sender, EventArgs e)
		{
			this.getNum();
			this.datab(this.mainSql);
		}
		private void radioButton5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton5.Checked)
			{
				this.textBoxX1.Enabled = true;
				return;
			}
			this.textBoxX1.Enabled = false;
		}
		private void 导出定额到外部ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.ShowDialog();
			ExcelExportProvider.ExportToExcel(this.dataGridViewX1, saveFileDialog.FileName);
		}
		private void 导入外部定额到定额中心ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void buttonX1_Click(object sender, EventArgs e)
		{
		}
		private void dsmallsort_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// After load, each change of the chosen p_id rebuilds mainSql the same way dinge_Load does
		/// and starts a new query.
		/// </summary>
		private void comboBoxEx1_TextChanged_1(object sender, EventArgs e)
		{
			if (this.firstbd)
			{
				this.mainSql = "select * from tab_dinge where companyid=" + UserInfo.CompanyId + "   and deleted<>'true' and ( '" + DateTime.Now.ToString("yyyy-MM-dd") + "' between start_time and end_time or (start_time='' or start_time='null' or len(start_time)=0)) and p_id='" + this.comboBoxEx1.Text.Replace("'", "''") + "'   order by id";
				this.backgroundWorker1.RunWorkerAsync();
			}
		}
		private void buttonX2_Click(object sender, EventArgs e)
		{
		}
		private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each row is written as one line: its trimmed column values joined by '#', then passed
		/// through smMd5.EnText. Nothing is written when the query finds no rows or no file name
		/// was chosen.
		/// </summary>
		private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "文本文件(*.txt)|*.txt";
			saveFileDialog.ShowDialog();
			System.Data.DataTable dataTable = smDb.Query("select * from tab_dinge where ysh<>'&' and p_id='" + Path.GetFileName(saveFileDialog.FileName).Replace(".txt", "").Replace("'", "''") + "'" + this.comboBoxEx1.Text.Replace("'", "''") + "' ;").Tables[0];
			if (dataTable.Rows.Count > 0 && !string.IsNullOrEmpty(saveFileDialog.FileName))
			{
				Stream stream = saveFileDialog.OpenFile();
				// Code page 0 selects the system's default ANSI encoding, so the file's bytes
				// depend on the machine's locale.
				StreamWriter streamWriter = new StreamWriter(stream, Encoding.GetEncoding(0));
				try
				{
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						string text = "";
						for (int j = 0; j < dataTable.Columns.Count; j++)
						{
							if (j != 0)
							{
								text += "#";
							}
							object obj = dataTable.Rows[i][j];
							if (obj == null)
							{
								text += "";
							}
							else
							{
								text += dataTable.Rows[i][j].ToString().Trim();
							}
						}
						streamWriter.WriteLine(smMd5.EnText(text, ""));
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message.ToString());
				}
				finally
				{
					// The finally block closes the writer and the stream even when writing a row
					// throws.
					streamWriter.Close();
					stream.Close();
				}
			}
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
		/// Builds the controls and wires their events. dRegion.TextChanged goes to
		/// comboBoxEx1_TextChanged, comboBoxEx1.TextChanged to comboBoxEx1_TextChanged_1, and only
		/// RowPostPaint_1 is attached to RowPostPaint.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dinge));
			this.dataGridViewX1 = new DataGridViewX();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.增加定额ToolStripMenuItem = new ToolStripMenuItem();
			this.修改定额ToolStripMenuItem = new ToolStripMenuItem();
			this.查看定额ToolStripMenuItem = new ToolStripMenuItem();
			this.增加类似定额ToolStripMenuItem = new ToolStripMenuItem();
			this.上移一行ToolStripMenuItem = new ToolStripMenuItem();
			this.下移一行ToolStripMenuItem = new ToolStripMenuItem();
			this.上移区域ToolStripMenuItem = new ToolStripMenuItem();
			this.下移动区域ToolStripMenuItem = new ToolStripMenuItem();
			this.删除定额ToolStripMenuItem = new ToolStripMenuItem();
			this.刷新ToolStripMenuItem = new ToolStripMenuItem();
			this.打印定额ToolStripMenuItem = new ToolStripMenuItem();
			this.打印预览ToolStripMenuItem = new ToolStripMenuItem();
			this.导入外部定额到定额中心ToolStripMenuItem = new ToolStripMenuItem();
			this.导出定额到外部ToolStripMenuItem = new ToolStripMenuItem();
			this.导出ToolStripMenuItem = new ToolStripMenuItem();
			this.backgroundWorker1 = new BackgroundWorker();
			this.progressBarX1 = new ProgressBarX();
			this.update = new Label();
			this.MyPrintDocument = new PrintDocument();
			this.labelX2 = new LabelX();
			this.radioButton1 = new RadioButton();
			this.dbigsort = new ComboBoxEx();
			this.radioButton2 = new RadioButton();
			this.labelX4 = new LabelX();
			this.dsmallsort = new ComboBoxEx();
			this.dname = new TextBoxX();
			this.dRegion = new ComboBoxEx();
			this.radioButton4 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.textBoxX1 = new TextBoxX();
			this.groupPanel3 = new GroupPanel();
			this.comboBoxEx1 = new ComboBoxEx();
			this.labelX5 = new LabelX();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			((ISupportInitialize)this.dataGridViewX1).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupPanel3.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			base.SuspendLayout();
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dataGridViewX1.BackgroundColor = Color.White;
			this.dataGridViewX1.BorderStyle = BorderStyle.None;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle;
			this.dataGridViewX1.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGridViewX1.Location = new Point(0, 30);
			this.dataGridViewX1.Name = "dataGridViewX1";
			this.dataGridViewX1.ReadOnly = true;
			this.dataGridViewX1.RowTemplate.Height = 25;
			this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new Size(1085, 386);
			this.dataGridViewX1.TabIndex = 0;
			this.dataGridViewX1.UseCustomBackgroundColor = true;
			this.dataGridViewX1.CellMouseLeave += new DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
			this.dataGridViewX1.RowEnter += new DataGridViewCellEventHandler(this.dataGridViewX1_RowEnter);
			this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
			this.dataGridViewX1.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
			this.dataGridViewX1.SizeChanged += new EventHandler(this.dataGridViewX1_SizeChanged);
			this.dataGridViewX1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridViewX1_RowPostPaint_1);
			this.dataGridViewX1.RowLeave += new DataGridViewCellEventHandler(this.dataGridViewX1_RowLeave);
			this.dataGridViewX1.MouseHover += new EventHandler(this.dataGridViewX1_MouseHover);
			this.dataGridViewX1.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
			this.dataGridViewX1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
			this.dataGridViewX1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
			this.dataGridViewX1.DragEnter += new DragEventHandler(this.dataGridViewX1_DragEnter);
			this.dataGridViewX1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridViewX1_DataBindingComplete);
			this.dataGridViewX1.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_RowHeaderMouseClick);
			this.dataGridViewX1.SelectionChanged += new EventHandler(this.dataGridViewX1_SelectionChanged);
			this.dataGridViewX1.DragDrop += new DragEventHandler(this.dataGridViewX1_DragDrop);
			this.dataGridViewX1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.增加定额ToolStripMenuItem,
				this.修改定额ToolStripMenuItem,
				this.查看定额ToolStripMenuItem,
				this.增加类似定额ToolStripMenuItem,
				this.上移一行ToolStripMenuItem,
				this.下移一行ToolStripMenuItem,
				this.上移区域ToolStripMenuItem,
				this.下移动区域ToolStripMenuItem,
				this.删除定额ToolStripMenuItem,
				this.刷新ToolStripMenuItem,
				this.打印定额ToolStripMenuItem,
				this.打印预览ToolStripMenuItem,
				this.导入外部定额到定额中心ToolStripMenuItem,
				this.导出定额到外部ToolStripMenuItem,
				this.导出ToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(209, 334);
			this.增加定额ToolStripMenuItem.Image = Resources.增加24;
			this.增加定额ToolStripMenuItem.Name = "增加定额ToolStripMenuItem";
			this.增加定额ToolStripMenuItem.Size = new Size(208, 22);
			this.增加定额ToolStripMenuItem.Text = "增加定额";
			this.增加定额ToolStripMenuItem.Click += new EventHandler(this.增加定额ToolStripMenuItem_Click);
			this.修改定额ToolStripMenuItem.Image = Resources.修改24;
			this.修改定额ToolStripMenuItem.Name = "修改定额ToolStripMenuItem";
			this.修改定额ToolStripMenuItem.Size = new Size(208, 22);
			this.修改定额ToolStripMenuItem.Text = "修改定额";
			this.修改定额ToolStripMenuItem.Click += new EventHandler(this.修改定额ToolStripMenuItem_Click);
			this.查看定额ToolStripMenuItem.Image = Resources.查找24_1;
			this.查看定额ToolStripMenuItem.Name = "查看定额ToolStripMenuItem";
			this.查看定额ToolStripMenuItem.Size = new Size(208, 22);
			this.查看定额ToolStripMenuItem.Text = "查看定额";
			this.查看定额ToolStripMenuItem.Click += new EventHandler(this.查看定额ToolStripMenuItem_Click);
			this.增加类似定额ToolStripMenuItem.Image = Resources.control_forward_32;
			this.增加类似定额ToolStripMenuItem.Name = "增加类似定额ToolStripMenuItem";
			this.增加类似定额ToolStripMenuItem.Size = new Size(208, 22);
			this.增加类似定额ToolStripMenuItem.Text = "增加类似定额";
			this.增加类似定额ToolStripMenuItem.Click += new EventHandler(this.增加类似定额ToolStripMenuItem_Click);
			this.上移一行ToolStripMenuItem.Image = Resources.redo_32;
			this.上移一行ToolStripMenuItem.Name = "上移一行ToolStripMenuItem";
			this.上移一行ToolStripMenuItem.Size = new Size(208, 22);
			this.上移一行ToolStripMenuItem.Text = "与下一定额大类交换";
			this.上移一行ToolStripMenuItem.Visible = false;
			this.上移一行ToolStripMenuItem.Click += new EventHandler(this.上移一行ToolStripMenuItem_Click);
			this.下移一行ToolStripMenuItem.Image = Resources.undo_32;
			this.下移一行ToolStripMenuItem.Name = "下移一行ToolStripMenuItem";
			this.下移一行ToolStripMenuItem.Size = new Size(208, 22);
			this.下移一行ToolStripMenuItem.Text = "与上一定额大类交换";
			this.下移一行ToolStripMenuItem.Visible = false;
			this.下移一行ToolStripMenuItem.Click += new EventHandler(this.下移一行ToolStripMenuItem_Click);
			this.上移区域ToolStripMenuItem.Image = Resources.arrow_up_32;
			this.上移区域ToolStripMenuItem.Name = "上移区域ToolStripMenuItem";
			this.上移区域ToolStripMenuItem.Size = new Size(208, 22);
			this.上移区域ToolStripMenuItem.Text = "与下一地区交换";
			this.上移区域ToolStripMenuItem.Visible = false;
			this.上移区域ToolStripMenuItem.Click += new EventHandler(this.上移区域ToolStripMenuItem_Click);
			this.下移动区域ToolStripMenuItem.Image = Resources.arrow_down_32;
			this.下移动区域ToolStripMenuItem.Name = "下移动区域ToolStripMenuItem";
			this.下移动区域ToolStripMenuItem.Size = new Size(208, 22);
			this.下移动区域ToolStripMenuItem.Text = "与上一地区交换";
			this.下移动区域ToolStripMenuItem.Visible = false;
			this.下移动区域ToolStripMenuItem.Click += new EventHandler(this.下移动区域ToolStripMenuItem_Click);
			this.删除定额ToolStripMenuItem.Image = Resources.删除24;
			this.删除定额ToolStripMenuItem.Name = "删除定额ToolStripMenuItem";
			this.删除定额ToolStripMenuItem.Size = new Size(208, 22);
			this.删除定额ToolStripMenuItem.Text = "删除定额";
			this.删除定额ToolStripMenuItem.Click += new EventHandler(this.删除定额ToolStripMenuItem_Click);
			this.刷新ToolStripMenuItem.Image = Resources.刷新24;
			this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
			this.刷新ToolStripMenuItem.Size = new Size(208, 22);
			this.刷新ToolStripMenuItem.Text = "刷新";
			this.刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
			this.打印定额ToolStripMenuItem.Image = Resources.Print;
			this.打印定额ToolStripMenuItem.Name = "打印定额ToolStripMenuItem";
			this.打印定额ToolStripMenuItem.Size = new Size(208, 22);
			this.打印定额ToolStripMenuItem.Text = "打印定额";
			this.打印定额ToolStripMenuItem.Visible = false;
			this.打印定额ToolStripMenuItem.Click += new EventHandler(this.打印定额ToolStripMenuItem_Click);
			this.打印预览ToolStripMenuItem.Image = Resources.Print_set;
			this.打印预览ToolStripMenuItem.Name = "打印预览ToolStripMenuItem";
			this.打印预览ToolStripMenuItem.Size = new Size(208, 22);
			this.打印预览ToolStripMenuItem.Text = "打印预览";
			this.打印预览ToolStripMenuItem.Visible = false;
			this.打印预览ToolStripMenuItem.Click += new EventHandler(this.打印预览ToolStripMenuItem_Click);
			this.导入外部定额到定额中心ToolStripMenuItem.Name = "导入外部定额到定额中心ToolStripMenuItem";
			this.导入外部定额到定额中心ToolStripMenuItem.Size = new Size(208, 22);
			this.导入外部定额到定额中心ToolStripMenuItem.Text = "导入外部存档的定额到定额中心";
			this.导入外部定额到定额中心ToolStripMenuItem.Visible = false;
			this.导入外部定额到定额中心ToolStripMenuItem.Click += new EventHandler(this.导入外部定额到定额中心ToolStripMenuItem_Click);
			this.导出定额到外部ToolStripMenuItem.Name = "导出定额到外部ToolStripMenuItem";
			this.导出定额到外部ToolStripMenuItem.Size = new Size(208, 22);
			this.导出定额到外部ToolStripMenuItem.Text = "导出定额到外部存档文件中";
			this.导出定额到外部ToolStripMenuItem.Click += new EventHandler(this.导出定额到外部ToolStripMenuItem_Click);
			this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
			this.导出ToolStripMenuItem.Size = new Size(208, 22);
			this.导出ToolStripMenuItem.Text = "导出生成OMS文件";
			this.导出ToolStripMenuItem.Click += new EventHandler(this.导出ToolStripMenuItem_Click);
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.progressBarX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.progressBarX1.Location = new Point(37, 66);
			this.progressBarX1.Name = "progressBarX1";
			this.progressBarX1.Size = new Size(130, 10);
			this.progressBarX1.TabIndex = 4;
			this.progressBarX1.Text = "progressBarX1";
			this.progressBarX1.Visible = false;
			this.update.AutoSize = true;
			this.update.Location = new Point(1025, 400);
			this.update.Name = "update";
			this.update.Size = new Size(41, 12);
			this.update.TabIndex = 5;
			this.update.Text = "label1";
			this.update.Visible = false;
			this.MyPrintDocument.PrintPage += new PrintPageEventHandler(this.MyPrintDocument_PrintPage);
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(263, 6);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(29, 17);
			this.labelX2.TabIndex = 0;
			this.labelX2.Text = "地区";
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = Color.Transparent;
			this.radioButton1.Location = new Point(295, 6);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(47, 16);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "大类";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
			this.dbigsort.DisplayMember = "Text";
			this.dbigsort.DrawMode = DrawMode.OwnerDrawFixed;
			this.dbigsort.FormattingEnabled = true;
			this.dbigsort.ItemHeight = 15;
			this.dbigsort.Location = new Point(534, 4);
			this.dbigsort.Name = "dbigsort";
			this.dbigsort.Size = new Size(110, 21);
			this.dbigsort.TabIndex = 4;
			this.dbigsort.TextChanged += new EventHandler(this.dbigsort_TextChanged);
			this.radioButton2.AutoSize = true;
			this.radioButton2.BackColor = Color.Transparent;
			this.radioButton2.Location = new Point(344, 6);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(47, 16);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "分区";
			this.radioButton2.UseVisualStyleBackColor = false;
			this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
			this.labelX4.BackColor = Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Location = new Point(646, 7);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(10, 17);
			this.labelX4.TabIndex = 5;
			this.labelX4.Text = ",";
			this.dsmallsort.DisplayMember = "Text";
			this.dsmallsort.DrawMode = DrawMode.OwnerDrawFixed;
			this.dsmallsort.FormattingEnabled = true;
			this.dsmallsort.ItemHeight = 15;
			this.dsmallsort.Location = new Point(661, 4);
			this.dsmallsort.Name = "dsmallsort";
			this.dsmallsort.Size = new Size(110, 21);
			this.dsmallsort.TabIndex = 6;
			this.dsmallsort.SelectedIndexChanged += new EventHandler(this.dsmallsort_SelectedIndexChanged);
			this.dsmallsort.TextChanged += new EventHandler(this.dsmallsort_TextChanged);
			this.dname.Border.Class = "TextBoxBorder";
			this.dname.Border.CornerType = eCornerType.Square;
			this.dname.Location = new Point(827, 4);
			this.dname.Name = "dname";
			this.dname.Size = new Size(78, 21);
			this.dname.TabIndex = 8;
			this.dname.TextChanged += new EventHandler(this.dname_TextChanged);
			this.dRegion.DisplayMember = "Text";
			this.dRegion.DrawMode = DrawMode.OwnerDrawFixed;
			this.dRegion.FormattingEnabled = true;
			this.dRegion.ItemHeight = 15;
			this.dRegion.Location = new Point(394, 4);
			this.dRegion.Name = "dRegion";
			this.dRegion.Size = new Size(82, 21);
			this.dRegion.TabIndex = 9;
			this.dRegion.TextChanged += new EventHandler(this.comboBoxEx1_TextChanged);
			this.radioButton4.AutoSize = true;
			this.radioButton4.BackColor = Color.Transparent;
			this.radioButton4.Location = new Point(484, 6);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(47, 16);
			this.radioButton4.TabIndex = 6;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "小类";
			this.radioButton4.UseVisualStyleBackColor = false;
			this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
			this.radioButton3.AutoSize = true;
			this.radioButton3.BackColor = Color.Transparent;
			this.radioButton3.Location = new Point(777, 6);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(47, 16);
			this.radioButton3.TabIndex = 10;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "名称";
			this.radioButton3.UseVisualStyleBackColor = false;
			this.radioButton3.TextChanged += new EventHandler(this.radioButton3_TextChanged);
			this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
			this.radioButton5.AutoSize = true;
			this.radioButton5.BackColor = Color.Transparent;
			this.radioButton5.Location = new Point(909, 6);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(47, 16);
			this.radioButton5.TabIndex = 11;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "编号";
			this.radioButton5.UseVisualStyleBackColor = false;
			this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
			this.textBoxX1.Border.Class = "TextBoxBorder";
			this.textBoxX1.Border.CornerType = eCornerType.Square;
			this.textBoxX1.Location = new Point(958, 4);
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.Size = new Size(89, 21);
			this.textBoxX1.TabIndex = 12;
			this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
			this.groupPanel3.CanvasColor = SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.comboBoxEx1);
			this.groupPanel3.Controls.Add(this.labelX5);
			this.groupPanel3.Location = new Point(5, 0);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new Size(252, 27);
			this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel3.TabIndex = 6;
			this.comboBoxEx1.DisplayMember = "Text";
			this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxEx1.FormattingEnabled = true;
			this.comboBoxEx1.ItemHeight = 15;
			this.comboBoxEx1.Location = new Point(48, 0);
			this.comboBoxEx1.Name = "comboBoxEx1";
			this.comboBoxEx1.Size = new Size(195, 21);
			this.comboBoxEx1.TabIndex = 1;
			this.comboBoxEx1.TextChanged += new EventHandler(this.comboBoxEx1_TextChanged_1);
			this.labelX5.BackColor = Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX5.Location = new Point(1, 2);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new Size(46, 18);
			this.labelX5.TabIndex = 0;
			this.labelX5.Text = "地 区：";
			this.pictureBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pictureBox1.ImageLocation = "soft/time.do?op=oldm";
			this.pictureBox1.Location = new Point(168, 113);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(179, 89);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			this.pictureBox1.LoadCompleted += new AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.pictureBox2.Location = new Point(157, 240);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(100, 50);
			this.pictureBox2.TabIndex = 3;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			this.pictureBox2.LoadCompleted += new AsyncCompletedEventHandler(this.pictureBox2_LoadCompleted);
			this.pictureBox2.LoadProgressChanged += new ProgressChangedEventHandler(this.pictureBox2_LoadProgressChanged);
			base.ClientSize = new Size(1085, 413);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.textBoxX1);
			base.Controls.Add(this.groupPanel3);
			base.Controls.Add(this.radioButton5);
			base.Controls.Add(this.progressBarX1);
			base.Controls.Add(this.radioButton3);
			base.Controls.Add(this.update);
			base.Controls.Add(this.radioButton4);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.dRegion);
			base.Controls.Add(this.dname);
			base.Controls.Add(this.dataGridViewX1);
			base.Controls.Add(this.dsmallsort);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.radioButton2);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.dbigsort);
			base.Controls.Add(this.radioButton1);
			this.DoubleBuffered = true;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimumSize = new Size(999, 340);
			base.Name = "dinge";
			this.Text = "定额管理";
			base.Load += new EventHandler(this.dinge_Load);
			base.FormClosing += new FormClosingEventHandler(this.dinge_FormClosing);
			((ISupportInitialize)this.dataGridViewX1).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupPanel3.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
