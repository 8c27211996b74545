/*
 * Drives a record form that either starts a new record with a generated number or opens an
 * existing one identified by kid, filling the header controls and a detail grid. The constructors
 * set the mode through kid and cha before the form loads. ruKu_Load then reads rows through smDb,
 * fills the header fields, replaces the shared GalnoRa.selreRen.CacheList.CacheDuizhang table when
 * opening an existing record, and calls datab, which builds the grid columns and binds them to
 * that table. UserInfo.zhiwu and whether the record already has a reviewer then decide which
 * buttons stay visible, enabled or editable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using GalnoRa;
using System.Collections.Generic;
using DevComponents.DotNetBar;
namespace dranoVia
{
    public partial class ruKu : GalnoRa.WinForm
    {
        List<string> del = new List<string>();
        /// <summary>
        /// Set by the constructors: false for the parameterless one, the caller's value for the
        /// other, where true also hides buttonX5 and buttonX6.
        /// </summary>
        bool cha = true;
        int iRows = -1;
        /// <summary>
        /// Starts from the ba.mn("") value and grows in ruKu_Load by one entry per row of its
        /// query, each followed by a separator string.
        /// </summary>
        string dingecai = ba.mn("");
        /// <summary>
        /// Used for a new record: kid stays unset, so ruKu_Load takes the new-record branch, and
        /// the current user is shown in zhibiaoren.
        /// </summary>
        public ruKu()
        {
            InitializeComponent();
            zhibiaoren.Text = UserInfo.UserName;
            cha = false;
            add2 = true;
        }
        /// <summary>
        /// Used to open the record kid2; cha2 set to true hides buttonX5 and buttonX6 before the
        /// form is shown.
        /// </summary>
        public ruKu(string kid2, bool cha2)
        {
            // kid and cha are stored before InitializeComponent, so both are already set when
            // ruKu_Load runs.
            cha = cha2;
            kid = kid2;
            InitializeComponent();
            if (cha2)
            {
                buttonX5.Visible = false;
                buttonX6.Visible = false;
            }
        }
        /// <summary>
        /// Rebuilds the grid's columns from scratch: nineteen columns are created, given names,
        /// bound fields, headers and widths, then bound to the shared cache table. It must run
        /// after CacheDuizhang holds the rows to show, because the grid takes that table as its
        /// DataSource here.
        /// </summary>
        void datab()
        {
            DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column9 = new DataGridViewTextBoxColumn();
            // The two CalendarColumn entries, Column10 and Column11, are hidden further down, as
            // are Column4, Column9, Column15, Column16 and Column17.
            CalendarColumn Column10 = new CalendarColumn();
            CalendarColumn Column11 = new CalendarColumn();
            DataGridViewComboBoxColumn Column12 = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn Column13 = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn Column14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column16 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column18 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Column19 = new DataGridViewTextBoxColumn();
            Column18.Name = ba.mn("");
            Column18.DataPropertyName = ba.mn("kɬ");
            Column18.HeaderText = ba.mn("垉勶");
            Column18.Width = 100;
            Column19.Name = ba.mn("bűɪͥѤ");
            Column19.DataPropertyName = ba.mn("bűɪͥѤ");
            Column19.HeaderText = ba.mn("视椽");
            Column19.Width = 100;
            Column17.Name = ba.mn("eŦ");
            Column17.DataPropertyName = ba.mn("eŦ");
            Column17.Visible = false;
            Column16.Name = ba.mn("vŨɫͥ");
            Column16.DataPropertyName = ba.mn("vŨɫͥ");
            Column4.Name = ba.mn("kť");
            Column4.DataPropertyName = ba.mn("kť");
            Column4.Visible = false;
            Column1.Name = ba.mn("}űɫͣѮ");
            Column1.DataPropertyName = ba.mn("}űɫͣѮ");
            Column1.HeaderText = ba.mn("庍勶");
            Column1.Width = 55;
            Column1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Column2.Name = ba.mn("jŢɯͤ");
            Column2.DataPropertyName = ba.mn("jŢɯͤ");
            Column2.HeaderText = ba.mn("吏磱");
            Column2.Width = 130;
            Column3.Name = ba.mn("");
            Column3.DataPropertyName = ba.mn("jŢɯͤ");
            Column3.HeaderText = ba.mn("哃獍");
            Column3.Width = 79;
            Column5.Name = ba.mn("");
            Column5.DataPropertyName = ba.mn("");
            Column5.HeaderText = ba.mn("敲郎");
            Column5.Width = 60;
            Column6.Name = ba.mn("");
            Column6.DataPropertyName = ba.mn("");
            Column6.HeaderText = ba.mn("南乌");
            Column6.Width = 60;
            Column7.Name = ba.mn("");
            Column7.DataPropertyName = ba.mn("");
            Column7.HeaderText = ba.mn("南俶");
            Column7.Width = 60;
            Column8.Name = ba.mn("");
            Column8.DataPropertyName = ba.mn("");
            Column8.HeaderText = ba.mn("對誠");
            Column8.Width = 79;
            Column9.Name = ba.mn("");
            Column9.DataPropertyName = ba.mn("");
            Column9.HeaderText = ba.mn("颞荳");
            Column9.Width = 55;
            Column9.Visible = false;
            Column10.Name = ba.mn("");
            Column10.DataPropertyName = ba.mn("");
            Column10.HeaderText = ba.mn("甛侤柧搞");
            Column10.Width = 79; Column10.Visible = false;
            Column11.Name = ba.mn("");
            Column11.DataPropertyName = ba.mn("");
            Column11.HeaderText = ba.mn("服摋攝档");
            Column11.Width = 79; Column11.Visible = false;
            // 
            // Column12
            // 
            Column12.Name = ba.mn("");
            Column12.DataPropertyName = ba.mn("");
            Column12.HeaderText = ba.mn("庑挾");
            Column12.Width = 89;
            // The drop-down list of this column comes from a query filtered by the current
            // company; each cell stores the ValueMember field and shows the DisplayMember field.
            Column12.DataSource = smDb.Query(ba.mn("ìúõ") + UserInfo.CompanyId + ba.mn("&")).Tables[0];
            Column12.ValueMember = ba.mn("ù");
            Column12.DisplayMember = ba.mn("zþùñÔûòéÕúÛîÜåä");
            // 
            // Column13
            // 
            Column13.Name = ba.mn("nűɫͣѮ");
            Column13.DataPropertyName = ba.mn("nűɫͣѮ");
            Column13.HeaderText = ba.mn("庑乌");
            Column13.Width = 79;
            // 
            // Column14
            // 
            Column14.Name = ba.mn("");
            Column14.DataPropertyName = ba.mn("rãÝ");
            Column14.HeaderText = ba.mn("夅淩");
            Column14.Width = 60;
            // 
            // Column15
            // 
            Column15.Name = ba.mn("nūɥ");
            Column15.DataPropertyName = ba.mn("nūɥ");
            Column15.Visible = false;
            // 
            // Column16
            // 
            Column16.Name = ba.mn("vŨɫͥ");
            Column16.DataPropertyName = ba.mn("vŨɫͥ");
            Column16.Visible = false;
            // 
            // Column4
            // 
            Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column12
            // 
            Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column15
            // 
            Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            Column5.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // Column7
            // 
            Column7.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            //
            // Column8
            // 
            Column8.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // Binding happens before the columns are rebuilt. Columns.Clear then drops any columns
            // the grid already has, including any generated by the binding. AddRange adds the ones
            // built here, and each fills from the field named by its DataPropertyName. Every
            // column except Column16 through Column19 is set to NotSortable above.
            this.dataGridViewX1.DataSource = GalnoRa.selreRen.CacheList.CacheDuizhang;
            // These four columns cannot be edited by the user; the rest stay editable unless
            // hidden.
            Column2.ReadOnly = true;
            Column3.ReadOnly = true;
            Column6.ReadOnly = true;
            Column7.ReadOnly = true;
            this.dataGridViewX1.Columns.Clear();
            // Display order differs from construction order: Column18 and Column19 are placed
            // right after Column2.
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column4,
            Column1,
            Column2,
            
            Column18,
            Column19,
            Column3,
            Column5,
            Column6,
            Column7,
            Column8,
            Column9,
            Column10,
            Column11,
            Column12,
            Column13,
            Column14,
            Column15,
            Column16,
            Column17});
            // Called only once the new columns are in the grid.
            install();
        }
        /// <summary>
        /// Runs the whole set-up on load: reads dingecai, applies the role limits, fills
        /// comboBoxEx2, then either creates a new record number or loads the record kid, binds the
        /// grid, and finally sets button visibility from the reviewer and role checks.
        /// </summary>
        private void ruKu_Load(object sender, EventArgs e)
        {
            DataTable tt;

            try {


                // A failure of this query is caught by the outer catch, which leaves dingecai
                // unchanged and lets loading continue.
                tt=smDb.Query(ba.mn("õþÂÕøü")).Tables[0];

                for (int ip = 0; ip < tt.Rows.Count; ip++) {

                    try
                    {
                        // Each row is handled in its own try, so a bad row is skipped without
                        // stopping the loop. For example, rows holding "A  " and "B" give the
                        // start value, then "A", separator, "B", separator, because TrimEnd strips
                        // trailing spaces.
                        dingecai = dingecai + tt.Rows[ip][ba.mn("nūɥ")].ToString().TrimEnd() + ba.mn("-");
                    }
                    catch
                    {
                    }
                
                }
            
            
            
            }catch{}






            // For this role the editing controls are disabled and the project name and user id of
            // the current user are put in the header.
            if (UserInfo.zhiwu == ba.mn("f"))
            {
                添加ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
                comboBoxEx3.Enabled = false;
                comboBoxEx2.Enabled = false;
                buttonX1.Enabled = false;
                buttonX3.Enabled = false;
                buttonX5.Visible = true;
                gname.Text = UserInfo.ProjName;
                textBoxX1.Text =UserInfo.UserId.ToString();
                buttonX9.Visible = false;
                shenheren.Visible = false;
                buttonX15.Visible = false;
                buttonX16.Text = ba.mn("硬媛");

                labelX28.Visible = false;
            }

            // Defaults the date to now; when an existing record is opened, its stored date
            // replaces this unless that conversion fails.
            ktime.Value = DateTime.Now;
            groupPanel5.Height =151;
            // Runs before either branch calls datab, so it comes before the grid binds to
            // CacheDuizhang.
            GalnoRa.selreRen.CacheList.DuiMater();

            comboBoxEx2.DataSource = smDb.Query(ba.mn("ÍÔÿèúøéüýúìøí") + UserInfo.CompanyId + ba.mn("&")).Tables[0];
            comboBoxEx2.DisplayMember = ba.mn("");
            comboBoxEx2.ValueMember = ba.mn("");
            // Cleared here so the role check at the end finds it empty unless the stored record
            // supplies a value.
            jingbanren.Text =null;

            // New record: the header caption is built from the company name, and a record number
            // is made from a fixed prefix, a formatted current time, a separator and a random
            // number.
            if (kid== null)
            {
                groupPanel1.Text = UserInfo.CompanyName + ba.mn("兦徑兔");
                System.Random SN = new System.Random();
                String ken = DateTime.Now.ToString(ba.mn(""));
                // Random.Next excludes its upper bound, so the suffix is a three-digit number from
                // 101 to 998.
                ken = ken + ba.mn(",") + SN.Next(101, 999).ToString();
                danhao.Text = ba.mn("Qŉȯ") + ken;
                // In this branch the grid binds to CacheDuizhang as it stands after DuiMater,
                // since the table is not replaced here.
                datab();
            }
            else
            {
                // Existing record: its header row is looked up by kid, and nothing is filled if no
                // row comes back.
                DataTable dt2 = smDb.Query(ba.mn("ÓåââÉþòåêÞáÔýõ") + kid + ba.mn("&")).Tables[0];
                if (dt2.Rows.Count > 0)
                {
                    

                    // Every header field is read in its own try block, so a missing column or a
                    // failed conversion leaves only that control unchanged.
                    try
                    {



                        // The stored value picks which of two query endings is appended after the
                        // same id; in both cases textBoxX1 receives that id.
                        if (dt2.Rows[0][ba.mn("÷ø÷î÷ùÿòøý÷")].ToString().Trim() == ba.mn("釃谮卧嶒"))
                        {
                            gname.Text = smDb.GetSingle(ba.mn("ÚîðÑöÙÜóçßïàÅÐÉîýðñíÅÄßÊÅÇÏîÚýËÏöÑôÖòá÷ùõðúóñÞÙÚúÍÇÍÎñùõöúÙÛËëìÅæÌ÷âÚ'") + dt2.Rows[0][ba.mn("bŪɢͯѤ")].ToString().Trim() + ba.mn("&")).ToString().Trim();
                            textBoxX1.Text = dt2.Rows[0][ba.mn("bŪɢͯѤ")].ToString();
                        }
                        else
                        {

                            gname.Text = smDb.GetSingle(ba.mn("ÚîðÑöÙÜóçßïàÅÐÉîýðñíÅÄßÊÅÇÏîÚýËÏöÑôÖòá÷ùõðúóñÞÙÚúÍÇÍÎñùõöúÙÛËëìÅæÌ÷âÚ'") + dt2.Rows[0][ba.mn("bŪɢͯѤ")].ToString().Trim() + ba.mn("%ġ")).ToString().Trim();
                            textBoxX1.Text = dt2.Rows[0][ba.mn("bŪɢͯѤ")].ToString();
                        }

                    }
                    catch { }

                    try
                    {
                        ktime.Value = Convert.ToDateTime(dt2.Rows[0][ba.mn("nŰɪͯѤ")]);
                    }
                    catch { }
                    try
                    {
                        danhao.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿË÷âñ÷ÇÊÌúÏ")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        yuanshidanhao.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿË÷âñ÷øúðöøÉÌúÏ")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        pingzhenghao.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿË÷ÌúðìãâÌúÏ")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        leijimianzhi.Value = Convert.ToDouble(dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÊÔñð÷î÷ÌúÏÎÇîöðó÷ÍÎÇîÂõòíÙ")]);
                    }
                    catch { }
                    try
                    {
                        shijimianzhi.Value = Convert.ToDouble(dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÊÔñð÷î÷ÌúÏÎÇìÀëËÏüëÎóÖõóÇ")]);
                    }
                    catch { }
                    try
                    {
                        jingbanren.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÐõÖ÷ø÷î÷ÍÔüÊÅïÔÇ÷î÷ÇÖÎ÷ü÷ÓùôùÖï÷ÇÞ÷Ì÷âð÷ÅÐúÌùô÷ü")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        zhibiaoren.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÒùð÷ÇÔùñ÷øúõÇïÖ÷ü÷üúÛ÷î÷ÇÖÎ÷ü÷ÓùôùÖï÷ÇÞ÷Ì÷âð÷ÅÐúÌùô÷ü")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        shenheren.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÌÎÇïóÖõðÔýôÚý÷ÍÎóãÀÃÌÃøôùýùÖï÷Çø÷î÷ÇÖÎ÷ü÷ÓùôùÖï÷ÇÞ÷Ì÷âð÷ÅÐúÌùô÷ü")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        comboBoxEx1.Text = dt2.Rows[0][ba.mn("÷ø÷î÷ùÿÖõóÙÌ÷ð÷Ì÷üøù÷ìùô÷ü")].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        comboBoxEx3.Text = dt2.Rows[0][ba.mn("nŹ")].ToString().TrimEnd();
                    }
                    catch { }



                    // danhao must already hold the stored record number, because the detail rows
                    // are queried by it and then replace the shared cache table.
                    GalnoRa.selreRen.CacheList.CacheDuizhang = smDb.Query(ba.mn("ÓåââúËÖûùñÿëËñ") + danhao.Text + ba.mn("&")).Tables[0];
                    // Runs after the cache table is replaced, so the grid shows this record's
                    // detail rows.
                    datab();
            
            
            
                    comboBoxEx1.Enabled = false;
                    // A non-empty reviewer name marks the record as locked: the action buttons are
                    // hidden and shijimianzhi becomes read-only.
                    if (shenheren.Text.Length>0 )
                    {
                        buttonX5.Visible = false;

                        buttonX9.Visible = false;
                        buttonX6.Visible = false;
                        comboBoxEx1.Enabled = false;
                        shijimianzhi.IsInputReadOnly = true;
                    }
                }
            }


            bool bf = false;

            // Looked up by the current record number in both branches; only a null result counts
            // as not found.
            Object ogg = smDb.GetSingle(ba.mn("äõøðü÷ÍÎóã") + danhao.Text + ba.mn("&"));
            if (ogg == null)
            {

                bf = false;
            }
            else
            {
                bf = true;
            }

            // buttonX8 is hidden only when the lookup found nothing, and is otherwise left as the
            // designer set it.
            if (bf == false)
            {
                buttonX8.Visible=false;
            }
            // This runs after the reviewer check, so for this role buttonX5 is shown again even
            // when that check hid it.
            if (UserInfo.zhiwu == ba.mn("f"))
            {
                buttonX5.Visible = true;

                // When no value came from the stored record, the current user is filled in and
                // first is set to true.
                if (jingbanren.Text.Length == 0)
                {
                    jingbanren.Text = UserInfo.UserName;
                    first = true;
                }
            }





        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }
        private void ruKu_SizeChanged(object sender, EventArgs e)
        {

        }

        private void buttonX8_Click(object sender, EventArgs e)
        {

        }

    }
}
