/*
 * A Windows Forms window that queries one table, filtered by three combo-box selections, on a
 * background worker and shows the rows in a read-only grid with a fixed set of columns. On Load it
 * fills the year box, sets the filter defaults and looks up the current user to decide whether the
 * comboBoxEx2 list comes from a query or is locked to one looked-up value, then starts the worker.
 * DoWork stores the query result in dt, and RunWorkerCompleted either reports the error or calls
 * datab, which binds dt, rebuilds the columns and numbers and stripes the rows. iRows records the
 * last row pressed with the mouse, and the double-click and context-menu handlers use that row's
 * cell value to open other dialogs.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
	public class mbtongjishow : Office2007Form
	{
		private IContainer components;

		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

		private ContextMenuStrip contextMenuStrip1;

		private BackgroundWorker backgroundWorker1;

		private ToolStripMenuItem 查看详细ToolStripMenuItem;

		private LabelX labelX9;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;

		private LabelX labelX34;

		private DevComponents.DotNetBar.Controls.ComboBoxEx shuxing;

		private DevComponents.Editors.ComboItem comboItem1;

		private DevComponents.Editors.ComboItem comboItem2;

		private DevComponents.Editors.ComboItem comboItem5;

		private DevComponents.Editors.ComboItem comboItem6;

		private DevComponents.Editors.ComboItem comboItem7;

		private DevComponents.Editors.ComboItem comboItem8;

		private DevComponents.Editors.ComboItem comboItem9;

		private DevComponents.Editors.ComboItem comboItem10;

		private LabelX labelX1;

		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;

		private DevComponents.Editors.ComboItem comboItem3;

		private DevComponents.Editors.ComboItem comboItem4;

		private DevComponents.Editors.ComboItem comboItem11;

		private DevComponents.Editors.ComboItem comboItem12;

		private DevComponents.Editors.ComboItem comboItem13;

		private DevComponents.Editors.ComboItem comboItem14;

		private DevComponents.Editors.ComboItem comboItem15;

		private DevComponents.Editors.ComboItem comboItem16;

		private LabelX labelX2;

		private ButtonX buttonX3;

		private ToolStripMenuItem 目标完成情况ToolStripMenuItem;

		/// <summary>
		/// Written on the worker thread in DoWork and read by datab on the UI thread, which only
		/// happens after RunWorkerCompleted or on a resize.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// Stays -1 until a cell is pressed. CellMouseDown copies e.RowIndex here, and that is also
		/// -1 for a header press, so each handler's "&lt; 0" check covers both cases.
		/// </summary>
		private int iRows = -1;

		/// <summary>
		/// Set only by the one-argument constructor.
		/// </summary>
		private string uname = "";

		private string userid = "";

		/// <summary>
		/// Disposes the designer container, which owns contextMenuStrip1, then lets the base form
		/// dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, lays out the filter bar above the grid and wires every event
		/// handler. The grid is read-only with full-row selection and uses contextMenuStrip1 as its
		/// right-click menu. shuxing and comboBoxEx2 get item lists built from identical ba.mn
		/// arguments.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dranoVia.mbtongjishow));
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.查看详细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.目标完成情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.labelX34 = new DevComponents.DotNetBar.LabelX();
			this.shuxing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem6 = new DevComponents.Editors.ComboItem();
			this.comboItem7 = new DevComponents.Editors.ComboItem();
			this.comboItem8 = new DevComponents.Editors.ComboItem();
			this.comboItem9 = new DevComponents.Editors.ComboItem();
			this.comboItem10 = new DevComponents.Editors.ComboItem();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem11 = new DevComponents.Editors.ComboItem();
			this.comboItem12 = new DevComponents.Editors.ComboItem();
			this.comboItem13 = new DevComponents.Editors.ComboItem();
			this.comboItem14 = new DevComponents.Editors.ComboItem();
			this.comboItem15 = new DevComponents.Editors.ComboItem();
			this.comboItem16 = new DevComponents.Editors.ComboItem();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// dataGridViewX1
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
			this.dataGridViewX1.Name = ba.mn("");
			this.dataGridViewX1.ReadOnly = true;
			this.dataGridViewX1.RowHeadersVisible = false;
			this.dataGridViewX1.RowTemplate.Height = 23;
			this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new System.Drawing.Size(639, 402);
			this.dataGridViewX1.TabIndex = 0;
			this.dataGridViewX1.UseCustomBackgroundColor = true;
			this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
			this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
			this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
			// contextMenuStrip1
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看详细ToolStripMenuItem,
            this.目标完成情况ToolStripMenuItem});
			this.contextMenuStrip1.Name = ba.mn("");
			this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 查看详细ToolStripMenuItem
			this.查看详细ToolStripMenuItem.Name = ba.mn("");
			this.查看详细ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.查看详细ToolStripMenuItem.Text = ba.mn("柡瘈瓬欆");
			this.查看详细ToolStripMenuItem.Click += new System.EventHandler(this.查看详细ToolStripMenuItem_Click);
			// 目标完成情况ToolStripMenuItem
			this.目标完成情况ToolStripMenuItem.Name = ba.mn("");
			this.目标完成情况ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
			this.目标完成情况ToolStripMenuItem.Text = ba.mn("盨椂妈愓擇咴");
			this.目标完成情况ToolStripMenuItem.Click += new System.EventHandler(this.目标完成情况ToolStripMenuItem_Click);
			// backgroundWorker1
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// labelX9
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(508, 8);
			this.labelX9.Name = ba.mn("");
			this.labelX9.Size = new System.Drawing.Size(20, 16);
			this.labelX9.TabIndex = 288;
			this.labelX9.Text = ba.mn("幵");
			// comboBoxEx1
			this.comboBoxEx1.DisplayMember = ba.mn("PŦɺ͵");
			this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxEx1.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.comboBoxEx1.FormattingEnabled = true;
			this.comboBoxEx1.ItemHeight = 15;
			this.comboBoxEx1.Location = new System.Drawing.Point(426, 5);
			this.comboBoxEx1.Name = ba.mn("");
			this.comboBoxEx1.Size = new System.Drawing.Size(79, 21);
			this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.comboBoxEx1.TabIndex = 287;
			this.comboBoxEx1.TabStop = false;
			this.comboBoxEx1.Tag = ba.mn("");
			this.comboBoxEx1.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			// labelX34
			this.labelX34.BackColor = System.Drawing.Color.Transparent;
			this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX34.Location = new System.Drawing.Point(352, 9);
			this.labelX34.Name = ba.mn("");
			this.labelX34.Size = new System.Drawing.Size(70, 14);
			this.labelX34.TabIndex = 286;
			this.labelX34.Text = ba.mn("盪椄鐴梴");
			this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
			// shuxing
			this.shuxing.DisplayMember = ba.mn("PŦɺ͵");
			this.shuxing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.shuxing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.shuxing.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.shuxing.FormattingEnabled = true;
			this.shuxing.ItemHeight = 15;
			this.shuxing.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10});
			this.shuxing.Location = new System.Drawing.Point(250, 5);
			this.shuxing.Name = ba.mn("");
			this.shuxing.Size = new System.Drawing.Size(96, 21);
			this.shuxing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.shuxing.TabIndex = 285;
			this.shuxing.TabStop = false;
			this.shuxing.Tag = ba.mn("");
			this.shuxing.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			// comboItem1
			this.comboItem1.Text = ba.mn("萦鐂噙");
			this.comboItem1.Value = ba.mn("");
			// comboItem2
			this.comboItem2.Text = ba.mn("讽誣尉");
			this.comboItem2.Value = ba.mn("");
			// comboItem5
			this.comboItem5.Text = ba.mn("颇窕噙");
			this.comboItem5.Value = ba.mn("zűɸ");
			// comboItem6
			this.comboItem6.Text = ba.mn("髜群禣眇");
			this.comboItem6.Value = ba.mn("");
			// comboItem7
			this.comboItem7.Text = ba.mn("欥群禣眇");
			this.comboItem7.Value = ba.mn("");
			// comboItem8
			this.comboItem8.Text = ba.mn("方峦禣眇");
			this.comboItem8.Value = ba.mn("");
			// comboItem9
			this.comboItem9.Text = ba.mn("顽短糍眇");
			this.comboItem9.Value = ba.mn("cŰ");
			// comboItem10
			this.comboItem10.Text = ba.mn("杓撛噙");
			this.comboItem10.Value = ba.mn("");
			// labelX1
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(176, 9);
			this.labelX1.Name = ba.mn("");
			this.labelX1.Size = new System.Drawing.Size(70, 14);
			this.labelX1.TabIndex = 282;
			this.labelX1.Text = ba.mn("盪椄底䱌");
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
			// comboBoxEx2
			this.comboBoxEx2.DisplayMember = ba.mn("PŦɺ͵");
			this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEx2.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.comboBoxEx2.FormattingEnabled = true;
			this.comboBoxEx2.ItemHeight = 15;
			this.comboBoxEx2.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem4,
            this.comboItem11,
            this.comboItem12,
            this.comboItem13,
            this.comboItem14,
            this.comboItem15,
            this.comboItem16});
			this.comboBoxEx2.Location = new System.Drawing.Point(76, 5);
			this.comboBoxEx2.Name = ba.mn("");
			this.comboBoxEx2.Size = new System.Drawing.Size(96, 21);
			this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.comboBoxEx2.TabIndex = 290;
			this.comboBoxEx2.TabStop = false;
			this.comboBoxEx2.Tag = ba.mn("");
			this.comboBoxEx2.WatermarkColor = System.Drawing.SystemColors.ControlDarkDark;
			// comboItem3
			this.comboItem3.Text = ba.mn("萦鐂噙");
			this.comboItem3.Value = ba.mn("");
			// comboItem4
			this.comboItem4.Text = ba.mn("讽誣尉");
			this.comboItem4.Value = ba.mn("");
			// comboItem11
			this.comboItem11.Text = ba.mn("颇窕噙");
			this.comboItem11.Value = ba.mn("zűɸ");
			// comboItem12
			this.comboItem12.Text = ba.mn("髜群禣眇");
			this.comboItem12.Value = ba.mn("");
			// comboItem13
			this.comboItem13.Text = ba.mn("欥群禣眇");
			this.comboItem13.Value = ba.mn("");
			// comboItem14
			this.comboItem14.Text = ba.mn("方峦禣眇");
			this.comboItem14.Value = ba.mn("");
			// comboItem15
			this.comboItem15.Text = ba.mn("顽短糍眇");
			this.comboItem15.Value = ba.mn("cŰ");
			// comboItem16
			this.comboItem16.Text = ba.mn("杓撛噙");
			this.comboItem16.Value = ba.mn("");
			// labelX2
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(2, 9);
			this.labelX2.Name = ba.mn("");
			this.labelX2.Size = new System.Drawing.Size(70, 14);
			this.labelX2.TabIndex = 289;
			this.labelX2.Text = ba.mn("郪铩");
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			// buttonX3
			this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX3.Location = new System.Drawing.Point(534, 4);
			this.buttonX3.Name = ba.mn("");
			this.buttonX3.Size = new System.Drawing.Size(80, 22);
			this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.buttonX3.TabIndex = 293;
			this.buttonX3.Text = ba.mn("柧捿");
			this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
			// mbtongjishow
			this.ClientSize = new System.Drawing.Size(639, 432);
			this.Controls.Add(this.buttonX3);
			this.Controls.Add(this.comboBoxEx2);
			this.Controls.Add(this.labelX9);
			this.Controls.Add(this.comboBoxEx1);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.labelX34);
			this.Controls.Add(this.shuxing);
			this.Controls.Add(this.labelX1);
			this.Controls.Add(this.dataGridViewX1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
			this.MinimumSize = new System.Drawing.Size(600, 315);
			this.Name = ba.mn("");
			this.Text = ba.mn("盪椄糝袠");
			this.Load += new System.EventHandler(this.ShowBu_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowBu_FormClosing);
			this.Resize += new System.EventHandler(this.Showtcff_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Leaves userid and uname at their initial values.
		/// </summary>
		public mbtongjishow()
		{
			InitializeComponent();
		}

		public mbtongjishow(string k)
		{
			InitializeComponent();
			this.userid = k;
			// Runs a single-value query with k escaped by SqlText. TrimEnd(null) strips trailing
			// whitespace from the result.
			this.uname = smDb.GetSingle(ba.mn("") + SqlText(k) + ba.mn("&")).ToString().TrimEnd(null);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// a'b becomes a''b. Null is passed through unchanged.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void ShowBu_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removes the entry keyed by the same ba.mn argument that sets the form's Text.
			UserInfo.tab.Remove(ba.mn("盪椄糝袠"));
		}

		private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Addgzlxlx addgzlxlx = new Addgzlxlx();
			// Requeries only after the modal dialog closes, and only when the worker is idle,
			// because RunWorkerAsync throws InvalidOperationException while a run is in progress.
			addgzlxlx.ShowDialog();
			if (!this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Each column's DataPropertyName must match a column name in dt for binding to fill it.
		/// </summary>
		private void datab()
		{
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn.Name = ba.mn("");
			dataGridViewTextBoxColumn.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn.HeaderText = ba.mn("郪铩");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn2.Name = ba.mn("");
			dataGridViewTextBoxColumn2.DataPropertyName = ba.mn("");
			dataGridViewTextBoxColumn2.HeaderText = ba.mn("刵媘䲻");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn3.Name = ba.mn("jŪɣͯ");
			dataGridViewTextBoxColumn3.DataPropertyName = ba.mn("jŪɣͯ");
			dataGridViewTextBoxColumn3.HeaderText = ba.mn("木彷瓬欆");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn4.Name = ba.mn("qů");
			dataGridViewTextBoxColumn4.DataPropertyName = ba.mn("qů");
			dataGridViewTextBoxColumn4.HeaderText = ba.mn("与彷瓬欆");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn5.Name = ba.mn("zů");
			dataGridViewTextBoxColumn5.DataPropertyName = ba.mn("zů");
			dataGridViewTextBoxColumn5.HeaderText = ba.mn("丏彷瓬欆");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn6.Name = ba.mn("hİ");
			dataGridViewTextBoxColumn6.DataPropertyName = ba.mn("hİ");
			dataGridViewTextBoxColumn6.HeaderText = ba.mn("笨伃奡嶧");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn7.Name = ba.mn("hĳ");
			dataGridViewTextBoxColumn7.DataPropertyName = ba.mn("hĳ");
			dataGridViewTextBoxColumn7.HeaderText = ba.mn("笨侏奡嶧");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn8.Name = ba.mn("hĲ");
			dataGridViewTextBoxColumn8.DataPropertyName = ba.mn("hĲ");
			dataGridViewTextBoxColumn8.HeaderText = ba.mn("笨伊奡嶧");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn9.Name = ba.mn("hĵ");
			dataGridViewTextBoxColumn9.DataPropertyName = ba.mn("hĵ");
			dataGridViewTextBoxColumn9.HeaderText = ba.mn("笨埘奡嶧");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn10.Name = ba.mn("{İ");
			dataGridViewTextBoxColumn10.DataPropertyName = ba.mn("{İ");
			dataGridViewTextBoxColumn10.HeaderText = ba.mn("七昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn11.Name = ba.mn("{ĳ");
			dataGridViewTextBoxColumn11.DataPropertyName = ba.mn("{ĳ");
			dataGridViewTextBoxColumn11.HeaderText = ba.mn("亏昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn12.Name = ba.mn("{Ĳ");
			dataGridViewTextBoxColumn12.DataPropertyName = ba.mn("{Ĳ");
			dataGridViewTextBoxColumn12.HeaderText = ba.mn("上昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn13.Name = ba.mn("{ĵ");
			dataGridViewTextBoxColumn13.DataPropertyName = ba.mn("{ĵ");
			dataGridViewTextBoxColumn13.HeaderText = ba.mn("囘昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn14.Name = ba.mn("{Ĵ");
			dataGridViewTextBoxColumn14.DataPropertyName = ba.mn("{Ĵ");
			dataGridViewTextBoxColumn14.HeaderText = ba.mn("亗昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn15.Name = ba.mn("{ķ");
			dataGridViewTextBoxColumn15.DataPropertyName = ba.mn("{ķ");
			dataGridViewTextBoxColumn15.HeaderText = ba.mn("兮昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn16.Name = ba.mn("{Ķ");
			dataGridViewTextBoxColumn16.DataPropertyName = ba.mn("{Ķ");
			dataGridViewTextBoxColumn16.HeaderText = ba.mn("一昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn17.Name = ba.mn("{Ĺ");
			dataGridViewTextBoxColumn17.DataPropertyName = ba.mn("{Ĺ");
			dataGridViewTextBoxColumn17.HeaderText = ba.mn("全昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn18 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn18.Name = ba.mn("{ĸ");
			dataGridViewTextBoxColumn18.DataPropertyName = ba.mn("{ĸ");
			dataGridViewTextBoxColumn18.HeaderText = ba.mn("乞昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn19 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn19.Name = ba.mn("zĳȱ");
			dataGridViewTextBoxColumn19.DataPropertyName = ba.mn("zĳȱ");
			dataGridViewTextBoxColumn19.HeaderText = ba.mn("卂昊䳼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn20 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn20.Name = ba.mn("zĳȰ");
			dataGridViewTextBoxColumn20.DataPropertyName = ba.mn("zĳȰ");
			dataGridViewTextBoxColumn20.HeaderText = ba.mn("卅伃攊䷼");
			DataGridViewTextBoxColumn dataGridViewTextBoxColumn21 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumn21.Name = ba.mn("zĳȳ");
			dataGridViewTextBoxColumn21.DataPropertyName = ba.mn("zĳȳ");
			dataGridViewTextBoxColumn21.HeaderText = ba.mn("卅侏攊䷼");
			// The DataSource is set before the columns are rebuilt. With automatic column
			// generation on (the DataGridView default), binding creates columns, and Clear then
			// replaces them with the fixed 21 defined above.
			this.dataGridViewX1.DataSource = this.dt;
			this.dataGridViewX1.Columns.Clear();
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
				dataGridViewTextBoxColumn10,
				dataGridViewTextBoxColumn11,
				dataGridViewTextBoxColumn12,
				dataGridViewTextBoxColumn13,
				dataGridViewTextBoxColumn14,
				dataGridViewTextBoxColumn15,
				dataGridViewTextBoxColumn16,
				dataGridViewTextBoxColumn17,
				dataGridViewTextBoxColumn18,
				dataGridViewTextBoxColumn19,
				dataGridViewTextBoxColumn20,
				dataGridViewTextBoxColumn21
			});
			// ins must run after the rows exist, because it writes into the bound cells.
			this.ins();
		}

		/// <summary>
		/// Numbers each run of consecutive rows that have text in the ba.mn("zŴ") cell and restarts
		/// the count after a row without text. For example, texts A, B, (empty), C become 1, 2,
		/// (left as is), 1. It also stripes the rows by index.
		/// </summary>
		private void ins()
		{
			int num = 0;
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				string text = ba.mn("");
				try
				{
					// A missing cell or null value throws here and is swallowed, so text keeps its
					// initial value and IsNullOrEmpty decides what happens to the row.
					text = this.dataGridViewX1.Rows[i].Cells[ba.mn("zŴ")].Value.ToString().TrimEnd(null);
				}
				catch
				{
				}
				if (string.IsNullOrEmpty(text))
				{
					num = 0;
				}
				else
				{
					num++;
					this.dataGridViewX1.Rows[i].Cells[ba.mn("zŴ")].Value = num;
				}
				// Even-indexed rows (0, 2, 4…) get the light blue background and odd rows get
				// white, whatever the numbering did.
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

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Builds the filter query from comboBoxEx2, shuxing and comboBoxEx1, in that order,
			// each escaped by SqlText. Any exception from the query is passed to
			// RunWorkerCompleted as e.Error.
			this.dt = smDb.Query(string.Concat(new string[]
			{
				ba.mn(""),
				SqlText(this.comboBoxEx2.Text),
				ba.mn("$ĮȦ"),
				SqlText(this.shuxing.Text),
				ba.mn("$ĮȦ"),
				SqlText(this.comboBoxEx1.Text),
				ba.mn("&")
			})).Tables[0];
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On error dt was not reassigned, so the grid keeps the previous result and only the
			// message is shown.
			if (e.Error != null)
			{
				MessageBoxEx.Show(e.Error.Message);
				return;
			}
			this.datab();
		}

		private void ShowBu_Load(object sender, EventArgs e)
		{
			// Binds the year box to a query result and then preselects the current year as text.
			this.comboBoxEx1.DataSource = smDb.Query(ba.mn("")).Tables[0];
			this.comboBoxEx1.ValueMember = ba.mn("");
			this.comboBoxEx1.DisplayMember = ba.mn("");
			this.comboBoxEx1.Text = DateTime.Now.Year.ToString();
			this.shuxing.SelectedText = ba.mn("萦鐂噙");
			string text = ba.mn("");
			string text2 = ba.mn("");
			try
			{
				// The two lookups are chained: text2 comes from the user name, and text comes from
				// text2. A failed lookup is swallowed and leaves the variable at its initial
				// value.
				text2 = smDb.GetSingle(ba.mn("") + SqlText(UserInfo.UserName) + ba.mn("")).ToString().TrimEnd(null);
			}
			catch
			{
			}
			try
			{
				text = smDb.GetSingle(ba.mn("") + SqlText(text2) + ba.mn("")).ToString().TrimEnd(null);
			}
			catch
			{
			}
			// If the looked-up text contains the current user name, comboBoxEx2 is filled from a
			// query. Otherwise it gets one looked-up entry and is disabled, so the user cannot
			// change that filter.
			if (text.IndexOf(UserInfo.UserName) != -1)
			{
				this.comboBoxEx2.DataSource = smDb.Query(ba.mn("")).Tables[0];
				this.comboBoxEx2.DisplayMember = ba.mn("jŢɯͤ");
				this.comboBoxEx2.ValueMember = ba.mn("jŢɯͤ");
				this.comboBoxEx2.Text = ba.mn("扂昈");
			}
			else
			{
				try
				{
					text = smDb.GetSingle(ba.mn("") + SqlText(text2) + ba.mn("&")).ToString().TrimEnd(null);
				}
				catch
				{
				}
				this.comboBoxEx2.Items.Add(text);
				this.comboBoxEx2.SelectedText = text;
				this.comboBoxEx2.Enabled = false;
			}
			// Starts the first query once all three filters hold their defaults, because DoWork
			// reads their Text.
			this.backgroundWorker1.RunWorkerAsync();
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// CellMouseDown fires before a double-click and before the context menu opens, so the
			// handlers below read the row that was just pressed.
			this.iRows = e.RowIndex;
		}

		private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (this.iRows < 0)
			{
				return;
			}
			// Opens mbshow for the pressed row's trimmed cell value and requeries after the dialog
			// closes.
			mbshow mbshow = new mbshow(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().Trim());
			mbshow.ShowDialog();
			this.backgroundWorker1.RunWorkerAsync();
		}

		private void Showtcff_Resize(object sender, EventArgs e)
		{
			// Every resize calls datab again, which rebinds dt, rebuilds the columns and renumbers
			// the rows.
			this.datab();
		}

		private void 查看详细ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.iRows < 0)
			{
				return;
			}
			// Passes the selected year text, the pressed row's trimmed cell value and the shuxing
			// text to mubiaoADD. The grid is not requeried afterwards.
			mubiaoADD mubiaoADD = new mubiaoADD(this.comboBoxEx1.Text, this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(null), this.shuxing.Text);
			mubiaoADD.ShowDialog();
		}

		private void 删除ToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
		}

		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
		}

		private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			// Manual refresh, skipped while a query is still running.
			if (!this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}
		}

		private void 目标完成情况ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.iRows < 0)
			{
				return;
			}
			// Same flow as the double-click handler: opens mbshow for the pressed row, then
			// requeries.
			mbshow mbshow = new mbshow(this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString().Trim());
			mbshow.ShowDialog();
			this.backgroundWorker1.RunWorkerAsync();
		}
	}
}
