/*
 * Handlers of the ShowBooking form that assign the selected projects to a user picked in
 * MulterUser, take a payment and open related screens. Each of the three assign handlers reads
 * rows from the grid that getkehu() names: dataGridViewX2 for "巡视库", dataGridViewX3 for "兲俕库", and
 * dataGridViewX1 otherwise. It skips rows whose iSLsend cell is "1", joins the cid of the others
 * into one id string, and builds the message text from the names of the first three rows. It then
 * writes one AppTask row, calls setbu and sends the chosen user a message. Only the
 * construction-manager handler also changes u8_contract and AppUser for each row, and every assign
 * handler ends by calling buttonX7_Click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace dranoVia
{
    public partial class ShowBooking : WinForm
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 分配施工管理员
        /// <summary>
        /// Assigns the selected projects to a construction manager. It also writes the user into
        /// each contract and clears that contract's AppUser rows before it records the task.
        /// </summary>
        private void 分配施工管理员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string userId = null;
            MulterUser selectuser = new MulterUser();
            // ShowDialog blocks until the picker closes. When setUser is still null, no SQL runs,
            // but the list is still refreshed at the end of the handler.
            selectuser.ShowDialog();
            string ustring = null;
            if (selectuser.setUser != null)
            {
                userId = selectuser.setUser;
                userId.Replace("-", "");
            }
            if (userId != null)
            {
                string conIds = null;
               
                // getkehu() decides which grid holds the selection, so the same steps run against
                // dataGridViewX2, dataGridViewX3 or dataGridViewX1.
                if (this.getkehu() == "巡视库")
                {
                    for (int i = 0; i < dataGridViewX2.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        // A missing iSLsend column or an empty cell throws here and is swallowed,
                        // which leaves sent null, so that row counts as not sent.
                        try
                        {
                            sent = dataGridViewX2.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        // A row marked "1" is skipped entirely: its contract is not updated, and
                        // its cid goes neither into conIds nor into the message text.
                        if (sent == "1")
                            continue;
                        // Stores the chosen user, with hyphens removed, as the uid of this
                        // contract. This write goes through smDb2, while the lookups go through
                        // smDb.
                        smDb2.ExecuteSql("update u8_contract set uid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "' where cid='" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        // The templateid is read with smDb from the u8_contract row whose cid
                        // equals the chosen user value. The AppUser rows that have that templateid
                        // and whose p_bid is this cid are then deleted.
                        smDb2.ExecuteSql("delete from AppUser where templateid='" + SqlQuote(smDb.GetSingle("select templateid from u8_contract where cid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "'")) + "' and p_bid='" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        // Each cid is prefixed with "&" and followed by the same fixed suffix. Two
                        // rows A and B therefore give "&A" + suffix + "&B" + suffix.
                        conIds = conIds + "&" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        // i counts every selected row, including skipped ones, so only rows at
                        // indexes 0 to 2 can add a name to the message.
                        if (i >= 3) continue;
                        // The name comes from userbindings by a sequid built from the cid plus a
                        // fixed suffix. A "-" follows each name.
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        // After the third row, the total number of selected rows is added; with 5
                        // selected rows the text ends in "……等5项目".
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX2.SelectedRows.Count.ToString() + "项目";
                    }
                    // Removes only the last character of the joined string. conIds stays null when
                    // no row was taken.
                    if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
                }
                else if(getkehu()=="兲俕库")
                {
                    for (int i = 0; i < dataGridViewX3.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        try
                        {
                            sent = dataGridViewX3.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        if (sent == "1")
                            continue;
                        smDb2.ExecuteSql("update u8_contract set uid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "' where cid='" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        smDb2.ExecuteSql("delete from AppUser where templateid='" + SqlQuote(smDb.GetSingle("select templateid from u8_contract where cid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "'")) + "' and p_bid='" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        conIds = conIds + "&" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        if (i >= 3) continue;
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX3.SelectedRows.Count.ToString() + "项目";
                    }
                    if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
                }
                else
                {
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        try
                        {
                            sent = dataGridViewX1.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        if (sent == "1")
                            continue;
                        smDb2.ExecuteSql("update u8_contract set uid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "' where cid='" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        smDb2.ExecuteSql("delete from AppUser where templateid='" + SqlQuote(smDb.GetSingle("select templateid from u8_contract where cid='" + SqlQuote(selectuser.setUser.Replace("-", "")) + "'")) + "' and p_bid='" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "'");
                        conIds = conIds + "&" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        if (i >= 3) continue;
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX1.SelectedRows.Count.ToString() + "项目";
                    }
                    if(conIds!=null) conIds = conIds.Remove(conIds.Length - 1);
                }
                // One AppTask row holds all the ids for this user. Each cid was already quoted, so
                // the joined string is inserted as it stands, and a row count above zero counts as
                // success.
                if (smDb.ExecuteSql("insert into AppTask (uid,Cid,datetime) values ('" + SqlQuote(userId) + "','" + conIds + "',getdate())") > 0)
                {
                    // setbu is given the same user and id string that went into AppTask, and it
                    // runs only after the insert succeeded.
                    setbu(userId, conIds);
                    UserInfo.SendOneMsg("派工通知", userId, UserInfo.UserName.Trim() + "给您派工了：" + ustring.ToString() + "请查看", null);
                    MessageBoxEx.Show("成功派工！");
                    
                }
                else
                {
                    MessageBoxEx.Show("派工失败！");
                }
            }

            // Refreshes the list through the search button's handler, whatever the outcome, even
            // when no user was picked.
            buttonX7_Click(sender, e);
        }
        #endregion

        #region 分配材料员
        /// <summary>
        /// Assigns the selected projects to a materials clerk. It collects ids and names as the
        /// construction-manager handler does, but it leaves u8_contract and AppUser untouched.
        /// </summary>
        private void 分配材料员ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          string userId = null;
          MulterUser selectuser = new MulterUser();
          selectuser.ShowDialog();
          string ustring = null;
          if (selectuser.setUser != null)
          {
              userId = selectuser.setUser;
              userId.Replace("-", "");
          }
          if (userId != null)
          {
              string conIds = null;

              if (this.getkehu() == "巡视库")
              {
                  for (int i = 0; i < dataGridViewX2.SelectedRows.Count; i++)
                  {
                      string sent = null;
                      try
                      {
                          // A failed read leaves sent null, so the row is taken as not yet sent.
                          sent = dataGridViewX2.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                      }
                      catch
                      {
                      }
                      if (sent == "1")
                          continue;
                      // Uses the same "&" prefix and fixed suffix per cid as the other assign
                      // handlers, so setbu and AppTask receive ids in one format.
                      conIds = conIds + "&" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                      if (i >= 3) continue;
                      ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                      if (i == 2) ustring = ustring + "……等" + dataGridViewX2.SelectedRows.Count.ToString() + "项目";
                  }
                  // Drops the final character; null means every selected row was skipped or none
                  // was selected.
                  if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
              }
              else if (getkehu() == "兲俕库")
              {
                  for (int i = 0; i < dataGridViewX3.SelectedRows.Count; i++)
                  {
                      string sent = null;
                      try
                      {
                          sent = dataGridViewX3.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                      }
                      catch
                      {
                      }
                      if (sent == "1")
                          continue;
                      conIds = conIds + "&" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                      if (i >= 3) continue;
                      ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                      if (i == 2) ustring = ustring + "……等" + dataGridViewX3.SelectedRows.Count.ToString() + "项目";
                  }
                  if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
              }
              else
              {
                  for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                  {
                      string sent = null;
                      try
                      {
                          sent = dataGridViewX1.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                      }
                      catch
                      {
                      }
                      if (sent == "1")
                          continue;
                      conIds = conIds + "&" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                      if (i >= 3) continue;
                      ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                      if (i == 2) ustring = ustring + "……等" + dataGridViewX1.SelectedRows.Count.ToString() + "项目";
                  }
                  if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
              }
              // Inserts a single task row for the chosen user; setbu and the notice follow only if
              // a row was written.
              if (smDb.ExecuteSql("insert into AppTask (uid,Cid,datetime) values ('" + SqlQuote(userId) + "','" + conIds + "',getdate())") > 0)
              {
                  setbu(userId, conIds);
                  UserInfo.SendOneMsg("派工通知", userId, UserInfo.UserName.Trim() + "给您派工了：" + ustring.ToString() + "」媹怭疝䨣扇襹运厢啖渿驜刘\uF203倂栖彬䫲尰䉥䟰䜜蘦燱䄣籋泈\uE400", null);
                  MessageBoxEx.Show("成功派工！");

              }
              else
              {
                  MessageBoxEx.Show("派工失败！");
              }
          }

          // The list is reloaded whether or not the assignment took place.
          buttonX7_Click(sender, e);
        }
        #endregion

        #region 客户管理
        /// <summary>
        /// Opens the customer management screen modally; control returns here only after it closes.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            Showkhgj jh = new Showkhgj();
            jh.ShowDialog();
        }
        #endregion
        #region 收款
        /// <summary>
        /// Opens the payment screen for the current project. selecRows sets iRows, and -1 means no
        /// project row is selected.
        /// </summary>
        private void 收款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
          selecRows();
          if (iRows == -1)
              { MessageBoxEx.Show ("请先选择工程");return;}
          // getCId gives the cid of the selected project; an empty result ends the handler
          // silently.
          string cid = getCId();
          if (!string.IsNullOrEmpty(cid))
          {
              string cstatus = "";
              // If the lookup fails or finds no row, the exception is swallowed and cstatus stays
              // empty, so the else branch runs.
              try
              {
                  cstatus = smDb.GetSingle("select status from u8_contract where cid='" + SqlQuote(cid) + "'").ToString().TrimEnd();
              }
              catch
              { }
              // ShowDui opens, with iskh set before it is shown, only when the status is present
              // and is not "1".
              if (!string.IsNullOrEmpty(cstatus) && cstatus != "1")
              {
                  (new ShowDui(cid) { iskh = true }).ShowDialog();
              }
              else
              {
                  MessageBoxEx.Show("");
              }
          }
        }
        #endregion

        #region 分配工程监理
        /// <summary>
        /// Assigns the selected projects to a project supervisor. The flow matches the
        /// materials-clerk handler: skip sent rows, join the ids, insert AppTask, call setbu,
        /// notify, refresh.
        /// </summary>
        private void 分配工程监理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string userId = null;
            MulterUser selectuser = new MulterUser();
            selectuser.ShowDialog();
            string ustring = null;
            if (selectuser.setUser != null)
            {
                userId = selectuser.setUser;
                userId.Replace("-", "");
            }
            if (userId != null)
            {
                string conIds = null;

                if (this.getkehu() == "巡视库")
                {
                    for (int i = 0; i < dataGridViewX2.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        try
                        {
                            // Read failures are swallowed, so the row is treated as not sent.
                            sent = dataGridViewX2.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        if (sent == "1")
                            continue;
                        conIds = conIds + "&" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        if (i >= 3) continue;
                        // Only the first three selected rows contribute names, each followed by
                        // "-".
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX2.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX2.SelectedRows.Count.ToString() + "项目";
                    }
                    if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
                }
                else if (getkehu() == "兲俕库")
                {
                    for (int i = 0; i < dataGridViewX3.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        try
                        {
                            sent = dataGridViewX3.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        if (sent == "1")
                            continue;
                        conIds = conIds + "&" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        if (i >= 3) continue;
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX3.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX3.SelectedRows.Count.ToString() + "项目";
                    }
                    // Trims the last character of the joined ids when any id was added.
                    if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
                }
                else
                {
                    for (int i = 0; i < dataGridViewX1.SelectedRows.Count; i++)
                    {
                        string sent = null;
                        try
                        {
                            sent = dataGridViewX1.SelectedRows[i].Cells["iSLsend"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        if (sent == "1")
                            continue;
                        conIds = conIds + "&" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ĭ";
                        if (i >= 3) continue;
                        ustring = ustring + smDb.GetSingle("select name from userbindings where sequid='" + SqlQuote(dataGridViewX1.SelectedRows[i].Cells["cid"].Value.ToString().TrimEnd()) + "%ġ").ToString() + "-";
                        if (i == 2) ustring = ustring + "……等" + dataGridViewX1.SelectedRows.Count.ToString() + "项目";
                    }
                    if (conIds != null) conIds = conIds.Remove(conIds.Length - 1);
                }
                // The AppTask insert decides which message box is shown; the notice is sent only
                // on success.
                if (smDb.ExecuteSql("insert into AppTask (uid,Cid,datetime) values ('" + SqlQuote(userId) + "','" + conIds + "',getdate())") > 0)
                {
                    setbu(userId, conIds);
                    UserInfo.SendOneMsg("派工通知", userId, UserInfo.UserName.Trim() + "给您派工了：" + ustring.ToString() + "「瞘妹搗儷儖亂多漎䙴膷簍脎耳碋彔䥰䪮瀼盯䨱毼璣䎊䴫䴊紎䦣\uE300", null);
                    MessageBoxEx.Show("成功派工！");

                }
                else
                {
                    MessageBoxEx.Show("派工失败！");
                }
            }

            // Reloads the list after the dialog, even when no user was chosen.
            buttonX7_Click(sender, e);
        }
        #endregion

        #region 应付款录入
        private void buttonX11_Click(object sender, EventArgs e)
        {
            // The payable entry screen is shown without blocking, and TopMost is set after Show so
            // that it stays above this form.
            baobiao.yingxiao.anlaiyuan anyuan = new baobiao.yingxiao.anlaiyuan ();
            anyuan.Show();
            anyuan.TopMost = true;
        }
        #endregion
        #region 应收款录入
        private void buttonX12_Click(object sender, EventArgs e)
        {
            // The receivable entry screen opens modeless and is kept on top of other windows.
            var slr = new baobiao.Form2();
            slr.Show();
            slr.TopMost = true;
        }
        #endregion
        #region 已完工工程分类
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        } 
        #endregion
        #region 已收回尾款工程分类
        private void buttonX13_Click(object sender, EventArgs e)
        {
            // The screen for projects whose final payment was collected opens modeless and stays
            // topmost.
            var slr = new baobiao.Form5();
            slr.Show();
            slr.TopMost = true;
        } 
        #endregion

        /// <summary>
        /// Static, so every ShowBooking instance shares the same list for as long as the program
        /// runs.
        /// </summary>
        private static List<string> tabSql=new List<string>();
        
    }
}
