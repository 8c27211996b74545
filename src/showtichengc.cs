/*
 * Implements a dialog that lists the records tied to `uname` in the upper grid. Clicking a row
 * there loads that row's detail entries into the lower grid, which handlers can add to, edit,
 * view, print or delete through `gridti3` dialogs and `GalnoRa.smDb`. Shared state runs through
 * `iRows`, `projid` and `sname`, which the upper grid's mouse-down sets, and `iRows2`, which the
 * lower grid's mouse-down sets. Every detail handler indexes rows with these, so a row must be
 * clicked first. The constructor sets `ixid` and `isadd`, and these decide whether
 * `buttonX1_Click` inserts or updates the header fields. The password panel sets `first`, which
 * makes that save write the approver first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
	public class showtichengc : DevComponents.DotNetBar.Office2007Form
	{
		private string kid;

		private string @add = ba.mn("");

		/// <summary>
		/// Key passed into the upper-grid query, the header lookups and every header save
		/// statement; the parameterless constructor leaves it at its initializer.
		/// </summary>
		private string uname = ba.mn("");

		/// <summary>
		/// Set to true by `buttonX6_Click` after any password attempt, accepted or not. When true,
		/// `buttonX1_Click` runs two extra statements before the main save.
		/// </summary>
		private bool first;

		/// <summary>
		/// Index of the last mouse-down row in `dataGridViewX1`; stays -1 until then. Almost every
		/// detail handler indexes `Rows[iRows]` with it.
		/// </summary>
		private int iRows = -1;

		/// <summary>
		/// Taken from a cell of the clicked upper row. `datalist` queries the detail rows with it,
		/// and all the detail save statements embed it, so it must be set before they run.
		/// </summary>
		private string projid = ba.mn("");

		/// <summary>
		/// Looked up by `projid` on each upper-grid click. The insert in `addlist()` and the
		/// message text in `addlist2` reuse it.
		/// </summary>
		private string sname = ba.mn("");

		/// <summary>
		/// Index of the last mouse-down row in `dataGridViewX2`; the edit, view and delete handlers
		/// read the selected detail row through it.
		/// </summary>
		private int iRows2 = -1;

		/// <summary>
		/// Record key for the header fields. It is a fresh file-time string for new records or an
		/// existing key passed in or looked up. The `loadtoobar` query, the update in
		/// `buttonX1_Click` and the `Pinzheng` argument use it.
		/// </summary>
		private string ixid = ba.mn("");

		/// <summary>
		/// True means `buttonX1_Click` builds an insert; false means it updates the record keyed by
		/// `ixid`.
		/// </summary>
		private bool isadd = true;

		private IContainer components;

		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

		private ContextMenuStrip contextMenuStrip2;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

		private DevComponents.DotNetBar.ButtonX buttonX5;

		private DevComponents.DotNetBar.ButtonX buttonX6;

		/// <summary>
		/// Masked password box on the hidden `groupPanel1`; `buttonX6_Click` reads it and both
		/// panel buttons clear it.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX pass;

		private DevComponents.DotNetBar.LabelX labelX9;

		private DevComponents.DotNetBar.ButtonX buttonX4;

		private DevComponents.DotNetBar.ButtonX buttonX2;

		private DevComponents.DotNetBar.LabelX labelX6;

		/// <summary>
		/// Read-only, so it can only be filled by `loadtoobar` or by a password accepted through
		/// `buttonX6_Click`; clicking it while empty opens the password panel.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX shenheren;

		private DevComponents.DotNetBar.LabelX labelX5;

		private DevComponents.DotNetBar.LabelX labelX4;

		private DevComponents.Editors.DateTimeAdv.DateTimeInput fafangri;

		/// <summary>
		/// Read-only; `AddBu_Load` fills it with the current user name, and only the insert branch
		/// of `buttonX1_Click` saves it.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX zhibiaoren;

		private DevComponents.DotNetBar.LabelX labelX13;

		private DevComponents.DotNetBar.LabelX labelX2;

		/// <summary>
		/// Amount added to the value looked up by `uname` in `buttonX1_Click`, giving the running
		/// total that is saved.
		/// </summary>
		public DevComponents.Editors.DoubleInput hejian;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

		private DevComponents.Editors.ComboItem comboItem3;

		private DevComponents.Editors.ComboItem comboItem4;

		private DevComponents.DotNetBar.LabelX labelX3;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;

		private DevComponents.DotNetBar.LabelX labelX1;

		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem 打印ToolStripMenuItem;

		private ToolStripMenuItem 打印ToolStripMenuItem1;

		private DevComponents.DotNetBar.LabelX labelX7;

		private DevComponents.DotNetBar.LabelX labelX8;

		/// <summary>
		/// Read-only; it is filled from the `Pinzheng` dialog on click or from the stored record in
		/// `loadtoobar`.
		/// </summary>
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;

		/// <summary>
		/// Its item texts come from `InitializeComponent`. The literal of `comboItem10` is the same
		/// one `addlist()` compares against to skip the balance check and extra statement.
		/// </summary>
		public DevComponents.DotNetBar.Controls.ComboBoxEx xingshi;

		private DevComponents.Editors.ComboItem comboItem1;

		private DevComponents.Editors.ComboItem comboItem2;

		private DevComponents.Editors.ComboItem comboItem5;

		private DevComponents.Editors.ComboItem comboItem9;

		private DevComponents.Editors.ComboItem comboItem10;

		private DevComponents.Editors.ComboItem comboItem11;

		/// <summary>
		/// New-record form: a fresh `ixid` comes from the current UTC file time (100-nanosecond
		/// ticks since 1601 as a decimal string), and `isadd` marks the save as an insert.
		/// </summary>
		public showtichengc()
		{
			this.InitializeComponent();
			this.ixid = DateTime.Now.ToFileTimeUtc().ToString();
			this.isadd = true;
		}

		/// <summary>
		/// Edit form for a known record key. `uname` is resolved from `uname2` by a lookup with no
		/// catch, so a lookup that fails, or returns null so that `ToString` throws, ends the
		/// constructor with an exception.
		/// </summary>
		public showtichengc(string ixid2, string uname2)
		{
			this.InitializeComponent();
			this.ixid = ixid2;
			// `TrimEnd` with an empty char array strips trailing white space, which removes the
			// padding of fixed-width text columns.
			this.uname = GalnoRa.smDb.GetSingle(ba.mn("") + uname2 + ba.mn("&")).ToString().TrimEnd(new char[0]);
			this.isadd = false;
			// Fills the header controls now. `AddBu_Load` calls `loadtoobar` again on show, and
			// then overwrites the date and preparer fields.
			this.loadtoobar();
		}

		/// <summary>
		/// Form opened by user key: it reuses an existing record for `uname` when the lookup finds
		/// one, otherwise it keeps the fresh file-time key and inserts on save.
		/// </summary>
		public showtichengc(string uname2)
		{
			this.InitializeComponent();
			this.ixid = DateTime.Now.ToFileTimeUtc().ToString();
			this.uname = uname2;
			// Any failure in the lookup is swallowed, leaving `isadd` true from its initializer
			// and `ixid` at the fresh value, so the save becomes an insert.
			try
			{
				string text = GalnoRa.smDb.GetSingle(ba.mn("") + this.uname + ba.mn("&")).ToString().TrimEnd(new char[0]);
				if (string.IsNullOrEmpty(text))
				{
					this.isadd = true;
				}
				else
				{
					this.ixid = text;
					this.isadd = false;
				}
			}
			catch
			{
			}
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void datab()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
			// The first and last columns are hidden but still carry values that the handlers read
			// by column name.
			dataGridViewTextBoxColumn14.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn14.Name = ba.mn("");
			dataGridViewTextBoxColumn14.Visible = false;
			dataGridViewTextBoxColumn.DataPropertyName = ba.mn("kť");
			dataGridViewTextBoxColumn.Name = ba.mn("kť");
			dataGridViewTextBoxColumn.Visible = false;
			dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("}űɫͣѮ");
			dataGridViewTextBoxColumn2.Name = ba.mn("}űɫͣѮ");
			dataGridViewTextBoxColumn2.HeaderText = ba.mn("宦挴嘏竱");
			dataGridViewTextBoxColumn2.Width = 200;
			dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn4.Name = ba.mn("");
			dataGridViewTextBoxColumn4.HeaderText = ba.mn("揔挓繹咊");
			dataGridViewTextBoxColumn4.Width = 90;
			dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("}Ūɨʹ");
			dataGridViewTextBoxColumn5.Name = ba.mn("}Ūɨʹ");
			dataGridViewTextBoxColumn5.HeaderText = ba.mn("侟扯");
			dataGridViewTextBoxColumn5.Width = 79;
			dataGridViewTextBoxColumn3.Name = ba.mn("qŧɯ");
			dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("qŧɯ");
			dataGridViewTextBoxColumn3.HeaderText = ba.mn("揓挒䲻");
			dataGridViewTextBoxColumn3.Width = 69;
			dataGridViewTextBoxColumn6.Name = ba.mn("");
			dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn6.HeaderText = ba.mn("格僌攮鋐");
			dataGridViewTextBoxColumn6.Width = 79;
			// `NullValue` is shown in place of DBNull or null cells of this column.
			dataGridViewTextBoxColumn6.DefaultCellStyle.NullValue = ba.mn("3Ĭȱ");
			dataGridViewTextBoxColumn7.Name = ba.mn("");
			dataGridViewTextBoxColumn7.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn7.HeaderText = ba.mn("揔挓攮鋐");
			dataGridViewTextBoxColumn7.Width = 79;
			dataGridViewTextBoxColumn8.Name = ba.mn("");
			dataGridViewTextBoxColumn8.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn8.HeaderText = ba.mn("奕繘骜");
			dataGridViewTextBoxColumn8.Width = 69;
			dataGridViewTextBoxColumn9.Name = ba.mn("fŪɮͨ");
			dataGridViewTextBoxColumn9.DataPropertyName = ba.mn("fŪɮͨ");
			dataGridViewTextBoxColumn9.Width = 69;
			dataGridViewTextBoxColumn9.HeaderText = ba.mn("揓挒槕");
			dataGridViewTextBoxColumn10.Name = ba.mn("nŪɬͤ");
			dataGridViewTextBoxColumn10.DataPropertyName = ba.mn("nŪɬͤ");
			dataGridViewTextBoxColumn10.HeaderText = ba.mn("揔挓鏓鮜");
			dataGridViewTextBoxColumn10.Width = 85;
			dataGridViewTextBoxColumn11.Name = ba.mn("");
			dataGridViewTextBoxColumn11.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn11.HeaderText = ba.mn("己拒怑");
			dataGridViewTextBoxColumn11.Width = 69;
			dataGridViewTextBoxColumn12.Name = ba.mn("");
			dataGridViewTextBoxColumn12.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn12.HeaderText = ba.mn("绑乘");
			dataGridViewTextBoxColumn12.Width = 69;
			dataGridViewTextBoxColumn13.Name = ba.mn("");
			dataGridViewTextBoxColumn13.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn13.HeaderText = ba.mn("客椺䲻");
			dataGridViewTextBoxColumn13.Width = 69;
			dataGridViewTextBoxColumn.Visible = false;
			dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewTextBoxColumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Setting `DataSource` first generates default columns; they are cleared immediately
			// so that only the columns defined here remain. A table field with no matching
			// `DataPropertyName` is not shown.
			this.dataGridViewX1.DataSource = GalnoRa.smDb.Query(ba.mn("") + this.uname + ba.mn("") + this.uname + ba.mn("&")).Tables[0];
			this.dataGridViewX1.Columns.Clear();
			// Display order follows this array, not the variable numbering: column 7 appears
			// before 6, and 9 before 8.
			this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn3,
				dataGridViewTextBoxColumn4,
				dataGridViewTextBoxColumn5,
				dataGridViewTextBoxColumn7,
				dataGridViewTextBoxColumn6,
				dataGridViewTextBoxColumn9,
				dataGridViewTextBoxColumn8,
				dataGridViewTextBoxColumn10,
				dataGridViewTextBoxColumn11,
				dataGridViewTextBoxColumn12,
				dataGridViewTextBoxColumn13,
				dataGridViewTextBoxColumn14
			});
			this.install();
		}

		/// <summary>
		/// Colours every upper-grid row. Row 0 is always yellow. Other rows whose flag cell equals
		/// the literal compared below turn sky blue. The rest alternate: even indexes light blue,
		/// odd white. For example, rows 0 to 3 with no flag give yellow, white, light blue, white.
		/// </summary>
		private void install()
		{
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				string text = ba.mn("");
				// A missing column or null value throws here and is ignored, leaving `text` at its
				// initial value so the row falls through to the alternating colours.
				try
				{
					text = this.dataGridViewX1.Rows[i].Cells[ba.mn("qĳ")].Value.ToString();
				}
				catch
				{
				}
				if (i == 0)
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
				}
				else if (text == ba.mn("1"))
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
				}
				else if (i % 2 == 0)
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
				}
				else
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
			}
		}

		/// <summary>
		/// Load order matters: `datab` and `loadtoobar` first fill the grid and header, then the
		/// date is reset to now and the preparer to the current user, replacing any loaded values.
		/// </summary>
		private void AddBu_Load(object sender, EventArgs e)
		{
			this.datab();
			this.loadtoobar();
			this.fafangri.Value = DateTime.Now;
			this.zhibiaoren.Text = GalnoRa.UserInfo.UserName;
		}

		private void zongji()
		{
		}

		/// <summary>
		/// Fills the header controls in two independent queries, each inside its own try, so a
		/// failure of the first does not stop the second.
		/// </summary>
		private void loadtoobar()
		{
			try
			{
				DataTable dataTable = GalnoRa.smDb.Query(ba.mn("")).Tables[0];
				// Designer items are cleared only when the query returns rows; with zero rows, the
				// two items from `InitializeComponent` remain.
				if (dataTable.Rows.Count > 0)
				{
					this.comboBoxEx1.Items.Clear();
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						this.comboBoxEx1.Items.Add(dataTable.Rows[i][0].ToString().TrimEnd(new char[0]));
					}
				}
			}
			catch
			{
			}
			try
			{
				// Only the first row of the result keyed by `ixid` is used. No row means the
				// controls keep their current values.
				DataTable dataTable2 = GalnoRa.smDb.Query(ba.mn("") + this.ixid + ba.mn("&")).Tables[0];
				if (dataTable2.Rows.Count > 0)
				{
					try
					{
						this.comboBoxEx1.Text = dataTable2.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.xingshi.Text = dataTable2.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.fafangri.Value = Convert.ToDateTime(dataTable2.Rows[0][ba.mn("")]);
					}
					catch
					{
					}
					try
					{
						this.textBoxX1.Text = dataTable2.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.zhibiaoren.Text = dataTable2.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.hejian.Value = Convert.ToDouble(dataTable2.Rows[0][ba.mn("vŬɪͤѠ")]);
					}
					catch
					{
					}
					try
					{
						this.shenheren.Text = dataTable2.Rows[0][ba.mn("")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Records the clicked upper row, derives `projid` from it and looks up `sname`. It then
		/// reloads the lower grid for that row's id. `projid` must be assigned before `datalist`,
		/// because the detail query embeds it.
		/// </summary>
		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
			this.projid = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("")].Value.ToString();
			try
			{
				this.sname = GalnoRa.smDb.GetSingle(ba.mn("") + this.projid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			this.datalist(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString());
		}

		/// <summary>
		/// Gives the cap for a new detail amount: a cell of the selected upper row rounded to 2
		/// decimals, for example 123.456 to 123.46. Any read or conversion failure yields 0.0,
		/// which rejects any positive amount.
		/// </summary>
		private double zuida()
		{
			try
			{
				return Math.Round(Convert.ToDouble(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value), 2);
			}
			catch (Exception)
			{
			}
			return 0.0;
		}

		/// <summary>
		/// Adds a detail entry under the selected upper row through a `gridti3` dialog that is
		/// shown again until the entry is cancelled or saved.
		/// </summary>
		private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridti3 gridti = new gridti3();
			gridti.istj = true;
			// The sequence text is the upper row's cell plus the lower grid's row count minus one;
			// with cell "A" and 5 detail rows it becomes "A4".
			gridti.xuhao = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString().TrimEnd(new char[0]) + (this.dataGridViewX2.Rows.Count - 1).ToString();
			gridti.sid = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(new char[0]);
			gridti.jine.Value = Convert.ToDouble(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("nŪɬͤ")].Value);
			gridti.riqi.Value = DateTime.Now;
			while (true)
			{
				// `gridti.isadd` false after the dialog closes means cancel; the handler returns
				// without refreshing.
				gridti.ShowDialog();
				if (!gridti.isadd)
				{
					return;
				}
				gridti.riqi.Value = DateTime.Now;
				double num = gridti.fafang.Value;
				double num2 = this.zuida();
				// An amount above `zuida()` shows a message and reopens the dialog with the
				// entered values kept.
				if (num > num2)
				{
					MessageBox.Show(ba.mn("诶拂态廢竀袋觊貲厑櫚栙嬴\uF30B蛱昽哽䐍琭峙"));
					continue;
				}
				// An empty id selects the insert branch of `addlist`. A false result, from an
				// execution failure, reopens the dialog.
				if (this.addlist(ba.mn(""), (this.dataGridViewX2.Rows.Count - 1).ToString(), gridti.riqi.Value.ToString(), gridti.mingxi.Text, gridti.fafang.Value.ToString(), gridti.fangshi.Text, ba.mn(""), ba.mn(""), this.uname, gridti.furen.Text, gridti.beizhu.Text, gridti.shenheren.Text, gridti.jiangfa2.Value, gridti.yuanyin.Text, gridti.bili.Value))
				{
					break;
				}
			}
			this.datalist(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString());
		}

		/// <summary>
		/// Rebuilds the lower grid for detail rows matching `projid` and `tid2`. The query embeds
		/// both values twice. The column `Name`s set here are the keys the edit, view, delete and
		/// `addlist()` code read cells by, so renaming one breaks those lookups silently, because
		/// they catch the error.
		/// </summary>
		private void datalist(string tid2)
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
			// The first two and the last two columns in display order are hidden but keep their
			// values for the handlers.
			dataGridViewTextBoxColumn15.Visible = false;
			dataGridViewTextBoxColumn15.Name = ba.mn("");
			dataGridViewTextBoxColumn15.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn15.HeaderText = ba.mn("奒繙冝嗡");
			dataGridViewTextBoxColumn16.Name = ba.mn("");
			dataGridViewTextBoxColumn16.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn16.HeaderText = ba.mn("奒繙槖儖");
			dataGridViewTextBoxColumn16.Visible = false;
			dataGridViewTextBoxColumn14.Name = ba.mn("");
			dataGridViewTextBoxColumn14.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn14.HeaderText = ba.mn("奒繙鏓鮜");
			dataGridViewTextBoxColumn14.Width = 85;
			dataGridViewTextBoxColumn13.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn13.Name = ba.mn("");
			dataGridViewTextBoxColumn13.HeaderText = ba.mn("客椺䲻");
			dataGridViewTextBoxColumn13.Width = 80;
			dataGridViewTextBoxColumn.Name = ba.mn("kť");
			dataGridViewTextBoxColumn.DataPropertyName = ba.mn("kť");
			dataGridViewTextBoxColumn.Visible = false;
			dataGridViewTextBoxColumn2.Name = ba.mn("wūɥ");
			dataGridViewTextBoxColumn2.Visible = false;
			dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("wūɥ");
			dataGridViewTextBoxColumn3.Name = ba.mn("}űɫͣѮ");
			dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("}űɫͣѮ");
			dataGridViewTextBoxColumn3.HeaderText = ba.mn("庍勶");
			dataGridViewTextBoxColumn3.Width = 59;
			dataGridViewTextBoxColumn4.Name = ba.mn("vŪɳͨ");
			dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("vŪɳͨ");
			dataGridViewTextBoxColumn4.HeaderText = ba.mn("旧昞");
			dataGridViewTextBoxColumn4.Width = 80;
			dataGridViewTextBoxColumn5.Name = ba.mn("");
			dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn5.HeaderText = ba.mn("摚袀");
			dataGridViewTextBoxColumn5.Width = 128;
			dataGridViewTextBoxColumn6.Name = ba.mn("nŪɬͤ");
			dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("nŪɬͤ");
			dataGridViewTextBoxColumn6.HeaderText = ba.mn("釓馜");
			dataGridViewTextBoxColumn6.Width = 79;
			dataGridViewTextBoxColumn7.Name = ba.mn("");
			dataGridViewTextBoxColumn7.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn7.HeaderText = ba.mn("攫俛枻導");
			dataGridViewTextBoxColumn7.Width = 79;
			dataGridViewTextBoxColumn8.Name = ba.mn("");
			dataGridViewTextBoxColumn8.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn8.HeaderText = ba.mn("彠帎");
			dataGridViewTextBoxColumn8.Width = 69;
			dataGridViewTextBoxColumn9.Name = ba.mn("");
			dataGridViewTextBoxColumn9.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn9.HeaderText = ba.mn("凯諀");
			dataGridViewTextBoxColumn9.Width = 69;
			dataGridViewTextBoxColumn10.Name = ba.mn("");
			dataGridViewTextBoxColumn10.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn10.HeaderText = ba.mn("揓挒䲻");
			dataGridViewTextBoxColumn10.Width = 69;
			dataGridViewTextBoxColumn11.Name = ba.mn("cűɱͧѯ");
			dataGridViewTextBoxColumn11.Width = 69;
			dataGridViewTextBoxColumn11.DataPropertyName = ba.mn("cűɱͧѯ");
			dataGridViewTextBoxColumn11.HeaderText = ba.mn("彖偧䲻");
			dataGridViewTextBoxColumn12.Name = ba.mn("");
			dataGridViewTextBoxColumn12.Width = 100;
			dataGridViewTextBoxColumn12.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn12.HeaderText = ba.mn("夅淩");
			dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Same pattern as `datab`: bind, discard the generated columns, then add the custom
			// ones in the order listed below.
			this.dataGridViewX2.DataSource = GalnoRa.smDb.Query(ba.mn("") + this.projid + ba.mn("") + tid2 + ba.mn("") + this.projid + ba.mn("") + tid2 + ba.mn("&")).Tables[0];
			this.dataGridViewX2.Columns.Clear();
			this.dataGridViewX2.Columns.AddRange(new DataGridViewColumn[]
			{
				dataGridViewTextBoxColumn,
				dataGridViewTextBoxColumn3,
				dataGridViewTextBoxColumn4,
				dataGridViewTextBoxColumn5,
				dataGridViewTextBoxColumn6,
				dataGridViewTextBoxColumn14,
				dataGridViewTextBoxColumn7,
				dataGridViewTextBoxColumn8,
				dataGridViewTextBoxColumn9,
				dataGridViewTextBoxColumn10,
				dataGridViewTextBoxColumn11,
				dataGridViewTextBoxColumn13,
				dataGridViewTextBoxColumn12,
				dataGridViewTextBoxColumn2,
				dataGridViewTextBoxColumn15,
				dataGridViewTextBoxColumn16
			});
		}

		/// <summary>
		/// Builds one insert or update statement for a detail entry and runs it through
		/// `ExecuteSqlTran`. An empty `id` means insert, linked to the selected upper row's id and
		/// `projid`; otherwise the row with that `id` is updated. It returns false only when
		/// execution reports no rows or throws; callers reshow their dialog on false.
		/// </summary>
		private bool addlist(string id, string xuhao, string riqi, string mingxi, string jine, string fangshi, string xingshi, string pingzheng, string shouren, string furen, string beizhu, string shenheren2, double jiangfa, string jiangfyy, double jiangfbl)
		{
			List<string> list = new List<string>();
			string text = null;
			try
			{
				text = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString();
			}
			catch
			{
			}
			// Users without the `sfsh` flag cannot record an approver; the passed value is
			// replaced before it is embedded.
			if (!GalnoRa.UserInfo.sfsh)
			{
				shenheren2 = ba.mn("");
			}
			if (string.IsNullOrEmpty(id))
			{
				try
				{
					// `string.Concat` over objects formats the double arguments with the current
					// culture's `ToString`.
					list.Add(string.Concat(new object[]
					{
						ba.mn(""),
						jiangfa,
						ba.mn("$ĮȦ"),
						jiangfyy,
						ba.mn("$ĮȦ"),
						jiangfbl,
						ba.mn("$ĮȦ"),
						xuhao,
						ba.mn("$ĮȦ"),
						riqi,
						ba.mn("$ĮȦ"),
						mingxi,
						ba.mn("$ĮȦ"),
						jine,
						ba.mn("$ĮȦ"),
						fangshi,
						ba.mn("$ĮȦ"),
						xingshi,
						ba.mn("$ĮȦ"),
						pingzheng,
						ba.mn("$ĮȦ"),
						shouren,
						ba.mn("$ĮȦ"),
						furen,
						ba.mn("$ĮȦ"),
						beizhu,
						ba.mn("$ĮȦ"),
						text,
						ba.mn("$ĮȦ"),
						this.projid,
						ba.mn("$ĮȦ"),
						shenheren2,
						ba.mn("%Ĩ")
					}));
				}
				catch
				{
				}
			}
			else
			{
				list.Add(string.Concat(new object[]
				{
					ba.mn(""),
					jiangfa,
					ba.mn(""),
					jiangfyy,
					ba.mn(""),
					jiangfbl,
					ba.mn(""),
					riqi,
					ba.mn(""),
					mingxi,
					ba.mn(""),
					fangshi,
					ba.mn(""),
					xingshi,
					ba.mn(""),
					pingzheng,
					ba.mn(""),
					shouren,
					ba.mn(""),
					furen,
					ba.mn(""),
					beizhu,
					ba.mn(""),
					jine,
					ba.mn(""),
					shenheren2,
					ba.mn(""),
					id,
					ba.mn("&")
				}));
			}
			// The list is empty only if building the insert threw; that path still shows the
			// success message and returns true.
			if (list.Count > 0)
			{
				try
				{
					// A positive count means the statement took effect; the lower grid is then
					// reloaded for the selected upper row.
					if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
					{
						MessageBox.Show(ba.mn("俙婛怒冞"));
						this.datalist(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString());
					}
					else
					{
						MessageBox.Show(ba.mn("俙婛嬳踤"));
						return false;
					}
				}
				catch
				{
					DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
					return false;
				}
			}
			else
			{
				MessageBox.Show(ba.mn("俙婛怒冞"));
			}
			return true;
		}

		/// <summary>
		/// Builds the statements for a summary entry. An empty `id` queues an insert plus a second
		/// statement tied to the company lookup. A non-empty `id` with no approver queues a single
		/// update. Otherwise it queues a text statement and an update that also stores
		/// `shenheren2`. After a successful run it posts a message through `GalnoRa.UserInfo` and
		/// reloads the upper grid.
		/// </summary>
		private bool addlist2(string id, string xuhao, string ren, string leixing, string yiju, string hejian, string benjin, string jiangfa, string bili, string jine, string yiticheng, string jieyu, string qianzi, string shenheren2)
		{
			List<string> list = new List<string>();
			// Empty amount strings are replaced with one fixed literal, so the statements never
			// get a blank value where a number is expected.
			if (yiticheng.Length == 0)
			{
				yiticheng = ba.mn("4ĭȲ̱");
			}
			if (jieyu.Length == 0)
			{
				jieyu = ba.mn("4ĭȲ̱");
			}
			if (bili.Length == 0)
			{
				bili = ba.mn("4ĭȲ̱");
			}
			if (jine.Length == 0)
			{
				jine = ba.mn("4ĭȲ̱");
			}
			if (jiangfa.Length == 0)
			{
				jiangfa = ba.mn("4ĭȲ̱");
			}
			if (benjin.Length == 0)
			{
				benjin = ba.mn("4ĭȲ̱");
			}
			if (hejian.Length == 0)
			{
				hejian = ba.mn("4ĭȲ̱");
			}
			// `jiangfa` and `hejian` are parsed to doubles, staying 0.0 on a parse failure. The
			// insert embeds both parsed values, while the update branches embed the parsed
			// `jiangfa` but the raw `hejian` string.
			double num = 0.0;
			try
			{
				num = Convert.ToDouble(jiangfa);
			}
			catch
			{
			}
			double num2 = 0.0;
			try
			{
				num2 = Convert.ToDouble(hejian);
			}
			catch
			{
			}
			if (id.Length == 0)
			{
				list.Add(string.Concat(new object[]
				{
					ba.mn(""),
					GalnoRa.UserInfo.UserName.TrimEnd(new char[0]),
					ba.mn("$ĮȦ"),
					xuhao,
					ba.mn("$ĮȦ"),
					ren,
					ba.mn("$ĮȦ"),
					leixing,
					ba.mn("$ĮȦ"),
					yiju,
					ba.mn("$ĮȦ"),
					num2,
					ba.mn("$ĮȦ"),
					benjin,
					ba.mn("$ĮȦ"),
					num,
					ba.mn("$ĮȦ"),
					bili,
					ba.mn("$ĮȦ"),
					jine,
					ba.mn("$ĮȦ"),
					qianzi,
					ba.mn("$ĮȦ"),
					this.projid,
					ba.mn("%Ĩ")
				}));
				// This lookup by company id must return a value. If it is null, the method reports
				// and returns false before anything has executed.
				object single = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&"));
				if (single == null)
				{
					MessageBox.Show(ba.mn(""));
					return false;
				}
				// The second statement embeds the current time, the time 30 days later, the panel
				// caption joined directly to `ren` and `leixing`, the trimmed `projid` and
				// `xuhao`.
				list.Add(string.Concat(new object[]
				{
					ba.mn(""),
					DateTime.Now.ToString(ba.mn("")),
					ba.mn("$ĮȦ"),
					DateTime.Now.AddDays(30.0).ToString(ba.mn("")),
					ba.mn("$ĮȦ"),
					single.ToString(),
					ba.mn("$ĮȦ"),
					this.groupPanel1.Text,
					ren,
					leixing,
					ba.mn(""),
					GalnoRa.UserInfo.CompanyId,
					ba.mn("$ĮȦ"),
					GalnoRa.UserInfo.UserName.TrimEnd(new char[0]),
					ba.mn(""),
					this.projid.TrimEnd(new char[0]),
					ba.mn("%"),
					xuhao,
					ba.mn("%Ĩ")
				}));
			}
			else if (shenheren2.Length == 0)
			{
				list.Add(string.Concat(new object[]
				{
					ba.mn(""),
					benjin,
					ba.mn(""),
					bili,
					ba.mn(""),
					hejian,
					ba.mn(""),
					num,
					ba.mn(""),
					yiticheng,
					ba.mn(""),
					jieyu,
					ba.mn(""),
					jine,
					ba.mn(""),
					this.projid,
					ba.mn(""),
					id,
					ba.mn("&")
				}));
			}
			else
			{
				// Only this first statement is guarded: if its concatenation throws, only the
				// update below is queued.
				try
				{
					list.Add(string.Concat(new object[]
					{
						ba.mn(""),
						DateTime.Now.ToString(ba.mn("")),
						ba.mn("$ĮȦ"),
						DateTime.Now.AddDays(30.0).ToString(ba.mn("")),
						ba.mn("$ĮȦ"),
						ren,
						ba.mn("(ĤȮ̦"),
						ren,
						ba.mn("；"),
						this.groupPanel1.Text,
						ba.mn("皃拖怕罿厈挭㘑"),
						leixing,
						ba.mn("〗\uFE09䶙恭戭㔑"),
						yiju,
						ba.mn("〔椼双搮闐"),
						hejian,
						ba.mn("充\uFE09懔愓挮铐"),
						benjin,
						ba.mn("充\uFE09懔愓濖䪊"),
						bili,
						ba.mn("#\uFE09孒籙闓鶜"),
						jiangfa,
						ba.mn("充\uFE09房惓昒渿"),
						jieyu,
						ba.mn("兕︙忦緜鐈論嶱漷㠌भਫଧభ燲烗鼝柣ᄢረጳᐮᔦ"),
						GalnoRa.UserInfo.CompanyId,
						ba.mn("$ĮȦ"),
						GalnoRa.UserInfo.UserName.TrimEnd(new char[0]),
						ba.mn("\"ĨȤ̥Ш")
					}));
				}
				catch
				{
				}
				list.Add(string.Concat(new object[]
				{
					ba.mn(""),
					shenheren2,
					ba.mn(""),
					benjin,
					ba.mn(""),
					bili,
					ba.mn(""),
					hejian,
					ba.mn(""),
					num,
					ba.mn(""),
					yiticheng,
					ba.mn(""),
					jieyu,
					ba.mn(""),
					jine,
					ba.mn(""),
					this.projid,
					ba.mn(""),
					id,
					ba.mn("&")
				}));
			}
			if (list.Count > 0)
			{
				try
				{
					// Both or all queued statements run together through `ExecuteSqlTran`; a
					// non-positive result is treated as failure and returns false.
					if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
					{
						MessageBox.Show(ba.mn("俙婛怒冞"));
						// For the insert path `id` is empty, so this lookup runs with an empty
						// key. The follow-up statement and `SendOneMsg` happen only when it
						// returns a value.
						object single2 = GalnoRa.smDb.GetSingle(ba.mn("") + id + ba.mn("&"));
						if (single2 != null)
						{
							GalnoRa.smDb.ExecuteSql(ba.mn("") + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("") + GalnoRa.UserInfo.msgid + ba.mn(""));
							GalnoRa.UserInfo.SendOneMsg(ba.mn("揖挕妥欻鐘諆"), single2.ToString().TrimEnd(new char[0]) + ba.mn("-"), ba.mn("贡厣鋩") + GalnoRa.UserInfo.UserName.Trim() + ba.mn("癿誳䲄㌑") + this.sname + ba.mn("〓瞅") + ren + leixing + ba.mn("換挚妨欰䯦敩嶤漼頙蛅\uF500"), ba.mn("") + this.projid.TrimEnd(new char[0]));
						}
						// The upper grid is rebuilt, not the lower one, so the selected upper
						// row's highlight and values are refreshed.
						this.datab();
					}
					else
					{
						MessageBox.Show(ba.mn("俙婛嬳踤"));
						return false;
					}
				}
				catch
				{
					DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
					return false;
				}
			}
			else
			{
				MessageBox.Show(ba.mn("俙婛怒冞"));
				this.datab();
			}
			return true;
		}

		/// <summary>
		/// Saves the lower grid in one transaction. Each row with a sequence and the required cells
		/// is either inserted or, when it already exists, updated. New rows whose form differs from
		/// one literal first pass a balance check against the `getyue` and `getset` lookups.
		/// Declining that check abandons the whole save.
		/// </summary>
		private void addlist()
		{
			List<string> list = new List<string>();
			// Visits every row except the last; with 4 rows, i runs 0 to 2.
			for (int i = 0; i < this.dataGridViewX2.Rows.Count - 1; i++)
			{
				string text = ba.mn("");
				string text2 = null;
				string text3 = null;
				string text4 = null;
				string text5 = null;
				string text6 = null;
				string text7 = null;
				string text8 = null;
				string text9 = null;
				string text10 = null;
				string text11 = null;
				// Each cell read has its own try, so a missing column leaves that value null (the
				// id stays at its initial value) instead of stopping the loop.
				try
				{
					text = this.dataGridViewX2.Rows[i].Cells[ba.mn("kť")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text2 = this.dataGridViewX2.Rows[i].Cells[ba.mn("}űɫͣѮ")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text3 = this.dataGridViewX2.Rows[i].Cells[ba.mn("vŪɳͨ")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text4 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text5 = this.dataGridViewX2.Rows[i].Cells[ba.mn("nŪɬͤ")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text6 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text7 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text8 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text9 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text10 = this.dataGridViewX2.Rows[i].Cells[ba.mn("cűɱͧѯ")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text11 = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString();
				}
				catch
				{
				}
				string text12 = null;
				try
				{
					text12 = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString();
				}
				catch
				{
				}
				if (text2.Length > 0 && text3 != null && text4 != null && text5 != null && text6 != null)
				{
					// A null result means no stored row matches this id and `projid`, so the row
					// is treated as new.
					object single = GalnoRa.smDb.GetSingle(ba.mn("") + text + ba.mn("") + this.projid + ba.mn("&"));
					if (single == null)
					{
						try
						{
							if (text7.Trim() != ba.mn("巧豅"))
							{
								// Remaining balance after this amount. With `getyue` 1000 and an
								// amount of 900, `num` is 100; if `getset` gives 200, then 100 <=
								// 200 triggers the confirmation.
								double num = GalnoRa.smDb.getyue(text6) - Convert.ToDouble(text5);
								if (num <= GalnoRa.smDb.getset(text6))
								{
									DialogResult dialogResult = MessageBox.Show(string.Concat(new object[]
									{
										ba.mn("颇誼璅"),
										GalnoRa.smDb.gett(text6),
										ba.mn("朅崋䵚鮟戮"),
										GalnoRa.smDb.getset(text6),
										ba.mn("／幑偌"),
										GalnoRa.smDb.gett(text6),
										ba.mn("责陦䵚鮟䨻"),
										GalnoRa.smDb.getyue(text6),
										ba.mn("＊祫覠昬䫚儖")
									}), ba.mn("譤啋"), MessageBoxButtons.YesNo);
									// Any answer but Yes returns before `ExecuteSqlTran`, so
									// statements already queued for earlier rows are discarded
									// too.
									if (dialogResult != DialogResult.Yes)
									{
										return;
									}
								}
								string item = string.Concat(new object[]
								{
									ba.mn(""),
									GalnoRa.UserInfo.CompanyId,
									ba.mn(""),
									text4,
									ba.mn("$ĮȦ"),
									text6,
									ba.mn("$ĮȦ"),
									text8,
									ba.mn(""),
									text5,
									ba.mn("$ĮȦ"),
									text9,
									ba.mn("$ĮȦ"),
									text10,
									ba.mn("$ĮȦ"),
									this.sname,
									ba.mn(""),
									this.projid,
									ba.mn("!ĴȤ̮Ц"),
									text3,
									ba.mn("&")
								});
								list.Add(item);
							}
							list.Add(string.Concat(new object[]
							{
								ba.mn(""),
								text2,
								ba.mn("$ĮȦ"),
								text3,
								ba.mn("$ĮȦ"),
								text4,
								ba.mn("$ĮȦ"),
								text5,
								ba.mn("$ĮȦ"),
								text6,
								ba.mn("$ĮȦ"),
								text7,
								ba.mn("$ĮȦ"),
								text8,
								ba.mn("$ĮȦ"),
								text9,
								ba.mn("$ĮȦ"),
								text10,
								ba.mn("$ĮȦ"),
								text11,
								ba.mn("$ĮȦ"),
								text12,
								ba.mn("$ĮȦ"),
								this.projid,
								ba.mn("%Ĩ")
							}));
						}
						catch
						{
						}
					}
					else
					{
						// Existing rows update only the amount, keyed by `projid` and the row id.
						list.Add(ba.mn("") + text5 + ba.mn("") + this.projid + ba.mn("") + text + ba.mn("&"));
					}
				}
			}
			if (list.Count > 0)
			{
				// All queued statements for all rows run as one `ExecuteSqlTran` call; on success
				// the lower grid is reloaded.
				if (GalnoRa.smDb.ExecuteSqlTran(list) > 0)
				{
					MessageBox.Show(ba.mn("俙婛怒冞"));
					this.datalist(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString());
				}
				else
				{
					MessageBox.Show(ba.mn("俙婛嬳踤"));
				}
			}
			else
			{
				MessageBox.Show(ba.mn("俙婛怒冞"));
			}
		}

		/// <summary>
		/// Prints the lower grid as currently shown, using the password panel's caption plus a
		/// fixed suffix as the title.
		/// </summary>
		private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDataGrid.PrintDGV.Print_DataGridView(this.dataGridViewX2, this.groupPanel1.Text + ba.mn("揓挒詩"), true, true, false, true, this.groupPanel1.Text + ba.mn("揓挒詩"));
		}

		/// <summary>
		/// Opens the selected detail row in `gridti3` for editing and saves through the update
		/// branch of `addlist`, reshowing the dialog until it is cancelled or saved.
		/// </summary>
		private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			gridti3 gridti = new gridti3();
			// Every field copy is in its own try, so a missing cell leaves that dialog control at
			// its default instead of aborting.
			try
			{
				gridti.xuhao = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString().TrimEnd(new char[0]) + this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("}űɫͣѮ")].Value.ToString().Trim();
			}
			catch
			{
			}
			try
			{
				gridti.riqi.Value = Convert.ToDateTime(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("vŪɳͨ")].Value.ToString());
			}
			catch
			{
			}
			try
			{
				gridti.mingxi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				// The amount field comes from the upper row, while the payout field comes from the
				// detail row.
				gridti.jine.Value = Convert.ToDouble(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("nŪɬͤ")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.fafang.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("nŪɬͤ")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.jiangfa2.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.yuanyin.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.bili.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.fangshi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.xingshi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.pingzheng.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.shouren.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.furen.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("cűɱͧѯ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.beizhu.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.shenheren.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			gridti.jiekuanren = this.groupPanel1.Text;
			try
			{
				gridti.strid = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString().TrimEnd(new char[0]);
			}
			catch
			{
			}
			gridti.sid = this.projid;
			while (true)
			{
				gridti.ShowDialog();
				if (!gridti.isadd)
				{
					return;
				}
				// The existing row id selects the update branch. The amount argument is the
				// dialog's `jine`, and `SelectedItem` is read from both combo boxes.
				if (this.addlist(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString(), this.dataGridViewX2.Rows.Count.ToString(), gridti.riqi.Value.ToString(), gridti.mingxi.Text, gridti.jine.Value.ToString(), gridti.fangshi.SelectedItem.ToString(), gridti.xingshi.SelectedItem.ToString(), gridti.pingzheng.Text, gridti.shouren.Text, gridti.furen.Text, gridti.beizhu.Text, gridti.shenheren.Text, gridti.jiangfa2.Value, gridti.yuanyin.Text, gridti.bili.Value))
				{
					break;
				}
			}
			this.datalist(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("kť")].Value.ToString());
		}

		/// <summary>
		/// Shows the selected detail row read-only: it fills the same dialog fields as the edit
		/// handler, sets `ischa`, disables the save button and approver box, and discards the
		/// result.
		/// </summary>
		private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			gridti3 gridti = new gridti3();
			gridti.ischa = true;
			try
			{
				gridti.xuhao = this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString().TrimEnd(new char[0]) + this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("}űɫͣѮ")].Value.ToString().Trim();
			}
			catch
			{
			}
			try
			{
				gridti.riqi.Value = Convert.ToDateTime(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("vŪɳͨ")].Value.ToString());
			}
			catch
			{
			}
			try
			{
				gridti.mingxi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.jine.Value = Convert.ToDouble(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("nŪɬͤ")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.fafang.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("nŪɬͤ")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.fangshi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.xingshi.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.pingzheng.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.shouren.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.furen.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("cűɱͧѯ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.beizhu.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.shenheren.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.jiangfa2.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value);
			}
			catch
			{
			}
			try
			{
				gridti.yuanyin.Text = this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				gridti.bili.Value = Convert.ToDouble(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value);
			}
			catch
			{
			}
			gridti.buttonX1.Enabled = false;
			gridti.shenheren.Enabled = false;
			gridti.sid = this.projid;
			gridti.ShowDialog();
		}

		/// <summary>
		/// Deletes the selected detail row after confirmation, unless a certain cell of it holds a
		/// non-empty value, in which case it shows a message and stops.
		/// </summary>
		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value != null && !string.IsNullOrEmpty(this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("")].Value.ToString()))
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
				return;
			}
			DialogResult dialogResult = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("硨媟値镧倕羽"), ba.mn("插砻"), MessageBoxButtons.YesNo);
			if (dialogResult == DialogResult.Yes)
			{
				try
				{
					// A failed delete is swallowed; `datab` below still rebuilds the upper grid
					// whether Yes or No was chosen.
					GalnoRa.smDb.ExecuteSql(ba.mn("") + this.dataGridViewX2.Rows[this.iRows2].Cells[ba.mn("kť")].Value.ToString() + ba.mn("&"));
				}
				catch
				{
				}
			}
			this.datab();
		}

		private void dataGridViewX2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A click on the header gives -1, which the handlers then use as a row index.
			this.iRows2 = e.RowIndex;
		}

		/// <summary>
		/// Saves the header fields and closes the form. Unlike most of this form, the statements
		/// here have no catch, so a failing `ExecuteSql` ends the handler before the success
		/// message.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			// `first` is set only via the password panel; these two statements write the approver
			// and the other header fields keyed by `uname`.
			if (this.first)
			{
				GalnoRa.smDb.ExecuteSql(ba.mn("") + this.uname + ba.mn(""));
				GalnoRa.smDb.ExecuteSql(string.Concat(new object[]
				{
					ba.mn(""),
					this.comboBoxEx1.Text,
					ba.mn(""),
					this.xingshi.Text,
					ba.mn(""),
					this.textBoxX1.Text,
					ba.mn(""),
					this.shenheren.Text,
					ba.mn(""),
					this.uname,
					ba.mn("&")
				}));
			}
			if (!this.isadd)
			{
				// Running total: it defaults to a fixed literal, is replaced by the value looked
				// up for `uname`, and is added to `hejian`. For example "100" plus 50 gives "150".
				// If parsing fails, `text2` keeps its initial value.
				string text = ba.mn("1");
				try
				{
					text = GalnoRa.smDb.GetSingle(ba.mn("") + this.uname + ba.mn("")).ToString();
				}
				catch
				{
				}
				string text2 = ba.mn("");
				try
				{
					text2 = Convert.ToString(Convert.ToDouble(text) + this.hejian.Value);
				}
				catch
				{
				}
				// Update keyed by `ixid`, carrying the previous value, the new total and every
				// header field.
				GalnoRa.smDb.ExecuteSql(string.Concat(new object[]
				{
					ba.mn(""),
					text2,
					ba.mn(""),
					text,
					ba.mn(""),
					this.uname,
					ba.mn(""),
					this.comboBoxEx1.Text,
					ba.mn(""),
					this.hejian.Value,
					ba.mn(""),
					this.xingshi.Text,
					ba.mn(""),
					this.textBoxX1.Text,
					ba.mn(""),
					this.shenheren.Text,
					ba.mn(""),
					this.fafangri.Value,
					ba.mn(""),
					this.ixid,
					ba.mn("&")
				}));
			}
			else
			{
				string text3 = ba.mn("1");
				try
				{
					text3 = GalnoRa.smDb.GetSingle(ba.mn("") + this.uname + ba.mn("")).ToString();
				}
				catch
				{
				}
				string text4 = ba.mn("");
				try
				{
					text4 = Convert.ToString(Convert.ToDouble(text3) + this.hejian.Value);
				}
				catch
				{
				}
				// The insert stores `uname`, `ixid`, the header fields including `zhibiaoren`, and
				// both the previous value and the new total.
				GalnoRa.smDb.ExecuteSql(string.Concat(new object[]
				{
					ba.mn(""),
					this.uname,
					ba.mn("$ĮȦ"),
					this.ixid,
					ba.mn("$ĮȦ"),
					this.comboBoxEx1.Text,
					ba.mn("$ĮȦ"),
					this.hejian.Value,
					ba.mn("$ĮȦ"),
					this.xingshi.Text,
					ba.mn("$ĮȦ"),
					this.textBoxX1.Text,
					ba.mn("$ĮȦ"),
					this.zhibiaoren.Text,
					ba.mn("$ĮȦ"),
					this.shenheren.Text,
					ba.mn("$ĮȦ"),
					this.fafangri.Value,
					ba.mn("$ĮȦ"),
					text3,
					ba.mn("$ĮȦ"),
					text4,
					ba.mn("%Ĩ")
				}));
			}
			DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("俙婛怒冞"));
			base.Close();
		}

		/// <summary>
		/// Opens `Pinzheng` with a key built from `ixid`, then copies its `pz` result back after
		/// the modal closes, even if the dialog was cancelled.
		/// </summary>
		private void textBoxX1_MouseClick(object sender, MouseEventArgs e)
		{
			Pinzheng pinzheng = new Pinzheng(this.ixid + ba.mn("") + this.ixid);
			pinzheng.ShowDialog();
			this.textBoxX1.Text = pinzheng.pz;
		}

		private void shenheren_MouseClick(object sender, MouseEventArgs e)
		{
			// The password panel opens only while no approver is set; once `shenheren` has text,
			// clicking it does nothing.
			if (this.shenheren.Text.Length == 0)
			{
				this.groupPanel1.Visible = true;
			}
		}

		private void buttonX5_Click(object sender, EventArgs e)
		{
			this.groupPanel1.Visible = false;
			this.pass.Text = null;
		}

		/// <summary>
		/// Resolves an approver from the typed password. The password goes through
		/// `GalnoRa.smMd5.EnText` with a fixed key, and the result is used as a lookup key. A
		/// failed lookup leaves `shenheren` unchanged. The panel is hidden and the password cleared
		/// whatever the outcome.
		/// </summary>
		private void buttonX6_Click(object sender, EventArgs e)
		{
			// Set before the lookup, so the next save writes the approver statements even when the
			// password was rejected.
			this.first = true;
			try
			{
				this.shenheren.Text = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.smMd5.EnText(this.pass.Text, ba.mn("")) + ba.mn("&")).ToString().Trim();
			}
			catch
			{
			}
			if (string.IsNullOrEmpty(this.shenheren.Text))
			{
				MessageBox.Show(ba.mn("诿躔卣桦籪率巄缀"));
			}
			this.groupPanel1.Visible = false;
			this.pass.Text = null;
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
		/// Designer layout. It builds the upper grid inside `groupPanel3`, the lower grid inside
		/// `groupPanel2` with the print and view context menu, and the header controls along the
		/// bottom. It also adds the password panel `groupPanel1`, which starts hidden at 10 by 10
		/// pixels. `AddBu_Load` is hooked to `Load`, and `buttonX2` carries `DialogResult.Cancel`.
		/// The caption set on `groupPanel1` is reused as text in `addlist2`, the print title and
		/// `jiekuanren`.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(showtichengc));
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip2 = new ContextMenuStrip(this.components);
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
			this.pass = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.fafangri = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.zhibiaoren = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX13 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.hejian = new DevComponents.Editors.DoubleInput();
			this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.打印ToolStripMenuItem = new ToolStripMenuItem();
			this.打印ToolStripMenuItem1 = new ToolStripMenuItem();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.xingshi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem9 = new DevComponents.Editors.ComboItem();
			this.comboItem10 = new DevComponents.Editors.ComboItem();
			this.comboItem11 = new DevComponents.Editors.ComboItem();
			((ISupportInitialize)this.dataGridViewX1).BeginInit();
			this.groupPanel1.SuspendLayout();
			((ISupportInitialize)this.fafangri).BeginInit();
			((ISupportInitialize)this.hejian).BeginInit();
			this.groupPanel2.SuspendLayout();
			((ISupportInitialize)this.dataGridViewX2).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupPanel3.SuspendLayout();
			base.SuspendLayout();
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.BackgroundColor = Color.White;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip2;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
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
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX1.RowHeadersVisible = false;
			this.dataGridViewX1.RowHeadersWidth = 15;
			this.dataGridViewX1.RowTemplate.Height = 23;
			this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new Size(895, 221);
			this.dataGridViewX1.TabIndex = 1;
			this.dataGridViewX1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
			this.contextMenuStrip2.Name = ba.mn("");
			this.contextMenuStrip2.Size = new Size(61, 4);
			this.groupPanel1.Anchor = AnchorStyles.Bottom;
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.buttonX5);
			this.groupPanel1.Controls.Add(this.buttonX6);
			this.groupPanel1.Controls.Add(this.pass);
			this.groupPanel1.Controls.Add(this.labelX9);
			this.groupPanel1.Location = new Point(886, 443);
			this.groupPanel1.Name = ba.mn("");
			this.groupPanel1.Size = new Size(10, 10);
			this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel1.TabIndex = 83;
			this.groupPanel1.Text = ba.mn("筼唌");
			this.groupPanel1.Visible = false;
			this.buttonX5.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX5.ColorTable = eButtonColor.BlueWithBackground;
			this.buttonX5.Location = new Point(112, 55);
			this.buttonX5.Name = ba.mn("");
			this.buttonX5.Size = new Size(80, 22);
			this.buttonX5.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX5.TabIndex = 7;
			this.buttonX5.Text = ba.mn("叔沉");
			this.buttonX5.Click += new EventHandler(this.buttonX5_Click);
			this.buttonX6.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX6.ColorTable = eButtonColor.BlueWithBackground;
			this.buttonX6.Location = new Point(17, 55);
			this.buttonX6.Name = ba.mn("");
			this.buttonX6.Size = new Size(80, 22);
			this.buttonX6.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX6.TabIndex = 6;
			this.buttonX6.Text = ba.mn("硬誥");
			this.buttonX6.Click += new EventHandler(this.buttonX6_Click);
			this.pass.Border.Class = ba.mn("");
			this.pass.Border.CornerType = eCornerType.Square;
			this.pass.Location = new Point(41, 23);
			this.pass.Name = ba.mn("tŢɱͲ");
			this.pass.PasswordChar = '*';
			this.pass.Size = new Size(132, 21);
			this.pass.TabIndex = 5;
			this.labelX9.BackColor = Color.Transparent;
			this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX9.Location = new Point(17, 4);
			this.labelX9.Name = ba.mn("");
			this.labelX9.Size = new Size(175, 14);
			this.labelX9.TabIndex = 4;
			this.labelX9.Text = ba.mn("诿躔卣墤氼䮹巄缀");
			this.labelX9.TextAlignment = StringAlignment.Center;
			this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX4.Anchor = AnchorStyles.Bottom;
			this.buttonX4.ColorTable = eButtonColor.BlueWithBackground;
			this.buttonX4.Location = new Point(169, 481);
			this.buttonX4.Name = ba.mn("");
			this.buttonX4.Size = new Size(80, 28);
			this.buttonX4.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX4.TabIndex = 78;
			this.buttonX4.Text = ba.mn("扗ģȢ偱");
			this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX2.Anchor = AnchorStyles.Bottom;
			this.buttonX2.ColorTable = eButtonColor.BlueWithBackground;
			this.buttonX2.DialogResult = DialogResult.Cancel;
			this.buttonX2.Location = new Point(651, 481);
			this.buttonX2.Name = ba.mn("");
			this.buttonX2.Size = new Size(80, 28);
			this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 76;
			this.buttonX2.Text = ba.mn("叒ģȢ溉");
			this.labelX6.Anchor = AnchorStyles.Bottom;
			this.labelX6.BackColor = Color.Transparent;
			this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX6.Location = new Point(755, 458);
			this.labelX6.Name = ba.mn("");
			this.labelX6.Size = new Size(50, 15);
			this.labelX6.TabIndex = 80;
			this.labelX6.Text = ba.mn("客椺䲻");
			this.labelX6.TextAlignment = StringAlignment.Far;
			this.shenheren.Anchor = AnchorStyles.Bottom;
			this.shenheren.Border.Class = ba.mn("");
			this.shenheren.Border.CornerType = eCornerType.Square;
			this.shenheren.Cursor = Cursors.AppStarting;
			this.shenheren.Location = new Point(808, 453);
			this.shenheren.Name = ba.mn("");
			this.shenheren.ReadOnly = true;
			this.shenheren.Size = new Size(60, 21);
			this.shenheren.TabIndex = 84;
			this.shenheren.MouseClick += new MouseEventHandler(this.shenheren_MouseClick);
			this.labelX5.Anchor = AnchorStyles.Bottom;
			this.labelX5.BackColor = Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX5.Location = new Point(623, 458);
			this.labelX5.Name = ba.mn("");
			this.labelX5.Size = new Size(50, 15);
			this.labelX5.TabIndex = 79;
			this.labelX5.Text = ba.mn("刵襪䲻");
			this.labelX5.TextAlignment = StringAlignment.Far;
			this.labelX4.Anchor = AnchorStyles.Bottom;
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Location = new Point(481, 427);
			this.labelX4.Name = ba.mn("");
			this.labelX4.Size = new Size(75, 15);
			this.labelX4.TabIndex = 77;
			this.labelX4.Text = ba.mn("揕挔凒昼懤");
			this.labelX4.TextAlignment = StringAlignment.Far;
			this.fafangri.Anchor = AnchorStyles.Bottom;
			this.fafangri.BackgroundStyle.Class = ba.mn("");
			this.fafangri.BackgroundStyle.CornerType = eCornerType.Square;
			this.fafangri.ButtonDropDown.Shortcut = eShortcut.AltDown;
			this.fafangri.ButtonDropDown.Visible = true;
			this.fafangri.IsPopupCalendarOpen = false;
			this.fafangri.Location = new Point(559, 424);
			this.fafangri.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
			this.fafangri.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
			this.fafangri.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
			this.fafangri.MonthCalendar.CalendarDimensions = new Size(1, 1);
			this.fafangri.MonthCalendar.ClearButtonVisible = true;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.fafangri.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
			this.fafangri.MonthCalendar.DisplayMonth = new DateTime(2010, 8, 1, 0, 0, 0, 0);
			this.fafangri.MonthCalendar.MarkedDates = new DateTime[0];
			this.fafangri.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
			this.fafangri.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.fafangri.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.fafangri.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.fafangri.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
			this.fafangri.MonthCalendar.TodayButtonVisible = true;
			this.fafangri.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
			this.fafangri.Name = ba.mn("");
			this.fafangri.Size = new Size(110, 21);
			this.fafangri.Style = eDotNetBarStyle.StyleManagerControlled;
			this.fafangri.TabIndex = 73;
			this.zhibiaoren.Anchor = AnchorStyles.Bottom;
			this.zhibiaoren.Border.Class = ba.mn("");
			this.zhibiaoren.Border.CornerType = eCornerType.Square;
			this.zhibiaoren.Cursor = Cursors.Arrow;
			this.zhibiaoren.Location = new Point(676, 453);
			this.zhibiaoren.Name = ba.mn("");
			this.zhibiaoren.ReadOnly = true;
			this.zhibiaoren.Size = new Size(68, 21);
			this.zhibiaoren.TabIndex = 82;
			this.labelX13.Anchor = AnchorStyles.Bottom;
			this.labelX13.BackColor = Color.Transparent;
			this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX13.Location = new Point(427, 427);
			this.labelX13.Name = ba.mn("");
			this.labelX13.Size = new Size(20, 15);
			this.labelX13.TabIndex = 265;
			this.labelX13.Text = ba.mn("兂");
			this.labelX2.Anchor = AnchorStyles.Bottom;
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(251, 428);
			this.labelX2.Name = ba.mn("");
			this.labelX2.Size = new Size(75, 15);
			this.labelX2.TabIndex = 264;
			this.labelX2.Text = ba.mn("木樢妜僐");
			this.labelX2.TextAlignment = StringAlignment.Far;
			this.hejian.Anchor = AnchorStyles.Bottom;
			this.hejian.BackColor = Color.Transparent;
			this.hejian.BackgroundStyle.Class = ba.mn("");
			this.hejian.BackgroundStyle.CornerType = eCornerType.Square;
			this.hejian.ButtonFreeText.Shortcut = eShortcut.F2;
			this.hejian.Increment = 1.0;
			this.hejian.Location = new Point(332, 424);
			this.hejian.Name = ba.mn("");
			this.hejian.Size = new Size(92, 21);
			this.hejian.TabIndex = 263;
			this.comboBoxEx1.Anchor = AnchorStyles.Bottom;
			this.comboBoxEx1.DisplayMember = ba.mn("PŦɺ͵");
			this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxEx1.FormattingEnabled = true;
			this.comboBoxEx1.ItemHeight = 15;
			this.comboBoxEx1.Items.AddRange(new object[]
			{
				this.comboItem3,
				this.comboItem4
			});
			this.comboBoxEx1.Location = new Point(124, 453);
			this.comboBoxEx1.Name = ba.mn("");
			this.comboBoxEx1.Size = new Size(124, 21);
			this.comboBoxEx1.Style = eDotNetBarStyle.StyleManagerControlled;
			this.comboBoxEx1.TabIndex = 266;
			this.comboItem3.Text = ba.mn("玱");
			this.comboItem4.Text = ba.mn("铷");
			this.labelX3.Anchor = AnchorStyles.Bottom;
			this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX3.Location = new Point(45, 458);
			this.labelX3.Name = ba.mn("");
			this.labelX3.Size = new Size(75, 15);
			this.labelX3.TabIndex = 267;
			this.labelX3.Text = ba.mn("攫俛輤愶");
			this.labelX3.TextAlignment = StringAlignment.Far;
			this.groupPanel2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.groupPanel2.CanvasColor = SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.dataGridViewX2);
			this.groupPanel2.Location = new Point(0, 246);
			this.groupPanel2.Name = ba.mn("");
			this.groupPanel2.Size = new Size(901, 174);
			this.groupPanel2.Style.BackColor = Color.FromArgb(255, 255, 255);
			this.groupPanel2.Style.BackColor2 = Color.FromArgb(255, 255, 255);
			this.groupPanel2.Style.BackColorGradientAngle = 90;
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
			this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel2.TabIndex = 268;
			this.groupPanel2.Text = ba.mn("揗挖凔昺擆咷蹩");
			this.dataGridViewX2.AllowUserToAddRows = false;
			this.dataGridViewX2.AllowUserToDeleteRows = false;
			this.dataGridViewX2.AllowUserToResizeRows = false;
			this.dataGridViewX2.BackgroundColor = Color.White;
			this.dataGridViewX2.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
			this.dataGridViewX2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewX2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Window;
			dataGridViewCellStyle5.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewX2.Dock = DockStyle.Fill;
			this.dataGridViewX2.GridColor = Color.FromArgb(208, 215, 229);
			this.dataGridViewX2.Location = new Point(0, 0);
			this.dataGridViewX2.Name = ba.mn("");
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Control;
			dataGridViewCellStyle6.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			this.dataGridViewX2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewX2.RowHeadersVisible = false;
			this.dataGridViewX2.RowHeadersWidth = 15;
			this.dataGridViewX2.RowTemplate.Height = 23;
			this.dataGridViewX2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX2.Size = new Size(895, 150);
			this.dataGridViewX2.TabIndex = 0;
			this.dataGridViewX2.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDown);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.打印ToolStripMenuItem,
				this.打印ToolStripMenuItem1
			});
			this.contextMenuStrip1.Name = ba.mn("");
			this.contextMenuStrip1.Size = new Size(95, 48);
			this.打印ToolStripMenuItem.Name = ba.mn("");
			this.打印ToolStripMenuItem.Size = new Size(94, 22);
			this.打印ToolStripMenuItem.Text = ba.mn("扑剱");
			this.打印ToolStripMenuItem.Click += new EventHandler(this.打印ToolStripMenuItem_Click);
			this.打印ToolStripMenuItem1.Name = ba.mn("");
			this.打印ToolStripMenuItem1.Size = new Size(94, 22);
			this.打印ToolStripMenuItem1.Text = ba.mn("柧瘊");
			this.打印ToolStripMenuItem1.Click += new EventHandler(this.打印ToolStripMenuItem1_Click);
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(813, 514);
			this.labelX1.Name = ba.mn("");
			this.labelX1.Size = new Size(10, 10);
			this.labelX1.TabIndex = 1;
			this.labelX1.Text = ba.mn("");
			this.labelX1.Visible = false;
			this.labelX1.WordWrap = true;
			this.labelX7.Anchor = AnchorStyles.Bottom;
			this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX7.Location = new Point(257, 458);
			this.labelX7.Name = ba.mn("");
			this.labelX7.Size = new Size(75, 15);
			this.labelX7.TabIndex = 270;
			this.labelX7.Text = ba.mn("攫俛枻導");
			this.labelX7.TextAlignment = StringAlignment.Far;
			this.labelX8.Anchor = AnchorStyles.Bottom;
			this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX8.Location = new Point(470, 458);
			this.labelX8.Name = ba.mn("");
			this.labelX8.Size = new Size(40, 15);
			this.labelX8.TabIndex = 271;
			this.labelX8.Text = ba.mn("凯諀");
			this.labelX8.TextAlignment = StringAlignment.Far;
			this.textBoxX1.Anchor = AnchorStyles.Bottom;
			this.textBoxX1.Border.Class = ba.mn("");
			this.textBoxX1.Border.CornerType = eCornerType.Square;
			this.textBoxX1.Cursor = Cursors.Arrow;
			this.textBoxX1.Location = new Point(515, 453);
			this.textBoxX1.Name = ba.mn("");
			this.textBoxX1.ReadOnly = true;
			this.textBoxX1.Size = new Size(97, 21);
			this.textBoxX1.TabIndex = 272;
			this.textBoxX1.MouseClick += new MouseEventHandler(this.textBoxX1_MouseClick);
			this.groupPanel3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.groupPanel3.CanvasColor = SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.dataGridViewX1);
			this.groupPanel3.Location = new Point(0, 1);
			this.groupPanel3.Name = ba.mn("");
			this.groupPanel3.Size = new Size(901, 245);
			this.groupPanel3.Style.BackColor = Color.FromArgb(255, 255, 255);
			this.groupPanel3.Style.BackColor2 = Color.FromArgb(255, 255, 255);
			this.groupPanel3.Style.BackColorGradientAngle = 90;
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
			this.groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel3.TabIndex = 273;
			this.groupPanel3.Text = ba.mn("丣侲系圎柕朔曆嚷聩");
			this.xingshi.Anchor = AnchorStyles.Bottom;
			this.xingshi.DisplayMember = ba.mn("PŦɺ͵");
			this.xingshi.DrawMode = DrawMode.OwnerDrawFixed;
			this.xingshi.FormattingEnabled = true;
			this.xingshi.ItemHeight = 15;
			this.xingshi.Items.AddRange(new object[]
			{
				this.comboItem1,
				this.comboItem2,
				this.comboItem5,
				this.comboItem9,
				this.comboItem10,
				this.comboItem11
			});
			this.xingshi.Location = new Point(336, 453);
			this.xingshi.Name = ba.mn("");
			this.xingshi.Size = new Size(128, 21);
			this.xingshi.Style = eDotNetBarStyle.StyleManagerControlled;
			this.xingshi.TabIndex = 274;
			this.comboItem1.Text = ba.mn("朋塔鏐");
			this.comboItem2.Text = ba.mn("孠徤字");
			this.comboItem5.Text = ba.mn("卉彶字");
			this.comboItem9.Text = ba.mn("幷翊字");
			this.comboItem10.Text = ba.mn("巧豅");
			this.comboItem11.Text = ba.mn("兴俗");
			base.ClientSize = new Size(901, 514);
			base.Controls.Add(this.xingshi);
			base.Controls.Add(this.groupPanel3);
			base.Controls.Add(this.textBoxX1);
			base.Controls.Add(this.labelX8);
			base.Controls.Add(this.labelX7);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.groupPanel1);
			base.Controls.Add(this.groupPanel2);
			base.Controls.Add(this.buttonX4);
			base.Controls.Add(this.comboBoxEx1);
			base.Controls.Add(this.hejian);
			base.Controls.Add(this.labelX13);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.buttonX2);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.shenheren);
			base.Controls.Add(this.labelX5);
			base.Controls.Add(this.zhibiaoren);
			base.Controls.Add(this.fafangri);
			base.Controls.Add(this.labelX4);
			base.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Icon = (Icon)componentResourceManager.GetObject(ba.mn(""));
			base.MinimumSize = new Size(909, 400);
			base.Name = ba.mn("");
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ba.mn("呞峠懔愓嘕赩");
			base.Load += new EventHandler(this.AddBu_Load);
			((ISupportInitialize)this.dataGridViewX1).EndInit();
			this.groupPanel1.ResumeLayout(false);
			((ISupportInitialize)this.fafangri).EndInit();
			((ISupportInitialize)this.hejian).EndInit();
			this.groupPanel2.ResumeLayout(false);
			((ISupportInitialize)this.dataGridViewX2).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupPanel3.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
