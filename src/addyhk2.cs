/*
 * A WinForms dialog that records a value (jine) between the entries chosen in the zhuanchu and
 * zhuanru combo boxes, and lets a second user sign off an existing record. The constructor used
 * picks the mode. The parameterless one gives a blank form. The kid constructors fill the combo
 * lists and preselect from kid. The (sid, cha) constructor loads one stored record and locks both
 * boxes. buttonX1_Click inserts a new row when sid is empty; otherwise it updates the row, and
 * when buttonX5_Click_1 has filled shenheren and set first, it also runs a batch of statements and
 * sends messages through UserInfo.SendOneMsg. Most database reads sit in empty catch blocks, so a
 * failed read leaves the control at its designer default instead of stopping the form.
 */
#define TRACE

using GalnoRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace dranoVia
{
    public class addyhk2 : WinForm
    {
        /// <summary>
        /// Holds toolTip1 and is disposed in Dispose when the form is disposed.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Its Text is concatenated into the queries in buttonX1_Click, buttonX5_Click_1 and
        /// zhuanchu_SelectionChangeCommitted, so every lookup keyed on it needs a value selected
        /// first.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx zhuanchu;

        /// <summary>
        /// Filled either with the same rows as zhuanchu, or refilled from zhuanchu's selection when
        /// the form was built with a single kid.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ComboBoxEx zhuanru;

        /// <summary>
        /// Defaults to the current time in most constructors; the sid constructor instead reads it
        /// from the stored row and does not set it otherwise.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;

        private DevComponents.DotNetBar.LabelX labelX2;

        /// <summary>
        /// Read-only; holds the current UserInfo.UserName, except in sid mode, where it shows the
        /// stored value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX lururen;

        private DevComponents.DotNetBar.LabelX labelX10;

        /// <summary>
        /// Read-only and filled only by buttonX5_Click_1 after a password lookup; clicking it while
        /// empty opens groupPanel1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;

        private DevComponents.DotNetBar.LabelX labelX11;

        private DevComponents.DotNetBar.ButtonX buttonX1;

        private DevComponents.DotNetBar.ButtonX buttonX2;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;

        private DevComponents.DotNetBar.ButtonX buttonX13;

        private DevComponents.DotNetBar.ButtonX buttonX14;

        /// <summary>
        /// Masked input inside groupPanel4, which starts hidden.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;

        private DevComponents.DotNetBar.LabelX labelX23;

        private ToolTip toolTip1;

        private DevComponents.DotNetBar.LabelX labelX13;

        private DevComponents.DotNetBar.LabelX labelX1;

        /// <summary>
        /// Numeric input stepping by 1; its value goes into the insert, the update, the balance
        /// check and every message.
        /// </summary>
        private DevComponents.Editors.DoubleInput jine;

        private DevComponents.DotNetBar.LabelX labelX3;

        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;

        private DevComponents.DotNetBar.LabelX labelX12;

        private DevComponents.DotNetBar.LabelX labelX8;

        private DevComponents.DotNetBar.ButtonX buttonX4;

        /// <summary>
        /// Used in the insert statement and, in buttonX4_Click, to open a Pinzheng dialog.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX pingzhen;

        private DevComponents.DotNetBar.LabelX labelX4;

        /// <summary>
        /// Hidden password panel holding textBoxX2, buttonX5 (confirm) and buttonX3 (hide).
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private DevComponents.DotNetBar.ButtonX buttonX3;

        private DevComponents.DotNetBar.ButtonX buttonX5;

        /// <summary>
        /// Masked password box; cleared after a successful lookup in buttonX5_Click_1.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;

        private DevComponents.DotNetBar.LabelX labelX5;

        /// <summary>
        /// Set only by the (string, bool) constructor and null otherwise. A null or empty value
        /// sends buttonX1_Click down the insert path and keeps shenheren_MouseClick from opening
        /// groupPanel1.
        /// </summary>
        private string sid;

        private bool cha = true;

        /// <summary>
        /// Becomes true only after buttonX5_Click_1 succeeds and is never reset; it gates the
        /// balance check and batch in buttonX1_Click.
        /// </summary>
        private bool first;

        private string pinz = "".Trim();

        /// <summary>
        /// Stays empty with the parameterless constructor, so the insert in buttonX1_Click then
        /// carries an empty kid.
        /// </summary>
        private string kid = "".Trim();

        /// <summary>
        /// True only after addyhk2(string kid) has filled both lists, so only that form refills
        /// zhuanru when the user picks a new zhuanchu.
        /// </summary>
        private bool load;

        /// <summary>
        /// Blank entry form: no list is filled, so both combo boxes stay empty.
        /// </summary>
        public addyhk2()
        {
            InitializeComponent();
            // TrimEnd with an empty char array trims trailing white space, so "admin  " becomes
            // "admin".
            this.lururen.Text = UserInfo.UserName.TrimEnd(new char[0]);
            this.riqi.Value = DateTime.Now;
            // ToFileTimeUtc counts 100-nanosecond ticks since 1601 UTC, so this is a long run of
            // decimal digits.
            this.pinz = DateTime.Now.ToFileTimeUtc().ToString();
        }

        /// <summary>
        /// Runs three guarded steps in a fixed order. It fills zhuanchu, then sets zhuanchu.Text
        /// from a lookup on kid, then fills zhuanru with a query built from that zhuanchu.Text, so
        /// the third step depends on the second.
        /// </summary>
        public addyhk2(string kid)
        {
            InitializeComponent();
            this.lururen.Text = UserInfo.UserName.TrimEnd(new char[0]);
            this.riqi.Value = DateTime.Now;
            this.pinz = DateTime.Now.ToFileTimeUtc().ToString();
            this.kid = kid;
            try
            {
                // The outer while runs its body at most once because of the final break; with zero
                // rows the list is neither cleared nor filled.
                DataTable dt = smDb.Query(ba.mn("\ue08d\ue1a3\ue10e\ue1be\ue131\ue11c\ue191\ue178\ue120\ue0c7\ue0f8\ue8d6\uefef")).Tables[0];
                int count = dt.Rows.Count;
                int num = 0;
                while (num < count)
                {
                    zhuanchu.Items.Clear();
                    int num2 = 0;
                    while (true)
                    {
                        if (num2 < dt.Rows.Count)
                        {
                            // Only column 0 of each row is listed, with trailing white space
                            // removed.
                            zhuanchu.Items.Add(dt.Rows[num2][0].ToString().TrimEnd(new char[0]));
                            num2++;
                            continue;
                        }
                        break;
                    }
                    break;
                }
            }
            catch
            {
            }
            try
            {
                // Any exception from the lookup or its ToString is swallowed, and zhuanchu keeps
                // its previous text.
                zhuanchu.Text = smDb.GetSingle(ba.mn("\ue087\ue16b\ue179\ue1b9\ue123\ue10f\ue131\ue14b\ue1bb\ue1aa\ue1b2\ue153\ue179\ue1ce\ue194\ue127\ue1c2\ue19b\ue131\ue1ab\ue1a5\ue15b\ue14f\ue190\ue110\ue02a\ue192\ue1a5\ue105\ue13f\ue1a5") + kid + ba.mn("&")).ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            try
            {
                // Built from zhuanchu.Text and kid, so if the lookup above failed, this query runs
                // with whatever text zhuanchu already had.
                DataTable dt2 = smDb.Query(ba.mn("\ue038\ue1a4\ue12f\ue140\ue16d\ue10c\ue109\ue11c\ue178\ue096\ue06c\ue046\ue0d7\ue0f2\ue0d2\ue176\ue12a\ue128\ue1e5\ue055\ue0c5\ue0f3\ue0d2\ue15e\ue15a\ue171\ue13a\ue0c2\ue0f6\ue0ba\ue042\ue0f0\ue09e\ue055\ue0e3\ue0e2\ue16f\ue125\ue113\ue17c\ue152\ue172\ue195\ue024\ue0f2\ue139\ue147\ue14a\ue12e\ue0ab\ue192\ue115\ue144\ue160\ue17c\ue182\ue0a9") + zhuanchu.Text + ba.mn("\ue0d7\ue191\ue127\ue123\ue114\ue100\ue113\ue182\ue197\ue151\ue16f\ue136\ue0f6\ue0b1\ue0b4\ue110\ue1bc\ue159\ue150\ue162\ue15e\ue148\ue149\ue1d2\ue156\ue0ad\ue0c2\ue0b5\ue0d3\ue1b7\ue0ab\ue0e5\ue0e1\ue15c\ue115\ue10c\ue174\ue143\ue00e\ue0a6\ue14b\ue1b2\ue188\ue180\ue14c\ue1c5\ue155\ue149\ue16a\ue14b\ue49a\ue4c9\ue48f\ue4d7\ue4aa\ue4d4\ue49c\ue4f9\ue4ff\ue4bc\ue112\ue084\ue06f\ue09f\ue07e\ue077\uf8a0\ue403\ue2df\ue2e2\ue347\ue2e3\ue317\ue2cc\ue2e5\ue2ca\ue2f1") + kid + ba.mn("&")).Tables[0];
                int count = dt2.Rows.Count;
                int num = 0;
                while (num < count)
                {
                    zhuanru.Items.Clear();
                    int num2 = 0;
                    while (num2 < dt2.Rows.Count)
                    {
                        zhuanru.Items.Add(dt2.Rows[num2][0].ToString().TrimEnd(new char[0]));
                        num2++;
                    }
                    break;
                }
            }
            catch
            {
            }
            // Set last so that zhuanchu_SelectionChangeCommitted only refills zhuanru once both
            // lists are in place.
            load = true;
        }

        /// <summary>
        /// Puts the same rows in both combo boxes, then picks zhuanru from kid; load stays false,
        /// so changing zhuanchu later leaves zhuanru's list alone.
        /// </summary>
        public addyhk2(string kid, string f)
        {
            InitializeComponent();
            this.lururen.Text = UserInfo.UserName.TrimEnd(new char[0]);
            this.riqi.Value = DateTime.Now;
            this.pinz = DateTime.Now.ToFileTimeUtc().ToString();
            this.kid = kid;
            // Not inside a try, so a failing query here throws out of the constructor and the form
            // is never created.
            DataTable dataTable = smDb.Query(ba.mn("\ue102\ue184\ue17d\ue1a6\ue161\ue12e\ue1a7\ue186\ue10e\ue159\ue12a\ue1bd\ue008\ue0c9\ue0b4\ue0d4\ue104\ue1e0\ue1f7\ue178\ue152\ue139\ue184\ue174\ue16a\ue19b\ue145\ue110\ue18b\ue1aa\ue1b8\ue162\ue116\ue12c\ue11c\ue13b\ue16d\ue13d\ue15a\ue174\ue14d\ue14b\ue160\ue172\ue17b\ue16c\ue16d\ue1a7\ue105\ue164\ue17c\ue16f\ue103\ue120\ue12f\ue12f\ue170\ue15b\ue182\ue1b8\ue120\ue196\ue1ae\ue195\ue1af\ue132\ue183\uf8ac\ue487\ue406\ue456\ue4ad\ue475\ue4c3\ue4fc\ue4ca\ue4f8\ue4e1\ue4bd\ue4d0\ue4bd\ue4fe\ue0ee\ue030\ue07b\ue059\ue035\ue05c\ue035\ue075\ue04b\ue031\ue042\ue030\ue07b\ue029\ue03b\ue050\ue041\ue06d\ue03a\uf8c0\ue396\ue2fe\ue2d2\ue2da\ue381\ue2cf\ue2f4\ue2c9\ue2ec\ue2cd\ue2f1\ue2df\ue2fa\ue2dd\ue2dd\ue043\ue080\ue081\ue0a4\ue0b5\ue0e7\ue152\ue10f\ue162\ue1cf\ue1b5\ue1bf\ue195\ue18f\ue1b9\ue197\ue172\ue147\ue143\ue1d3\ue08c\ue0f4\ue10f\ue14b\ue10d\ue17d\ue166\ue109\ue15a\ue0ac\ue176\ue12c\ue12a\ue1ce\ue048\ue1ab\ue19d")).Tables[0];
            int count = dataTable.Rows.Count;
            int num = 0;
            while (true)
            {
                if (num < count)
                {
                    zhuanchu.Items.Clear();
                    zhuanru.Items.Clear();
                    int num2 = 0;
                    while (true)
                    {
                        if (num2 >= dataTable.Rows.Count)
                        {
                            break;
                        }
                        zhuanchu.Items.Add(dataTable.Rows[num2][0].ToString().TrimEnd(new char[0]));
                        zhuanru.Items.Add(dataTable.Rows[num2][0].ToString().TrimEnd(new char[0]));
                        num2++;
                    }
                    break;
                }
                break;
            }
            try
            {
                // Guarded: if the lookup fails, zhuanru keeps its default text.
                zhuanru.Text = smDb.GetSingle(ba.mn("\ue049\ue13b\ue122\ue1e0\ue13e\ue160\ue190\ue15b\ue113\ue01f\ue03b\ue021\ue0c3\ue1ce\ue17f\ue127\ue15f\ue14d\ue188\ue10d\ue14a\ue161\ue1b4\ue1af\ue14b\ue17c\ue19b\ue195\ue057\ue015\ue05b\ue039\ue0da\ue07b\ue021\ue042\ue046\ue07e\ue04b\ue009\uf976\ue286\ue1ce\ue113\ue17d\ue15b\ue1c7\ue180\ue107\ue174\ue16c\ue135\ue158\ue166\ue15e\ue148\ue156\ue16a\ue0f9") + kid + ba.mn("&")).ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads an existing record by sid. lururen and riqi are not preset here, so they show only
        /// what the stored row supplies. Passing cha as false disables buttonX1, so nothing can be
        /// saved.
        /// </summary>
        public addyhk2(string sid, bool cha)
        {
            // Assigned before InitializeComponent; the handlers later read it to choose the update
            // path.
            this.sid = sid;
            InitializeComponent();
            if (!cha)
            {
                buttonX1.Enabled = false;
            }
            try
            {
                // One query fills both lists with identical items, so the stored names set below
                // can match an entry in each.
                DataTable dataTable = smDb.Query(ba.mn("\ue089\ue134\ue150\ue113\ue195\ue135\ue10e\ue1d3\ue011\ue002\ue059\ue008\ue056\ue05b\ue020\ue06c\ue057\ue00f\ue066\ue041\ue04a\ue075\uf89c\uf325\uf23e\uf226\uf26b\uf275\uf22c\uf26f\uf211\uf25b\uf22d\uf275\uf262\uf26e\uf23f\uf238\uf268\ue30b\ue1c3\ue1bb\ue162\ue164\ue1eb\ue1a2\ue1d6\ue162\ue1e4\ue19b\ue1d8\ue165")).Tables[0];
                int count = dataTable.Rows.Count;
                int num = 0;
                while (true)
                {
                    if (num < count)
                    {
                        zhuanchu.Items.Clear();
                        zhuanru.Items.Clear();
                        int num2 = 0;
                        while (true)
                        {
                            if (num2 >= dataTable.Rows.Count)
                            {
                                break;
                            }
                            zhuanchu.Items.Add(dataTable.Rows[num2][0].ToString().TrimEnd(new char[0]));
                            zhuanru.Items.Add(dataTable.Rows[num2][0].ToString().TrimEnd(new char[0]));
                            num2++;
                        }
                        break;
                    }
                    break;
                }
            }
            catch
            {
            }
            try
            {
                // Only row 0 of the result is read. Each column is copied in its own try, so one
                // missing or unconvertible column leaves that control at its default while the
                // others still load.
                DataTable dataTable = smDb.Query(ba.mn("\ue209\ue199\ue189\ue16e\ue196\ue1ca\ue1ff\ue1f0\ue14d\ue10f\ue125\ue15c\ue196\ue1ba\ue1c0\ue19f\ue1d3\ue12f\ue168\ue15a\ue1e9\ue23c\ue215\ue21f\ue233\ue219\ue235\ue1e9\ue22d\ue200\ue20f\ue274\ue26c\ue23c\ue23b\ue211\ue210\ue2ed\ue2b7\ue2b3\ue2b6\ue209\ue25a\ue045\ue09a\ue087\ue07e\ue80d\ue1c4\ue1bc\ue163\ue165\ue1ec\ue1a3\ue1d7\ue163\ue1e5\ue19c\ue1d9\ue166") + sid + ba.mn("&")).Tables[0];
                int count = dataTable.Rows.Count;
                int num = 0;
                while (true)
                {
                    if (num >= count)
                    {
                        break;
                    }
                    try
                    {
                        // Convert.ToDateTime throws on a DBNull or unparsable value; riqi then
                        // keeps its designer value.
                        riqi.Value = Convert.ToDateTime(dataTable.Rows[0][ba.mn("vŪɳͨ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        zhuanchu.Text = dataTable.Rows[0][ba.mn("\ue10b\ue18f\ue16d\ue1aa")].ToString().TrimEnd(new char[0]);
                        // Locking happens after the text is set, so if reading the column throws,
                        // zhuanchu stays editable.
                        zhuanchu.Enabled = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        zhuanru.Text = dataTable.Rows[0][ba.mn("\ue10b\ue18f\ue16d\ue1a3\ue1bf")].ToString().TrimEnd(new char[0]);
                        // Same rule as zhuanchu: zhuanru is disabled only when its stored value
                        // was read.
                        zhuanru.Enabled = false;
                    }
                    catch
                    {
                    }
                    try
                    {
                        jine.Value = Convert.ToDouble(dataTable.Rows[0][ba.mn("nŪɬͤ")]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        pingzhen.Text = dataTable.Rows[0][ba.mn("\ue10b\ue18f\ue16d\ue1a2\ue1ac\ue1b6\ue1aa\ue1ab\ue1ad\ue1b7")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        beizhu.Text = dataTable.Rows[0][ba.mn("\ue0f0\ue1d3\ue1cb\ue1a1\ue19a\ue19f\ue1cf\ue10c\ue191\ue121")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        lururen.Text = dataTable.Rows[0][ba.mn("\ue104\ue181\ue181\ue109\ue11a\ue13b\ue194\ue163")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    try
                    {
                        // An existing sign-off is shown here; shenheren_MouseClick only opens the
                        // password panel while this text is empty.
                        shenheren.Text = dataTable.Rows[0][ba.mn("\ue104\ue181\ue181\ue12c\ue10c\ue115\ue15b\ue189\ue158\ue134")].ToString().TrimEnd(new char[0]);
                    }
                    catch
                    {
                    }
                    break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also reached through Escape, since buttonX2 is the form's CancelButton with
        /// DialogResult.Cancel.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Takes one of two paths on sid, and both end in the success message and Close below. A
        /// query returning no rows makes Rows[0] throw; nothing here catches it, so the form stays
        /// open.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(sid))
            {
                // Row 0 of this result supplies the recipient for the message sent after the
                // insert.
                DataTable dataTable = smDb.Query(ba.mn("\ue0f2\ue1b8\ue10c\ue1c5\ue141\ue12a\ue1b7\ue163\ue101\ue17c\ue139\ue1b9\ue12f\ue1cc\ue126\ue104\ue149\ue14b\ue13d\ue144\ue172\ue17d\ue17f\ue16d\ue18d\ue199\ue18d\ue1b1\ue161\ue168\ue153\ue17a\ue157\ue145\ue191\ue180\ue1a3\ue162\ue1b8\ue154\ue1c1") + zhuanchu.Text + ba.mn("&")).Tables[0];
                DataTable dataTable1 = smDb.Query(ba.mn("") + zhuanru.Text + ba.mn("&")).Tables[0];
                // The insert takes its values in this order: pingzhen, kid, riqi formatted by the
                // given pattern, jine, shenheren, lururen, beizhu, zhuanchu, zhuanru.
                smDb.ExecuteSql(ba.mn("\ue144\ue14b\ue156\ue14d\ue159\ue161\ue17d\ue155\ue178\ue153\ue153\ue15b\ue14c\ue156\ue151\ue144\ue175") + pingzhen.Text + ba.mn("$ĮȦ") + kid + ba.mn("$ĮȦ") + riqi.Value.ToString(ba.mn("\ue0ea\ue0ab\ue084\ue0b4\ue0aa")) + ba.mn("$ĮȦ") + jine.Value + ba.mn("$ĮȦ") + shenheren.Text + ba.mn("$ĮȦ") + lururen.Text + ba.mn("$ĮȦ") + beizhu.Text + ba.mn("$ĮȦ") + zhuanchu.Text + ba.mn("$ĮȦ") + zhuanru.Text + ba.mn("%Ĩ"));
                // Runs after the insert, and its result is appended to the last argument of the
                // message below.
                string text = smDb.GetSingle(ba.mn("\ue045")).ToString();
                // The recipient is column data from the zhuanchu row plus a suffix; the body joins
                // the user name, zhuanchu, jine and zhuanru.
                UserInfo.SendOneMsg(ba.mn("贠挲䲖豯榊敮"), dataTable.Rows[0][ba.mn("\ue1fe\ue1e7")].ToString().TrimEnd(new char[0]) + ba.mn("-"), UserInfo.UserName.Trim() + ba.mn("悭瞀輥愵㐑") + zhuanchu.Text + ba.mn("〖峴糊畿辳䮄㘑") + jine.Value + ba.mn("〔蹨輥儲㐑") + zhuanru.Text + ba.mn("〚谬怾ﰄ述斮觞轈厢愺\uF500"), ba.mn("\ue044\ue0fc\ue0f2\ue0f5\ue0b6\ue0ad\ue0bb\ue0ac\ue0d7\ue0a2\ue0e8\ue0a5\ue0b0\ue166\ue15a\ue119\ue11c\ue150") + text);
            }
            else
            {
                // Writes jine, shenheren and beizhu for sid before the first check. A No answer to
                // the prompt below therefore still leaves this update in place.
                smDb.ExecuteSql(ba.mn("\ue130\ue146\ue11d\ue12a\ue13b\ue114\ue155\ue153\ue153\ue15b\ue14c\ue156\ue151\ue144\ue175") + jine.Value + ba.mn("\ue130\ue146\ue11d\ue12a\ue13b\ue114\ue155\ue153\ue15b\ue153\ue15b\ue14c\ue156\ue151\ue144\ue175") + shenheren.Text + ba.mn("\ue130\ue146\ue11d\ue12a\ue13b\ue114\ue155\ue153\ue175\ue14d\ue17d") + beizhu.Text + ba.mn("\ue130\ue146\ue11d\ue12a\ue13b\ue114\ue155\ue153\ue19b\ue14f\ue177\ue15d") + sid + ba.mn("&"));
                // Only after a successful password sign-off in buttonX5_Click_1 does the balance
                // check and batch run; without it the click just saves the update and closes.
                if (first)
                {
                    double num = 0.0;
                    try
                    {
                        // If this scalar read fails, num stays 0.0, so any positive jine triggers
                        // the prompt.
                        num = Convert.ToDouble(smDb.GetSingle(ba.mn("\ue0b8\ue0a1\ue18d\ue173\ue18d\ue160\ue182\ue178\ue195\ue1d6\ue1ef\ue1f4\ue1b3\ue1b8\ue153\ue164\ue1f6\ue19b\ue154\ue187\ue160\ue136\ue59f\ue636\ue65f\ue6e5\ue6fd\ue6a9\ue6b1\ue6eb\ue2da\ue0c8\ue037\ue043\ue09d\ue021\ue022\ue04d\ue027\ue07f\ue052\ue067\ue0fd\ue10e\ue11a\ue0b1\ue0bf\ue0ec\ue11c") + zhuanchu.Text + ba.mn("\ue130\ue104\ue1ef\ue1ab\ue115\ue140\ue178\ue139\ue115\ue161\ue15e\ue195\ue1a1\ue158\ue16e\ue18a\ue181\ue1e0\ue221\ue1e4\ue21c\ue1c0\ue22b\ue1c4\ue24b")));
                    }
                    catch
                    {
                    }
                    // The user is asked only when num is below jine. For example, num 500 and jine
                    // 800 prompt, while jine 300 goes straight on. Choosing No returns without the
                    // batch and leaves the form open.
                    if (num < jine.Value && DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("末弖怲䱝鲞䬸㘑") + num + ba.mn("々偐ﴞ䴜覣䯪嶂攝漠截漥䗑㰊欨娠燢滩琬峚\uEC00"), ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // Seven pieces joined with string.Concat: fixed text, the user name, fixed
                    // text, the formatted current time, fixed text, sid and closing text.
                    string[] parts = new string[7]
                    {
                        ba.mn("\ue14c\ue156\ue155\ue14d\ue153\ue15f\ue159\ue153\ue16b"),
                        UserInfo.UserName.TrimEnd(new char[0]),
                        ba.mn("\ue104\ue11d\ue142\ue180\ue14d\ue003\ue0ed\ue14e\ue156"),
                        null,
                        null,
                        null,
                        null
                    };
                    DateTime now = DateTime.Now;
                    parts[3] = now.ToString(ba.mn("\ue0ab\ue069\ue052\ue0f1\ue076"));
                    parts[4] = ba.mn("\ue216\ue211\ue1f5\ue1da\ue213\ue11f\ue2e8\ue2b2\ue275\ue276\ue289\ue220\ue202\ue1b7\ue17c\ue19f\ue13f\ue19d\ue178\ue1c8\ue08b");
                    parts[5] = sid;
                    parts[6] = ba.mn("\ue08d");
                    // Executed by itself before the batch below, so it stays applied even if the
                    // batch later throws.
                    smDb.ExecuteSql(string.Concat(parts));
                    // Rows for zhuanchu and zhuanru; row 0 of each is read several times below,
                    // and an empty result throws here, outside any catch.
                    DataTable dataTable2 = smDb.Query(ba.mn("\ue096\ue168\ue19f\ue1a3\ue195\ue10d\ue0ff\ue172\ue1bc\ue15a\ue116\ue11d\ue563\ue5cc\ue52f\ue582\ue58b\ue53c\ue588\ue154\ue14a\ue1c4\ue174\ue1f3\ue259\ue2d8\ue315\ue312\ue346\ue3a4\ue3e7\ue3db\ue37e\ue305\ue045\ue173\ue0c9\ue0f9\ue14b\ue1ce\ue121\ue174\ue1b3\ue159\ue1a9\ue11f\ue163\ue143\ue159\ue1bd\uf86d") + zhuanchu.Text + ba.mn("&")).Tables[0];
                    DataTable dataTable3 = smDb.Query(ba.mn("\ue155\ue149\ue19c\ue158\ue110\ue11d\ue176\ue116\ue18d\ue142\ue141\ue160\ue1b2\ue1ab\ue150\ue130\ue505\ue550\ue58c\uf96b\uf948\uf80e\uf29c\uf333\uf338\uf1cc\uf2b3\uf2b5\uf2d1\uf2f8\uf2b2\uf253\uf27c\uf2f1\uf2f3\uf2f5\uf256\uf32b\uf1b1\uf27f\uf25e\uf281\uf266\uf26c\uf2c0\uf226\uf232\uf299\uf266\uf08f\uf2ee\uf279\uf231\uf270\uf291\uf278\uf285\uf25c\uf23f\uf26d\uf2f2\uf217\ue0eb\ue248\ue11c\ue11c\ue07b\ue093\ue038\ue0a3\ue09e\ue059\ue0cd\ue1ce\ue136\ue176\ue1cc\ue1c8\ue113\ue1ae\ue16e\ue1b8\ue12b\ue1ed\ue10c\ue122\ue124\ue166\ue15e\ue1e6\ue1ee\ue25a\ue1f6\ue238\ue214\ue2c9\ue287\ue25f\ue2a2\ue2c7\ue27d\ue2fe\ue34c\uf87b") + zhuanru.Text + ba.mn("&")).Tables[0];
                    // One message per side, both ending in a reference built from sid, so each
                    // recipient is told about the same record.
                    UserInfo.SendOneMsg(ba.mn("贠挲䲖豯榊敮"), dataTable2.Rows[0][ba.mn("\ue147\ue13e")].ToString().TrimEnd(new char[0]) + ba.mn("-"), UserInfo.UserName.Trim() + ba.mn("巶翌姻㌑") + zhuanchu.Text + ba.mn("〕蹯糛㌑") + zhuanru.Text + ba.mn("〖谠怲疀闒鶟㘑") + jine.Value + ba.mn("\ue149\ue108"), ba.mn("\ue08d\ue085\ue08f\ue0ba") + sid);
                    UserInfo.SendOneMsg(ba.mn("贠挲䲖豯榊敮"), dataTable3.Rows[0][ba.mn("\ue147\ue13e")].ToString().TrimEnd(new char[0]) + ba.mn("-"), UserInfo.UserName.Trim() + ba.mn("悫瞆㈑") + zhuanru.Text + ba.mn("〖峴糊昲嘳瀳㘑") + zhuanchu.Text + ba.mn("〖蹪占疀闒鶟㘑") + jine.Value + ba.mn("〒偁ﴀ"), ba.mn("\ue08d\ue085\ue08f\ue0ba") + sid);
                    // riqi.Value is concatenated with the default DateTime.ToString, so its text
                    // follows the current culture rather than the fixed pattern used at insert
                    // time.
                    string text2 = ba.mn("\ue059\ue04d\ue038\ue075\ue00d\ue045\ue074\ue040\ue06f\ue03d\ue043\ue07c\ue02e\ue042\ue071\ue076\ue00d\ue029\ue025\ue050\ue01a\ue045\ue022\ue06e\ue01b\ue072\ue158\ue0f5\ue148\ue09b\ue1ac\ue149\ue16e\ue12d\ue14b\ue161\ue0a6\ue13f\ue153\ue152\ue15a\ue038\ue076\ue065\ue032\ue1c7\ue30f\ue35a\ue3d5\uf988\ue679\ue647\ue672\ue648\ue681\ue64f\ue646\ue69c\ue621\ue630\ue624\ue67f\ue639\ue636\ue634\ue024\ue07f\ue092\ue0bf\ue103\ue12e\ue0a0\ue0b8\ue0fe\ue099\ue0cc\ue0bd\ue101\ue0a2\ue0d5\ue0f6\ue002\ue03a\ue07e\ue04f\ue038\ue087\ue065\ue061\ue09d\ue051\ue062\ue071\ue075\ue0b2\ue06c\ue080\ue075\ue0b8\ue052\ue06a\ue08c\ue06a\ue08d\ue05e\ue096\ue6d3\ue4a5\ue449\ue471\ue45c\ue421\ue489\ue476\ue479\ue47d\ue447\ue471\ue4b3\ue4b5\ue45a\ue09d") + UserInfo.CompanyId + ba.mn("\ue037") + zhuanru.Text + ba.mn("〗谣怳̤ЮԦ") + zhuanchu.Text + ba.mn("$ĮȦ") + zhuanchu.Text + ba.mn("\ue037") + jine.Value + ba.mn("$ĮȦ") + dataTable2.Rows[0][ba.mn("\ue0c5\ue0d9\ue0c8\ue094\ue0d0\ue0d5\ue0d6\ue0c1\ue09b\ue0d2\ue094\ue0c9\ue0ce\ue0c2\ue0c9\ue093\ue0ea\ue0c0\ue0cd\ue0c4\ue0f1\ue095\ue0e7\ue132")].ToString().TrimEnd(new char[0]) + ba.mn("$ĮȦ") + dataTable3.Rows[0][ba.mn("\ue07b\ue06e\ue053\ue090\ue061\ue061\ue066\ue051\ue067\ue070\ue05d\ue056\ue080\ue061\ue086\ue0d5\ue062\ue0ac\ue0fe")].ToString().TrimEnd(new char[0]) + ba.mn("$ĮȦ") + zhuanchu.Text + ba.mn("\ue037") + sid + ba.mn("$ĮȦ") + riqi.Value + ba.mn("&");
                    // Mirror of text2 with zhuanchu and zhuanru swapped, so each side gets its own
                    // entry for the same sid.
                    string text3 = ba.mn("\ue059\ue04d\ue038\ue075\ue00d\ue045\ue074\ue040\ue06f\ue03d\ue043\ue07c\ue02e\ue042\ue071\ue076\ue00d\ue029\ue025\ue050\ue01a\ue045\ue022\ue06e\ue01b\ue072\ue158\ue0f5\ue148\ue09b\ue1ac\ue149\ue16e\ue12d\ue14b\ue161\ue0a6\ue13f\ue153\ue152\ue15a\ue038\ue076\ue065\ue032\ue1c7\ue30f\ue35a\ue3d5\uf988\ue679\ue647\ue672\ue648\ue681\ue64f\ue646\ue69c\ue621\ue630\ue624\ue67f\ue639\ue636\ue634\ue024\ue07f\ue092\ue0bf\ue103\ue12e\ue0bc\ue0c7\ue0df\ue095\ue0dc\ue0b4\ue08d\ue0d8\ue0d4\ue0d7\ue0b6\ue086\ue0b4\ue062\ue0bd\ue0c3\ue0cb\ue0b9\ue0a0\ue0bc") + UserInfo.CompanyId + ba.mn("\ue037") + zhuanchu.Text + ba.mn("\ue037") + zhuanru.Text + ba.mn("$ĮȦ") + zhuanru.Text + ba.mn("#įȢ̦") + jine.Value + ba.mn("\ue037") + dataTable2.Rows[0][ba.mn("\ue0c5\ue0d9\ue0c8\ue094\ue0d0\ue0d5\ue0d6\ue0c1\ue09b\ue0d2\ue094\ue0c9\ue0ce\ue0c2\ue0c9\ue093\ue0ea\ue0c0\ue0cd\ue0c4\ue0f1\ue095\ue0e7\ue132")].ToString().TrimEnd(new char[0]) + ba.mn("$ĮȦ") + dataTable3.Rows[0][ba.mn("\ue07b\ue06e\ue053\ue090\ue061\ue061\ue066\ue051\ue067\ue070\ue05d\ue056\ue080\ue061\ue086\ue0d5\ue062\ue0ac\ue0fe")].ToString().TrimEnd(new char[0]) + ba.mn("$ĮȦ") + zhuanru.Text + ba.mn("\ue037") + sid + ba.mn("$ĮȦ") + riqi.Value + ba.mn("&");
                    // Four statements in this order: one keyed on a column of dataTable3, one
                    // keyed on the same column of dataTable2, then text2 and text3, all passed
                    // together to smDb.ExecuteSqlTran.
                    List<string> sqlList = new List<string>();
                    sqlList.Add(ba.mn("\ue086\ue15f\ue3d4\ue57f\ue288\ue21f\ue290\ue23a\ue284\ue29f\ue257\ue281\ue264\ue24c\ue290\ue28e\ue28e\ue28b\ue282\ue29f\ue293\ue29b\ue262\ue2b4\ue293\ue287\ue62b") + jine.Value + ba.mn("\ue089\ue164\ue5f1\ue67d\ue26e\ue205\ue2a7\ue2d9\ue265\ue2a4\ue27c\ue29d\ue29f\ue262\ue292\ue289\ue270\ue295\ue293\ue2a1\ue260") + dataTable3.Rows[0][ba.mn("kť")].ToString().TrimEnd(new char[0]) + ba.mn("%ġ"));
                    sqlList.Add(ba.mn("\ue086\ue15f\ue3d4\ue57f\ue288\ue21f\ue290\ue23a\ue284\ue29f\ue257\ue281\ue264\ue24c\ue290\ue28e\ue28e\ue28b\ue282\ue29f\ue293\ue29b\ue262\ue2b4\ue293\ue287\ue62b") + jine.Value + ba.mn("\ue089\ue164\ue5f1\ue67d\ue26e\ue205\ue2a7\ue2d9\ue265\ue2a4\ue27c\ue29d\ue29f\ue262\ue292\ue289\ue270\ue295\ue293\ue2a1\ue260") + dataTable2.Rows[0][ba.mn("kť")].ToString().TrimEnd(new char[0]) + ba.mn("&"));
                    sqlList.Add(text2);
                    sqlList.Add(text3);
                    smDb.ExecuteSqlTran(sqlList);
                }
            }
            // Reached by the insert path, by an update without sign-off, and by a completed batch.
            MessageBox.Show(ba.mn("俙婛怒冞"));
            Close();
        }

        private void AddZhangye_YY_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides groupPanel4 without touching pass2's text.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            groupPanel4.Visible = false;
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The panel opens only for a record loaded by sid that has no sign-off yet. Focusing the
        /// panel and then textBoxX2 puts the caret in the password box.
        /// </summary>
        private void shenheren_MouseClick(object sender, MouseEventArgs e)
        {
            if (shenheren.Text.Length == 0 && sid != null)
            {
                groupPanel1.Visible = true;
                groupPanel1.Focus();
                textBoxX2.Focus();
            }
        }

        /// <summary>
        /// Enter in pass2 is passed to the same handler as buttonX14.
        /// </summary>
        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                buttonX14_Click(sender, e);
            }
        }

        private void labelX12_Click(object sender, EventArgs e)
        {
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
        }

        private void shenheren_TextChanged(object sender, EventArgs e)
        {
        }

        private void chikaren_TextChanged(object sender, EventArgs e)
        {
        }

        private void chikaren_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void chikaren_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void chikaren_MouseClick_1(object sender, MouseEventArgs e)
        {
        }

        private void yongkaren_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void jine_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A blank or white-space-only pingzhen shows a message instead. Otherwise Pinzheng opens
        /// modally with CompanyId, a separator and the text. pingzhen is then disabled, so the
        /// value saved matches the one viewed.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (pingzhen.Text.Trim().Length > 0)
            {
                Pinzheng pinzheng = new Pinzheng(UserInfo.CompanyId + ba.mn("\ue66b") + pingzhen.Text);
                pinzheng.ShowDialog();
                pingzhen.Enabled = false;
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诲躗卦勯迀"));
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also runs on Enter anywhere in the form, because buttonX5 is the AcceptButton. Any
        /// exception shows an error message and leaves first false and groupPanel1 open. One
        /// example is a zhuanchu with no row at Rows[0].
        /// </summary>
        private void buttonX5_Click_1(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = smDb.Query(ba.mn("\ue035\ue0a4\ue098\ue0d4\ue0bd\ue0b2\ue090\ue0b4\ue0f8\ue19f\ue1c1\ue1c3\ue1b8\ue1b4\ue111\ue134\ue1c6\ue1a9\ue157\ue196\ue129\ue1a9\ue119\ue18d\ue179\ue133\ue12f\ue140\ue111\ue176\ue187\ue1f4\ue1f5\ue10c\ue14b\ue155\ue17e\ue11c\ue1b4\ue1a6\ue180\ue18b\ue165\ue168\ue166\ue11d\ue126\ue127\ue103\ue1a2\ue104\ue16e\ue14c\ue107\ue1a3\ue14d\ue15f\ue173\ue17c\ue14e\ue14f\ue171\ue168\ue062\ue093\ue070\ue04c\ue05b\ue09b\ue014\ue027\ue05f\ue02d\ue034\ue04b\ue02c\ue077\ue5b2\ue49a\ue431\ue362\ue33c\ue394\ue341\ue34b\ue308\ue36f\ue2fa\ue34e\ue338\ue32e\ue304\ue310\ue333\ue307\ue3a7\ue0c2\ue02f\ue034\ue070\ue061\ue05c\ue03a\ue02e\ue048\ue02c\ue081\ue163\ue1aa\ue123\ue167\ue124\ue13e\ue16a\ue129\ue13c\ue15d\ue18e\ue12a\ue103\ue157\ue179\ue187\ue154\ue186\ue12d\ue1c1\ue120\ue119\ue0f6\ue091\ue11c\ue17f\ue106\ue14f\ue12f\ue149\ue0f6\ue145\ue184\ue161\ue099\ue130\ue134\ue123\ue18a\ue166\ue182\ue13c\ue197\ue167\ue0e3\ue0ba\ue11e\ue14a\ue145\ue142\ue139\ue108\ue14d\ue132\ue118\ue12c\ue0f8\ue26c\ue319\ue210\ue237\ue14f\ue146\ue337\ue27d\ue2c0\ue31b\ue363\ue2ae\ue255\ue308\ue297\ue289\ue296\ue1d9") + zhuanchu.Text + ba.mn("&")).Tables[0];
                // Column from the zhuanchu row, trimmed, used below as the second key of the
                // sign-off lookup.
                string account = dataTable.Rows[0][ba.mn("\ue05d\ue00a\ue020\ue01b\ue06a\ue035\ue018\ue01f\ue073\ue0e3\ue113")].ToString().TrimEnd(new char[0]);
                try
                {
                    account = account.Replace(ba.mn("-"), ba.mn("\ue00f"));
                }
                catch
                {
                }
                // The password goes through smMd5.EnText and is combined with account in one
                // scalar lookup; the result, trimmed, becomes the sign-off name.
                shenheren.Text = smDb.GetSingle(ba.mn("\ue0bb\ue143\ue102\ue13a\ue08c\ue135\ue14b\ue180\ue17e\ue156\ue157") + smMd5.EnText(textBoxX2.Text, ba.mn("")) + ba.mn("\ue0b6\ue104\ue131\ue197\ue1a0\ue1b7\ue190\ue119\ue14d\ue1cf\ue112\ue160\ue119\ue179\ue129\ue125\ue197\ue13e\ue185\ue107\ue139\ue177\ue102\ue0d6\ue0df\ue138\ue147\ue089\ue1e4\ue59b\ue446\ue490\ue47a\ue460\ue4b7\ue459\ue481\ue4c5\ue453\ue46b\ue47f\ue48a\ue458\ue46d\ue4a7\ue0d4\ue020\ue0bf\ue027\ue103\uf951\uf9e6\uf98b\uf98f\uf9bc\uf9b8\uf9b1\uf9b8\uf9c1\uf960\uf98f\uf9e8\uf9ee\uf99d\uf981\uf982\uf990\uf98e\uf9c7\uf99d\uf570\uf554\uf5ef\uf564\uf586\uf5e9\uf559\uf5fa\uf54c") + account + ba.mn("&")).ToString().Trim();
                groupPanel1.Visible = false;
                textBoxX2.Text = null;
                // Set only after shenheren is filled, which enables the extra steps in
                // buttonX1_Click's update path.
                first = true;
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("寂礂霛裮"));
            }
        }

        private void zhuanchu_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SelectionChangeCommitted fires on a user pick, not when Text is set in code. Clearing
        /// before the query means a failed query leaves zhuanru empty instead of showing stale
        /// entries.
        /// </summary>
        private void zhuanchu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (load)
            {
                zhuanru.Items.Clear();
                zhuanru.Text = ba.mn("\ue03d");
                try
                {
                    // zhuanchu.Text appears twice in the condition; rows come back as a single
                    // column listed in order.
                    DataTable dataTable = smDb.Query(ba.mn("\ue09a\ue16d\ue130\ue131\ue191\ue124\ue106\ue173\ue12a\ue17c\ue6bf") + zhuanchu.Text + ba.mn("\ue9e4\ue016\ue046\ue008\ue07a\ue03c\ue032\ue03c\ue077\ue002\ue061\ue068\ue034\ue101\ue25d\ue35d\ue35e\ue331\ue35b\ue31c\uf9d0\ue318\ue2f1\ue2d2\ue32c\ue305\ue31e\ue2fc\ue4d7\ue4f0\ue44c\ue483\ue44b\ue44c\ue49e\ue017\ue06f\ue013\ue09d\ue040\ue011") + zhuanchu.Text + ba.mn("%ġ")).Tables[0];
                    int count = dataTable.Rows.Count;
                    int num = 0;
                    while (true)
                    {
                        if (num < count)
                        {
                            int num2 = 0;
                            while (true)
                            {
                                if (num2 >= dataTable.Rows.Count)
                                {
                                    break;
                                }
                                zhuanru.Items.Add(dataTable.Rows[num2][0].ToString().TrimEnd(new char[0]));
                                num2++;
                            }
                            break;
                        }
                        break;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hides the password panel but leaves textBoxX2's text and first unchanged.
        /// </summary>
        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            groupPanel1.Visible = false;
        }

        /// <summary>
        /// Disposes the designer container, and with it toolTip1, only on an explicit dispose, then
        /// defers to the base form.
        /// </summary>
        override protected void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both password panels start hidden, buttonX5 is the AcceptButton and
        /// buttonX2 the CancelButton, and both combo boxes are DropDownList, so their text must
        /// match a list item. riqi and jine get their Name from the same ba.mn arguments used as
        /// column keys in the sid constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addyhk2));
            this.riqi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lururen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.shenheren = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX13 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.pass2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pingzhen = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.jine = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.zhuanchu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.zhuanru = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).BeginInit();
            this.groupPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jine)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // riqi
            // 
            // 
            // 
            // 
            this.riqi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.riqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.riqi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.riqi.ButtonDropDown.Visible = true;
            this.riqi.IsPopupCalendarOpen = false;
            this.riqi.Location = new System.Drawing.Point(173, 12);
            // 
            // 
            // 
            this.riqi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.riqi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.riqi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.riqi.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.riqi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.riqi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.riqi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.riqi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.MonthCalendar.TodayButtonVisible = true;
            this.riqi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.riqi.Name = ba.mn("vŪɳͨ");
            this.riqi.Size = new System.Drawing.Size(110, 21);
            this.riqi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.riqi.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(102, 17);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(65, 15);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = ba.mn("旧昞");
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lururen
            // 
            // 
            // 
            // 
            this.lururen.Border.Class = "TextBoxBorder";
            this.lururen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lururen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lururen.Location = new System.Drawing.Point(74, 137);
            this.lururen.Name = "lururen";
            this.lururen.ReadOnly = true;
            this.lururen.Size = new System.Drawing.Size(63, 21);
            this.lururen.TabIndex = 6;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(1, 141);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(65, 15);
            this.labelX10.TabIndex = 17;
            this.labelX10.Text = ba.mn("彖偧䲻");
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // shenheren
            // 
            // 
            // 
            // 
            this.shenheren.Border.Class = "TextBoxBorder";
            this.shenheren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shenheren.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.shenheren.Location = new System.Drawing.Point(374, 137);
            this.shenheren.Name = "shenheren";
            this.shenheren.ReadOnly = true;
            this.shenheren.Size = new System.Drawing.Size(63, 21);
            this.shenheren.TabIndex = 7;
            this.toolTip1.SetToolTip(this.shenheren, ba.mn("宪椲䲳玱嬇誕坠峂瀂劣戹"));
            this.shenheren.MouseClick += new System.Windows.Forms.MouseEventHandler(this.shenheren_MouseClick);
            this.shenheren.TextChanged += new System.EventHandler(this.shenheren_TextChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(304, 142);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(65, 15);
            this.labelX11.TabIndex = 19;
            this.labelX11.Text = ba.mn("客椺䲻");
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(112, 166);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.TabStop = false;
            this.buttonX1.Text = ba.mn("硬媛");
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(266, 166);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = ba.mn("叔沉");
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.buttonX13);
            this.groupPanel4.Controls.Add(this.buttonX14);
            this.groupPanel4.Controls.Add(this.pass2);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Location = new System.Drawing.Point(135, 351);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(214, 107);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 166;
            this.groupPanel4.Text = ba.mn("筼唌");
            this.groupPanel4.Visible = false;
            // 
            // buttonX13
            // 
            this.buttonX13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX13.Location = new System.Drawing.Point(125, 54);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new System.Drawing.Size(60, 24);
            this.buttonX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 7;
            this.buttonX13.Text = ba.mn("叔沉");
            this.buttonX13.Click += new System.EventHandler(this.buttonX13_Click);
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(23, 54);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(60, 24);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 6;
            this.buttonX14.Text = ba.mn("硬誥");
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // pass2
            // 
            // 
            // 
            // 
            this.pass2.Border.Class = "TextBoxBorder";
            this.pass2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pass2.Location = new System.Drawing.Point(41, 23);
            this.pass2.Name = "pass2";
            this.pass2.PasswordChar = '*';
            this.pass2.Size = new System.Drawing.Size(132, 21);
            this.pass2.TabIndex = 5;
            this.pass2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pass2_KeyPress);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(57, 4);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(104, 14);
            this.labelX23.TabIndex = 4;
            this.labelX23.Text = ba.mn("诿躔卣墤氼䮹巄缀");
            // 
            // beizhu
            // 
            // 
            // 
            // 
            this.beizhu.Border.Class = "TextBoxBorder";
            this.beizhu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.beizhu.Location = new System.Drawing.Point(74, 96);
            this.beizhu.Multiline = true;
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(363, 34);
            this.beizhu.TabIndex = 189;
            this.toolTip1.SetToolTip(this.beizhu, ba.mn("辚偭赫踠犁軰怍嚇厸"));
            // 
            // pingzhen
            // 
            // 
            // 
            // 
            this.pingzhen.Border.Class = "TextBoxBorder";
            this.pingzhen.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pingzhen.Location = new System.Drawing.Point(266, 68);
            this.pingzhen.Name = "pingzhen";
            this.pingzhen.Size = new System.Drawing.Size(105, 21);
            this.pingzhen.TabIndex = 196;
            this.toolTip1.SetToolTip(this.pingzhen, ba.mn("辙偬句裆埱約䣡䢼濧苣"));
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(4, 45);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(65, 15);
            this.labelX13.TabIndex = 176;
            this.labelX13.Text = ba.mn("轨價輤愶");
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(193, 73);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(26, 15);
            this.labelX1.TabIndex = 186;
            this.labelX1.Text = ba.mn("兂");
            // 
            // jine
            // 
            // 
            // 
            // 
            this.jine.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jine.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.jine.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jine.Increment = 1D;
            this.jine.Location = new System.Drawing.Point(74, 68);
            this.jine.Name = ba.mn("nŪɬͤ");
            this.jine.ShowUpDown = true;
            this.jine.Size = new System.Drawing.Size(118, 21);
            this.jine.TabIndex = 184;
            this.jine.ValueChanged += new System.EventHandler(this.jine_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(4, 72);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(65, 15);
            this.labelX3.TabIndex = 185;
            this.labelX3.Text = ba.mn("轨谥鏓鮜");
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(4, 106);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(65, 15);
            this.labelX12.TabIndex = 190;
            this.labelX12.Text = ba.mn("夅淩");
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(224, 45);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(65, 15);
            this.labelX8.TabIndex = 194;
            this.labelX8.Text = ba.mn("轨偦輤愶");
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(377, 68);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(60, 21);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 197;
            this.buttonX4.Text = ba.mn("凯諀");
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(223, 72);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(40, 15);
            this.labelX4.TabIndex = 195;
            this.labelX4.Text = ba.mn("凯諀");
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX3);
            this.groupPanel1.Controls.Add(this.buttonX5);
            this.groupPanel1.Controls.Add(this.textBoxX2);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Location = new System.Drawing.Point(225, 30);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(214, 107);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 198;
            this.groupPanel1.Text = ba.mn("筼唌");
            this.groupPanel1.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(125, 54);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(60, 24);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = ba.mn("叔沉");
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click_1);
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(23, 54);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(60, 24);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 6;
            this.buttonX5.Text = ba.mn("硬誥");
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click_1);
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(41, 23);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PasswordChar = '*';
            this.textBoxX2.Size = new System.Drawing.Size(132, 21);
            this.textBoxX2.TabIndex = 5;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(23, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(162, 14);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = ba.mn("诽躚卭瘯坧纤爂䦹叄焀");
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // zhuanchu
            // 
            this.zhuanchu.DisplayMember = ba.mn("PŦɺ͵");
            this.zhuanchu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.zhuanchu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zhuanchu.FormattingEnabled = true;
            this.zhuanchu.ItemHeight = 15;
            this.zhuanchu.Location = new System.Drawing.Point(74, 40);
            this.zhuanchu.Name = "zhuanchu";
            this.zhuanchu.Size = new System.Drawing.Size(147, 21);
            this.zhuanchu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.zhuanchu.TabIndex = 199;
            this.zhuanchu.SelectionChangeCommitted += new System.EventHandler(this.zhuanchu_SelectionChangeCommitted);
            // 
            // zhuanru
            // 
            this.zhuanru.DisplayMember = ba.mn("PŦɺ͵");
            this.zhuanru.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.zhuanru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zhuanru.FormattingEnabled = true;
            this.zhuanru.ItemHeight = 15;
            this.zhuanru.Location = new System.Drawing.Point(290, 40);
            this.zhuanru.Name = "zhuanru";
            this.zhuanru.Size = new System.Drawing.Size(147, 21);
            this.zhuanru.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.zhuanru.TabIndex = 200;
            // 
            // addyhk2
            // 
            this.AcceptButton = this.buttonX5;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(446, 203);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.zhuanru);
            this.Controls.Add(this.zhuanchu);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.pingzhen);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.jine);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.shenheren);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.lururen);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.riqi);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "addyhk2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ba.mn("财挴䲐豭");
            this.Load += new System.EventHandler(this.AddZhangye_YY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.riqi)).EndInit();
            this.groupPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jine)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
