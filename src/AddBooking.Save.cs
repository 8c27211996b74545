/*
 * Saves the booking form to the database and then sends the related notifications. It first checks
 * the fields that depend on the status combo and stamps the smbook row for bid. It then builds a
 * composite Phone key from the address parts, name and salutation. Next it branches on modi and
 * genjin to insert a new record with a duplicate check, write a follow-up batch, or update an
 * existing record. Afterwards it mirrors the booking into smDb2 and compares the current controls
 * with the captured old* fields (oldc, oldping, oldysy, oldselluser, oldshejishi, oldzhangy,
 * oldzhangm, OldName) to decide which messages to send through UserInfo.SendOneMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using System.Net;

namespace dranoVia
{
    public partial class AddBooking : WinForm
    {
        /// <summary>
        /// Click handler for the save button. The order of steps matters: the checks near the top
        /// can return before any database write, while later returns skip only the notifications
        /// that follow them. Close() hides the form but does not end this method, so the statements
        /// after each Close call still run.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only the two statuses named here need the extra dialog, and only when the status
            // actually changed from oldc. If oldc is null, no earlier status was captured and the
            // dialog is skipped.
            if (comboBoxEx1.Text == ba.mn("庝剔") || comboBoxEx1.Text == ba.mn("暆兟漿載"))
            {
                // TrimEnd on both sides makes trailing padding irrelevant, so "A  " and "A" count
                // as the same status and do not open the dialog.
                if (oldc != null && comboBoxEx1.Text.TrimEnd() != oldc.TrimEnd())
                {
                    // The dialog is modal, so isqd and msg are read only after the user has closed
                    // it.
                    Addbkfeid a = new Addbkfeid();
                    a.ShowDialog();

                    // On confirmation the dialog text replaces tbBaseInfo, and that value is then
                    // written by every save path below. Cancelling returns before anything has
                    // been written.
                    if (a.isqd)
                    {
                        tbBaseInfo.Text = a.msg;
                    }
                    else
                    {
                        return;
                    }
                }
            }



            // fs is recomputed on every save. It becomes true when the row has no mtime but
            // tbRePhone holds a value, or when the stored mtime falls on a different calendar day
            // from tbRePhone. The outer catch leaves fs false if the lookup itself fails.
            try
            {
                object o = smDb.GetSingle("select mtime from smbook where bid='" + bid + ba.mn("&"));
                fs = false;

                // When o is null, the && on the next check short-circuits, so no date conversion
                // runs and fs stays true.
                if (o == null && !string.IsNullOrEmpty(tbRePhone.Text))
                {
                    fs = true;
                }

                try
                {
                    // Only the yyyy-MM-dd parts are compared, so two times on the same day, such
                    // as 10:00 and 18:00, leave fs false. A tbRePhone value that cannot be parsed
                    // as a date throws, and the catch sets fs back to false.
                    if (o != null && Convert.ToDateTime(o.ToString()).ToString("yyyy-MM-dd") != Convert.ToDateTime(tbRePhone.Text).ToString("yyyy-MM-dd"))
                    {
                        fs = true;

                    }
                }
                catch
                {
                    fs = false;
                }

            }
            catch
            { }


            // For this single status, the Remained counter of the booking is reset to 0 before the
            // main save.
            if (comboBoxEx1.Text == ba.mn("玴嘹潉鋎"))
            {
                smDb.ExecuteSql("update smbook set Remained=0 where bid='" + bid + "'");
            }




            // These six statuses require a year in zhangy and a month in zhangm, because the save
            // paths below write both values.
            if (comboBoxEx1.Text == ba.mn("实郒妠愶") || comboBoxEx1.Text == ba.mn("筸誧覺袢倊儍") || comboBoxEx1.Text == ba.mn("纪誺覢䶦績") || comboBoxEx1.Text == ba.mn("筸誧枹廦倊儍") || comboBoxEx1.Text == ba.mn("斾峧䰬") || comboBoxEx1.Text == ba.mn("於楌覽袣䨬"))
            {

                // An empty year, an empty month, or a year equal to the ba.mn value rejects the
                // save.
                if (zhangy.Text.Length == 0 || zhangm.Text.Length == 0 || zhangy.Text == ba.mn("1"))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("确定此状态，请认真填写自然年及月份|保证同一状态下拉框年份填写正确|避免后期业绩统计发生错误"));
                    // Both fields are unlocked and prefilled with the current year and month. The
                    // return lets the user check them and press save again; nothing has been
                    // written yet.
                    zhangy.ReadOnly = false;
                    zhangm.ReadOnly = false;
                    zhangy.Text = DateTime.Now.Year.ToString();
                    zhangm.Text = DateTime.Now.Month.ToString();
                    return;
                }





                // The year must be exactly four characters, so "24" or "02024" is refused with the
                // same prefill-and-return behaviour.
                if (zhangy.Text.Length != 4)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("贺昄屮䷤錘賓蔕袆奱傑\uF508⬍ఢി฿༺】使\uED06鸯猗爏壻夈飹圹賴\uE400"));
                    zhangy.ReadOnly = false;
                    zhangm.ReadOnly = false;
                    zhangy.Text = DateTime.Now.Year.ToString();
                    zhangm.Text = DateTime.Now.Month.ToString();
                    return;
                }
            }



            // Dates older than 30 years before now skip this whole block; that is how an unset
            // date input is kept out of the hour bookkeeping. Any exception inside is swallowed
            // and the save continues.
            try
            {
                if (dateTimeInput1.Value >= DateTime.Now.AddYears(-30))
                {
                    // mag is passed as parameter @p0 and mtime is set by the server clock. This
                    // happens before the 21:59:59 check, so a rejected date still leaves mag and
                    // mtime updated.
                    smDb.ExecuteSql("update smbook set  mag=@p0,mtime=getdate()  where bid='" + bid + ba.mn("&"), comboBoxEx3.Text.ToString());
                    // The cut-off is today at 21:59:59 local time. A date at 22:00 today or later
                    // falls to the else branch, which shows a message and returns before the
                    // record itself is saved.
                    if (dateTimeInput1.Value <= Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 21:59:59")))
                    {
                        // The hour columns are rewritten only when this lookup finds no row.
                        object o = smDb.GetSingle("select hour from smbook where bid='" + dateTimeInput1.Value.ToString("yyyy-MM-dd") + "" + bid + ba.mn("&"));
                        if (o == null)
                        {
                            // hour starts at 1. Convert.ToInt32 turns a null result into 0, and a
                            // value that cannot be converted throws into the empty catch, which
                            // keeps 1.
                            int hour = 1;
                            try
                            {
                                hour = Convert.ToInt32(smDb.GetSingle("select hour from smbook where bid='" + bid + ba.mn("&")));
                            }
                            catch
                            { }
                            // A stored hour of 0 is written back as 1, so a booking with no hour
                            // count gets 1 here.
                            if (hour == 0)
                            {
                                hour = 1;
                            }
                            // The same hour and dateTimeInput1 value go to smbook and then to
                            // smbook_zone, which keeps the two tables aligned for this bid.
                            smDb.ExecuteSql("update smbook set hour=" + hour + ",mtimeqi='" + dateTimeInput1.Value + "' where bid='" + bid + ba.mn("&"));
                            smDb.ExecuteSql("update smbook_zone set mtime='" + dateTimeInput1.Value + ba.mn("$ĮȦ") + bid + ba.mn("$ĮȦ") + hour + ba.mn("$īȡ"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(ba.mn("宯挻憮諬懿郼䠊蟻儢䞊䓉别\uF300"));
                        return;
                    }
                }
            }
            catch
            {
            }

            // Phone is a composite key built from the building, block, unit and room, the first
            // letter of the name, and tbCall. A separator is appended after a part only when that
            // part is non-empty. Appending to a null string in C# treats it as empty, so Phone
            // needs no initial value.
            string Phone = null;

            try
            {
                // Nothing is appended after the building itself; for example, building "Park" and
                // block "3" become "Park3".
                Phone += bloupan.Text.Trim(); 
            }
            catch
            { }


            try
            {

                Phone += blzhuang.Text.Trim(); 
            }
            catch
            { }
                
            // Trim is applied before the length check, so a block made only of spaces adds no
            // separator.
            if (blzhuang.Text.Trim().Length > 0) 

            {
                Phone += ba.mn(",");
            }


            try
            {

                Phone +=bldanyuan.Text.Trim(); 
            }
            catch
            { }

            if (bldanyuan.Text.Trim().Length>0) 

            {
                Phone += ba.mn(",");
            }

            try
            {

                Phone +=blshi.Text.Trim(); 
            }
            catch
            { }

            if (blshi.Text.Trim().Length > 0) 

            {
                Phone += ba.mn(",");
            }


            try
            {
                // Only the first character of the name goes into the key. For example, bloupan
                // "Park", blzhuang "3", empty bldanyuan, blshi "502", tbName "Chen" and tbCall
                // "Mr" give Park3, separator, 502, separator, "C", "Mr".
                if (tbName.Text.Trim().Length > 1)
                {
                    Phone += tbName.Text.Remove(1);
                }
                else
                {
                    Phone += tbName.Text.Trim();
                }
               
            }
            catch
            { }


            try
            {

                Phone += tbCall.Text.Trim(); 
            }
            catch
            { }


            // modi == -1 is the new-record path. The later branches handle a follow-up (modi 2
            // with genjin) and an edit (modi 1 without genjin). Any other combination writes
            // nothing here but still runs the smDb2 sync and the notifications below.
            if (modi == -1)
            {
                // The lookup uses UserInfo.CompanyId as the bid. When no row is found, a ba.mn
                // value is used instead, so loupanid.ToString() below never receives null.
                object loupanid = smDb.GetSingle("select loupanid  from smbook where bid='" + UserInfo.CompanyId + ba.mn("&"));
                if (loupanid == null)
                {
                    loupanid = ba.mn("0");
                }

                

                string str = null;


                // For these five statuses, every non-empty contact field is checked against
                // existing smbook rows before inserting.
                if (comboBoxEx1.Text == ba.mn("整扭妠愶") || comboBoxEx1.Text == ba.mn("洹贋妠愶") || comboBoxEx1.Text == ba.mn("釉熺妠愶") || comboBoxEx1.Text == ba.mn("巡视妠愶") || comboBoxEx1.Text == ba.mn("兲俕妠愶"))
                {
                    bool isit = false;
                    DataTable dt = null;



                    // The fields are checked in this order: building+block+room, contact, mobile,
                    // chuan, qq, email, jssj. Each match overwrites dt, so dt ends up holding the
                    // rows of the last field that matched. If both mobile and email match, for
                    // example, the email rows are the ones offered.
                    if (string.IsNullOrEmpty(bloupan.Text) == false && string.IsNullOrEmpty(blzhuang.Text) == false && string.IsNullOrEmpty(blshi.Text) == false)
                    {
                        // bloupan and blzhuang are sent as parameters, while blshi is embedded
                        // with each single quote doubled so that a quote in the room number stays
                        // inside the SQL literal.
                        DataTable dtbl = smDb.Query("select * from smbook where bloupan=@p0 and blzhuang=@p1  and blshi='" + blshi.Text.Replace("'", "''") + ba.mn("$Ģȡ"), bloupan.Text, blzhuang.Text).Tables[0];
                        if (dtbl.Rows.Count > 0)
                        {
                            dt = dtbl;
                            isit = true;
                        }
                    }



                    if (string.IsNullOrEmpty(tbContact.Text) == false)
                    {
                        DataTable dtCon = smDb.Query("select * from smbook where contact='" + tbContact.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtCon.Rows.Count > 0)
                        {

                            dt = dtCon;
                            isit = true;
                        }
                    }

                    if (string.IsNullOrEmpty(mobile.Text) == false)
                    {
                        DataTable dtmb = smDb.Query("select * from smbook where mobile='" + mobile.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtmb.Rows.Count > 0)
                        {
                            dt = dtmb;
                            isit = true;
                        }
                    }

                    if (string.IsNullOrEmpty(chuan.Text) == false)
                    {
                        DataTable dtmb = smDb.Query("select * from smbook where chuan='" + chuan.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtmb.Rows.Count > 0)
                        {
                            dt = dtmb;
                            isit = true;
                        }
                    }
                    if (string.IsNullOrEmpty(qq.Text) == false)
                    {
                        DataTable dtmb = smDb.Query("select * from smbook where qq='" + qq.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtmb.Rows.Count > 0)
                        {
                            dt = dtmb;
                            isit = true;
                        }
                    }
                    if (string.IsNullOrEmpty(email.Text) == false)
                    {
                        DataTable dtmb = smDb.Query("select * from smbook where email='" + email.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtmb.Rows.Count > 0)
                        {
                            dt = dtmb;
                            isit = true;
                        }
                    }
                    if (string.IsNullOrEmpty(jssj.Text) == false)
                    {
                        DataTable dtmb = smDb.Query("select * from smbook where jssj='" + jssj.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                        if (dtmb.Rows.Count > 0)
                        {
                            dt = dtmb;
                            isit = true;
                        }
                    }

                    // Any match triggers the prompt. Yes opens the matching record and abandons
                    // this save; No falls through and inserts the new record anyway.
                    if (isit == true)
                    {

                        DialogResult result = MessageBox.Show(ba.mn("该电话号码与一小时内的客户已存在记录.请选择取消，重新保存一次.“是”则默认归属原120分钟咨询客户|“否”保存到公海,重复客户结算率为0%"), ba.mn("插砻"), MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            // The first row of dt is opened in a new AddBooking dialog, together
                            // with the uname found for that row's uid. ToString on the uname
                            // lookup throws if the member row is missing. The return after the
                            // dialog means no insert happens on this path.
                            AddBooking wc = new AddBooking(false, 0, dt.Rows[0][ba.mn("aūɥ")].ToString().TrimEnd(), smDb.GetSingle("select uname from member where uid='"+ dt.Rows[0]["uid"].ToString()+ ba.mn("&")).ToString());
                            wc.ShowDialog();
                            return;
                        }
                    }

                    // Checkbox and radio states are stored as 1 or 0 through
                    // Convert.ToInt32(bool). This variant is the only one that reads
                    // smDb.GetSingle for the current UserId and the only one that carries
                    // bSellUser next to bShejishi.
                    str = "";
                    str = str + "" + jsxm.Text + ba.mn("$ĮȦ") + jssj.Text + ba.mn("$ĮȦ") + smDb.GetSingle("" + UserInfo.UserId + ba.mn("&")) + ba.mn("/ĥȭ") + gettime() + ba.mn(".Ħ") + Convert.ToInt32(checkBox1.Checked) + ba.mn("$ĮȦ") + Convert.ToInt32(radioButton2.Checked) + ba.mn("$ĮȦ") + jianlidanwei.Text + ba.mn("$ĮȦ") + jianligongchengshi.Text + ba.mn("$ĮȦ") + aleixing.Text + ba.mn("$ĮȦ") + ayaoqiu.Text + ba.mn("$ĮȦ") + aguanzhu.Text + ba.mn("$ĮȦ") + abeijing.Text + ba.mn("$ĮȦ") + ceng.Text + ba.mn("$ĮȦ") + dianti.Text + ba.mn("$ĮȦ") + chuan.Text + ba.mn("$ĮȦ") + email.Text + "" + bid + ba.mn("$ĮȦ") + tbRePhone.Text + ba.mn("$ĮȦ") + tbName.Text + ba.mn("$ĮȦ") + tbCall.Text + ba.mn("$ĮȦ") + infoSource.Text + ba.mn("$ĮȦ") + bloupan.Text + ba.mn("$ĮȦ") + blqi.Text + ba.mn("$ĮȦ") + blzhuang.Text + ba.mn("$ĮȦ") + bldanyuan.Text + ba.mn("$ĮȦ") + blshi.Text + ba.mn("$ĮȦ") + blArea.Value + ba.mn("$ĮȦ") + mobile.Text + ba.mn("$ĮȦ") + tbContact.Text + ba.mn("$ĮȦ") + bhuxing.Text + ba.mn("$ĮȦ") + tbBaseInfo.Text + ba.mn("$ĮȦ") + bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + comboBoxEx1.SelectedValue + ba.mn("$ĮȦ") + bSellUser.Text + ba.mn("$ĮȦ") + bShejishi.Text + ba.mn("$ĮȦ") + UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + ba.mn("$ĮȦ") + Phone + ba.mn("$ĮȦ") + UserInfo.CompanyId + ba.mn("$ĮȦ") + loupanid.ToString() + ba.mn("$ĮȦ") + ming.Text + ba.mn("$ĮȦ") + beizhu.Text + ba.mn("$ĮȦ") + qq.Text + ba.mn("$ĮȦ") + ysy.Text + ba.mn("%Ĩ");
                }
                else
                {
                    // A disabled status combo leads to the variant without bSellUser. An enabled
                    // combo leads to the variant that stores the current user name in that
                    // position instead.
                    if (comboBoxEx1.Enabled == false)

                    {
                        DataTable dt = null;
                        bool isit = false;
                        if (string.IsNullOrEmpty(bloupan.Text) == false && string.IsNullOrEmpty(blzhuang.Text) == false && string.IsNullOrEmpty(blshi.Text) == false)
                        {
                            DataTable dtbl = smDb.Query("select * from smbook where bloupan=@p0 and blzhuang=@p1  and blshi='" + blshi.Text.Replace("'", "''") + ba.mn("$Ģȡ"), bloupan.Text, blzhuang.Text).Tables[0];
                            if (dtbl.Rows.Count > 0)
                            {
                                dt = dtbl;
                                isit = true;
                            }
                        }


                        if (string.IsNullOrEmpty(tbContact.Text) == false)
                        {
                            DataTable dtCon = smDb.Query("select * from smbook where contact='" + tbContact.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtCon.Rows.Count > 0)
                            {
                                dt = dtCon;
                                isit = true;
                            }
                        }
           

                        if (string.IsNullOrEmpty(mobile.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where mobile='" + mobile.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(chuan.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where chuan='" + chuan.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;

                            }
                        }

                        if (string.IsNullOrEmpty(qq.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where qq='" + qq.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(email.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where email='" + email.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(jssj.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where jssj='" + jssj.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }
                        // The prompt and the Yes behaviour are the same as in the five-status
                        // branch: Yes opens the first row of the last matching field's result and
                        // returns without inserting.
                        if (isit == true)
                        {
                            DialogResult result = MessageBox.Show(ba.mn("该电话号码与一小时内的客户已存在记录.请选择取消，重新保存一次.“是”则默认归属原120分钟咨询客户|“否”保存到公海,重复客户结算率为0%"), ba.mn("插砻"), MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                AddBooking wc = new AddBooking(false, 0, dt.Rows[0][ba.mn("aūɥ")].ToString().TrimEnd(), smDb.GetSingle("select uname from member where uid='"+ dt.Rows[0]["uid"].ToString()+ ba.mn("&")).ToString());
                                wc.ShowDialog();
                                return;
                            }
                        }

                        // This variant joins jssj directly to gettime() and follows the status
                        // with bShejishi only.
                        str = "";
                        str = str + "" + jsxm.Text + ba.mn("$ĮȦ") + jssj.Text + ba.mn("%ĭ") + gettime() + ba.mn(".Ħ") + Convert.ToInt32(checkBox1.Checked) + ba.mn("$ĮȦ") + Convert.ToInt32(radioButton2.Checked) + ba.mn("$ĮȦ") + jianlidanwei.Text + ba.mn("$ĮȦ") + jianligongchengshi.Text + ba.mn("$ĮȦ") + aleixing.Text + ba.mn("$ĮȦ") + ayaoqiu.Text + ba.mn("$ĮȦ") + aguanzhu.Text + ba.mn("$ĮȦ") + abeijing.Text + ba.mn("$ĮȦ") + ceng.Text + ba.mn("$ĮȦ") + dianti.Text + ba.mn("$ĮȦ") + chuan.Text + ba.mn("$ĮȦ") + email.Text + "" + bid + ba.mn("$ĮȦ") + tbRePhone.Text + ba.mn("$ĮȦ") + tbName.Text + ba.mn("$ĮȦ") + tbCall.Text + ba.mn("$ĮȦ") + infoSource.Text + ba.mn("$ĮȦ") + bloupan.Text + ba.mn("$ĮȦ") + blqi.Text + ba.mn("$ĮȦ") + blzhuang.Text + ba.mn("$ĮȦ") + bldanyuan.Text + ba.mn("$ĮȦ") + blshi.Text + ba.mn("$ĮȦ") + blArea.Value + ba.mn("$ĮȦ") + mobile.Text + ba.mn("$ĮȦ") + tbContact.Text + ba.mn("$ĮȦ") + bhuxing.Text + ba.mn("$ĮȦ") + tbBaseInfo.Text + ba.mn("$ĮȦ") + bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + comboBoxEx1.SelectedValue + ba.mn("$ĮȦ") + bShejishi.Text + ba.mn("$ĮȦ") + UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + ba.mn("$ĮȦ") + Phone + ba.mn("$ĮȦ") + UserInfo.CompanyId + ba.mn("$ĮȦ") + loupanid.ToString() + ba.mn("$ĮȦ") + ming.Text + ba.mn("$ĮȦ") + beizhu.Text + ba.mn("$ĮȦ") + qq.Text + ba.mn("$ĮȦ") + ysy.Text + ba.mn("%Ĩ");
                    }

                    else

                    {
                        DataTable dt = null;
                        bool isit = false;
                        if (string.IsNullOrEmpty(bloupan.Text) == false && string.IsNullOrEmpty(blzhuang.Text) == false && string.IsNullOrEmpty(blshi.Text) == false)
                        {
                            DataTable dtbl = smDb.Query("select * from smbook where bloupan=@p0 and blzhuang=@p1  and blshi='" + blshi.Text.Replace("'", "''") + ba.mn("$Ģȡ"), bloupan.Text, blzhuang.Text).Tables[0];
                            if (dtbl.Rows.Count > 0)
                            {
                                dt = dtbl;
                                isit = true;
                            }
                        }


                        if (string.IsNullOrEmpty(tbContact.Text) == false)
                        {
                            DataTable dtCon = smDb.Query("select * from smbook where contact='" + tbContact.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtCon.Rows.Count > 0)
                            {
                                dt = dtCon;
                                isit = true;
                            }
                        }


                        if (string.IsNullOrEmpty(mobile.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where mobile='" + mobile.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(chuan.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where chuan='" + chuan.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(qq.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where qq='" + qq.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(email.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where email='" + email.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }

                        if (string.IsNullOrEmpty(jssj.Text) == false)
                        {
                            DataTable dtmb = smDb.Query("select * from smbook where jssj='" + jssj.Text.Replace("'", "''") + ba.mn("%ġ")).Tables[0];
                            if (dtmb.Rows.Count > 0)
                            {
                                dt = dtmb;
                                isit = true;
                            }
                        }
                        if (isit == true)
                        {
                            DialogResult result = MessageBox.Show(ba.mn("该电话号码与一小时内的客户已存在记录.请选择取消，重新保存一次.“是”则默认归属原120分钟咨询客户|“否”保存到公海,重复客户结算率为0%"), ba.mn("插砻"), MessageBoxButtons.YesNo);
                            if (result == DialogResult.Yes)
                            {
                                AddBooking wc = new AddBooking(false, 0, dt.Rows[0][ba.mn("aūɥ")].ToString().TrimEnd(), smDb.GetSingle("select uname from member where uid='"+ dt.Rows[0]["uid"].ToString()+ ba.mn("&")).ToString());
                                wc.ShowDialog();
                                return;
                            }
                        }

                        str = "";
                        // In this variant UserInfo.UserName, trimmed at the end, is written
                        // between the status and the designer, in the place the other variant
                        // leaves out.
                        str = str + "" + jsxm.Text + ba.mn("$ĮȦ") + jssj.Text + ba.mn("%ĭ") + gettime() + ba.mn(".Ħ") + Convert.ToInt32(checkBox1.Checked) + ba.mn("$ĮȦ") + Convert.ToInt32(radioButton2.Checked) + ba.mn("$ĮȦ") + jianlidanwei.Text + ba.mn("$ĮȦ") + jianligongchengshi.Text + ba.mn("$ĮȦ") + aleixing.Text + ba.mn("$ĮȦ") + ayaoqiu.Text + ba.mn("$ĮȦ") + aguanzhu.Text + ba.mn("$ĮȦ") + abeijing.Text + ba.mn("$ĮȦ") + ceng.Text + ba.mn("$ĮȦ") + dianti.Text + ba.mn("$ĮȦ") + chuan.Text + ba.mn("$ĮȦ") + email.Text + "" + bid + ba.mn("$ĮȦ") + tbRePhone.Text + ba.mn("$ĮȦ") + tbName.Text + ba.mn("$ĮȦ") + tbCall.Text + ba.mn("$ĮȦ") + infoSource.Text + ba.mn("$ĮȦ") + bloupan.Text + ba.mn("$ĮȦ") + blqi.Text + ba.mn("$ĮȦ") + blzhuang.Text + ba.mn("$ĮȦ") + bldanyuan.Text + ba.mn("$ĮȦ") + blshi.Text + ba.mn("$ĮȦ") + blArea.Value + ba.mn("$ĮȦ") + mobile.Text + ba.mn("$ĮȦ") + tbContact.Text + ba.mn("$ĮȦ") + bhuxing.Text + ba.mn("$ĮȦ") + tbBaseInfo.Text + ba.mn("$ĮȦ") + bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + comboBoxEx1.SelectedValue + ba.mn("$ĮȦ") + UserInfo.UserName.TrimEnd() + ba.mn("(ĤȮ̦") + bShejishi.Text + ba.mn("$ĮȦ") + UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + ba.mn("$ĮȦ") + Phone + ba.mn("$ĮȦ") + UserInfo.CompanyId + ba.mn("$ĮȦ") + loupanid.ToString() + ba.mn("$ĮȦ") + ming.Text + ba.mn("$ĮȦ") + beizhu.Text + ba.mn("$ĮȦ") + qq.Text + ba.mn("$ĮȦ") + ysy.Text + ba.mn("%Ĩ");
                    }
                }

                // ExecuteSql returns the affected row count, so a value above 0 means the insert
                // took effect. Only then are mag and mtime refreshed, setbu called, and savebbs
                // and fs1 run.
                if ( smDb.ExecuteSql(str) > 0)
                {
                    smDb.ExecuteSql("update smbook set  mag=@p0,mtime=getdate()  where bid='" + bid + ba.mn("&"), comboBoxEx3.Text.ToString());

                    setbu(ba.mn("&") + UserInfo.UserName + ba.mn("&"));

                    savebbs();

                    fs1();

                    // The cookie of the cid row is read and its trimmed value is written back to
                    // the same row. A failing update is ignored.
                    object userid = smDb.GetSingle("select cookie from smbook where bid='" + cid + ba.mn("&"));
                    if (userid != null)
                    {
                        string uid = userid.ToString().TrimEnd();
                        try
                        {
                            smDb.ExecuteSql("update smbook set cookie='" + uid + "' where bid='" + cid + ba.mn("&"));
                        }
                        catch
                        {


                        }

                    }

                    // A key that differs from OldName, or an empty OldName, triggers the rename
                    // request. With an empty OldName the form is closed first, but the request
                    // below is still sent.
                    if (Phone != OldName || OldName == "")
                    {
                        if (OldName == "")
                        {
                            this.Close();
                        }

                        WebClient w = new WebClient();
                        try
                        {
                            // The GET goes to smDb.ReName with the old and new keys appended.
                            // DownloadString blocks until it gets a reply, the reply is discarded,
                            // and any network error is swallowed.
                            w.DownloadString(smDb.ReName + "" + OldName + ba.mn("#Ūɦ͵м") + Phone);
                        }
                        catch
                        {
                        }
                    }
                }

                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("淿厣嬳踤"));
                }

                // This second statement runs whether or not the insert succeeded. When it affects
                // rows, savebbs, the cookie rewrite and fs1 run again and the form closes.
                if (smDb.ExecuteSql("" + bid + ba.mn("$ĮȦ") + comboBoxEx1.SelectedValue + ba.mn("$ĮȦ") + bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + tbBaseInfo.Text + ba.mn("$ĮȦ") + UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + bSellUser.Text + ba.mn("$ĮȦ") + bShejishi.Text + ba.mn("&")) > 0)
                {
                    savebbs();

                    object userid = smDb.GetSingle("select cookie from smbook where bid='" + cid + ba.mn("&"));
                    if (userid != null)
                    {
                        string uid = userid.ToString().TrimEnd();
                        try
                        {
                            smDb.ExecuteSql("update smbook set cookie='" + uid + "' where bid='" + cid + ba.mn("&"));
                        }
                        catch
                        {
                        }
                    }

                    fs1();
                    this.Close();
                }
            }
            else if (modi == 2 && genjin)
            {
                // Three statements are collected for the follow-up and handed to ExecuteSqlTran in
                // one call. The first carries the contact fields and the composite Phone, the
                // second the full form, and the third the status entry for cid.
                List<string> sqlList = new List<string>();

                sqlList.Add("" + jsxm.Text + "" + jssj.Text + "" + Convert.ToInt32(checkBox1.Checked) + ba.mn("!ĩɣͯпԦ") + Convert.ToInt32(radioButton2.Checked) + "" + Phone + "" + jianlidanwei.Text + "" + jianligongchengshi.Text + "" + aleixing.Text + "" + ayaoqiu.Text + "" + aguanzhu.Text + "" + abeijing.Text + "" + ceng.Text + "" + dianti.Text + "" + chuan.Text + "" + email.Text + "" + ysy.Text + "" + bfangshi.Text + "" + beizhu.Text + "" + qq.Text + "" + ming.Text + "" + bShejishi.Text + "" + bSellUser.Text + "" + zhangy.Text + "" + zhangm.Text + "" + cid + ba.mn("&"));

                string sql = "" + jianlidanwei.Text + "" + gettime() + "" + jianligongchengshi.Text + "" + aleixing.Text + "" + ayaoqiu.Text + "" + aguanzhu.Text + "" + abeijing.Text + "" + ceng.Text + "" + dianti.Text + "" + chuan.Text + "" + email.Text + "" + ysy.Text + "" + beizhu.Text + "" + qq.Text + "" + ming.Text + "" + zhangy.Text + "" + zhangm.Text + "" + tbRePhone.Text + "" + tbName.Text + "" + tbCall.Text + "" + infoSource.Text + "" + bloupan.Text + "" + blqi.Text + "" + blzhuang.Text + "" + bldanyuan.Text + "" + blshi.Text + "" + blArea.Value + "" + mobile.Text + "" + tbContact.Text + "" + bhuxing.Text + "" + tbBaseInfo.Text + "" + bfangshi.Text + "" + comboBoxEx1.SelectedValue + "" + bShejishi.Text + "" + bSellUser.Text + "" + Phone + "" + cid + ba.mn("&");
                sqlList.Add(sql);

                sqlList.Add("" + cid + ba.mn("$ĮȦ") + comboBoxEx1.SelectedValue + ba.mn("$ĮȦ") + bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + tbBaseInfo.Text + ba.mn("$ĮȦ") + UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + bSellUser.Text + ba.mn("$ĮȦ") + bShejishi.Text + ba.mn("&"));

                // This mag/mtime update runs before and apart from ExecuteSqlTran, so it stays in
                // place even when the batch reports 0.
                smDb.ExecuteSql("update smbook set  mag=@p0,mtime=getdate()  where bid='" + bid + ba.mn("&"), comboBoxEx3.Text.ToString());

                // A result above 0 counts as success: savebbs runs, the cookie of cid is
                // rewritten, and the form closes. Otherwise an error message is shown and the form
                // stays open.
                if (smDb.ExecuteSqlTran(sqlList) > 0)
                {
                    savebbs();

                    object userid = smDb.GetSingle("select cookie from smbook where bid='" + cid + ba.mn("&"));
                    if (userid != null)
                    {
                        string uid = userid.ToString().TrimEnd();
                        try
                        {
                            smDb.ExecuteSql("update smbook set cookie='" + uid + "' where bid='" + cid + ba.mn("&"));
                        }
                        catch
                        {
                        }
                    }

                    this.Close();
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("宨挾迗賜䯧敪毿喣儳萤"));
                }
            }
            else if (modi == 1 && !genjin)
            {
                // Edit path: mag and mtime are refreshed first. The single update statement below
                // then carries the full form, the current time from gettime() and a local
                // timestamp, keyed by cid.
                smDb.ExecuteSql("update smbook set  mag=@p0,mtime=getdate()  where bid='" + bid + ba.mn("&"), comboBoxEx3.Text.ToString());

                string sql = "" + jsxm.Text + "" + jssj.Text + "" + gettime() + ba.mn(")Šɻ̿Ц") + Convert.ToInt32(checkBox1.Checked) + ba.mn("!ĩɣͯпԦ") + Convert.ToInt32(radioButton2.Checked) + "" + jianlidanwei.Text + "" + jianligongchengshi.Text + "" + aleixing.Text + "" + ayaoqiu.Text + "" + aguanzhu.Text + "" + abeijing.Text + "" + ceng.Text + "" + dianti.Text + "" + chuan.Text + "" + email.Text + "" + ysy.Text + "" + beizhu.Text + "" + qq.Text + "" + ming.Text + "" + zhangy.Text + "" + zhangm.Text + "" + tbRePhone.Text + "" + tbName.Text + "" + tbCall.Text + "" + infoSource.Text + "" + bloupan.Text + "" + blqi.Text + "" + blzhuang.Text + "" + bldanyuan.Text + "" + blshi.Text + "" + blArea.Value + "" + mobile.Text + "" + tbContact.Text + "" + bhuxing.Text + "" + tbBaseInfo.Text + "" + bfangshi.Text + "" + comboBoxEx1.SelectedValue + "" + bShejishi.Text + "" + bSellUser.Text + "" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "" + Phone + "" + cid + ba.mn("&");

                if (smDb.ExecuteSql(sql) > 0)
                {
                    savebbs();

                    fs1();

                    // When a cookie exists it replaces Phone. The OldName comparison further down
                    // therefore uses the stored cookie, not the composite key built above.
                    object userid = smDb.GetSingle("select cookie from smbook where bid='" + cid + ba.mn("&"));
                    if (userid != null)
                    {
                        Phone = userid.ToString().TrimEnd();
                    }

                    if (userid != null)
                    {
                        string uid = userid.ToString().TrimEnd();
                        try
                        {
                            smDb.ExecuteSql("update smbook set cookie='" + uid + "' where bid='" + cid + ba.mn("&"));
                        }
                        catch
                        {
                        }
                    }

                    // The designer is looked up by name within UserInfo.CompanyId. Only when that
                    // lookup returns a row is the extra statement written, carrying the looked-up
                    // value.
                    object shejishi = smDb.GetSingle("" + bShejishi.Text + "" + UserInfo.CompanyId + ba.mn("&"));

                    if (shejishi != null)
                    {
                        smDb.ExecuteSql("" + jsxm.Text + "" + jssj.Text + "" + gettime() + ba.mn(")Šɻ̿Ц") + Convert.ToInt32(checkBox1.Checked) + ba.mn("!ĩɣͯпԦ") + Convert.ToInt32(radioButton2.Checked) + "" + chuan.Text + "" + email.Text + "" + shejishi.ToString() + "" + cid + ba.mn("&"));
                    }

                    // Same trigger as on the insert path, but this URL also includes
                    // UserInfo.CompanyId. Both reply branches, the catch and the line after all
                    // call Close, so the reply never changes the outcome.
                    if (Phone != OldName || OldName == "")
                    {
                        if (OldName == "")
                        {
                            this.Close();
                        }

                        try
                        {
                            WebClient w = new WebClient();

                            string url = smDb.ReName + ba.mn(":ŧɪͦм") + UserInfo.CompanyId + ba.mn("#ūɯͦм") + OldName + ba.mn("#Ūɦ͵м") + Phone;

                            string s = w.DownloadString(url);


                            if (s == ba.mn("zŧɲ"))
                            {
                                this.Close();
                            }
                            else
                            {
                                this.Close();
                            }
                        }

                        catch
                        {
                            this.Close();
                        }
                    }

                    this.Close();
                }

                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("俪携嬳踤"));
                }
            }


            // The sync into smDb2 runs only when both year and month are filled. Everything sits
            // in one try with an empty catch, so the first failing call, such as ToString on a
            // null lookup, silently stops the rest of the sync.
            if (!string.IsNullOrEmpty(zhangy.Text) && !string.IsNullOrEmpty(zhangm.Text))
            {
                try
                {
                    // The company row is created on demand and then read again, so companyKey is
                    // non-null after the insert unless that insert failed.
                    object companyKey = smDb2.GetSingle("" + UserInfo.CompanyName + ba.mn("&"));
                    if (companyKey == null)
                    {
                        smDb2.ExecuteSql("" + UserInfo.CompanyName + ba.mn("$ĮȦ") + UserInfo.CompanyId + ba.mn("%Ĩ"));
                    }

                    companyKey = smDb2.GetSingle("" + UserInfo.CompanyName + ba.mn("&"));
                    if (companyKey != null)
                    {
                        object loupanRow = smDb2.GetSingle("" + bloupan.Text + "" + companyKey.ToString() + ba.mn("&"));
                        // A building that is missing in smDb2 is inserted, using the trimmed
                        // building name for both of its name columns. Four statements for the new
                        // row's key follow; if the re-read returns null, ToString throws and the
                        // sync stops here.
                        if (loupanRow == null)
                        {
                            smDb2.ExecuteSql("" + companyKey.ToString() + ba.mn("$ĮȦ") + bloupan.Text.Trim() + ba.mn("$ĮȦ") + bloupan.Text.Trim() + "");
                            object newLoupan = smDb2.GetSingle("" + bloupan.Text + "" + companyKey.ToString() + ba.mn("&"));
                            smDb2.ExecuteSql("" + newLoupan.ToString() + ba.mn("!ĩȣ̲ХԨ"));
                            smDb2.ExecuteSql("" + newLoupan.ToString() + ba.mn("!ĩȣ̷ХԨ"));
                            smDb2.ExecuteSql("" + newLoupan.ToString() + ba.mn("!ĩȣ̰ХԨ"));
                            smDb2.ExecuteSql("" + newLoupan.ToString() + ba.mn("!ĩȣ̱ХԨ"));
                        }

                        // bookNo comes from smDb and the keys come from smDb2. existing decides
                        // between inserting a new mirrored booking and updating the one already
                        // there.
                        string bookNo = smDb.GetSingle("" + bid + ba.mn("&")).ToString();
                        object bookKey = smDb2.GetSingle("" + bid + ba.mn("&"));
                        object loupanKey = smDb2.GetSingle("" + bloupan.Text + "" + companyKey.ToString() + ba.mn("&"));
                        object existing = smDb2.GetSingle("" + bookKey + ba.mn("&"));
                        object extra = smDb2.GetSingle("" + bid + ba.mn("&"));

                        if (existing == null)
                        {
                            smDb2.ExecuteSql("" + getuserid() + ba.mn("$ĮȦ") + tbCall.Text + ba.mn("$ĮȦ") + loupanKey.ToString() + ba.mn("$ĮȦ") + bookKey + ba.mn("$ĮȦ") + DateTime.Now.ToString("") + ba.mn("$ĮȦ") + bookNo + "" + DateTime.Now.ToString("") + ba.mn("$ĮȦ") + bookKey + "" + extra.ToString() + ba.mn("%Ĩ"));
                            // The result of this lookup is not kept.
                            smDb2.GetSingle("" + bookNo + ba.mn("&"));
                        }
                        else
                        {
                            try
                            {
                                // Updates the mirrored booking with the booking number, tbCall and
                                // getuserid(); a failure here is ignored and ends the sync.
                                smDb2.ExecuteSql("" + bookNo + "" + tbCall.Text + "" + getuserid() + "" + existing.ToString().TrimEnd() + ba.mn("&"));
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }


            // The manager comment is written only when it is non-empty and differs from oldping.
            // The smbook_send row is the one whose id sits in grid row iRows, and the message is
            // ping text, a fixed label and pingr.
            if (ping.Text != null && ping.Text.Length > 0 && oldping != ping.Text)
            {
                int i = smDb.ExecuteSql("update smbook_send set msg =@p0,bid ='" + bid + "',gtime=getdate() where id = '" + dataGridViewX1.Rows[iRows].Cells[ba.mn("fōɷͬ")].Value.ToString() + ba.mn("&"), ping.Text + ",--来自经理:" + pingr.Text);

                if (i > 0)
                {
                    string baseInfo = null;
                    // At most 20 characters of the base info go into the notification, so a
                    // 35-character text keeps its first 20.
                    if (tbBaseInfo.Text.Length > 20)
                    {
                        baseInfo = tbBaseInfo.Text.Remove(20);
                    }
                    else
                    {
                        baseInfo = tbBaseInfo.Text;
                    }

                    string neirong = null;

                    neirong = ping.Text;

                    string title = ba.mn("宪挰这賞迀躹阘烤");
                    // The recipient is the oper cell of the same grid row, followed by a ba.mn
                    // separator. A false result from SendOneMsg is reported to the user.
                    string content = dataGridViewX1.Rows[iRows].Cells["oper"].Value.ToString() + ba.mn("-");

                    bool cgg = UserInfo.SendOneMsg(title, content, UserInfo.UserName.TrimEnd() + ba.mn("巴嫼抬疇徠朶") + smDb.GetSingle("select bname from smbook where bid='" + bid + ba.mn("%ġ")).ToString().TrimEnd() + ba.mn("皂賚跟䳢摭┝") + baseInfo + ba.mn("―兝䲀䷠䨏軇趸✝") + neirong + ba.mn("“"), "" + bid);
                    if (!cgg)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诗誨凛曦䯮敡嗜霍儺萯\uF505胿鷊梶汖倄鯇骸\uED00"));
                    }
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诉誶嬺踯ﬅ軿韊抶橖嘄臇肸\uF300"));


                }

            }





            // For this one status, ifreceived on the booking is reset to 0.
            if (comboBoxEx1.Text == ba.mn("丯撬"))

            {
                smDb.ExecuteSql("update smbook set ifreceived = 0 where bid = '" + bid + ba.mn("!ĤȢ̡"));
            }



            // The status-change notice is sent only when oldc was captured and the status changed.
            // A booking without contId returns here, which also skips the assignee notices and the
            // final Close.
            try
            {
                string oldcx = oldc;
                if (oldcx != null && comboBoxEx1.Text.TrimEnd() != oldc.TrimEnd())
                {
                    object bbsid = smDb.GetSingle("select contId from smbook where bid='" + bid + ba.mn("%ġ"));
                    if (bbsid == null)

                    {
                        return;
                    }

                    string conttent = null;
                    // Each non-empty part is followed by a ba.mn separator. The company_id lookup
                    // runs twice with the same query, so its value appears at both ends of
                    // conttent.
                    object coommpa = smDb.GetSingle("select company_id from member where uid='" + UserInfo.CompanyId + ba.mn("&"));

                    if (coommpa != null)
                    {
                        if (coommpa.ToString().Length != 0)
                        {

                            conttent = conttent + coommpa.ToString().TrimEnd() + ba.mn("-");

                        }

                    }






                    if (bSellUser.Text.Length != 0)
                    {
                        conttent = conttent + bSellUser.Text + ba.mn("-");

                    }


                    if (ysy.Text.Length != 0)
                    {
                        conttent = conttent + ysy.Text + ba.mn("-");

                    }

                    if (bShejishi.Text.Length != 0)
                    {
                        conttent = conttent + bShejishi.Text + ba.mn("-");
                    }

                    object strconame = smDb.GetSingle("select company_id from member where uid='" + UserInfo.CompanyId + "'");



                    if (strconame != null)
                    {
                        conttent = conttent + strconame.ToString().TrimEnd() + ba.mn("-");

                    }

                    // Drops the last character, which is the trailing separator when that
                    // separator is a single character.
                    if (conttent != null)
                    {
                        int i = conttent.Length;
                        if (i > 0)
                        {
                            conttent = conttent.Remove(conttent.Length - 1);
                        }
                    }




                    string title = ba.mn("宪挰炰挄愽四阘烤");

                    // The recipient comes from UserInfo.getbu and the message carries contId and
                    // the new status text. sendmsgb runs right after.
                    string content = UserInfo.getbu(ba.mn("萦鐂鋩")) + ba.mn("-");


                    UserInfo.SendOneMsg(title, content, UserInfo.UserName.Trim() + ba.mn("寽媡怵㌑") + bbsid.ToString() + ba.mn("〚軑詅䶎觘諝契璴窵椃䐻") + comboBoxEx1.Text, "" + bid);

                    sendmsgb();



                }

            }


            catch
            { }

            // mtime is read after all the writes above, so it reflects the getdate() stamp set
            // during this save.
            object o1 = smDb.GetSingle("select mtime from smbook where bid='" + bid + ba.mn("%ġ"));

            // Each assignee field that changed from its captured value triggers a message to the
            // new assignee, named in the recipient field.
            if (oldysy != ysy.Text)
            {
                UserInfo.SendOneMsg(ba.mn("宪挰这賞羥焅阘烤"), ysy.Text, UserInfo.UserName.Trim() + ba.mn("巵翉倃鉉䭣䬸㘑") + o1.ToString() + ba.mn("，来自【约看部】dd提醒您"), "" + bid);
            }
            if (oldselluser != bSellUser.Text)
            {

                UserInfo.SendOneMsg(ba.mn("宪挰这賞羥焅阘烤"), bSellUser.Text, UserInfo.UserName.Trim() + ba.mn("巵翉倃鉉䭣䬸㘑") + o1.ToString() + ba.mn("」媹怭疝耽逗剎\uF819嘘済䕲壛槦囶喬洺鿗饇鿕鳒\uEB04宎䗐飔緡扽䥗\uE400"), "" + bid);


            }
            if (oldshejishi != bShejishi.Text)
            {
                UserInfo.SendOneMsg(ba.mn("宪挰这賞羥焅阘烤"), bShejishi.Text, UserInfo.UserName.Trim() + ba.mn("巵翉倃鉉䭣䬸㘑") + o1.ToString() + ba.mn("〸媊怐疢辛躅堫\uF82E嘭渻䕿䔤垿漫薥蒻䇣诀鼿苙抑䏪梫\uE81E嚘䫆䆭礹檉䑱闏\uE006籜堲珽汦匚乧䨷盄휀"), "" + bid);

            }


            // Both year and month must differ from their old values, so changing only the month,
            // for example 5 to 6 with the same year, sends no accounting notice.
            if (oldzhangy != zhangy.Text && oldzhangm != zhangm.Text)
            {
                if (zhangm.Text.Length > 0 && zhangy.Text.Length > 0)
                {
                    // The recipient is the company_id of the member whose uid equals
                    // UserInfo.CompanyId; when that row is missing, no notice is sent.
                    object uname2 = smDb.GetSingle("select company_id from member where uid='" + UserInfo.CompanyId + ba.mn("&"));
                    if (uname2 != null)
                    {
                        UserInfo.SendOneMsg(ba.mn("斷媤怲剡褥锘燤"), uname2.ToString(), ba.mn("】") + o1.ToString() + ba.mn("》峫糗賌啳蠷咵唕遫圁鉥\uF403脬徬䂶孓䷸濆䇧巢俿䑳駟齏鎲䜑"), "" + bid);
                    }
                }
            }

            // Final close for the paths that reach the end. A path that returned earlier, such as
            // the missing-contId case above, stops before this line.
            this.Close();


        }
    }
}
