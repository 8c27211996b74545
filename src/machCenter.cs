/*
 * Lists machines in a read-only grid. Users can add, edit, view, delete and refresh machines
 * through AddMach dialogs and smDb SQL, and can copy a chosen machine into the shared
 * CacheList.CacheMach table under the id passed to the constructor. db reruns the query and hands
 * off to dbmach, which rebuilds the columns, hides some by user level, binds machDt and stripes
 * the rows. A cell click stores its row index in iRows, which the context-menu handlers and
 * addDinge read, so a click must come before any menu action on a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Web.SessionState;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using GalnoRa;
using GalnoRa.selreRen;

namespace dranoVia
{
    public partial class machCenter : WinForm
    {
        /// <summary>
        /// Keys already copied into CacheMach by this form instance. Each key is did followed by
        /// the machine id, so did "7" and MachID "42" give "742". A later attempt with the same key
        /// is refused.
        /// </summary>
        private List<string> add = new List<string>();

        private IContainer components;
        private DataGridViewX dataGridViewX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加新设备ToolStripMenuItem;
        private ToolStripMenuItem 删除设备ToolStripMenuItem;
        private ToolStripMenuItem 修改设备ToolStripMenuItem;
        private ToolStripMenuItem 查看设备ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 加入定额ToolStripMenuItem;
        public Label upMach;
        /// <summary>
        /// Row index of the last clicked cell, or -1 before any click. A column-header click also
        /// sets -1, because header cells report RowIndex -1.
        /// </summary>
        private int iRows = -1;

        /// <summary>
        /// Runs the query when the form is constructed. db later replaces the table with the result
        /// of the identical query text.
        /// </summary>
        private DataTable machDt = smDb.Query(@"
select '0' as mdid,mach.MachID,
'0' as DiamID,
MachName,PowerPl,DiamType,Price,
CategoryID,
case when Category=1 then '振动筛' when Category=2 then '圆锥机'
when Category=3 then '主要磨机' when Category=4 then '半自磨机'
when Category=5 then '球磨机' when Category=6 then '筛分机' when Category=7 then '皮带输送机'
when Category=8 then '振动放煤机' when Category=9 then '泵' when Category=10 then '选矿设备'
when Category=11 then '砂石生产设备' end as Category,
mach.SupplyID,Supply
from dranoVia_UnitSupply as Sup left join dranoVia_Mach as mach
on Sup.SupplyID=mach.SupplyID ").Tables[0];

        /// <summary>
        /// Stays null when the parameterless constructor is used; addDinge then does nothing.
        /// </summary>
        string did;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(machCenter));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入定额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加新设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upMach = new System.Windows.Forms.Label();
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(984, 394);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.SizeChanged += new System.EventHandler(this.dataGridViewX1_SizeChanged);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入定额ToolStripMenuItem,
            this.添加新设备ToolStripMenuItem,
            this.修改设备ToolStripMenuItem,
            this.查看设备ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.删除设备ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 136);
            // 
            // 加入定额ToolStripMenuItem
            // 
            this.加入定额ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.加入预算24;
            this.加入定额ToolStripMenuItem.Name = "加入定额ToolStripMenuItem";
            this.加入定额ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.加入定额ToolStripMenuItem.Text = "加入定额";
            this.加入定额ToolStripMenuItem.Click += new System.EventHandler(this.加入定额ToolStripMenuItem_Click);
            // 
            // 添加新设备ToolStripMenuItem
            // 
            this.添加新设备ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.增加24;
            this.添加新设备ToolStripMenuItem.Name = "添加新设备ToolStripMenuItem";
            this.添加新设备ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加新设备ToolStripMenuItem.Text = "添加新设备";
            this.添加新设备ToolStripMenuItem.Click += new System.EventHandler(this.添加新设备ToolStripMenuItem_Click);
            // 
            // 修改设备ToolStripMenuItem
            // 
            this.修改设备ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.修改24;
            this.修改设备ToolStripMenuItem.Name = "修改设备ToolStripMenuItem";
            this.修改设备ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改设备ToolStripMenuItem.Text = "修改设备";
            this.修改设备ToolStripMenuItem.Click += new System.EventHandler(this.修改设备ToolStripMenuItem_Click);
            // 
            // 查看设备ToolStripMenuItem
            // 
            this.查看设备ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.查找24_1;
            this.查看设备ToolStripMenuItem.Name = "查看设备ToolStripMenuItem";
            this.查看设备ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.查看设备ToolStripMenuItem.Text = "查看设备";
            this.查看设备ToolStripMenuItem.Click += new System.EventHandler(this.查看设备ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.刷新24;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 删除设备ToolStripMenuItem
            // 
            this.删除设备ToolStripMenuItem.Image = global::dranoVia.Properties.Resources.删除24;
            this.删除设备ToolStripMenuItem.Name = "删除设备ToolStripMenuItem";
            this.删除设备ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除设备ToolStripMenuItem.Text = "删除设备";
            this.删除设备ToolStripMenuItem.Click += new System.EventHandler(this.删除设备ToolStripMenuItem_Click);
            // 
            // upMach
            // 
            this.upMach.AutoSize = true;
            this.upMach.BackColor = System.Drawing.Color.Transparent;
            this.upMach.Location = new System.Drawing.Point(606, 288);
            this.upMach.Name = "upMach";
            this.upMach.Size = new System.Drawing.Size(0, 12);
            this.upMach.TabIndex = 1;
            this.upMach.Visible = false;
            // 
            // machCenter
            // 
            this.ClientSize = new System.Drawing.Size(984, 394);
            this.Controls.Add(this.upMach);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(604, 230);
            this.Name = "machCenter";
            this.Text = "设备中心";
            this.Load += new System.EventHandler(this.machCenter_Load);
            this.SizeChanged += new System.EventHandler(this.machCenter_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.machCenter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public machCenter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the id before InitializeComponent so that it is set by the time Load and the
        /// double-click handlers run.
        /// </summary>
        public machCenter(string did)
        {
            this.did = did;
            InitializeComponent();
        }

        /// <summary>
        /// IndexOf returning -1 means the level is absent, and the matching menu item is hidden.
        /// dbmach applies the same three checks to grid columns.
        /// </summary>
        private void machCenter_Load(object sender, EventArgs e)
        {
            if (UserInfo.Level.IndexOf(UnitState.采购) == -1)
            {
                this.添加新设备ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(UnitState.销售) == -1)
            {
                this.修改设备ToolStripMenuItem.Visible = false;
            }
            if (UserInfo.Level.IndexOf(UnitState.管理) == -1)
            {
                this.删除设备ToolStripMenuItem.Visible = false;
            }
            db();
        }
        /// <summary>
        /// Requeries and rebinds from scratch. It runs on load, after the add and modify dialogs,
        /// on refresh, and on both SizeChanged events.
        /// </summary>
        private void db()
        {
            machDt = smDb.Query(@"
select '0' as mdid,mach.MachID,
'0' as DiamID,
MachName,PowerPl,DiamType,Price,
CategoryID,
case when Category=1 then '振动筛' when Category=2 then '圆锥机'
when Category=3 then '主要磨机' when Category=4 then '半自磨机'
when Category=5 then '球磨机' when Category=6 then '筛分机' when Category=7 then '皮带输送机'
when Category=8 then '振动放煤机' when Category=9 then '泵' when Category=10 then '选矿设备' 
when Category=11 then '砂石生产设备' end as Category,
mach.SupplyID,Supply
from dranoVia_UnitSupply as Sup left join dranoVia_Mach as mach
on Sup.SupplyID=mach.SupplyID ").Tables[0];
            dbmach();
        }
        /// <summary>
        /// Builds fresh column objects on every call. The Name values are what the handlers look up
        /// through Cells[...].
        /// </summary>
        private void dbmach()
        {
            DataGridViewTextBoxColumn mdid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn MachID = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn MachName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn DiamType = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn PowerPl = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Category = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Supply = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Cost = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn box = new DataGridViewTextBoxColumn();

            mdid.DataPropertyName = "mdid";
            mdid.Visible = false;
            mdid.Name = "mdid";

            // Hidden, but kept because every handler reads the machine id from this cell.
            MachID.Visible = false;
            MachID.DataPropertyName = "MachID";
            MachID.Name = "MachID";

            MachName.DataPropertyName = "MachName";
            MachName.Name = "MachName";
            MachName.Width = 180;
            MachName.HeaderText = "规格型号";

            price.DataPropertyName = "price";
            price.Name = "price";
            price.Width = 80;
            price.HeaderText = "价格";
            price.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            PowerPl.Name = "PowerPl";
            PowerPl.DataPropertyName = "PowerPl";
            PowerPl.Width = 100;
            PowerPl.HeaderText = "功率（kw）";
            
            DiamType.DataPropertyName = "DiamType";
            DiamType.Width = 80;
            DiamType.Name = "DiamType";
            DiamType.HeaderText = "单位";
            DiamType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            Cost.DataPropertyName = "Cost";
            Cost.Name = "Cost";
            Cost.Width = 70;
            Cost.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Cost.HeaderText = "成本价";
            
            Category.DataPropertyName = "Category";
            Category.Name = "Category";
            Category.Width = 200;

            Category.HeaderText = "设备类别";
            Supply.Name = "Supply";
            Supply.DataPropertyName = "Supply";
            Supply.HeaderText = "供应商";
            Supply.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Supply.Width = 80;

            box.DataPropertyName = "Box";
            box.Name = "Box";
            box.HeaderText = "备注";
            // The notes column takes the width left over past 840 pixels, with a floor of 100. A
            // 984-wide form gives 144; a 900-wide form gives 100.
            box.Width = Math.Max(this.Width - 840, 100);

            // Each of these checks hides one column when the user lacks the matching level.
            if(UserInfo.Level.IndexOf(UnitState.销售)==-1)
            {
                price.Visible = false;
            }
            if (UserInfo.Level.IndexOf(UnitState.采购) == -1)
            {
                DiamType.Visible = false;
            }
            if (UserInfo.Level.IndexOf(UnitState.管理) == -1)
            {
                Supply.Visible = false;
            }
            // Clearing first keeps repeated db calls from stacking duplicate columns.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
                mdid,MachID,MachName,price,PowerPl,DiamType,Cost,Supply,Category,box
            });

            // Binding after the columns are added lets each column attach to the table field named
            // by its DataPropertyName.
            dataGridViewX1.DataSource = machDt;

            //数据行加背景色
            install();
        }

        /// <summary>
        /// Stripes the rows by index parity: row 0 gets light blue (233,244,251), row 1 white, row
        /// 2 blue again. It must run after binding, since db replaces the rows each time.
        /// </summary>
        private void install()
        {
            int i = 0;
            for (int j = 0; j < dataGridViewX1.Rows.Count; j++)
            {
                i = j;
                if (i % 2 == 1)
                {
                    System.Windows.Forms.DataGridViewCellStyle Copy = this.dataGridViewX1.Rows[j].DefaultCellStyle;
                    Copy.BackColor = Color.White;
                }
                else
                {
                    this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
            }
        }


        /// <summary>
        /// AddMach is shown modally, so db runs only after the dialog closes.
        /// </summary>
        private void 添加新设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddMach am = new AddMach();
            am.ShowDialog();
            db();
        }

        private void 删除设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means no row was chosen (or a header was clicked), so nothing is deleted.
                if (iRows != -1)
                {
                    if (MessageBox.Show("确定要删除此设备？","提示",MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Deletes by the MachID taken from the hidden cell of the remembered row
                        // and parsed as long.
                        smDb.ExecuteSql(@"delete from dranoVia_Mach where MachID=" + long.Parse(dataGridViewX1.Rows[iRows].Cells["MachID"].Value.ToString()) + "");
                        // Removes the row from the grid directly instead of requerying.
                        dataGridViewX1.Rows.RemoveAt(iRows);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Every click, including a right-click that opens the context menu, records the row here.
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void 修改设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string mhid = null;
                // If iRows is -1 the indexer throws, the catch leaves mhid null, and no dialog
                // opens.
                try
                {
                    mhid = dataGridViewX1.Rows[iRows].Cells["MachID"].Value.ToString();
                }
                catch { }
                if (mhid != null)
                {
                    // Modify mode passes true and reloads the grid afterwards to show edits.
                    AddMach am = new AddMach(mhid, true);
                    am.ShowDialog();
                    db();
                }
            }
            catch { }
        }

        private void 查看设备ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string mhid = null;
                try
                {
                    mhid = dataGridViewX1.Rows[iRows].Cells["MachID"].Value.ToString();
                }
                catch { }
                if (mhid != null)
                {
                    // View mode passes false and does not reload.
                    AddMach am = new AddMach(mhid,false);
                    am.ShowDialog();
                }
            }
            catch { }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            db();
        }

        /// <summary>
        /// Any resize reruns db, which also recomputes the notes column width.
        /// </summary>
        private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
        {
            db();
        }

        private void machCenter_SizeChanged(object sender, EventArgs e)
        {
            db();
        }

        private void 加入定额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler checks for -1 up front; the modify and view handlers rely on the
                // exception instead.
                if (iRows != -1)
                {
                    string mhid = null;
                    try
                    {
                        mhid = dataGridViewX1.Rows[iRows].Cells["MachID"].Value.ToString();
                    }
                    catch { }
                    if (mhid != null)
                    {
                        addDinge(mhid);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Appends one row describing the selected machine to CacheList.CacheMach. Cell values come
        /// from the row in iRows, not from the mhid argument.
        /// </summary>
        private void addDinge(string mhid)
        {
            if (did != null)
            {
                // For example, did "3" and mhid "15" give the key "315".
                string rid = did + mhid;
                if (!add.Contains(rid))
                {
                    add.Add(rid);
                    // NewRow gives a row with the table's schema. Each column below is filled in
                    // its own try, so one failing cell lookup leaves only that column at its
                    // default and the others are still set.
                    DataRow dr = CacheList.CacheMach.NewRow();
                    dr[0] = System.DBNull.Value;
                    try
                    {
                        dr[1] = did;
                    }
                    catch { }
                    try
                    {
                        // Reads from iRows. On a double-click, the first click has already set
                        // iRows to the same row through CellMouseClick.
                        dr[2] = dataGridViewX1.Rows[iRows].Cells["MachID"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[3] = dataGridViewX1.Rows[iRows].Cells["MachName"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[4] = dataGridViewX1.Rows[iRows].Cells["Price"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[5] = dataGridViewX1.Rows[iRows].Cells["PowerPl"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[6] = dataGridViewX1.Rows[iRows].Cells["DiamType"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[7] = dataGridViewX1.Rows[iRows].Cells["CategoryID"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[8] = dataGridViewX1.Rows[iRows].Cells["CategoryID"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[9] = System.DBNull.Value;
                    }
                    catch { }
                    try
                    {
                        dr[10] = System.DBNull.Value;
                    }
                    catch { }
                    try
                    {
                        dr[11] = dataGridViewX1.Rows[iRows].Cells["SupplyID"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        dr[12] = dataGridViewX1.Rows[iRows].Cells["Supply"].Value.ToString();
                    }
                    catch { }
                    // The row is added even if some of the cell reads above failed.
                    CacheList.CacheMach.Rows.Add(dr);
                    // The hidden public label receives the same key as the add list.
                    upMach.Text = did + mhid;
                }
                else
                {
                    // Reached when this machine was already added under the same did during this
                    // form's life.
                    MessageBoxEx.Show("您已经加入此设备！");
                }

            }


        }

        private void machCenter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this form's entry from the shared tab collection when the form closes.
            UserInfo.tab.Remove(MenuState.设备中心);
        }

        /// <summary>
        /// 添加子设备
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string mhid = null;
            try
            {
                // Double-clicking a header gives RowIndex -1, the indexer throws, and nothing is
                // added.
                mhid = dataGridViewX1.Rows[e.RowIndex].Cells["MachID"].Value.ToString();
            }
            catch { }
            if (mhid != null)
            {
                addDinge(mhid);
            }
        }

        /// <summary>
        /// One double-click on a data cell raises both this event and CellDoubleClick. The machine
        /// is therefore added to CacheMach and also opened in the view dialog.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string mhid = null;
            try
            {
                mhid = dataGridViewX1.Rows[e.RowIndex].Cells["MachID"].Value.ToString();
            }
            catch { }
            if (mhid != null)
            {
                AddMach am = new AddMach(mhid, false);
                am.ShowDialog();
            }
        }
    }
}
