/*
 * Records sign-offs on the sm05 record whose key is `id`, and keeps the item grid's edits in step
 * with sm06. Each confirm button turns the typed password into a user name through smUsers and
 * `smMd5.EnText`. It then fills the matching label and date picker, writes both to sm05 and hides
 * its password panel. Clicking a label opens that panel, and pressing Enter in a box or on a
 * button runs the matching confirm handler. Context-menu items open dialogs for the grid row at
 * `iRows`, and editing certain grid columns writes to sm06 and recomputes row values and the
 * totals in the last grid row.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
using GalnoRa;

namespace dranoVia
{
    public partial class addSG : WinForm
    {
        /// <summary>
        /// First sign-off. The signer is found by matching the stored MD5Pass against
        /// `smMd5.EnText` of textBoxX1. If that lookup gives nothing usable, the `ToString` call
        /// throws before any update runs, and the outer catch shows the message box.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            try
            {
                XiangmuJinli.Text = smDb.GetSingle("select UserName from smUsers where MD5Pass=" + smMd5.EnText(textBoxX1.Text, "") + "").ToString().Trim();
                XiangmuJinlit.Value = DateTime.Now;
                // Date-picker values and `DateTime.Now` are joined into the SQL through their
                // default `ToString`, so the stored text follows the current culture's date
                // format.
                smDb.ExecuteSql("update sm05 set zren='" + SqlText(XiangmuJinli.Text) + "',zshijian='" + XiangmuJinlit.Value + "' where id=" + id + "");
                // Besides the signer, this stores who was logged in when the sign-off happened
                // (`UserInfo.UserName`) and the time, in cczren/cczshijian.
                smDb.ExecuteSql("update sm05 set cczren='" + SqlText(UserInfo.UserName.TrimEnd()) + "',cczshijian='" + System.DateTime.Now.ToString() + "' where id=" + id + "");
                try
                {
                    Convert.ToString(smDb.GetSingle("select c3 from smallType where c1='" + SqlText(main) + "'")).TrimEnd();
                }
                catch { }
                // mobind stays null if the lookup throws, so the `IsNullOrEmpty` test below also
                // covers a failed query.
                string mobind = null;
                try
                {
                    mobind = Convert.ToString(smDb.GetSingle("select phone from sm03 where userid=''")).TrimEnd();
                }
                catch { }
                // The in-app message and SMS go out here only when a phone was found and checkBox3
                // is ticked.
                if (!string.IsNullOrEmpty(mobind) && checkBox3.Checked)
                {
                    UserInfo.SendOneMsg("杖撜眷踮徣洹", mobind, ZhiBiaoRen.Text + "巶翌帄㌑" + bName.Text + "\u3000瞔敟暗焾蠡蹣唼䝕劄栗\uF40A蟲涬喢机\u2003", "" + id + "");
                    // Hyphens are removed from the phone before it is matched against org_id, e.g.
                    // "12-34" is looked up as "1234". An SMS is sent only when that lookup returns
                    // a row.
                    object MobPhone = smDb.GetSingle("select Mobile_Number from office.dbo.Sys_User where org_id='" + SqlText(mobind.Replace("-", "")) + "'");
                    if (MobPhone != null)
                    {
                        SendSms.sendms(ZhiBiaoRen.Text + "巷翋婨力䪇" + bName.Text + "皞晉极瘤褻赽落逓膓榹粔傮搶\uF201藻峁痼杲䵝濼櫙髞鹈䲢瀺\uE600", MobPhone.ToString().TrimEnd(), null);
                    }
                }
                else
                {
                    string mobind1 = null;
                    try
                    {
                        mobind1 = Convert.ToString(smDb.GetSingle("select phone from sm03 where userid=")).TrimEnd();
                    }
                    catch { }
                    if (!string.IsNullOrEmpty(mobind))
                    {
                        UserInfo.SendOneMsg("杖撜眷踮徣洹", mobind1, ZhiBiaoRen.Text + "巶翌帄㌑" + bName.Text + "\u3000瞔敟暗焾蠡蹣唼䝕劄栗\uF40A蟲涬喢机\u2003", "" + id + "");
                        object MobPhone1 = smDb.GetSingle("select Mobile_Number from office.dbo.Sys_User where org_id='" + SqlText(mobind1.Replace("-", "")) + "'");
                        if (MobPhone1 != null)
                        {
                            SendSms.sendms(ZhiBiaoRen.Text + "巷翋婨力䪇" + bName.Text + "皞晉极瘤褻赽落逓膓榹粔傮搶\uF201藻峁痼杲䵝濼櫙髞鹈䲢瀺\uE600", MobPhone1.ToString().TrimEnd(), null);
                        }
                    }
                }
                // The panel is hidden and the password cleared only after every step above
                // succeeds. On an exception the panel stays open with its text in place.
                xiangmup.Visible = false;
                textBoxX1.Text = null;
            }
            catch { MessageBoxEx.Show("筺唎嬳踤"); }
        }

        /// <summary>
        /// Second sign-off, into fcangku/fcangkut. It follows the first one but has no checkBox3
        /// gate and does not write cczren. It also tells the user when a phone exists but no mobile
        /// number is found for it.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            try
            {

                cangku.Text = smDb.GetSingle("select UserName from smUsers where MD5Pass=" + smMd5.EnText(textBoxX2.Text, "") + "").ToString().Trim();
                cangkut.Value = DateTime.Now;
                smDb.ExecuteSql("update sm05 set fcangku='" + SqlText(cangku.Text) + "',fcangkut='" + cangkut.Value + "' where id=" + id + "");
                string mobind = null;
                try
                {
                    mobind = Convert.ToString(smDb.GetSingle("select phone from sm03 where userid=''")).TrimEnd();
                }
                catch { }
                if (!string.IsNullOrEmpty(mobind))
                {
                    UserInfo.SendOneMsg("杖撜眷踮徣洹", mobind, ZhiBiaoRen.Text + "巶翌帄㌑" + bName.Text + "\u3000瞔敟暗焾蠡蹣唼䝕劄栗\uF40A蟲涬喢机\u2003", "" + id + "");
                    object MobPhone = smDb.GetSingle("select Mobile_Number from office.dbo.Sys_User where org_id='" + SqlText(mobind.Replace("-", "")) + "'");
                    if (MobPhone != null)
                    {
                        SendSms.sendms(ZhiBiaoRen.Text + "巷翋婨力䪇" + bName.Text + "皞晉极瘤褻赽落逓膓榹粔傮搶\uF201藻峁痼杲䵝濼櫙髞鹈䲢瀺\uE600", MobPhone.ToString().TrimEnd(), null);
                    }
                    else
                    {
                        // Reached when a phone was found but office.dbo.Sys_User has no matching
                        // org_id, so no SMS is sent.
                        MessageBoxEx.Show("浨笣䰊搌镨穊☿爊潱劁戧䖤Ⰰ\uF210毻描䮕猈菐鸻鱽\uEA18鷤靆擪抱渉佖赀扢䝶牋娂漥咃嘮䍕纥主榸휀");
                    }
                }
                cangkup.Visible = false;
                textBoxX2.Text = null;
            }
            catch { MessageBoxEx.Show("筺唎嬳踤"); }
        }

        /// <summary>
        /// Final sign-off into baocun/baocunt. It also stores the operator and time, calls `ins()`,
        /// and then asks a yes/no question. Yes runs buttonX10_Click with the same sender and args;
        /// No closes the form.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            try
            {

                userCai.Text = smDb.GetSingle("select UserName from smUsers where MD5Pass=" + smMd5.EnText(textBoxX3.Text, "") + "").ToString().Trim();
                userCait.Value = DateTime.Now;
                smDb.ExecuteSql("update sm05 set baocun='" + SqlText(userCai.Text) + "',baocunt='" + userCait.Value + "' where id=" + id + "");
                yongcaip.Visible = false;

                textBoxX3.Text = null;
                smDb.ExecuteSql("update sm05 set cczren='" + SqlText(UserInfo.UserName.TrimEnd()) + "',cczshijian='" + System.DateTime.Now.ToString() + "' where id=" + id + "");
                ins();
                // This prompt is reached only after all the writes above succeed. An exception
                // skips both the prompt and the close.
                DialogResult dr = MessageBoxEx.Show("昿唩熾吥堽瀔搚図奭垔奓徉巾厐嵗\uF01E","插砻",MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    buttonX10_Click(sender,e);
                }
                else
                {
                    Close();
                }
            }
            catch { MessageBoxEx.Show("筺唎嬳踤"); }
        }

        /// <summary>
        /// Shows the password panel and leaves focus in textBoxX2, so the user can type at once and
        /// press Enter to reach buttonX7_Click.
        /// </summary>
        private void cangku_MouseClick(object sender, MouseEventArgs e)
        {
            cangkup.Visible = true;
            cangkup.Focus();
            textBoxX2.Focus();
        }
        /// <summary>
        /// Same as above for the last sign-off: focus ends in textBoxX3, whose Enter key runs
        /// buttonX9_Click.
        /// </summary>
        private void userCai_MouseClick(object sender, MouseEventArgs e)
        {
            yongcaip.Visible = true;
            yongcaip.Focus();
            textBoxX3.Focus();
        }

        /// <summary>
        /// `Convert.ToChar(Keys.Return)` is '\r' (13), the character KeyPress reports for Enter.
        /// Other keys are ignored.
        /// </summary>
        private void buttonX14_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX14_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter in the first password box confirms the first sign-off.
        /// </summary>
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX5_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter here goes to buttonX14_Click, the same target as buttonX14_KeyPress.
        /// </summary>
        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX14_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter while the button has focus runs its click handler directly.
        /// </summary>
        private void buttonX5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX5_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter in the second password box confirms the second sign-off.
        /// </summary>
        private void textBoxX2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX7_Click(sender, e);
            }
        }
        /// <summary>
        /// Enter in the third password box confirms the final sign-off.
        /// </summary>
        private void textBoxX3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char blank = Convert.ToChar(Keys.Return);
            if (e.KeyChar == blank)
            {
                buttonX9_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens the cail dialog for the selected row, and only when `userid` is set. bh stays null
        /// if the row has no readable "bh" cell. The level comes from baseInfo for
        /// `UserInfo.projid` and stays 0 when that query returns null.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (userid == null)
            {
                MessageBoxEx.Show("详馔升錇曤鈌辊爹蔤湘澞綂垧漳娎盲\uEF00");
                return;
            }
            string bh = null;
            try
            {
                bh = dataGridViewX1.Rows[iRows].Cells["bh"].Value.ToString();
            }
            catch { }
            cail cl = new cail(bh);
            cl.tbs = "曽扣";
            cl.tbsproj = userid;
            int lvl = 0;
            object omj = smDb.GetSingle("select lv from jituan.dbo.baseInfo where id=" + UserInfo.projid + "");
            if (omj != null)
            {
                lvl = Convert.ToInt32(omj);
            }
            cl.tbsproj = userid;
            cl.tbsprojlevel = lvl.ToString();
            cl.tbsprojpid = id.ToString();
            cl.tbsmid = dataGridViewX1.Rows[iRows].Cells["mid"].Value.ToString();
            // The handler is attached before `ShowDialog`, so text changes in the dialog's updinge
            // reach updinge_TextChanged while the modal dialog is open.
            cl.updinge.TextChanged += new EventHandler(updinge_TextChanged);
            cl.ShowDialog();
        }

        /// <summary>
        /// bh starts as "", so a missing or unreadable "bh" cell leads to the message box instead
        /// of opening decailiao.
        /// </summary>
        private void 发送给供应商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string bh = "";
            try
            {
                bh = dataGridViewX1.Rows[iRows].Cells["bh"].Value.ToString();
            }
            catch { }
            if (bh != "")
            {
                decailiao de = new decailiao(bh, true, false);
                de.ShowDialog();
            }
            else
            {
                MessageBox.Show("诲鄍妙魻狯");

            }
        }

        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 18)
            {
                try
                {
                    // Passing the value through a double and back normalises it, e.g. "05" becomes
                    // "5", before it is written to the three sm06 columns.
                    string v = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()).ToString();
                    smDb.ExecuteSql("update sm06 set wycode='" + v + "',isSP=" + v + ",kucunya=" + v + " where id=" + dataGridViewX1.Rows[e.RowIndex].Cells["mid"].Value.ToString() + "");
                }
                catch { }
                try
                {
                    // Column12 becomes the edited value times Column11: with 3 entered and
                    // Column11 = 4, Column12 shows 12. Column13 then copies the edited value.
                    dataGridViewX1.Rows[e.RowIndex].Cells["Column12"].Value = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) * Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["Column11"].Value);
                }
                catch { }
                 
                try
                {
                    dataGridViewX1.Rows[e.RowIndex].Cells["Column13"].Value = dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                }
                catch { }
            }
            // An edit in column 20 is saved as isyj.
            if (e.ColumnIndex == 20)
            {
                try
                {
                    smDb.ExecuteSql("update sm06 set isyj=" + Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()).ToString() + " where id=" + dataGridViewX1.Rows[e.RowIndex].Cells["mid"].Value.ToString() + "");
                }
                catch { }
            }
            // The stored save3 for the row is read first and counts as 0 if the read fails.
            if (e.ColumnIndex == 24)
            {

                try
                {
                    
                    double thadd = 0;
                    try
                    {
                        thadd = Convert.ToDouble(smDb.GetSingle("select save3 from sm06 where id=" + dataGridViewX1.Rows[e.RowIndex].Cells["mid"].Value.ToString() + ""));
                    }
                    catch { }
                    string v = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()).ToString();
                    smDb.ExecuteSql("update sm06 set save3=" + thadd + "," + v + "=" + v + " where id=" + dataGridViewX1.Rows[e.RowIndex].Cells["mid"].Value.ToString() + "");
                    // Column12 becomes save3 plus the entered value, rounded to 2 places. Column11
                    // is then multiplied by that new Column12. Example: save3 1.5 and entry 2.25
                    // give Column12 3.75; a Column11 of 4 becomes 15.
                    dataGridViewX1.Rows[e.RowIndex].Cells["Column12"].Value = Math.Round(thadd + Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), 2);
                    dataGridViewX1.Rows[e.RowIndex].Cells["Column11"].Value = Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["Column11"].Value) * Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells["Column12"].Value);
                }
                catch { }
            }
            // An edit in column 25 is saved as issck.
            if (e.ColumnIndex == 25)
            {
                try
                {
                    smDb.ExecuteSql("update sm06 set issck=" + Convert.ToDouble(dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()).ToString() + " where id=" + dataGridViewX1.Rows[e.RowIndex].Cells["mid"].Value.ToString() + "");
                }
                catch { }
            }

            if (e.ColumnIndex == 18 || e.ColumnIndex == 24)
            {
                double w1=0,w2=0;
                for (int i = 0; i <dataGridViewX1.Rows.Count-1;i++ )
                {
                    try
                    {
                        w1 += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["Column11"].Value);
                    }
                    catch { }
                    try
                    {
                        w2 += Convert.ToDouble(dataGridViewX1.Rows[i].Cells["Column12"].Value);
                    }
                    catch { }
                }

                dataGridViewX1.Rows[dataGridViewX1.Rows.Count - 1].Cells["Column11"].Value = w1;
                dataGridViewX1.Rows[dataGridViewX1.Rows.Count - 1].Cells["Column12"].Value = w2;
            }
        }

         
    }
}
