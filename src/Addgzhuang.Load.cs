/*
 * Loads an after-sales customer form. On load it enables or disables buttons from role names found
 * in the current user's level string, fills several combo boxes from the bmemo lookup table and,
 * when modi is not -1, copies one 售后客户 row selected by cid into the input controls. It then calls
 * databd to build the follow-up grid, reads hidden values from the grid's first row, several
 * single values keyed by bid, and a 客户档案资料 row keyed by cid. Each read sits in its own try with an
 * empty catch, so a missing row or column leaves that control unchanged and the later reads still
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class Addgzhuang : WinForm
    {
        private void tbRePhone_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void tbRePhone_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbRePhone_MouseUp(object sender, MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// Clicking the name box looks up a customer by the phone text and copies four fields from
        /// the first matching row into the name, call, contact and base-info boxes. Doubling single
        /// quotes keeps the typed number inside the SQL literal, so O'1 is sent as O''1. With no
        /// match, Rows[0] throws and the empty catch leaves all four boxes as they were. If several
        /// rows share the phone, the first returned row wins.
        /// </summary>
        private void tbName_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                string sql = "select *  from  售后客户  where  联系电话='" + tbRePhone.Text.Replace("'", "''") + "'&";
                DataSet myds = smDb.Query(sql);
                tbName.Text = myds.Tables[0].Rows[0]["客户名称"].ToString();
                tbCall.Text = myds.Tables[0].Rows[0]["联系方式"].ToString();
                tbContact.Text = myds.Tables[0].Rows[0]["联系人"].ToString();
                tbBaseInfo.Text = myds.Tables[0].Rows[0]["基本资料"].ToString();

            }
            catch { }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBoxEx1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void tbPossible_Scroll(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads bookDt with the follow-up records whose 客户档案id equals cid, then rebuilds the
        /// grid's columns by hand so that only chosen fields show, in a fixed order and with fixed
        /// widths.
        /// </summary>
        private void databd()
        {
            bookDt = smDb.Query("select * from  售后跟进纪录 where 客户档案id='" + cid + "' ").Tables[0];

            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.DataPropertyName = "日期";
            idColumn.Name = "日期";
            idColumn.HeaderText = "日期";
            idColumn.Width = 59;

            DataGridViewTextBoxColumn bookTitleColumn = new DataGridViewTextBoxColumn();
            bookTitleColumn.DataPropertyName = "内容";
            bookTitleColumn.HeaderText = "内容";
            bookTitleColumn.Name = "内容";
            bookTitleColumn.Width = 342;

            DataGridViewTextBoxColumn bookPriceColumn = new DataGridViewTextBoxColumn();
            bookPriceColumn.DataPropertyName = "售前类型";
            bookPriceColumn.Name = "售前类型";
            // Hidden columns still exist in the grid, so Reserve_Load can read Cells["售前类型"] and
            // Cells["售后类型"] from row 0 even though the user never sees them.
            bookPriceColumn.Visible = false;

            DataGridViewTextBoxColumn bookCategoryColumn = new DataGridViewTextBoxColumn();
            bookCategoryColumn.DataPropertyName = "售后类型";
            bookCategoryColumn.Name = "售后类型";
            bookCategoryColumn.Visible = false;

            DataGridViewTextBoxColumn bookLaunchDateColumn = new DataGridViewTextBoxColumn();
            bookLaunchDateColumn.DataPropertyName = "跟进方式";
            bookLaunchDateColumn.HeaderText = "方式";
            bookLaunchDateColumn.Name = "跟进方式";
            bookLaunchDateColumn.Width = 69;

            DataGridViewTextBoxColumn bookJieguodateColumn = new DataGridViewTextBoxColumn();
            bookJieguodateColumn.DataPropertyName = "跟进结果";
            bookJieguodateColumn.HeaderText = "结果";
            bookJieguodateColumn.Name = "跟进结果";
            bookJieguodateColumn.Width = 80;
            bookJieguodateColumn.Visible = false;

            DataGridViewTextBoxColumn bookXiafangdateColumn = new DataGridViewTextBoxColumn();
            bookXiafangdateColumn.DataPropertyName = "下访时间";
            bookXiafangdateColumn.HeaderText = "下访";
            bookXiafangdateColumn.Name = "下访时间";
            bookXiafangdateColumn.Width = 69;

            DataGridViewTextBoxColumn bookXitidateColumn = new DataGridViewTextBoxColumn();
            bookXitidateColumn.DataPropertyName = "下提时间";
            bookXitidateColumn.HeaderText = "下提";
            bookXitidateColumn.Name = "下提时间";
            bookXitidateColumn.Width = 80;

            DataGridViewTextBoxColumn bookjiaodanColumn = new DataGridViewTextBoxColumn();
            bookjiaodanColumn.DataPropertyName = "交单日期";
            bookjiaodanColumn.HeaderText = "交单";
            bookjiaodanColumn.Name = "交单日期";
            bookjiaodanColumn.Width = 80;

            // Binding before clearing removes any columns the binding generated for bookDt. Only
            // the hand-built columns added below remain, and each one finds its data through
            // DataPropertyName.
            dataGridViewX1.DataSource = bookDt;

            dataGridViewX1.Columns.Clear();
            DataGridViewTextBoxColumn bookgbColumn = new DataGridViewTextBoxColumn();
            bookgbColumn.DataPropertyName = "跟踪意向";
            bookgbColumn.HeaderText = "意向";
            bookgbColumn.Name = "跟踪意向";
            bookgbColumn.Width = 103;

            DataGridViewTextBoxColumn bookgbidColumn = new DataGridViewTextBoxColumn();
            // The hidden id column keeps each row's record key in the grid without displaying it.
            bookgbidColumn.DataPropertyName = "id";
            bookgbidColumn.Visible = false;
            bookgbidColumn.Name = "id";

            // The while runs at most once because its body returns. In 整理档案 mode the grid gets
            // eight columns, leaving out the result, hand-in and 下提 columns. In every other mode
            // the eleven columns below are added.
            bool n = strclass == "整理档案";
            while (n)
            {
                dataGridViewX1.Columns.AddRange(
                    new DataGridViewColumn[] { 
                    idColumn,bookgbColumn,bookTitleColumn,bookLaunchDateColumn,
                    bookXiafangdateColumn,bookPriceColumn,
                    bookCategoryColumn,
                    bookgbidColumn});
                return;
            }
            dataGridViewX1.Columns.AddRange(
                    new DataGridViewColumn[] { 
                    idColumn,bookgbColumn,bookTitleColumn,bookLaunchDateColumn,bookJieguodateColumn,bookjiaodanColumn,
                    bookXitidateColumn,bookXiafangdateColumn,bookPriceColumn,bookCategoryColumn,
 bookgbidColumn});

        }
        /// <summary>
        /// Runs when the form loads. Role checks and strclass come first, then the lookup lists,
        /// then the record fill when modi is not -1, and last the extra fields and the second
        /// table. Later steps overwrite some controls set by earlier ones, so moving blocks changes
        /// what the user finally sees.
        /// </summary>
        private void Reserve_Load(object sender, EventArgs e)
        {
            // Each IndexOf looks for one role name in the level string. A result of -1 means the
            // name is absent, and the loop body then disables one button. The break makes each
            // while act as a single if. A level that contains several role names keeps several
            // buttons enabled.
            int n12 = GalnoRa.UserInfo.Level.IndexOf("销售经理");
            while (n12 == -1)
            {
                buttonX13.Enabled = false;
                break;
            }
            int n6 = GalnoRa.UserInfo.Level.IndexOf("董事长");
            while (n6 == -1)
            {
                buttonX5.Enabled = false;
                break;
            }
            int n7 = GalnoRa.UserInfo.Level.IndexOf("总监");
            while (n7 == -1)
            {
                buttonX10.Enabled = false;
                break;
            }
            int n10 = GalnoRa.UserInfo.Level.IndexOf("监事");
            while (n10 == -1)
            {
                buttonX9.Enabled = false;
                break;
            }int n11 = GalnoRa.UserInfo.Level.IndexOf("设计师");
            while (n11 == -1)
            {
                buttonX4.Enabled = false;
                break;
            }
            // When msj is false, buttonX7 is turned off and buttonX5 is turned back on, overriding
            // the 董事长 check above for that button. The 兑现档案 checks further down disable buttonX5
            // again.
            while (GalnoRa.UserInfo.msj==false)
            {
                buttonX7.Enabled = false;
                buttonX5.Enabled = true;
                break;
            }
            // strclass picks a default level in comboBoxEx1. When a record is loaded, its saved 级别
            // replaces this default.
            while (strclass == "巡视档案")
            {   comboBoxEx1.Text = "1级";
               
                break;
            }
            while (strclass == "兑现档案")
            {
                buttonX7.Enabled = false;
                buttonX5.Enabled = false;
                comboBoxEx1.Text = "6级";
                break;
            }
            // The title is set to strclass. The later this.Text == "兑现档案" test depends on this
            // value.
            this.Text = strclass;
            DataSet companyDs = null;
            while (strclass == "巡视档案")
            {
                companyDs = smDb.Query("select  客户名称,电话,客户id from   当期数据  where  客户id='" + UserInfo.CompanyId + "'&");
                break;
            }
            // This query runs whatever strclass is, so companyDs is never null when Tables.Count
            // is read below.
            companyDs = smDb.Query("select  客户名称,电话,客户id from   当期数据  where  客户id='" + UserInfo.CompanyId + "'&");
            
            // Each combo box is bound to the bmemo rows of one mtype, and 种类 serves as both the
            // display and the value. Setting Text to null clears the first item that binding
            // selects, so the box starts empty until a record fills it.
            bhuxing.DataSource = smDb.Query("select  种类    from   bmemo where   mtype='户型'").Tables[0];
            bhuxing.DisplayMember = "种类";
            bhuxing.ValueMember = "种类";
            bhuxing.Text = null;
            infoSource.DataSource = smDb.Query("select  种类    from   bmemo where   mtype='信息来源'").Tables[0];
            infoSource.DisplayMember = "种类";
            infoSource.ValueMember = "种类";
            infoSource.Text = null;
            bfangshi.DataSource = smDb.Query("select 种类     from   bmemo where   mtype='交房方式'").Tables[0];
            bfangshi.DisplayMember = "种类";
            bfangshi.ValueMember = "种类";
            bfangshi.Text = null;
            ayaoqiu.DataSource = smDb.Query("select 种类     from   bmemo where   mtype='装饰要求'").Tables[0];
            ayaoqiu.DisplayMember = "种类";
            ayaoqiu.ValueMember = "种类";

            ayaoqiu.Text = null;
            aguanzhu.DataSource = smDb.Query("select 种类      from   bmemo where   mtype='装饰着重点'").Tables[0];
            aguanzhu.DisplayMember = "种类";
            aguanzhu.ValueMember = "种类";
            aguanzhu.Text = null;

            abeijing.DataSource = smDb.Query("select 种类      from   bmemo where   mtype='公司背景'").Tables[0];
            abeijing.DisplayMember = "种类";
            abeijing.ValueMember = "种类";
            abeijing.Text = null;
            
            int n13 = companyDs.Tables.Count;
            int n21 = 0;
            while (n13 > n21)
            {
                companyDs.Tables.Count.ToString();
                companyDs.Tables.Count.ToString();
                break;
            }
            // The bound boxes are cleared again, so for a new record (modi == -1) they stay empty.
            bfangshi.Text = null;
            bhuxing.Text=null;
            infoSource.Text = null;
            bloupan.Text=null;
           
            // A modi other than -1 means an existing record is being opened. The loop body runs
            // once and ends with break.
            while (modi != -1)
            {
              // The salesman box is unlocked for every class except 整理档案. The mode block below may
              // lock it again.
              while(strclass!="整理档案")
              {
                bSellUser.Enabled = true;
                break;
              }
                // Every field copy below sits in its own try. If no row matches cid, each Rows[0]
                // read throws and is skipped. If a column is missing, only that field is skipped.
                DataTable myds = smDb.Query("select  *   from  售后客户  where  id='" + cid + "'&").Tables[0];
               
                try
                {
                    OldName = myds.Rows[0]["客户名称"].ToString();
                }
                catch { }
                try
                {
                    tbRePhone.Text = myds.Rows[0]["联系电话"].ToString();
                }
                catch { }
                try
                {
                    tbName.Text = myds.Rows[0]["户主姓名"].ToString();
                }
                catch { }
                try
                {
                    tbCall.Text = myds.Rows[0]["联系方式"].ToString();
                }
                catch { }
              
                try
                {
                    infoSource.Text = myds.Rows[0]["信息来源"].ToString();
                }
                catch { }
                try
                {
                    bloupan.Text = myds.Rows[0]["摇盘"].ToString();
                }
                catch { }
                try
                {
                    blqi.Text = myds.Rows[0]["期数"].ToString();
                }
                catch { }
                try
                {
                    blArea.Value = Convert.ToDouble(myds.Rows[0]["业主面积"]);
                }
                catch { }
                try
                {
                    mobile.Text = myds.Rows[0]["办公电话"].ToString();
                }
                catch { }
                try
                {
                    tbContact.Text = myds.Rows[0]["联系人"].ToString();
                }
                catch { }
                try
                {
                    bhuxing.Text = myds.Rows[0]["业主户型"].ToString();
                }
                catch { }
                try
                {
                    tbBaseInfo.Text = myds.Rows[0]["基本资料"].ToString();
                }
                catch { }
                try
                {
                    bfangshi.Text = myds.Rows[0]["交房方式"].ToString();
                }
                catch { }
                try
                {
                    blzhuang.Text = myds.Rows[0]["装饰公司"].ToString();
                }
                catch { }
                try
                {
                    bphone.Text = myds.Rows[0]["装饰公司电话"].ToString();
                }
                catch { }
                try
                {
                    zhangy.Text = myds.Rows[0]["装饰业主"].ToString().Trim();
                }
                catch { }
                try
                {
                    zhangm.Text = myds.Rows[0]["装饰公司老板"].ToString().Trim();
                }
                catch { }
                 // These snapshots hold the trimmed values as loaded, or the boxes' prior text if
                 // the reads failed. They are taken before any user edit.
                 oldzhangy = zhangy.Text;
                 oldzhangm = zhangm.Text;
                try
                {
                    qq.Text = myds.Rows[0]["装饰QQ"].ToString().Trim();
                }
                catch { }
                try
                {
                    chuan.Text = myds.Rows[0]["装饰传真"].ToString().Trim();
                }
                catch { }
                try
                {
                    email.Text = myds.Rows[0]["装饰email"].ToString().Trim();
                }
                catch { }
                try
                {
                    beizhu.Text = myds.Rows[0]["备注"].ToString().Trim();
                }
                catch { }
                try
                {
                    ysy.Text = myds.Rows[0]["摇盘员"].ToString().Trim();
                }
                catch { }
                try
                {
                    comboBoxEx1.Text = myds.Rows[0]["级别"].ToString().Trim();
                }
                catch { }
                try
                {
                   bSellUser.Text = myds.Rows[0]["业务员"].ToString();
                    
                }
                catch { }
                try
                {
                    bShejishi.Text = myds.Rows[0]["设计师"].ToString();
                }
                catch { }

                // modi and genjin together choose the mode. 0 with genjin false is view-only:
                // buttonX1 is hidden and buttonX2 becomes 退出. 1 with genjin false relabels
                // buttonX1 to 摇取 and locks base info. 2 with genjin true relabels it to 修改 and,
                // outside 整理档案, locks name, salesman, office phone and both decoration-owner
                // fields. Any other combination leaves the designer's settings.
                if (modi == 0 && genjin == false)
                {
                    buttonX1.Visible = false;
                    buttonX2.Text = "退出";
                }if (modi == 1 && genjin == false)
                {
                    buttonX1.Text = "摇取";
                    tbBaseInfo.Enabled = false;
                }if (modi == 2 && genjin == true)
                {
                    buttonX1.Text = "修改";
                    while(strclass!="整理档案")
                    {
                    tbName.ReadOnly = true;
                    bSellUser.Enabled = false;
                    mobile.Enabled = false;
                    zhangy.Enabled = false;
                    zhangm.Enabled = false;
                    break;
                    }
                }
                try
                {
                  // Ifnull turns a null value into 0, so an empty target shows as 0. If no row
                  // exists, the result's ToString throws and the box keeps its text.
                  textBoxX2.Text = smDb.GetSingle("select  Ifnull(目标,0) from  售后客户  where  id='" + cid + "'&").ToString().TrimEnd( );
                  
                }
                catch { }
                  try
                  {
                     textBoxX1.Text = smDb.GetSingle("select  Ifnull(预算,0) from  售后客户  where  id='" + cid + "'&").ToString().TrimEnd( );
                  }
                  catch { }
                try
                {
                  // ysy is overwritten here with 意向度, replacing the 摇盘员 value copied above.
                  ysy.Text = smDb.GetSingle("select  IFNULL(意向度,0) from  售后客户  where  id='" + cid + "'&").ToString().TrimEnd( );
                }
                catch { }
                // databd must run before the row-0 reads below, which take their values from the
                // grid it builds. When modi is -1, databd is not called here, and with no rows
                // those reads throw and are ignored.
                databd();
                    break;

            }

            // The ping box stays editable only when the level string contains 电工.
            int n14 = GalnoRa.UserInfo.Level.IndexOf("电工");
            while (n14 == -1)
            {
                ping.Enabled = false;
                break;
            }
            // this.Text still equals strclass. This keeps both buttons off in 兑现档案 regardless of
            // the msj branch above.
            while (this.Text =="兑现档案")
            {
                buttonX7.Enabled = false; buttonX5.Enabled = false;
                break;
            }
            // The while(true) with break runs once and only scopes the try. A null cell value or
            // an empty grid throws, and ping keeps its text.
            while (true)
            {
                try
                {
                    ping.Text = dataGridViewX1.Rows[0].Cells["售前类型"].Value.ToString();
                }
                catch { }
                break;
            }
            while (true)
            {
                try
                {
                    pingr.Text = dataGridViewX1.Rows[0].Cells["售后类型"].Value.ToString();
                }
                catch { }
                break;

            }
          
            while (true)
            {
                try
                {
                    // These single-value reads are keyed by bid, not cid. Each one fails on its
                    // own, leaving its box unchanged when the row or value is absent.
                    zhijian.Text = GalnoRa.smDb.GetSingle("select  资质需求 from   售后客户   where  id='" + bid + "'&").ToString();
                }
                catch { }
                break;

            }
            while (true)
            {
                try
                {
                    cailiao.Text = GalnoRa.smDb.GetSingle("select  材料需求 from   售后客户   where  id='" + bid + "'&").ToString();
                }
                catch { }
                break;

            }
            while (true)
            {
                try
                {
                    ziliao.Text = GalnoRa.smDb.GetSingle("select  资料需求 from   售后客户   where  id='" + bid + "'&").ToString();
                }
                catch { }
                break;

            }
            while (true)
            {
                try
                {
                    jianlidanwei.Text = GalnoRa.smDb.GetSingle("select  监理公司 from   售后客户   where  id='" + bid + "'&").ToString();
                }
                catch { }
                break;

            }
            while (true)
            {
                try
                {
                    jianligongchengshi.Text = GalnoRa.smDb.GetSingle("select  监理公司 from   售后客户   where  id='" + bid + "'&").ToString();
                }
                catch { }
                break;

            }
           
            // The second table is keyed by cid, and its email and fax values override those copied
            // from the 售后客户 row. If the query or either of those two reads throws, the outer catch
            // skips the rest of the block, including floor, lift and the three combo boxes. The
            // inner tries isolate only the later fields.
            while (true)
            {
                try
                {
                    DataTable dt = GalnoRa.smDb.Query("select  *    from  客户档案资料   where  客户档案id='" + cid + "'&").Tables[0];
                    email.Text = dt.Rows[0]["装饰email"].ToString().TrimEnd();
                    chuan.Text = dt.Rows[0]["装饰传真"].ToString().TrimEnd();
                    try
                    {
                        // Floor, lift and the three lookup boxes are each set only if their column
                        // reads cleanly. A failure leaves the box as the earlier steps left it,
                        // which for the combo boxes is empty.
                        ceng.Text = dt.Rows[0]["楼层"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        dianti.Text = dt.Rows[0]["电梯"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        ayaoqiu.Text = dt.Rows[0]["装饰要求"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        aguanzhu.Text = dt.Rows[0]["装饰着重点"].ToString().TrimEnd();
                    }
                    catch { }
                    try
                    {
                        abeijing.Text = dt.Rows[0]["公司背景"].ToString().TrimEnd();
                    }
                    catch { }
                }
                catch { }
                break;
            }
      
        }


        private void tbRePhone_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelX3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// iscancel is set before Close, so it is already true when the closing events run and
        /// whenever the form is read after it closes.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            iscancel = true;
            this.Close();
        }

    }
}
