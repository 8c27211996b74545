/*
 * A DotNetBar dialog for creating or editing one record, keyed by sid, under the current user's
 * company. Both constructors fill the pingzheng combo from a query and load table d for the
 * company. The parameterless one generates a new sid and turns on add mode, while the other takes
 * an existing id and leaves add mode off. buttonX1_Click checks the form, calls addlist2 as a
 * gate, and saves the field values by concatenating them into statements. It then may look up a
 * recipient and call SendOneMsg, runs a follow-up chosen by first2 or first, and finishes with
 * addlist.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class AddGz : Office2007Form
    {
        private ButtonX buttonX1;
        private ButtonX buttonX13;
        private ButtonX buttonX14;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX buttonX5;
        private ButtonX buttonX6;
        private ButtonX buttonX7;
        private ButtonX buttonX8;
        private ButtonX buttonX9;
        private bool cha = true;
        private IContainer components;
        private ComboItem comboItem1;
        private ComboItem comboItem17;
        private ComboItem comboItem18;
        private ComboItem comboItem19;
        private ComboItem comboItem2;
        private ComboItem comboItem20;
        private ContextMenuStrip contextMenuStrip1;
        private const int width = 0x4f;
        private DataGridViewX dataGridViewX2;
        private DataGridViewX dataGridViewX3;
        private RowMergeView dataGridViewX1;
        /// <summary>
        /// Filled in both constructors by a query that embeds GalnoRa.UserInfo.CompanyId.
        /// </summary>
        private System.Data.DataTable d;
        private ComboBoxEx didian;
        private DoubleInput doubleInput3;
        /// <summary>
        /// True only after the parameterless constructor. It makes buttonX1_Click send three
        /// statements in one transaction and always ask about notifying; when false, one statement
        /// is sent and a separate statement follows.
        /// </summary>
        private bool @add;
        private DateTimeInput fafangri;
        /// <summary>
        /// Checked after a successful save only when first2 is false, so first2 takes priority when
        /// both are set.
        /// </summary>
        private bool first;
        private bool first2;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel4;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX23;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX51;
        private LabelX labelX53;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        private string keid;
        private int iRows = -1;
        private TextBoxX pass;
        private TextBoxX pass2;
        private ComboBoxEx pingzheng;
        private TextBoxX shenheren;
        private int shangyue = 1;
        /// <summary>
        /// Record key: generated by the parameterless constructor, passed in by the other, and
        /// appended to the saved statements, follow-up updates and messages.
        /// </summary>
        private string sid;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private TextBoxX zhangm;
        private TextBoxX zhangy;
        private TextBoxX zhibiaoren;
        private TextBoxX zongjinli;
        public AddGz()
        {
            // Must run before the combo fill below, because pingzheng is created here.
            this.InitializeComponent();
            try
            {
                // Any failure in this query is swallowed, so the combo keeps whatever items it
                // already had.
                System.Data.DataTable table = GalnoRa.smDb.Query(dranoVia.ba.mn("")).Tables[0];
                int num = table.Rows.Count;
                int num2 = 0;
                // Items are cleared only when rows came back, so an empty result also leaves the
                // existing items.
                if (num > num2)
                {
                    this.pingzheng.Items.Clear();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // TrimEnd with an empty array removes trailing white space from the first
                        // column's value.
                        this.pingzheng.Items.Add(table.Rows[i][0].ToString().TrimEnd(new char[0]));
                    }
                }
            }
            catch
            {
            }
            Random random = new Random();
            string str = DateTime.Now.ToString(dranoVia.ba.mn(""));
            // Next(1000, 9999) yields 1000 to 9998, so the timestamp always gets exactly four
            // digits appended.
            str = str + random.Next(0x3e8, 0x270f).ToString();
            this.sid = str;
            this.add = true;
            // Not inside the try, so a failing query throws out of the constructor.
            this.d = GalnoRa.smDb.Query(dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn("&")).Tables[0];
        }

        public AddGz(string id, bool cha2)
        {
            this.sid = id;
            this.cha = cha2;
            this.InitializeComponent();
            try
            {
                System.Data.DataTable table = GalnoRa.smDb.Query(dranoVia.ba.mn("")).Tables[0];
                int num = table.Rows.Count;
                int num2 = 0;
                if (num > num2)
                {
                    this.pingzheng.Items.Clear();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        this.pingzheng.Items.Add(table.Rows[i][0].ToString().TrimEnd(new char[0]));
                    }
                }
            }
            catch
            {
            }
            new Random();
            this.d = GalnoRa.smDb.Query(dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn("&")).Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only pingzheng stops the save with a message.
            if (this.pingzheng.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show(dranoVia.ba.mn("诼鄃惠显䫟游巼妐蔥欵\uF500"));
            }
            else
            {
                // Every pass ends in break or return, so the body runs at most once and nothing is
                // saved when addlist2 returns false.
                while (this.addlist2())
                {
                    // Values go in the order didian, zhangy, zhangm, fafangri.Value (the
                    // DateTime's default, culture-dependent text), zhibiaoren, shenheren,
                    // zongjinli, pingzheng, company id, sid.
                    string str = dranoVia.ba.mn("") + this.didian.Text + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.zhangy).Text + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.zhangm).Text + dranoVia.ba.mn("$ĮȦ") + this.fafangri.Value + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.zhibiaoren).Text + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.shenheren).Text + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.zongjinli).Text + dranoVia.ba.mn("$ĮȦ") + this.pingzheng.Text + dranoVia.ba.mn("$ĮȦ") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn("$ĮȦ") + this.sid + dranoVia.ba.mn("%Ĩ");
                    if (!this.@add)
                    {
                        // In edit mode this statement replaces the one above. It carries the same
                        // fields without the company id and ends with sid.
                        str = dranoVia.ba.mn("") + this.didian.Text + dranoVia.ba.mn("") + ((TextBoxX) this.zhangy).Text + dranoVia.ba.mn("") + ((TextBoxX) this.zhangm).Text + dranoVia.ba.mn("") + this.fafangri.Value + dranoVia.ba.mn("") + ((TextBoxX) this.zhibiaoren).Text + dranoVia.ba.mn("") + ((TextBoxX) this.shenheren).Text + dranoVia.ba.mn("") + ((TextBoxX) this.zongjinli).Text + dranoVia.ba.mn("") + this.pingzheng.Text + dranoVia.ba.mn("") + this.sid + dranoVia.ba.mn("&");
                    }
                    List<string> list = new List<string>();
                    list.Add(str);
                    if (this.@add)
                    {
                        // Add mode adds a statement built from sid and company id, and one from
                        // zhangy, zhangm and doubleInput3.Value. All three run together through
                        // ExecuteSqlTran.
                        list.Add(dranoVia.ba.mn("") + this.sid + dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn("&"));
                        list.Add(dranoVia.ba.mn("") + ((TextBoxX) this.zhangy).Text + dranoVia.ba.mn("$ĮȦ") + ((TextBoxX) this.zhangm).Text + dranoVia.ba.mn("$ĮȦ") + this.doubleInput3.Value + dranoVia.ba.mn("%Ĩ"));
                    }
                    // A result of zero or less counts as failure. A message is shown and the loop
                    // is left, so no notification, follow-up or addlist runs.
                    if (GalnoRa.smDb.ExecuteSqlTran(list) <= 0)
                    {
                        MessageBoxEx.Show(dranoVia.ba.mn("俙婛嬳踤"));
                        break;
                    }
                    if (this.@add)
                    {
                        if (MessageBoxEx.Show(dranoVia.ba.mn(""), dranoVia.ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            object obj2 = null;
                            // A didian equal to this fixed text means the recipient is looked up
                            // by company id alone. This lookup is not in a try, so its errors
                            // propagate.
                            if (this.didian.Text == dranoVia.ba.mn("八偮凹"))
                            {
                                obj2 = GalnoRa.smDb.GetSingle(dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn(""));
                            }
                            else
                            {
                                try
                                {
                                    // Errors here are swallowed, which leaves obj2 null and skips
                                    // the message.
                                    obj2 = GalnoRa.smDb.GetSingle(dranoVia.ba.mn("") + this.didian.Text + dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn(""));
                                }
                                catch
                                {
                                }
                            }
                            if (obj2 != null)
                            {
                                // The recipient is obj2's text. The body combines the current
                                // user's trimmed name with labelX1's text, and sid is appended to
                                // the last argument.
                                GalnoRa.UserInfo.SendOneMsg(dranoVia.ba.mn("巡豇妣欹"), obj2.ToString(), dranoVia.ba.mn("贡厣鋩") + GalnoRa.UserInfo.UserName.Trim() + dranoVia.ba.mn("淿厣䲄㌑") + ((LabelX) this.labelX1).Text + dranoVia.ba.mn("〞阎讌掤犏庫渱\uF804菰愾军弊垢攺\uF100"), dranoVia.ba.mn("") + this.sid);
                            }
                        }
                    }
                    else
                    {
                        // Edit mode runs this statement from doubleInput3.Value, zhangy and zhangm
                        // on its own, outside the transaction above, and ignores its result.
                        GalnoRa.smDb.ExecuteSql(dranoVia.ba.mn("") + this.doubleInput3.Value + dranoVia.ba.mn("") + ((TextBoxX) this.zhangy).Text + dranoVia.ba.mn("") + ((TextBoxX) this.zhangm).Text + dranoVia.ba.mn("&"));
                        // Because of the short-circuit &&, the question only appears when
                        // shenheren is empty.
                        if (string.IsNullOrEmpty(((TextBoxX) this.shenheren).Text) && (MessageBoxEx.Show(dranoVia.ba.mn(""), dranoVia.ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes))
                        {
                            object obj3 = null;
                            // Same recipient lookup as in add mode: company id alone for the fixed
                            // didian text, otherwise didian plus company id with errors swallowed.
                            if (this.didian.Text == dranoVia.ba.mn("八偮凹"))
                            {
                                obj3 = GalnoRa.smDb.GetSingle(dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn(""));
                            }
                            else
                            {
                                try
                                {
                                    obj3 = GalnoRa.smDb.GetSingle(dranoVia.ba.mn("") + this.didian.Text + dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn(""));
                                }
                                catch
                                {
                                }
                            }
                            if (obj3 != null)
                            {
                                GalnoRa.UserInfo.SendOneMsg(dranoVia.ba.mn("巡豇妣欹"), obj3.ToString(), dranoVia.ba.mn("贡厣鋩") + GalnoRa.UserInfo.UserName.Trim() + dranoVia.ba.mn("淿厣䲄㌑") + ((LabelX) this.labelX1).Text + dranoVia.ba.mn("〞阎讌掤犏庫渱\uF804菰愾军弊垢攺\uF100"), dranoVia.ba.mn("") + this.sid);
                            }
                        }
                    }
                    if (this.first2)
                    {
                        // The update and message below run only when this company-scoped lookup
                        // returns a value.
                        object obj4 = GalnoRa.smDb.GetSingle(dranoVia.ba.mn("") + GalnoRa.UserInfo.CompanyId + dranoVia.ba.mn(""));
                        if (obj4 != null)
                        {
                            // Records the current user's trimmed name and the current time,
                            // formatted by ba.mn's text, against sid.
                            GalnoRa.smDb.ExecuteSql(dranoVia.ba.mn("") + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + dranoVia.ba.mn("") + DateTime.Now.ToString(dranoVia.ba.mn("")) + dranoVia.ba.mn("") + this.sid + dranoVia.ba.mn(""));
                            // The message names zhibiaoren, labelX1 and shenheren and goes to the
                            // looked-up recipient.
                            GalnoRa.UserInfo.SendOneMsg(dranoVia.ba.mn("巡豇妣欹"), obj4.ToString(), dranoVia.ba.mn("贡厣鋩") + ((TextBoxX) this.zhibiaoren).Text + dranoVia.ba.mn("淿厣璆㌑") + ((LabelX) this.labelX1).Text + dranoVia.ba.mn("〖峴糊錞评䮄ة") + ((TextBoxX) this.shenheren).Text + dranoVia.ba.mn("%瞏妫欱ﬄ軰渾岛尊劢戺\uF400"), dranoVia.ba.mn("") + this.sid);
                        }
                    }
                    else if (this.first)
                    {
                        // Unlike the first2 branch, this update runs without any lookup. The
                        // message is then sent to zhibiaoren's text with a fixed suffix.
                        GalnoRa.smDb.ExecuteSql(dranoVia.ba.mn("") + GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + dranoVia.ba.mn("") + DateTime.Now.ToString(dranoVia.ba.mn("")) + dranoVia.ba.mn("") + this.sid + dranoVia.ba.mn(""));
                        GalnoRa.UserInfo.SendOneMsg(dranoVia.ba.mn("巣豁妥欻鐘諆"), ((TextBoxX) this.zhibiaoren).Text + dranoVia.ba.mn("-"), dranoVia.ba.mn("巴翊鈞賄䪄㔑") + ((LabelX) this.labelX1).Text + dranoVia.ba.mn("〔瞀妢欺ﬀ"), dranoVia.ba.mn("") + this.sid);
                    }
                    // Reached only after a successful save. The return that follows ends the
                    // handler.
                    this.addlist();
                    return;
                }
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }
    }
}
