/*
 * Builds the column layouts of two grids and handles the button and panel events of the dui
 * control. datab2 queries ms_builddaily for the current projid and binds the result to
 * dataGridViewX2. datab binds the table field to dataGridViewX1 and then makes every row read-only
 * through install2. Both replace the columns that binding generates with a fixed hand-built set.
 * Clicking textBoxX7 opens a password panel; buttonX6 checks the hashed password and buttonX7
 * cancels. buttonX1 switches the global GalnoRa.UserInfo project to this control's projid only
 * while frmProject is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace dranoVia.Dll
{
    public partial class dui : UserControl
    {
        #region MyRegion
        /// <summary>
        /// The grid is bound first and its columns are then cleared and rebuilt, so only the
        /// columns listed in AddRange remain. Columns with a matching DataPropertyName show a field
        /// of the query result. Columns whose DataPropertyName is empty stay unbound and show empty
        /// cells.
        /// </summary>
        private void datab2()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn 内容ID;
            System.Windows.Forms.DataGridViewTextBoxColumn 阶段类型;
            System.Windows.Forms.DataGridViewTextBoxColumn 详细类型;
            System.Windows.Forms.DataGridViewTextBoxColumn 接收对象;
            System.Windows.Forms.DataGridViewTextBoxColumn 日期;
            System.Windows.Forms.DataGridViewTextBoxColumn 内容; 
            System.Windows.Forms.DataGridViewTextBoxColumn 备注; 
            System.Windows.Forms.DataGridViewTextBoxColumn 当前随访人;
            System.Windows.Forms.DataGridViewTextBoxColumn 当前说明 ;
            System.Windows.Forms.DataGridViewTextBoxColumn 序号;
            
            System.Windows.Forms.DataGridViewTextBoxColumn 停工天数;
            System.Windows.Forms.DataGridViewTextBoxColumn 停工原因;

          

            // 停工原因 gets a header and width here but is hidden further down, and it still takes the
            // fourth position in the display order.
            停工原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            停工原因.Name = "";
            停工原因.DataPropertyName = "";
            停工原因.HeaderText = "发布人";
            停工原因.Width = 100;

            // 当前说明 has no header and is hidden. It is added last, so it only carries an empty
            // unbound cell per row.
            当前说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            当前说明.DataPropertyName = "";
            当前说明.Visible = false;

            内容ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            内容ID.DataPropertyName = "内容ID";
            内容ID.Name = "内容ID";
            内容ID.Visible = false;

            阶段类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            阶段类型.DataPropertyName = "阶段类型";
            阶段类型.Name = "阶段类型";
            阶段类型.HeaderText = "施工段";
            阶段类型.Width = 54;

            详细类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            详细类型.DataPropertyName = "详细类型";
            详细类型.Name = "详细类型";
            详细类型.HeaderText = "部位";
            详细类型.Width = 80;

            接收对象 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The variable 接收对象 binds the 接收人 field and is named 接收人, so Columns["接收人"] finds this
            // column. Its cells are right-aligned further down.
            接收对象.DataPropertyName = "接收人";
            接收对象.Name = "接收人";
            接收对象.HeaderText = "发布内容";
            接收对象.Width = 70;

            日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            日期.DataPropertyName = "";
            日期.Name = "";
            日期.HeaderText = "发布时间";
            日期.Width = 140;

            内容 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            内容.DataPropertyName = "";
            内容.Name = "";
            内容.HeaderText = "完成时间";
            内容.Width = 75;

            

            备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            备注.DataPropertyName = "";
            备注.Name = "";
            备注.HeaderText = "关闭时间";
            备注.Width = 80;

            当前随访人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 当前随访人 shows the 状态 field and is named 状态, so lookups by that name reach this column.
            当前随访人.DataPropertyName = "状态";
            当前随访人.Name = "状态";
            当前随访人.HeaderText = "质量状态";
            当前随访人.Width = 70;


            序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            序号.DataPropertyName = "";
            序号.Name = "";
            序号.HeaderText = "质量问题";
            序号.Width = 100;


            停工天数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            停工天数.DataPropertyName = "";
            停工天数.Name = "";
            停工天数.Width = 80;
            停工天数.HeaderText = "整改要求";

            接收对象.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
            // projid is joined straight into the SQL text, so it must be numeric text for the
            // query to parse. Tables[0] requires Query to return at least one table. Rows come
            // newest Fileid first and are limited to recordtype 3 with attchmentKind other than 1.
            dataGridViewX2.DataSource = GalnoRa.smDb.Query("select * from ms_builddaily where projId="+projid+" and recordtype=3  and attchmentKind<>1  order by Fileid desc").Tables[0];

            停工天数.Visible = false;

            停工原因.Visible = false;

            // Clear drops the columns that binding generated from every field in the table. The
            // array order below then sets the left-to-right display order, not the declaration
            // order above.
            dataGridViewX2.Columns.Clear();
            dataGridViewX2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            内容ID,
            阶段类型,
            详细类型,
            停工原因,
            接收对象,
            日期,                      
            内容,
            备注,
            当前随访人,
            停工天数,
            序号,
            当前说明});
        }

        /// <summary>
        /// Follows the datab2 pattern, but the rows come from the table field, which must already
        /// hold data before this call. Here the hand-built columns carry different widths and
        /// positions.
        /// </summary>
        private void datab()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn 内容ID;
            System.Windows.Forms.DataGridViewTextBoxColumn 阶段类型;
            System.Windows.Forms.DataGridViewTextBoxColumn 详细类型;
            System.Windows.Forms.DataGridViewTextBoxColumn 接收人;
            System.Windows.Forms.DataGridViewTextBoxColumn 日期;
            System.Windows.Forms.DataGridViewTextBoxColumn 内容;
            System.Windows.Forms.DataGridViewTextBoxColumn 状态;

            System.Windows.Forms.DataGridViewTextBoxColumn 接收者;

            System.Windows.Forms.DataGridViewTextBoxColumn 发布人;
            System.Windows.Forms.DataGridViewTextBoxColumn 发布时间;
            System.Windows.Forms.DataGridViewTextBoxColumn 当前说明;

            System.Windows.Forms.DataGridViewTextBoxColumn 序号;

            状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            状态.Name = "";
            状态.DataPropertyName = "";
            状态.HeaderText = "发布人";
            状态.Width = 80;

            当前说明 = new System.Windows.Forms.DataGridViewTextBoxColumn();

            内容ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            内容ID.Name = "内容ID";
            内容ID.DataPropertyName = "内容ID";
            内容ID.Visible = false;

            阶段类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            阶段类型.Name = "阶段类型";
            阶段类型.DataPropertyName = "阶段类型";
            阶段类型.HeaderText = "施工段";
            阶段类型.Width = 59;

            详细类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            详细类型.Name = "详细类型";
            详细类型.DataPropertyName = "详细类型";
            详细类型.HeaderText = "部位";
            详细类型.Width = 80;

            接收人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            接收人.Name = "接收人";
            接收人.DataPropertyName = "接收人";
            接收人.HeaderText = "发布内容";
            接收人.Width = 70;

            日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            日期.Name = "";
            日期.DataPropertyName = "";
            日期.HeaderText = "发布时间";
            日期.Width = 70;

            内容 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            内容.Name = "";
            内容.DataPropertyName = "";
            内容.HeaderText = "完成时间";
            内容.Width = 80;

            接收者 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            接收者.Name = "";
            接收者.DataPropertyName = "";
            接收者.HeaderText = "关闭时间";
            接收者.Width = 69;

            发布人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            发布人.Name = "发布人";
            // The variable 发布人 shows the 状态 field under the 质量状态 header. The variable 状态 above is
            // an unbound column.
            发布人.DataPropertyName = "状态";
            发布人.HeaderText = "质量状态";
            发布人.Width = 69;

            // 发布时间 and 序号 are hidden unbound columns, added at the end of the column list.
            发布时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            发布时间.DataPropertyName = "";
            发布时间.Visible = false;

            // 当前说明 is visible in this grid, 125 wide, and sits fourth in the display order, unlike
            // its hidden counterpart in datab2.
            当前说明.Name = "";
            当前说明.DataPropertyName = "";
            当前说明.HeaderText = "质量问题";
            当前说明.Width = 125;
            序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            序号.Visible = false;
            序号.DataPropertyName = "";

           接收人.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           // Binding happens before the columns are replaced, so the rows already exist when
           // install2 runs.
           dataGridViewX1.DataSource = table;
           
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            内容ID,
            阶段类型,
            详细类型,
            当前说明,
            接收人,
            内容,
            日期,
            接收者,
            发布人,
            状态,
            发布时间,
            序号});

            // install2 must run after binding, because it only locks the rows present at this
            // moment. A later call to datab rebinds the grid and locks the new rows again.
            install2();
        }
        private void install2()
        {
            // Each row is marked ReadOnly one by one, so cell edits are blocked on these rows
            // while the grid itself stays editable.
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
              dataGridViewX1.Rows[i].ReadOnly = true;
            }
        }

       #endregion

        /// <summary>
        /// Cancelling hides the password panel and clears the typed password without changing
        /// jingli or first.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            groupPanel3.Visible=false;
            pass.Text=null;
        }

        /// <summary>
        /// found turns true only if the lookup and ToString complete. When no ipUserInfo row
        /// matches, GetSingle yields nothing and ToString throws, so the catch leaves found false
        /// and the error message shows. Any database exception ends the same way. In every case the
        /// panel is hidden and the password is cleared.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            bool found = false;
            try
            {
                // The typed text is hashed with smMd5.EnText and a fixed key, and the hash is
                // compared against the stored ipPassword. The matching row's ipProperty is trimmed
                // and written to jingli.
                jingli.Text = GalnoRa.smDb.GetSingle("select ipProperty from ipUserInfo where ipPassword='" + GalnoRa.smMd5.EnText(pass.Text, "HASH_KEY_PLACEHOLDER") + "'").ToString ().Trim();
                // first is set only on a successful match, never cleared here.
                first = true;
                found = true;
            }
            catch
            {
            }
            if (!found)
            {
                MessageBox.Show("密码错误请重试！");
            }
            groupPanel3.Visible=false;
            pass.Text=null;
        }

        private void textBoxX7_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The panel is focused before pass, so typing lands in the password box as soon as the
        /// panel appears.
        /// </summary>
        private void textBoxX7_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            groupPanel3.Visible=true;
            groupPanel3.Focus();
            pass.Focus();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // ss keeps the current global project id, so it can be put back after the dialog
            // closes on both return paths.
            string ss = GalnoRa.UserInfo.projid;
            GalnoRa.UserInfo.projid = projid;
            GalnoRa.UserInfo.ProjName = GalnoRa.smDb.GetSingle("select proj_name from project_infoTab where child_id=" + projid).ToString();
            // If projMaxTab has no row for the project, ab is null. frmProject then opens with
            // projLevel left at whatever value it held before.
            object ab = GalnoRa.smDb.GetSingle("select projMax from projMaxTab where projId=" + GalnoRa.UserInfo.projid);
            if (ab == null)
            {
                new frmProject().ShowDialog();
                GalnoRa.UserInfo.projid = ss;
                return;
            }
            GalnoRa.UserInfo.projLevel = Convert.ToInt32(ab);
            new frmProject().ShowDialog();
            GalnoRa.UserInfo.projid = ss;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Opens FileDoc modally for this control's projid; the click returns only after it
            // closes.
            FileDoc frm = new FileDoc(projid);
            frm.ShowDialog(); 
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saving is delegated entirely to add.
        /// </summary>
        private void baocun_Click(object sender, EventArgs e)
        {
              add();
        }
    }
}
