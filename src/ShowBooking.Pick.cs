/*
 * Lets the user pick a customer from the grid and sets which filter control is shown for the
 * booking lists. A double-click on dataGridViewX3 takes the customer name from the row at iRows
 * and takes one of three paths: the ys dialog when projSource is set, the Addgzhuang dialog when
 * ruzhang is null, or database checks that end by storing getCId() in setruku and closing the
 * form. cg loads BookDt on the UI thread and then starts two background workers after setting the
 * getqita and getgzhuang query strings. comboBox1_TextChanged chooses which input is visible:
 * panel3, comboBox3 or textBoxX2.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using GalnoRa;
using Microsoft.Office.Interop.Excel;
using System.IO.Ports;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class ShowBooking : GalnoRa.WinForm
    {
        /// <summary>
        /// The radio-button, text-box, cell-click, menu and panel handlers in this file have empty
        /// bodies, so those events cause no action.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }



        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void textBoxX2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The row is taken from the iRows field, not from e.RowIndex, so iRows must already point
        /// at the intended row, and its 客户姓名 cell must hold a value or ToString throws.
        /// </summary>
        private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // When projSource is not -1, the pick goes through the modal ys dialog. Its isysgs and
            // istc values are copied back whether or not the user cancelled. Unless it reports
            // isCancel, the form closes and s is set to "S" after Close is called.
            if (projSource != -1)
            {
                ys dlg = new ys(dataGridViewX3.Rows[iRows].Cells["客户姓名"].Value.ToString());

                dlg.ShowDialog();

                this.isysgs = dlg.isysgs;
                this.istc = dlg.istc;
                bool isCancel = dlg.isCancel;
                if (!isCancel)
                {
                    this.Close();
                    s = "S";
                }
                return;
            }

            // A null ruzhang opens Addgzhuang modally with getCId() and the customer name, and
            // this form stays open.
            if (ruzhang == null)
            {
                Addgzhuang aggzh = new Addgzhuang(true, 2, getCId(), dataGridViewX3.Rows[iRows].Cells["客户姓名"].Value.ToString());
                aggzh.ShowDialog();
                return;
            }

            // Looks for an approved record (审核状态 = 3) whose D6, D7, D8 and D9 fields joined
            // together equal the customer name, with the name passed through SqlText before it is
            // placed in the SQL. This query runs before the empty-ruzhang check, so it also
            // executes on that path.
            object sn = GalnoRa.smDb.GetSingle("select top 1 id from CustomerForm where  审核状态 = 3  and D6 +D7 +D8 +D9 = '" + SqlText(dataGridViewX3.Rows[iRows].Cells["客户姓名"].Value.ToString()) + "'");

            // An empty ruzhang accepts the customer with no further checks: setruku receives
            // getCId() and the form closes.
            if (ruzhang == "")
            {
                this.setruku = getCId();
                this.Close();
                return;
            }

            // No matching record and an id below 2000 both show the same message and leave the
            // form open. For example, an id of 1999 stops here and an id of 2000 continues.
            if (sn == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("诿媻怯賏梷戜堄怌\uF71E苦糨婼䊴奕膟幮业瘖䘆䊊鯝鵉鷡珎坞\uE600");
                return;
            }

            // Convert.ToInt32 turns the scalar object returned by GetSingle into an int before the
            // comparison.
            if (Convert.ToInt32(sn) < 2000)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("诿媻怯賏梷戜堄怌\uF71E苦糨婼䊴奕膟幮业瘖䘆䊊鯝鵉鷡珎坞\uE600");
                return;
            }

            if (ruzhang == "" || ruzhang == "")
            {
                setruku = getCId();
                this.Close();
                return;
            }
            // Looks in zhongbiao for an approved row with the same customer name. A match shows
            // the duplicate warning and cancels the pick.
            object gzhuang = GalnoRa.smDb.GetSingle("select top 1 客户姓名 from zhongbiao where  审核状态 = 3  and 客户姓名 = '" + SqlText(dataGridViewX3.Rows[iRows].Cells["客户姓名"].Value.ToString()) + "'");


            if (gzhuang != null)
            {

                DevComponents.DotNetBar.MessageBoxEx.Show("请不要重复添加同一客户！", "该客户信息", MessageBoxButtons.OK);
                return;
            }

            // Reached only after every check has passed. The form closes with setruku holding
            // getCId().
            setruku = getCId();
            this.Close();
        }

        private void dataGridViewX3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void 分配营销员ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing unless comboBox1 shows "区域". Both branches assign getBooking, getqita and
        /// getgzhuang, load BookDt synchronously, call datab(""), then start backgroundWorker2 and
        /// backgroundWorker1.
        /// </summary>
        private void cg()
        {
            if (comboBox1.Text == "区域")
            {
                if (UserInfo.Level.IndexOf("") != -1)
                {
                    // First branch: queries scoped only by 公司编号, covering every CustomerForm row
                    // of the company and its yujian rows of 内容项目类型 5 and 1.
                    getBooking = "select * from CustomerForm where 公司编号='" + UserInfo.CompanyId + "'";


                    BookDt = smDb.Query(getBooking).Tables[0];
                    datab("");

                    // Each query string is assigned before its worker starts. Calling cg again
                    // while either worker is still busy makes RunWorkerAsync throw
                    // InvalidOperationException.
                    getqita = "SELECT * FROM yujian WHERE 公司编号='" + UserInfo.CompanyId + "' and 内容项目类型=5";
                    backgroundWorker2.RunWorkerAsync();

                    getgzhuang = "SELECT * FROM yujian WHERE 公司编号='" + UserInfo.CompanyId + "' and 内容项目类型=1";

                    backgroundWorker1.RunWorkerAsync();
                    return;
                }


                // Second branch: keeps rows whose 创建人 is the user or anyone up to three levels
                // below them through jiben's 上级 links. For example, if A is 上级 of B, B of C and C
                // of D, user A sees rows created by A, B, C and D, but not by someone one level
                // below D.
                getBooking = "select * from CustomerForm where 公司编号='" + UserInfo.CompanyId + "' and (创建人='" + SqlText(UserInfo.UserName) + "' or (创建人 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))"
                      + " or (创建人 in (select 姓名 from jiben where 上级 in(select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))))"
                      + " or(创建人 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "')))))"
                      + SqlText(UserInfo.UserName)
                      + SqlText(UserInfo.UserName.TrimEnd())
                      + SqlText(UserInfo.UserName.TrimEnd())
                      + SqlText(UserInfo.UserName.TrimEnd())
                      + SqlText(UserInfo.UserName.TrimEnd())
                      + SqlText(UserInfo.UserName.TrimEnd());
                // Applies the same company and creator-chain filter to yujian rows of 内容项目类型 1.
                getgzhuang = "SELECT * FROM yujian WHERE 公司编号='" + UserInfo.CompanyId + "' and 内容项目类型=1"
                        + " and (创建人='" + SqlText(UserInfo.UserName) + "' or (创建人 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))"
                        + " or (创建人 in (select 姓名 from jiben where 上级 in(select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))))"
                        + " or(创建人 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "')))))"
                        + SqlText(UserInfo.UserName)
                        + SqlText(UserInfo.UserName.TrimEnd())
                        + SqlText(UserInfo.UserName.TrimEnd())
                        + SqlText(UserInfo.UserName.TrimEnd())
                        + SqlText(UserInfo.UserName.TrimEnd())
                        + SqlText(UserInfo.UserName.TrimEnd());
                // Applies the same filter to yujian rows of 内容项目类型 5.
                getqita = "SELECT * FROM yujian WHERE 公司编号='" + UserInfo.CompanyId + "' and 内容项目类型=5"
                         + " and (创建人='" + SqlText(UserInfo.UserName) + "' or (创建人 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))"
                         + " or (创建人 in (select 姓名 from jiben where 上级 in(select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "'))))"
                         + " or(创建人 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级 in (select 姓名 from jiben where 上级='" + SqlText(UserInfo.UserName) + "')))))"
                         + SqlText(UserInfo.UserName)
                         + SqlText(UserInfo.UserName.TrimEnd())
                         + SqlText(UserInfo.UserName.TrimEnd())
                         + SqlText(UserInfo.UserName.TrimEnd())
                         + SqlText(UserInfo.UserName.TrimEnd())
                         + SqlText(UserInfo.UserName.TrimEnd());
                // BookDt is filled and datab("") runs on the UI thread before the two workers
                // start, so the grid data is in place before the background loads begin.
                BookDt = smDb.Query(getBooking).Tables[0];
                datab("");
                backgroundWorker2.RunWorkerAsync();
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Shows exactly one filter input for the chosen field. "工商户名" shows panel3, each listed
        /// name option shows comboBox3, and any other text shows the free-text textBoxX2.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {

            if (comboBox1.Text == "工商户名")
            {
                panel3.Visible = true;
                comboBox3.Visible = false;
                textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "法人")
            {
                comboBox3.Visible = true;
                panel3.Visible = false;
                // Each selection re-queries every jiben row and rebinds comboBox3, using 姓名 as
                // both display and value. Switching between these options repeats the query every
                // time.
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "余额")
            {
                comboBox3.Visible = true;
                panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "寻找人")
            {
                comboBox3.Visible = true;
                panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "营销员")
            {
                comboBox3.Visible = true;
                this.panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "服务员")
            {
                comboBox3.Visible = true;
                this.panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;
            }
            else if (comboBox1.Text == "公司编号")
            {
                comboBox3.Visible = true;
                panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;

            }
            else if (comboBox1.Text == "区域")
            {
                comboBox3.Visible = true;
                this.panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;

            }
            else if (comboBox1.Text == "预约时长")
            {
                comboBox3.Visible = true;
                this.panel3.Visible = false;
                comboBox3.DataSource = smDb.Query("select * from jiben").Tables[0];
                comboBox3.DisplayMember = "姓名";
                comboBox3.ValueMember = "姓名";
                this.textBoxX2.Visible = false;

            }
            else
            {
                // The fallback branch hides both panel3 and comboBox3, leaving only textBoxX2 for
                // free-text entry.
                this.panel3.Visible = false;
                comboBox3.Visible = false;
                this.textBoxX2.Visible = true;
            }
        }

        private void 发送短信ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
