/*
 * Loads estimate rows for a project into the dgvyusuan grid, copies grid contents out to
 * DataTables, and writes the grid back as SQL inserts. jiazai picks its source table from the
 * isshg and sh flags and copies each row by one of two paths, chosen by its tip value. It then
 * calls install, or the 添加母区域 menu handler when there are no rows, and finishes by locking the
 * form unless the user's level contains "录入员". buttonX14 checks a log table, builds one insert per
 * grid row with text escaped through SqlText, and runs them together through ExecuteSqlTran. The
 * remaining handlers open dialogs keyed by the project ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;


namespace dranoVia
{
    public partial class GaiSuanDe2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Appends rows to dgvyusuan without clearing it first, so any rows already in the grid
        /// stay ahead of the loaded ones.
        /// </summary>
        public void jiazai()
        {
            DataTable dt = null;
            // When isshg or sh is true the rows come from zb_ plus projid3, otherwise from jbgly_
            // plus projid3, both ordered by fbfx. For example, projid3 "A1" with sh true gives
            // "select * from zb_A1 order by fbfx". The same condition later chooses the argument
            // to jinyong.
            if (isshg || sh)
            {
                dt = GalnoRa.smDb.Query("select * from zb_" + projid3 + " order by fbfx").Tables[0];
            }
            else
            {
                dt = GalnoRa.smDb.Query("select * from jbgly_" + projid3 + " order by fbfx").Tables[0];
            }



            if (dt.Rows.Count > 0)
            {
              

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The grid row is added before the source row is examined, so each table row
                    // yields one grid row even if every cell copy fails.
                    int iRow = this.dgvyusuan.Rows.Add();
                    try
                    {
                        // Reading a missing tip column throws into the outer catch, which falls
                        // through to the general block below.
                        var hh = dt.Rows[i]["tip"];

                        // DataRow gives DBNull rather than null for empty fields, and
                        // DBNull.ToString() is empty, so such rows take the general path. Only the
                        // trimmed values "定额" and "组织措施" take this path.
                        if (hh != null && (hh.ToString().TrimEnd() == "定额" || hh.ToString().TrimEnd() == "组织措施"))
                        {
                            try
                            {
                                // On this path every field, sl and tgsl included, is stored as its
                                // trimmed string. jsfs is copied here but not on the general path.
                                this.dgvyusuan.Rows[iRow].Cells["fbfx"].Value = dt.Rows[i]["fbfx"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["xiangmubianhao"].Value = dt.Rows[i]["xiangmubianhao"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["tip"].Value = dt.Rows[i]["tip"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["xmmc"].Value = dt.Rows[i]["xmmc"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["jsfs"].Value = dt.Rows[i]["jsfs"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["danwei"].Value = dt.Rows[i]["danwei"].ToString().TrimEnd();
                            }
                            catch { }

                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["guige"].Value = dt.Rows[i]["guige"].ToString().TrimEnd();
                            }
                            catch { }

                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["sl"].Value = dt.Rows[i]["sl"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["tgsl"].Value = dt.Rows[i]["tgsl"].ToString().TrimEnd();
                            }
                            catch { }
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["rgfzb"].Value = dt.Rows[i]["rgfzb"].ToString().TrimEnd();
                            }
                            catch { }
                            int j;
                            // Columns x1 to x15 are copied one at a time, so a column missing from
                            // the table or grid skips only that index.
                            for (j = 1; j <= 15; j++)
                            {
                                try
                                {
                                    this.dgvyusuan.Rows[iRow].Cells["x" + j].Value = dt.Rows[i]["x" + j].ToString().TrimEnd();
                                }
                                catch { }
                            }

                            // continue runs inside the try, so it ends this iteration and skips
                            // the block after the catch. That block runs only for other tip
                            // values, or after an exception thrown before this point.
                            continue;
                        }
                    }
                    catch { }
                    {
                        // General path for every other row. It copies cost and price columns such
                        // as xgrgf, rgdj, rgf, jxzyf, cldj and yhqje that the first path leaves
                        // out.
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["fbfx"].Value = dt.Rows[i]["fbfx"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["tip"].Value = dt.Rows[i]["tip"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["xmmc"].Value = dt.Rows[i]["xmmc"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["danwei"].Value = dt.Rows[i]["danwei"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            // sl, tgsl, xgrgf, rgdj, rgf and jxzyfzb are stored as doubles, so
                            // "12.50" becomes 12.5. A DBNull or non-numeric value throws and
                            // leaves that cell empty.
                            this.dgvyusuan.Rows[iRow].Cells["sl"].Value = Convert.ToDouble(dt.Rows[i]["sl"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["tgsl"].Value = Convert.ToDouble(dt.Rows[i]["tgsl"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["xgrgf"].Value = Convert.ToDouble(dt.Rows[i]["xgrgf"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["rgdj"].Value = Convert.ToDouble(dt.Rows[i]["rgdj"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["rgf"].Value = Convert.ToDouble(dt.Rows[i]["rgf"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["jxzyf"].Value = dt.Rows[i]["jxzyf"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["jxzyf1"].Value = dt.Rows[i]["jxzyf1"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["jxzyfzb"].Value = Convert.ToDouble(dt.Rows[i]["jxzyfzb"]);
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["cldj"].Value = dt.Rows[i]["cldj"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["guige"].Value = dt.Rows[i]["guige"].ToString().TrimEnd();
                        }
                        catch { }

                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["yhqje"].Value = dt.Rows[i]["yhqje"].ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["xiangmubianhao"].Value = dt.Rows[i]["xiangmubianhao"].ToString().TrimEnd();
                        }
                        catch { }

                        try
                        {
                            this.dgvyusuan.Rows[iRow].Cells["rgfzb"].Value = dt.Rows[i]["rgfzb"].ToString().TrimEnd();
                        }
                        catch { }
                        int j;
                        for (j = 1; j <= 15; j++)
                        {
                            try
                            {
                                this.dgvyusuan.Rows[iRow].Cells["x" + j].Value = dt.Rows[i]["x" + j].ToString().TrimEnd();
                            }
                            catch { }
                        }
                    }
                }

                // install runs once, after all rows are in the grid, and only when the source
                // table had rows.
                install();
            }
            else
            {
                // With an empty table the menu handler is called directly with null sender and
                // arguments, so that handler has to work without them.
                添加母区域ToolStripMenuItem_Click(null, null);
            }
            pictureBox3.Visible = false;



            if (isshg || sh)
            {
                jinyong(true);
            }
            else
            {
                jinyong(false);
            }
            buttonX10.Enabled = false;
            // IndexOf returns -1 only when "录入员" does not occur in Level, so any level string
            // containing it keeps editing. Every other user gets a read-only grid, disabled
            // buttons and hidden or disabled menu items. buttonX10 is disabled for all users.
            if (UserInfo.Level.IndexOf("录入员") == -1)
            {
                buttonX10.Enabled = false;
                dgvyusuan.ReadOnly = true;
                buttonX4.Enabled = false;
                buttonX17.Enabled = false;
                buttonX16.Enabled = false;
                buttonX8.Enabled = false;
                添加母区域ToolStripMenuItem.Visible = false;
                添加子区域ToolStripMenuItem.Visible = false;
                添加定额ToolStripMenuItem1.Visible = false;
                从概算书添加模块ToolStripMenuItem.Visible = false;
                从报价书添加项目ToolStripMenuItem.Visible = false;
                this.添加项目ToolStripMenuItem.Enabled = false;
                移动子区域ToolStripMenuItem.Enabled = false;
                移动母区域ToolStripMenuItem.Enabled = false;
                剪切ToolStripMenuItem.Enabled = false;
                删除ToolStripMenuItem.Enabled = false;
                到处定额ToolStripMenuItem.Enabled = false;

            }


        }
        /// <summary>
        /// Names each column after the grid column's Name and stores every cell as a string;
        /// Convert.ToString turns a null cell into an empty string. When the grid allows adding
        /// rows, Rows.Count includes the new-row placeholder, so that row is copied too.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            //添加列    
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }

            //添加行   
            for (int j = 0; j < dgv.Rows.Count; j++)
            {
                DataRow dr = dt.NewRow();
                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    dr[k] = Convert.ToString(dgv.Rows[j].Cells[k].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        /// <summary>
        /// Names columns after HeaderText instead of Name and copies cell values as the original
        /// objects. Two columns with the same header text make Columns.Add throw
        /// DuplicateNameException, and an empty header gets a default ColumnN name.
        /// </summary>
        public DataTable dvtodt(DataGridView dv)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < dv.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = dv.Columns[i].HeaderText.ToString();
                dt.Columns.Add(dc);
            }
            //添加行   
            for (int j = 0; j < dv.Rows.Count; j++)
            {
                DataRow dr = dt.NewRow();
                for (int k = 0; k < dv.Columns.Count; k++)
                {
                    dr[k] = dv.Rows[j].Cells[k].Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }



        private void buttonX13_Click(object sender, EventArgs e)
        {
            // Opens addShsm2 modally with the literal "zjf" and projid3.
            addShsm2 a = new addShsm2("zjf", projid3);
            a.ShowDialog();
        }

        private void GaiSuan_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a single-quoted SQL literal, and
        /// turns null into an empty string. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            // The log table name is "yss_log_full" plus projid3 with "概算" replaced by "预算";
            // projid3 "概算12" gives yss_log_full预算12.
            object cid = GalnoRa.smDb.GetSingle("select id from yss_log_full" + projid3.Replace("概算", "预算")+"");
            if (cid == null)
            {
                try
                {
                    // The delete and the check below build the table name from UserInfo.projid3,
                    // not the form's projid3. Any error from the delete is ignored.
                    GalnoRa.smDb.ExecuteSql("delete from yss_log_full" + UserInfo.projid3.Replace("概算", "预算") + "");
                }
                catch { }

            }

            // If a row is still present, the export is refused with a message, nothing is written,
            // and pictureBox3 is not shown.
            object isq = GalnoRa.smDb.GetSingle("select id from yss_log_full" + UserInfo.projid3.Replace("概算", "预算") + "");
            if (isq != null)
            {
                System.Windows.Forms.MessageBox.Show("稍后再试", "提醒");
                return;
            }

            pictureBox3.Visible = true;
            // DoEvents lets the form repaint so pictureBox3 appears before the long loop. It is
            // also called on every row inside the loop.
            System.Windows.Forms.Application.DoEvents();

            // The export runs only when UserInfo.tab contains "概算书"; otherwise a message is shown
            // and no SQL is built.
            if (UserInfo.tab.Contains("概算书"))
            {

                try
                {

                    string prid = UserInfo.projid3.Replace("概算", "预算");
                    // AddMoban is shown modally with the 预算 project id and 2 before any grid row
                    // is read. The inserts run afterwards however the dialog was closed.
                    AddMoban c = new AddMoban(prid, 2);
                    c.ShowDialog();



                    List<string> strlist = new List<string>();



                    // Starts at 1, so grid row 0 is not exported, and px stores the grid index, so
                    // the first inserted row has px "1". Rows.Count includes any new-row
                    // placeholder, whose null cells become empty strings.
                    for (int i = 1; i < this.dgvyusuan.Rows.Count; i++)
                    {

                        System.Windows.Forms.Application.DoEvents();

                        // Each field defaults to an empty string. A null cell makes ToString throw
                        // inside its own try, so the field stays empty and the row is still
                        // written.
                        string id = "";
                        string fbfx = "";
                        string xiangmubianhao = "";
                        string tip = "";
                        string xmmc = "";
                        string jsfs = "";
                        string danwei = "";
                        string sl = "";
                        string guige = "";
                        string yhqje = "";
                        string x1 = "";
                        string x2 = "";
                        string px = i.ToString();
                        string tgsl = "";

                        try
                        {
                            id = prid;
                        }
                        catch { }
                        try
                        {
                            fbfx = dgvyusuan.Rows[i].Cells["fbfx"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            xiangmubianhao = dgvyusuan.Rows[i].Cells["xiangmubianhao"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            tip = dgvyusuan.Rows[i].Cells["tip"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            xmmc = dgvyusuan.Rows[i].Cells["xmmc"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            danwei = dgvyusuan.Rows[i].Cells["danwei"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            yhqje = dgvyusuan.Rows[i].Cells["yhqje"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            sl = dgvyusuan.Rows[i].Cells["sl"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            guige = dgvyusuan.Rows[i].Cells["guige"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            jsfs = dgvyusuan.Rows[i].Cells["jsfs"].Value.ToString().TrimEnd();
                        }
                        catch { }

                        // The locals x1 and x2 hold the grid's jxzyf and jxzyfzb cells and go to
                        // the jxzyf and jxzyfzb columns, not to columns x1 and x2.
                        try
                        {
                            x1 = dgvyusuan.Rows[i].Cells["jxzyf"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x2 = dgvyusuan.Rows[i].Cells["jxzyfzb"].Value.ToString().TrimEnd();
                        }
                        catch { }


                        // x16 to x30 hold grid cells x1 to x15 and fill table columns x1 to x15 in
                        // that order.
                        string x16 = "";
                        string x17 = "";
                        string x18 = "";
                        string x19 = "";
                        string x20 = "";
                        string x21 = "";
                        string x22 = "";
                        string x23 = "";
                        string x24 = "";
                        string x25 = "";
                        string x26 = "";
                        string x27 = "";
                        string x28 = "";
                        string x29 = "";
                        string x30 = "";
                        try
                        {
                            x16 = dgvyusuan.Rows[i].Cells["x1"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x17 = dgvyusuan.Rows[i].Cells["x2"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x18 = dgvyusuan.Rows[i].Cells["x3"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x19 = dgvyusuan.Rows[i].Cells["x4"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x20 = dgvyusuan.Rows[i].Cells["x5"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x21 = dgvyusuan.Rows[i].Cells["x6"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x22 = dgvyusuan.Rows[i].Cells["x7"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x23 = dgvyusuan.Rows[i].Cells["x8"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x24 = dgvyusuan.Rows[i].Cells["x9"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x25 = dgvyusuan.Rows[i].Cells["x10"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x26 = dgvyusuan.Rows[i].Cells["x11"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x27 = dgvyusuan.Rows[i].Cells["x12"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x28 = dgvyusuan.Rows[i].Cells["x13"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x29 = dgvyusuan.Rows[i].Cells["x14"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            x30 = dgvyusuan.Rows[i].Cells["x15"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        try
                        {
                            tgsl = dgvyusuan.Rows[i].Cells["tgsl"].Value.ToString().TrimEnd();
                        }
                        catch { }
                        // Every text value passes through SqlText; px is an integer string and
                        // goes in unescaped. projid receives prid, the project id with "概算"
                        // replaced by "预算".
                        strlist.Add("insert into yss_head (x1,x2,x3,x4,x5,x6,x7,x8,x9,x10," +
                            "x11,x12,x13,x14,x15,fbfx,xiangmubianhao,tip,xmmc,jsfs,danwei,sl,guige,yhqje,jxzyf,jxzyfzb,projid,px,tgsl) values('" +
                            SqlText(x16) + "','" + SqlText(x17) + "','" + SqlText(x18) + "','" + SqlText(x19) + "','" + SqlText(x20) + "','" +
                            SqlText(x21) + "','" + SqlText(x22) + "','" + SqlText(x23) + "','" + SqlText(x24) + "','" + SqlText(x25) + "','" +
                            SqlText(x26) + "','" + SqlText(x27) + "','" + SqlText(x28) + "','" + SqlText(x29) + "','" + SqlText(x30) + "','" +
                            SqlText(fbfx) + "','" + SqlText(xiangmubianhao) + "','" + SqlText(tip) + "','" + SqlText(xmmc) + "','" + SqlText(jsfs) + "','" +
                            SqlText(danwei) + "','" + SqlText(sl) + "','" + SqlText(guige) + "','" + SqlText(yhqje) + "','" + SqlText(x1) + "','" +
                            SqlText(x2) + "','" + SqlText(id) + "','" + px + "','" + SqlText(tgsl) + "')");
                    }


                    // All statements go to a single ExecuteSqlTran call after the loop, so nothing
                    // is written until every row has been read.
                    GalnoRa.smDb.ExecuteSqlTran(strlist);



                }
                catch
                {

                    // Any exception from the dialog, the loop or ExecuteSqlTran ends here with one
                    // message that does not say which row failed.
                    System.Windows.Forms.MessageBox.Show("操作失败", "提醒");

                }




            }
            else
            {
                MessageBox.Show("本次操作不会影响现有模板数据，请新建模块并复制当前内容到模块中去");
            }
            // Reached on both the export path and the message path, so pictureBox3 is hidden again
            // after either.
            pictureBox3.Visible = false;
        }

        private void buttonX16_Click_1(object sender, EventArgs e)
        {

        }
        private void buttonX17_Click(object sender, EventArgs e)
        {
        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }

        private void 从报价书添加项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ys is opened with projid4, an empty string and 2. yuanshi records iRows before the
            // dialog, with -1 mapped to 0.
            ys b = new ys(UserInfo.projid4, "", 2);
            {
                if (iRows == -1)
                {
                    yuanshi = 0;
                }
                else {
                    yuanshi = iRows;
                }
                  b.ShowDialog();

                // Nothing more happens if the dialog was cancelled or returned an empty sid.
                if (!b.isCancel)
                {
                   string str= b.sid;
                   if (!string.IsNullOrEmpty(str))
                    {
                        m3 = new MoBan3(b.sid);
                        // m3 is kept in a field, and its label1.TextChanged is wired to
                        // label1_TextChanged before the modal show. This form's handler therefore
                        // runs for each change to that label while MoBan3 is open.
                        m3.label1.TextChanged += new System.EventHandler(label1_TextChanged);
                        m3.ShowDialog();
                        

                    }


                }
                else
                {
                    return;
                }
            }
        }
    }
}
