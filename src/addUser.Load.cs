/*
 * Prepares the user form when it opens and saves the user to a second database. On load it binds
 * the probation, department, position and common-job combo boxes from queries. When not adding, it
 * then sets which sign-off fields (departjinli, renshibu, zongjinli) the current user may edit.
 * That choice rests on whether the user's name appears in values read from the dali table and on
 * which fields already hold text. In add mode those fields are prefilled instead. savebbs inserts
 * or updates the user's company_personnel row in smDb2 and silently drops any failure.
 */
using System.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
namespace dranoVia
{
    public partial class addUser : GalnoRa.WinForm
    {
        /// <summary>
        /// 转义SQL字符串
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote lets the value sit inside a quoted SQL literal, so
            // O'Brien becomes O''Brien. A null input yields an empty string rather than throwing.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void openProj_Load(object sender, EventArgs e)
        {
            #region 隐藏按钮
            // Both checks test the same marker in the user's level string, so buttonX6 and
            // buttonX8 are always hidden or shown together.
            if (GalnoRa.UserInfo.Level.IndexOf(("轜ȭ")) == -1)
            {
                buttonX6.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(("轜ȭ")) == -1)
            {
                buttonX8.Visible = false;
            }
            #endregion
            // The empty catch covers all three bindings, so one failed query silently leaves the
            // later combo boxes unbound. For example, if the department lookup returns null,
            // obj.ToString() throws and the position combo gets no data.
            try
            {
                //--------------试用期---
                uTryTime.DataSource = GalnoRa.smDb.Query("select * from go_try order by tid").Tables[0];
                uTryTime.DisplayMember = ("u");
                uTryTime.ValueMember = ("u");
                //-------------部门---
                uDepart.DataSource = GalnoRa.smDb.Query("select * from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&")).Tables[0];
                uDepart.DisplayMember = ("o");
                uDepart.ValueMember = ("kť");
                //-------职位

                object obj = GalnoRa.smDb.GetSingle("select ddali from dali where dname='" + EscapeSql(uDepart.Text) + ("&"));

                // The position list depends on uDepart.Text as it stands just after binding, so it
                // follows the first listed department. Only the top row is loaded.
                uHeadship.DataSource = GalnoRa.smDb.Query("select top 1 * from san where sddali='" + EscapeSql(obj.ToString().TrimEnd()) + ("&")).Tables[0];
                uHeadship.DisplayMember = ("jŢɯͤ");
                uHeadship.ValueMember = ("kť");
            }
            catch
            {
            }
            // This binding sits outside the try, so a failed query here escapes the load handler.
            jia5.DataSource = GalnoRa.smDb.Query("select * from go_oftenjob order by jid").Tables[0];
            jia5.DisplayMember = ("o");
            jia5.ValueMember = ("o");
            databd();
            uCompanyId.Text = GalnoRa.UserInfo.CompanyName;
            // Editing mode: the decisions below set which sign-off text fields stay editable for
            // the current user.
            if (add == false)
            {
                comboBoxEx5.Enabled = false;
                jia7.Enabled = false;
                comboBoxEx6.Enabled = false;
                textBoxX8.Enabled = false;
                // When cha is true the form hides buttonX2. Otherwise it keeps the button and
                // relabels it.
                if (cha == true)
                {
                    buttonX2.Visible = false;
                }
                else { buttonX2.Text = ("俪ģȢ昸"); }
                // This branch and its alternative only set a first guess. The checks that follow
                // the if/else run later and can override any ReadOnly value set here, so their
                // order matters.
                if (GalnoRa.UserInfo.mue == true)
                {
                    object ooo = GalnoRa.smDb.GetSingle("select ddali from dali where did=" + uDepart.SelectedValue + "and ddali='" + GalnoRa.UserInfo.CompanyId + "'");
                    if (ooo != null)
                    {
                        object esd = GalnoRa.smDb.GetSingle("select ddali from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&"));
                        // IndexOf makes this a substring test rather than an equality test. A user
                        // named "Li" would also match a stored value containing "Lin".
                        if (ooo.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
                        {
                            departjinli.ReadOnly = false;
                        }
                        else
                        {
                            departjinli.ReadOnly = true;
                        }
                        if (mianshiren.Text.TrimEnd() == GalnoRa.UserInfo.UserName.TrimEnd() || mianshiren.Text.Length == 0)
                        {
                            renshibu.ReadOnly = false;
                        }
                        else
                        {
                            renshibu.ReadOnly = true;
                        }
                        // If zongjinli already holds exactly the current user's name, the user may
                        // edit both that field and departjinli.
                        if (zongjinli.Text.TrimEnd() == (GalnoRa.UserInfo.UserName.TrimEnd()))
                        {
                            zongjinli.ReadOnly = false;
                            departjinli.ReadOnly = false;
                        }
                        else
                        {
                            zongjinli.ReadOnly = true;
                        }
                        // A match against the company-level value unlocks both manager fields and
                        // re-enables zongjinli, overriding the results above.
                        if (esd.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
                        {
                            zongjinli.ReadOnly = false;
                            zongjinli.Enabled = true;
                            departjinli.ReadOnly = false;
                        }
                        else
                        {
                            zongjinli.ReadOnly = true;
                        }
                    }
                }
                else
                {
                    // With no general-manager entry yet, all three fields start editable and are
                    // then narrowed by the company lookup.
                    if (zongjinli.Text.Length == 0)
                    {
                        departjinli.ReadOnly = false;
                        zongjinli.ReadOnly = false;
                        renshibu.ReadOnly = false;
                        object sss = GalnoRa.smDb.GetSingle("select ddali from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&"));
                        // Returning here skips every later step: the override rules, huoqu,
                        // settime, the field locks and the recording of olduDepart/olduHeadship.
                        if (sss == null)
                        {
                            zongjinli.ReadOnly = true;
                            MessageBoxEx.Show("诱偍鍉籭楃缊");
                            return;
                        }
                        else
                            if (sss.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
                            {
                                zongjinli.ReadOnly = false;
                                departjinli.ReadOnly = false;
                            }
                            else { zongjinli.ReadOnly = true; }
                    }
                    else
                    {
                        zongjinli.ReadOnly = true;
                    }

                }
                // When no sign-off exists yet, only renshibu can be written, whatever the branches
                // above decided.
                if (departjinli.Text.Length == 0 && zongjinli.Text.Length == 0 && renshibu.Text.Length == 0)//面试者的自己的
                {
                    renshibu.ReadOnly = false;
                    departjinli.ReadOnly = true;
                    zongjinli.ReadOnly = true;
                }
                // Each null lookup is replaced with "!" so that IndexOf runs on a real string. The
                // user gains departjinli only when their name appears in any of the three results.
                // renshibu and zongjinli always end read-only in this case.
                if (renshibu.Text.Length > 0 && zongjinli.Text.Length == 0 && departjinli.Text.Length == 0)
                {
                    try
                    {
                        object eee = GalnoRa.smDb.GetSingle("select ddali from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&"));
                        object ddd = GalnoRa.smDb.GetSingle("select dmanger from dali where did=" + uDepart.SelectedValue + "and ddali='" + GalnoRa.UserInfo.CompanyId + "'");
                        object ccc = GalnoRa.smDb.GetSingle("select ddali from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&"));
                        if (ddd == null)
                        {
                            ddd = ("!");
                        }
                        if (eee == null) { eee = ("!"); };
                        if (ccc == null) { ccc = ("!"); };
                        if (eee.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1 || ddd.ToString().TrimEnd().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1 || ccc.ToString().TrimEnd().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
                        { departjinli.ReadOnly = false; zongjinli.ReadOnly = true; }//经理
                        else departjinli.ReadOnly = true;
                        //人力经理和总经理就全部不能写了

                        renshibu.ReadOnly = true;
                        zongjinli.ReadOnly = true;
                    }
                    catch { }
                }
                // After the HR and department sign-offs, only a user whose name appears in the
                // company-level value may fill zongjinli. departjinli is then locked.
                if (renshibu.Text.Length > 0 && departjinli.Text.Length > 0 && zongjinli.Text.Length == 0)
                {
                    object sss = GalnoRa.smDb.GetSingle("select ddali from dali where ddali='" + GalnoRa.UserInfo.CompanyId + ("&"));
                    if (sss.ToString().TrimEnd().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
                    { zongjinli.ReadOnly = false; zongjinli.Enabled = true; departjinli.ReadOnly = true; }
                    else zongjinli.ReadOnly = true;
                }
                // These last four checks lock a field once the matching text is present. They run
                // after all earlier rules, so they win over any ReadOnly = false set above.
                if (departjinli.Text.Length > 0)
                {
                    renshibu.ReadOnly = true;
                }
                if (mianshiren.Text.Length > 0)
                {
                    renshibu.ReadOnly = true;
                }
                if (bumen.Text.Length > 0)
                {
                    departjinli.ReadOnly = true;
                }
                if (zongjinliqian.Text.Length > 0)
                {
                    zongjinli.ReadOnly = true;
                }
                // dongle is cleared before huoqu and settime run.
                dongle = false;
                #region 透支赋值
                huoqu();
                #endregion
                #region 第一次访问
                settime();
                #endregion
                //锁定
                uDepart.Enabled = false;
                // In editing mode the department, position, hire date and contract end date can no
                // longer be changed. The read-only logic above depends on the department staying
                // fixed.
                uHeadship.Enabled = false;
                uHireDay.Enabled = false;
                uPactOutDay.Enabled = false;
            }
            else
            {
                // In add mode the sign-off fields get fixed placeholder texts, and none of the
                // ReadOnly rules are applied.
                zongjinli.Text = ("后怎");
                departjinli.Text = ("后怎");
                zongjinliqian.Text = ("糹翞");
                bumen.Text = ("糹翞");
            }
            // Recorded in both modes, holding the values shown at load, unless the early return
            // above was taken.
            olduDepart = uDepart.Text;
            olduHeadship = uHeadship.Text;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        //关闭

        private void openProj_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.ShowDialog();
        }
        /// <summary>
        /// 保存bms招聘系统
        /// </summary>
        private void savebbs()
        {
            // Both try blocks have empty catches, so any query or conversion error ends the save
            // silently with no feedback to the user.
            try
            {

                try
                {
                    // cname from the admin table in smDb is written into the smDb2 record on both
                    // the insert and update paths.
                    object bbsc = GalnoRa.smDb.GetSingle("select cname from admin where uname='" + EscapeSql(uName.Text) + ("&"));

                    object Mquencliangbms = GalnoRa.smDb2.GetSingle("select mobile from company_personnel where username='" + EscapeSql(uName.Text) + ("&"));
                    // Whether the username already has a mobile value in company_personnel decides
                    // the path. A missing row or an empty mobile leads to an insert, anything else
                    // to an update.
                    if (Mquencliangbms == null || Mquencliangbms.ToString() == (""))
                    {
                        //查询是否存在

                        string SQL;
                        SQL = "insert into company_personnel (entrytime,password,residentdate,department,post,username,recordsource,recordtime,emali,msgs,mobile) values('"
                        + uHireDay.Value.ToString(("")) + ("$ĮȦ") + uPactOutDay.Value.ToString(("")) + ("$ĮȦ") + EscapeSql(uDepart.Text) + ("$ĮȦ") + EscapeSql(uHeadship.Text) + ("") + EscapeSql(uName.Text) + ("$ĮȦ") + EscapeSql(bbsc.ToString().Trim()) + ("$ĮȦ") + System.DateTime.Now.ToString(("")) + ("") + EscapeSql(uEmail.Text) + ("$ĮȦ") + System.DateTime.Now.ToString(("")) + ("") + EscapeSql(uMobile.Text) + ("%Ĩ");
                        GalnoRa.smDb2.ExecuteSql(SQL);
                        // After the insert, the row's memberid is read back by username and
                        // written into francelev. This is why the insert must run first.
                        object bquencliangbms = GalnoRa.smDb2.GetSingle("select memberid from company_personnel where username='" + EscapeSql(uName.Text) + ("&"));
                        GalnoRa.smDb2.ExecuteSql("update company_personnel set francelev='" + EscapeSql(bquencliangbms.ToString()) + "!ĩȣ̶ХԨ");
                    }
                    else
                    {
                        // Existing row: the mobile, the admin-table value, hire and contract
                        // dates, department and position are rewritten from the form fields.
                        GalnoRa.smDb2.ExecuteSql("update company_personnel set mobile='" + EscapeSql(uMobile.Text) + "'，id='" + EscapeSql(bbsc.ToString().TrimEnd()) + "'，entrytime='" + uHireDay.Value.ToString(("")) + "',residentdate='" + uPactOutDay.Value.ToString(("")) + "',department='" + EscapeSql(uDepart.Text) + "',post='" + EscapeSql(uHeadship.Text) + "',recordtime='" + EscapeSql(uName.Text) + ("&"));
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }

        }

    }
}
