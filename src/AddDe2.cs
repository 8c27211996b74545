/*
 * Drives a WinForms dialog that works on one record: a new one, one to edit, or one shown for
 * viewing only. The constructor that is used sets the xg and cha flags (plus id, bid and a few
 * extra values) before InitializeComponent, and dbData then branches on those flags to fill combo
 * boxes and text boxes from one queried row, load the grids and pick the visible tab.
 * Value-changed handlers keep dTotalCost as the sum of six inputs and dProfit as a percentage
 * margin, and a cell-edit handler recomputes one SubMater cell for each edited row. buttonX1_Click
 * checks the name and unit, runs the update methods in a fixed order, writes three extra text
 * fields with one SQL statement and closes the form, while buttonX2_Click closes without running
 * those updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace dranoVia
{
    public partial class AddDe2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Controls and menus of the form; every constructor calls InitializeComponent before
        /// returning, and the handlers below read and write these fields.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.TabControl t;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem ta;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dUnit;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dExplain;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dSmallSort;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dBigSort;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX dStructExplain;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX dBudgetExplain;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加材料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除材料ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.ToolStripMenuItem 删除人工ToolStripMenuItem;
        private GalnoRa.smWeb webBrowser2;
        private System.Windows.Forms.ToolStripMenuItem 查看材料ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dRegion;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.DataGridViewX ManPower;
        private DevComponents.DotNetBar.Controls.DataGridViewX SubMater;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX MainMater2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tab1;
        private DevComponents.DotNetBar.Controls.DataGridViewX MainMater;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.Controls.DataGridViewX mach;
        private DevComponents.DotNetBar.TabItem tab5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除机械ToolStripMenuItem;
        public DevComponents.DotNetBar.LabelX up;
        private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem 定额;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看定额ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.Editors.DoubleInput machCost;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput dMainCost;
        private DevComponents.Editors.DoubleInput dSubCost;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.DoubleInput dManpowerCost;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput fuzhugcb;
        private DevComponents.Editors.DoubleInput dTotalCost;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.Editors.DoubleInput machMarket;
        private DevComponents.Editors.DoubleInput fuzhugdj;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX dProfit;
        private DevComponents.Editors.DoubleInput dTotalMarket;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DoubleInput dManpowerMarket;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DoubleInput dSubMarket;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput dMainMarket;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.ToolStripMenuItem 主辅材转换ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.Controls.TextBoxX dNum;
        public DevComponents.DotNetBar.Controls.ComboBoxEx dName;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;

        string _dNum = ba.mn("1");
        string ls;
        public int iRows = -1;
        /// <summary>
        /// Record id from the constructors that take one; it stays -1 with the parameterless
        /// constructor, and dbData concatenates it into its row query.
        /// </summary>
        public int idd = -1;
        /// <summary>
        /// String copy of the id, passed to dbMainMater, dbSubMater, dbMainPower and upDateTable
        /// and appended to the save statement in buttonX1_Click; it stays null with the
        /// parameterless constructor, so the new-record branch of dbData passes null to those
        /// loaders.
        /// </summary>
        private string bid;
        public int loaddata;
        public int loaddata2;

        public void inizhudview()
        {
        }

        public void inifudview()
        {
        }

        public void inirenview()
        {
        }

        /// <summary>
        /// Set false by the parameterless constructor and true in buttonX1_Click just before UpDate
        /// runs; those are the only writes in this code.
        /// </summary>
        private bool Center;
       

        /// <summary>
        /// Fills the form according to the constructor's flags: xg without cha loads an editable
        /// record, xg with cha loads the same record for viewing only, and neither loads the grids
        /// and calls UpDate for a fresh record. The whole body sits in one try with an empty catch,
        /// so the first exception (for example dt.Rows[0] on a result with no rows, or ds lacking a
        /// second table) silently skips the rest of that branch.
        /// </summary>
        void dbData()
        {

            
                try
                {
                    if (xg == true && cha == false)
                    {

                        // The list is bound before dRegion.Text is set from the row, so that text
                        // is matched against the bound items.
                        dRegion.DataSource = ds.Tables[1];
                        dRegion.DisplayMember = ba.mn("rŊɢͯѤ");
                        dRegion.ValueMember = ba.mn("tūɥ");

                        // Only the first row of the first result table is used for all the fields
                        // below.
                        DataTable dt = GalnoRa.smDb.Query(ba.mn("") + idd + ba.mn("&")).Tables[0];
                        dNum.Text = dt.Rows[0][ba.mn("`ōɷͬ")].ToString().Trim();
                        dRegion.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dBigSort.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dSmallSort.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dName.Text = dt.Rows[0][ba.mn("aŊɢͯѤ")].ToString().Trim();
                        // oldName keeps the name as loaded, apart from dName.Text, which the user
                        // can change before saving.
                        oldName = dt.Rows[0][ba.mn("aŊɢͯѤ")].ToString().Trim();
                        dUnit.Text = dt.Rows[0][ba.mn("aőɭͫѵ")].ToString().Trim();
                        dStructExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dBudgetExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        comboBoxEx3.Text = dt.Rows[0][ba.mn("")].ToString().TrimEnd();


                        // Each of these three reads has its own try, so a column absent from the
                        // result (the DataRow string indexer throws ArgumentException) leaves that
                        // text box unchanged without stopping the rest of the load.
                        try
                        {
                            textBoxX1.Text = dt.Rows[0][ba.mn("jŶɯ̰")].ToString().TrimEnd();
                        }
                        catch
                        {

                        }

                        try
                        {
                            textBoxX2.Text = dt.Rows[0][ba.mn("jŶɯ̳")].ToString().TrimEnd();
                        }
                        catch
                        {

                        }

                        try
                        {
                            textBoxX3.Text = dt.Rows[0][ba.mn("qŭɰͪѨ")].ToString().TrimEnd();
                        }
                        catch
                        {

                        }


                        // GetDb runs before the four grid loaders, and the row-count checks below
                        // run only after all of them have filled the grids and machDt.
                        GetDb();

                        dbMainMater(bid);
                        dbSubMater(bid);
                        dbMainPower(bid);
                        dbMach();


                        // Only this edit branch changes the buttonX1 caption and shows buttonX3.
                        buttonX1.Text = ba.mn("俬搸");
                        buttonX3.Visible = true;
                        // The last assignment that runs wins the tab choice, so machinery beats
                        // main and main beats sub. The final check overrides all of them when both
                        // material grids are empty, even if machDt has rows: with machDt at 2 rows
                        // and MainMater and SubMater at 0, tab5 is selected and then replaced by
                        // ta.
                        if (SubMater.Rows.Count != 0)
                        {
                            checkBoxX2.Checked = true;
                            t.SelectedTab = tab2;
                        }
                        if (MainMater.Rows.Count != 0)
                        {
                            checkBoxX1.Checked = true;
                            t.SelectedTab = tab1;
                        }
                        if (machDt.Rows.Count != 0)
                        {
                            checkBoxX3.Checked = true;
                            t.SelectedTab = tab5;
                        }
                        if (MainMater.Rows.Count == 0 && SubMater.Rows.Count == 0)
                        {
                            t.SelectedTab = ta;
                        }

                        // The window title is a fixed prefix followed by the loaded dNum text.
                        this.Text = ba.mn("") + dNum.Text;

                    }
                    else if (xg == true && cha == true)
                    {
                        // View branch: the same load as the edit branch but without comboBoxEx3
                        // and the three extra text boxes, and buttonX1 is hidden so the save in
                        // buttonX1_Click cannot be reached from this form.
                        dRegion.DataSource = ds.Tables[1];
                        dRegion.DisplayMember = ba.mn("rŊɢͯѤ");
                        dRegion.ValueMember = ba.mn("tūɥ");

                        DataTable dt = GalnoRa.smDb.Query(ba.mn("") + idd + ba.mn("&")).Tables[0];
                        dNum.Text = dt.Rows[0][ba.mn("`ōɷͬ")].ToString().Trim();
                        dRegion.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dBigSort.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dSmallSort.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dName.Text = dt.Rows[0][ba.mn("aŊɢͯѤ")].ToString().Trim();
                        oldName = dt.Rows[0][ba.mn("aŊɢͯѤ")].ToString().Trim();

                        dUnit.Text = dt.Rows[0][ba.mn("aőɭͫѵ")].ToString().Trim();
                        dStructExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();
                        dBudgetExplain.Text = dt.Rows[0][ba.mn("")].ToString().Trim();

                        GetDb();

                        dbMainMater(bid);
                        dbSubMater(bid);
                        dbMainPower(bid);
                        dbMach();

                        if (SubMater.Rows.Count != 0)
                        {
                            checkBoxX2.Checked = true;
                            t.SelectedTab = tab2;
                        }
                        if (MainMater.Rows.Count != 0)
                        {
                            checkBoxX1.Checked = true;
                            t.SelectedTab = tab1;
                        }
                        if (machDt.Rows.Count != 0)
                        {
                            checkBoxX3.Checked = true;
                            t.SelectedTab = tab5;
                        }
                        if (MainMater.Rows.Count == 0 && SubMater.Rows.Count == 0)
                        {
                            t.SelectedTab = ta;
                        }
                        buttonX1.Visible = false;
                        this.Text = ba.mn("") + dNum.Text;
                    }
                    else
                    {
                        // New-record branch: the loaders and UpDate run before dRegion is bound,
                        // and dRegion.Text is cleared after binding so no region starts out
                        // selected.
                        GetDb();

                        dbMainMater(bid);
                        dbSubMater(bid);
                        dbMainPower(bid);
                        UpDate();
                        dRegion.DataSource = ds.Tables[1];
                        dRegion.DisplayMember = ba.mn("rŊɢͯѤ");
                        dRegion.ValueMember = ba.mn("tūɥ");
                        this.dRegion.Text = null;
                        t.SelectedTab = ta;
                    }


                }
                catch
                {
                }
        }

        /// <summary>
        /// Tables and adapters behind the grids; dbData also counts machDt's rows to decide whether
        /// to tick checkBoxX3 and show tab5.
        /// </summary>
        private DataTable MainMaterDT = new DataTable();
        private SqlDataAdapter MainMaterSDA = new SqlDataAdapter();
        private DataTable SubMaterDT = new DataTable();
        private SqlDataAdapter SubMaterSDA = new SqlDataAdapter();
        private DataTable ManPowerDT = new DataTable();
        private SqlDataAdapter ManPowerSDA = new SqlDataAdapter();
        private DataTable machDt = new DataTable();
        /// <summary>
        /// Stays -1 unless one of the two constructors that take sortid22 sets it.
        /// </summary>
        private int sortid99 = -1;
        private int jie = 4;
        private DataGridViewTextBoxColumn mWorkerSort2 = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort3 = new DataGridViewTextBoxColumn();
        private List<string> DelSql = new List<string>();
        private List<string> DelManPower = new List<string>();
        private List<string> DelMach = new List<string>();
        /// <summary>
        /// Queried when the form object is created, before any constructor body and before
        /// InitializeComponent; dbData binds its second table to dRegion in all three branches.
        /// </summary>
        public DataSet ds = GalnoRa.smDb.Query(ba.mn(""));
        public List<string> l = new System.Collections.Generic.List<string>();

       

        /// <summary>
        /// xg stays false and bid stays null, so dbData takes the new-record branch.
        /// </summary>
        public AddDe2()
        {
            this.InitializeComponent();
            this.Center = false;
        }




        /// <summary>
        /// Sets both xg and cha before InitializeComponent, so dbData takes the view-only branch
        /// for this id.
        /// </summary>
        public AddDe2(bool ch, int id)
        {
            this.xg = true;
            this.cha = true;
            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }




        /// <summary>
        /// Sets xg only, so dbData takes the editable branch for this id.
        /// </summary>
        public AddDe2(int id)
        {
            this.xg = true;

            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }

        public void insb()
        {
        }

        /// <summary>
        /// Edit-branch constructor that also records huan, huanid (the same id as text) and
        /// sortid99.
        /// </summary>
        public AddDe2(int id, bool huan2, int sortid22)
        {
            this.xg = true;
            this.huan = huan2;
            this.idd = id;
            this.bid = id.ToString();
            this.huanid = id.ToString();
            this.sortid99 = sortid22;
            this.InitializeComponent();
        }

        private bool huan = false;
        private string huanid;
        private string source = null;
        /// <summary>
        /// Same as the three-argument constructor above, and it also stores s in source.
        /// </summary>
        public AddDe2(int id, bool huan2, string s, int sortid22)
        {
            this.xg = true;
            this.huan = huan2;
            this.idd = id;
            this.bid = id.ToString();
            this.huanid = id.ToString();
            this.source = s;
            this.sortid99 = sortid22;
            this.InitializeComponent();
        }

        /// <summary>
        /// Edit-branch constructor that also keeps type in ls.
        /// </summary>
        public AddDe2(int id, string type)
        {
            this.xg = true;
           
            this.ls = type;
            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }

        private void labelX11_Click(object sender, EventArgs e)
        {
        }


        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControlPanel1_Click(object sender, EventArgs e)
        {
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking shows tab1 and the MainMater grid and brings that tab to the front; unticking
        /// hides both, so the grid keeps its rows but they cannot be seen.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked == true)
            {
                tab1.Visible = true;
                t.SelectedTab = tab1;
                MainMater.Visible = true;
            }
            else
            {
                tab1.Visible = false;
                MainMater.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern for tab2 and the SubMater grid, except that the tab is selected before it
        /// is made visible.
        /// </summary>
        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX2.Checked)
            {
                t.SelectedTab = tab2;
                tab2.Visible = true;
                SubMater.Visible = true;
            }
            else
            {
                SubMater.Visible = false;
                tab2.Visible = false;
            }
        }


        /// <summary>
        /// isclick is set only here, so it stays false when the form closes after a save or by any
        /// other route.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            isclick = true;
            this.Close();
        }

        public bool isclick = false;

        /// <summary>
        /// Save path. A name that is blank after Trim, or a unit equal to the fixed value, shows a
        /// message and stops before anything is written. Otherwise Center is set, then UpDate,
        /// upDateTable, UpPower and UpMach run in that order, and buttonX1 is disabled so a second
        /// click cannot repeat the save.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            switch (dName.Text.Trim())
            {
                case null:
                case "":
                    MessageBoxEx.Show(ba.mn("诰奭厜魽狭儏翱"));
                    break;
                default:
                    if (dUnit.Text.TrimEnd() == ba.mn(""))
                    {
                        MessageBoxEx.Show(ba.mn("诰奭厜袥䫴噗䥌"));
                        break;
                    }
                    Center = true;

                    UpDate();

                    upDateTable(bid);
                    UpPower();
                    UpMach();
                    buttonX1.Enabled = false;

                    // Writes the three extra text boxes for this bid. Doubling each single quote
                    // keeps a typed apostrophe inside the SQL string literal, so it's becomes
                    // it''s, while bid is appended as it stands.
                    GalnoRa.smDb.ExecuteSql(ba.mn("伦勅刻吆†塮☮Ῥℬԃ") + textBoxX1.Text.Replace("'", "''") + ba.mn("呺繠为繃䖯汰䤠") + textBoxX2.Text.Replace("'", "''") + ba.mn("呺繠为繃玮氱䤠") + textBoxX3.Text.Replace("'", "''") + ba.mn("呺繠为弾豘氱䤠") + bid + ba.mn("&"));
                    this.Close();
                    break;


            }
        }

       

        private void dataGridViewX2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void dataGridViewX2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void doubleInput3_TextChanged(object sender, EventArgs e)
        {

        }





        private void fuchengben_TextChanged(object sender, EventArgs e)
        {
        }

        private void rengongjia_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These three handlers each set dTotalCost to the sum of the same six inputs; for example
        /// 100 + 50 + 20 + 30 + 0 + 0 gives 200.
        /// </summary>
        private void zhuchengben_ValueChanged(object sender, EventArgs e)
        {
            this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
        }

        private void fuchengben_ValueChanged(object sender, EventArgs e)
        {
            this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
        }

        private void rengongjia_ValueChanged(object sender, EventArgs e)
        {
            this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
        }

        /// <summary>
        /// Margin as a percentage of dTotalMarket: a market of 200 and a cost of 150 give (200 -
        /// 150) / 200 × 100 = 25. Double division by zero does not throw, so a market of 0 yields
        /// infinity or NaN, which is formatted like any other number; the try guards only the
        /// formatting call.
        /// </summary>
        private void zchengben_ValueChanged(object sender, EventArgs e)
        {
            double num = (this.dTotalMarket.Value - this.dTotalCost.Value) / this.dTotalMarket.Value * 100.0;
            try
            {
                this.dProfit.Text = num.ToString(ba.mn("&ħȭ̡Т"));
            }
            catch
            {
            }
            // A result whose text equals this fixed value is cleared, leaving dProfit empty.
            if (this.dProfit.Text == ba.mn("靝摲奖"))
            {
                this.dProfit.Text = null;
            }
        }

        private void lirun_ValueChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxEx3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxEx4_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private string oldName;



        public string dingebst;
        private bool xg = false;
        private bool cha = false;
        private bool add = false;
        private string oldku;
        public string oldtid;
        public string jiaf;
        public string sidd;
        public string sort2;
        private string jiab;

        /// <summary>
        /// Recomputes one cell of the edited row; the row index comes from the event, and the
        /// handler always reads and writes SubMater.
        /// </summary>
        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double num = 1.0;

            try
            {
                num = 1.0 + Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells[ba.mn("aŊɤ̤")].Value) / 100.0;
            }
            catch
            {
            }

            try
            {
                // The target cell gets the product of two other cells and the multiplier, so 10 ×
                // 3 × 1.05 gives 31.5; if either cell fails to convert, the target keeps its old
                // value.
                this.SubMater.Rows[e.RowIndex].Cells[ba.mn("")].Value = Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells[ba.mn("UŶɪ͡Ѥ")].Value) * Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells[ba.mn("iōɷͬ")].Value) * num;
            }
            catch
            {
            }
        }
    }
}
