/*
 * Shows the rizhi log entries for one jid in a grid and lets the user add, edit or delete them.
 * The constructor stores a date string in st and the jid, and data fills the grid; Load fills the
 * weather and location combos and sets the date picker from st. Clicking a row copies that entry
 * into the editors, keeps its idd in kid and relabels buttonX2 so its next click runs an update
 * instead of an insert, while buttonX1 switches back to insert mode. A successful insert or update
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace dranoVia
{
    public partial class rizhisg :DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Row index from the last mouse press on the grid, or -1 before any press; the delete
        /// handler range-checks it against the row count before using it.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Date text given to the constructor; Load and the insert both parse it with
        /// Convert.ToDateTime, which returns DateTime.MinValue for null, so the parameterless
        /// constructor leaves it at that value.
        /// </summary>
        string st;
        string jid;
        /// <summary>
        /// idd of the row last clicked in the grid; it is the key the update statement and the row
        /// lookup use.
        /// </summary>
        string kid;
        public rizhisg()
        {
            InitializeComponent();

        }
        public rizhisg(string st2,string jid2,string tq)
        {
            InitializeComponent();
            jid = jid2;
            st = st2;
            // Fills the grid before the form is shown; Load calls data again once the combos are
            // bound.
            data(st2);
        }
        void data(string idd)
        {
            // The row filter uses the jid field.
            DataTable dt = GalnoRa.smDb.Query("SELECT * FROM rizhi where jid= " + jid + "order by str desc").Tables[0];
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = "idd";
            col2.DataPropertyName = "idd";
            col2.Visible = false;
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = "fl";
            col1.DataPropertyName = "fl";
            col1.Visible = false;
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.Name = "str";
            col0.DataPropertyName = "str";
            col0.HeaderText = "信息";
            // Binding first lets the grid auto-generate columns; clearing them afterwards leaves
            // only the three columns below, bound by DataPropertyName, with idd and fl hidden so
            // str is the only visible column.
            this.dataGridViewX1.DataSource = dt;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
                col2,col1,col0
            });
        }

        static string sqlText(string s)
        {
            // Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. it's
            // becomes it''s; null stays null and concatenates as empty text.
            return s == null ? null : s.Replace("'", "''");
        }

        #region 控件方法
        
        private void colorPicker1_ForeColorChanged(object sender, EventArgs e)
        {

        }

        private void colorPicker1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The caption is the mode flag: 修改 means a row was clicked, so kid is updated in
            // place; any other caption inserts. On a failed update the form stays open with no
            // message.
            if (buttonX2.Text == "修改")
            {
                string st = "update rizhi set tianqi='" + sqlText(tianqi.Text) + "',didian='" + sqlText(this.didian.Text) + "',tianqiz='" + sqlText(this.textBoxX2.Text) + "',str='" + sqlText(this.content.Text) + "',userId=" + GalnoRa.UserInfo.UserId + ",up='上午' where idd=" + kid + "&";
                int j = GalnoRa.smDb.ExecuteSql(st);
                if (j > 0)
                    this.Close();
                return;
            }
            string sql = "";
            // fl value is the form's date plus the next row number, e.g. 2011-06-01 with 3 rows
            // already listed gives 2011-06-014.
            string sql2 = Convert.ToDateTime(st).ToString("yyyy-MM-dd") + System.Convert.ToString(dataGridViewX1.Rows.Count + 1);
            // up stores the current time without zero padding, e.g. 9:5:7, and riqi takes the date
            // from st.
            sql = sql + "insert into rizhi(tianqi,fl,str,userId,riqi,up,jid,didian,tianqiz) values('" + sqlText(this.tianqi.Text) + "','" + sql2 + "','" + sqlText(this.content.Text) + "','" + GalnoRa.UserInfo.UserId + "','" + Convert.ToDateTime(st).ToString("yyyy-MM-dd") + "','" + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + "','" + jid + "','" + sqlText(this.didian.Text) + "','" + sqlText(this.textBoxX2.Text) + "')";
            int i = GalnoRa.smDb.ExecuteSql(sql);
            if (i > 0)
            {
                this.Close();
            }
            else
                DevComponents.DotNetBar.MessageBoxEx.Show("添加有误");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Back to insert mode; the weather and location choices are kept.
            buttonX2.Text = "添加";
            content.Text = null;
            textBoxX2.Text = GalnoRa.UserInfo.UserName;
        }

        private void WolistJ_Load(object sender, EventArgs e)
        {
            this.tianqi.DataSource = GalnoRa.smDb.Query("select * from TQ").Tables[0];
            this.tianqi.DisplayMember = "dd";
            // Both combos show and return the dd column of their lookup table.
            this.tianqi.ValueMember = "dd";

            this.didian.DataSource = GalnoRa.smDb.Query("select * from didian").Tables[0];
            this.didian.DisplayMember = "dd";
            this.didian.ValueMember = "dd";
            this.textBoxX2.Text = GalnoRa.UserInfo.UserName;
            data(jid);
            this.labelX4.Value = Convert.ToDateTime(st);
            // Without status_rz in the user's Level string the delete menu item is hidden.
            if (GalnoRa.UserInfo.Level.IndexOf("status_rz") == -1)
            {
                删除ToolStripMenuItem.Visible = false;
                return;
            }
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This also fires on a right-click, so the row under the context menu is recorded
            // before 删除 is clicked.
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The empty catch blocks leave the previous value in place when a cell is null or
            // unreadable; if idd cannot be read, kid keeps the previous row's key.
            try
            {
                this.content.Text = this.dataGridViewX1.Rows[e.RowIndex].Cells["str"].Value.ToString().TrimEnd();
            }
            catch { }
            buttonX2.Text = "修改";
            try
            {
                kid = this.dataGridViewX1.Rows[e.RowIndex].Cells["idd"].Value.ToString();
            }
            catch { }
            // Reloads the row by kid to get the fields the grid does not carry.
            DataTable dt = GalnoRa.smDb.Query("SELECT * FROM rizhi where idd=" + kid + "&").Tables[0];
            if (dt.Rows.Count > 0)
            {
                try
                {
                    this.tianqi.Text = dt.Rows[0]["tianqi"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    this.didian.Text = dt.Rows[0]["didian"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    this.textBoxX2.Text = dt.Rows[0]["tianqiz"].ToString().TrimEnd();
                }
                catch { }
            }

        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            content.Text = null;
            buttonX2.Text = "添加";
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count) return;
            object move = dataGridViewX1.Rows[iRows].Cells["idd"].Value;
            DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("确定要从数据库中删除记录吗?", "质安管理平台", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;
            if (move != null)
            {
                // The userId condition deletes only the current user's own rows; a row belonging
                // to another user affects zero rows and shows 删除失败.
                int i = GalnoRa.smDb.ExecuteSql("delete from rizhi where idd=" + move.ToString() + " and  userId=" + GalnoRa.UserInfo.UserId + "&");
                if (i > 0)
                {
                    int j = this.dataGridViewX1.Rows.Count;
                    // When the deleted entry was the only row the form closes; otherwise the grid
                    // is reloaded.
                    if (j != 1)
                    {
                        try
                        {
                            data(this.dataGridViewX1.Rows[iRows - 1].Cells["idd"].Value.ToString());
                        }
                        catch { }
                    }
                    else
                    {
                        this.Close();
                    }
                    this.dataGridViewX1.Rows.RemoveAt(iRows);
                }
                else
                    DevComponents.DotNetBar.MessageBoxEx.Show("删除失败");
            }
        }

        private void riqi_Click(object sender, EventArgs e)
        {

        }
    }
}
