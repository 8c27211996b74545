/*
 * Shows one supplier record in a form, either to create it or to update it, and keeps related rows
 * in the databases behind smDb, smDb2 and smDbLT in step. gys_Load binds the category list and,
 * when a supplier key was given, fills the controls through bdw and sets buttonX1 to the caption
 * that buttonX1_Click tests for. buttonX1_Click then takes the update path or the insert path;
 * each path writes to smDb first, then adds or updates an account and its login in smDb2. The
 * Build* helpers read the current control text, so they must run after the fields hold their final
 * values. The shared state is supplier, b and oldshouji, all set before or during load.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using GalnoRa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class gys : GalnoRa.WinForm
    {
        private IContainer components;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private TextBoxX chuanzhen;
        private ComboBoxEx leibie;
        private TextBoxX bieming;
        private TextBoxX beizhu;
        private DataSet dv2;
        private DataTable dt2;
        private TextBoxX dianhua;
        private TextBoxX dizhi;
        private TextBoxX faren;
        private TextBoxX frdianhua;
        private TextBoxX frshouji;
        private TextBoxX fuzheren;
        private TextBoxX gyingshang;
        private GroupPanel groupPanel1;
        private GroupPanel groupPanel2;
        private GroupPanel groupPanel3;
        /// <summary>
        /// Only the two-argument constructor sets this; gys_Load then hides buttonX1, so the form
        /// only shows the record.
        /// </summary>
        private bool b = false;
        /// <summary>
        /// Row index of the last grid cell click, kept at -1 until a click happens.
        /// </summary>
        private int iRows = -1;
        private LabelX labelX1;
        private LabelX labelX10;
        private LabelX labelX11;
        private LabelX labelX12;
        private LabelX labelX13;
        private LabelX labelX14;
        private LabelX labelX15;
        private LabelX labelX16;
        private LabelX labelX17;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX2;
        private LabelX labelX20;
        private LabelX labelX21;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        /// <summary>
        /// Holds yshouji's text as loaded; the update path compares against it to decide whether to
        /// send an SMS.
        /// </summary>
        private string oldshouji;
        private TextBoxX shouji;
        private TextBoxX url;
        /// <summary>
        /// Key of the supplier being edited; the parameterless constructor leaves it null, so
        /// gys_Load loads nothing and buttonX1 keeps its designer caption, which sends a click down
        /// the insert path.
        /// </summary>
        private string supplier;
        private RichTextBox xinxi;
        private TextBoxX yname;
        private TextBox ybeizhu;
        private TextBoxX ydianhua;
        private TextBoxX yshouji;
        private TextBoxX ysex;
        private TextBoxX yzhiwu;
        private TextBoxX zhiwu;

        /// <summary>
        /// Opens the form for a new supplier, because supplier stays null.
        /// </summary>
        public gys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the key before InitializeComponent, and gys_Load, which runs later, reads it to
        /// load that supplier for editing.
        /// </summary>
        public gys(string sup)
        {
            supplier = sup;
            InitializeComponent();
        }

        /// <summary>
        /// Either value of cha sets b to true, so this overload always opens the record without the
        /// save button.
        /// </summary>
        public gys(string sup, bool cha)
        {
            supplier = sup;
            b = true;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Records the clicked row; a header click gives -1.
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gyingshang_TextChanged(object sender, EventArgs e)
        {
        }

        private void gyingshang_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds leibie to the first table of a company-scoped query, using column "m" for both
        /// display and value, so setting leibie.Text in bdw selects by that column.
        /// </summary>
        private void gys_Load(object sender, EventArgs e)
        {
            leibie.DataSource = GalnoRa.smDb.Query("" + GalnoRa.UserInfo.CompanyId + "").Tables[0];
            leibie.DisplayMember = "m";
            leibie.ValueMember = "m";
            // This query runs before the null check, so it also runs for a new record;
            // concatenating a null supplier adds nothing to the text.
            DataSet supplierData = GalnoRa.smDb.Query("" + supplier + "%ĭ" + GalnoRa.UserInfo.CompanyId + ".Ħ" + DateTime.Now.ToString("") + "&");
            if (supplier != null)
            {
                buttonX1.Text = "俬搸";
                DataTable supplierTable = GalnoRa.smDb.Query("" + supplier).Tables[0];
                try
                {
                    // Any failure here, such as a result with no tables, is swallowed and leaves
                    // the fields blank.
                    bdw(supplierData.Tables[0]);
                }
                catch
                {
                }
            }
            // Runs after loading, so the record is still shown when the form is view-only.
            if (b)
            {
                buttonX1.Visible = false;
            }
            // Must follow bdw so the baseline is the stored mobile number and not an empty box.
            oldshouji = yshouji.Text;
        }

        /// <summary>
        /// Copies columns of the first row into the controls. Each copy has its own try, so a
        /// missing column skips only that control. An empty table makes every Rows[0] throw, and
        /// all controls keep their values. leibie's value is trimmed so that it can match a list
        /// item.
        /// </summary>
        private void bdw(DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            try { gyingshang.Text = dt.Rows[0][""].ToString(); } catch { }
            try { dianhua.Text = dt.Rows[0][""].ToString(); } catch { }
            try { faren.Text = dt.Rows[0]["faren"].ToString(); } catch { }
            try { shouji.Text = dt.Rows[0][""].ToString(); } catch { }
            try { dizhi.Text = dt.Rows[0]["dizhi"].ToString(); } catch { }
            try { beizhu.Text = dt.Rows[0][""].ToString(); } catch { }
            try { chuanzhen.Text = dt.Rows[0][""].ToString(); } catch { }
            try { fuzheren.Text = dt.Rows[0][""].ToString(); } catch { }
            try { yname.Text = dt.Rows[0]["yname"].ToString(); } catch { }
            try { ysex.Text = dt.Rows[0][""].ToString(); } catch { }
            try { yzhiwu.Text = dt.Rows[0][""].ToString(); } catch { }
            try { ydianhua.Text = dt.Rows[0][""].ToString(); } catch { }
            try { yshouji.Text = dt.Rows[0][""].ToString(); } catch { }
            try { ybeizhu.Text = dt.Rows[0][""].ToString(); } catch { }
            try { bieming.Text = dt.Rows[0][""].ToString(); } catch { }
            try { leibie.Text = dt.Rows[0][""].ToString().Trim(); } catch { }
            try { xinxi.Text = dt.Rows[0][""].ToString(); } catch { }
            try { frdianhua.Text = dt.Rows[0][""].ToString(); } catch { }
            try { frshouji.Text = dt.Rows[0][""].ToString(); } catch { }
            try { url.Text = dt.Rows[0]["url"].ToString(); } catch { }
            try { zhiwu.Text = dt.Rows[0][""].ToString(); } catch { }
            try { fuzheren.Text = dt.Rows[0][""].ToString(); } catch { }
        }

        /// <summary>
        /// Builds the account statement from fuzheren, leibie, bieming, shouji, gyingshang and
        /// several current timestamps; the caller supplies the closing text, and the two callers
        /// pass different tails.
        /// </summary>
        private string BuildAccountSql(string tail)
        {
            return string.Concat(new string[] {
                "", fuzheren.Text, "", DateTime.Now.ToString(""), "$ĮȦ", DateTime.Now.ToString(""),
                "$ĮȦ", leibie.Text, "$ĮȦ", bieming.Text, "$ĮȦ", DateTime.Now.ToString(""),
                "$ĮȦ", DateTime.Now.ToString(""), "", shouji.Text, "$ĮȦ", gyingshang.Text, tail });
        }

        /// <summary>
        /// Builds the login statement; supplierId is the key read back after the account row
        /// exists, so call this only after that insert.
        /// </summary>
        private string BuildLoginSql(string supplierId)
        {
            return string.Concat(new string[] {
                "", fuzheren.Text, "$ĮȦ", GalnoRa.smMd5.EnText("", ""), "$ĮȦ", DateTime.Now.ToString(""),
                "$ĮȦ", DateTime.Now.ToString(""), "$ĮȦ", leibie.Text, "$ĮȦ", bieming.Text,
                "$ĮȦ", DateTime.Now.ToString(""), "$ĮȦ", DateTime.Now.ToString(""), "", shouji.Text,
                "$ĮȦ", supplierId, "" });
        }

        /// <summary>
        /// One ordered list of every field plus CompanyId, shared by the smDb insert and the smDbLT
        /// insert, so both receive the values in the same order as the statement prefixed to it.
        /// </summary>
        private string BuildSupplierFields()
        {
            return string.Concat(new object[] {
                "#įȢ̦", frshouji.Text, "$ĮȦ", frdianhua.Text, "$ĮȦ", url.Text, "$ĮȦ", zhiwu.Text,
                "$ĮȦ", gyingshang.Text, "$ĮȦ", faren.Text, "$ĮȦ", fuzheren.Text, "$ĮȦ", dizhi.Text,
                "$ĮȦ", dianhua.Text, "$ĮȦ", chuanzhen.Text, "$ĮȦ", shouji.Text, "$ĮȦ", beizhu.Text,
                "$ĮȦ", yname.Text, "$ĮȦ", ysex.Text, "$ĮȦ", yzhiwu.Text, "$ĮȦ", ydianhua.Text,
                "$ĮȦ", yshouji.Text, "$ĮȦ", ybeizhu.Text, "$ĮȦ", GalnoRa.UserInfo.CompanyId,
                "$ĮȦ", bieming.Text, "$ĮȦ", leibie.Text, "$ĮȦ", xinxi.Text, "%Ĩ" });
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (buttonX1.Text == "俬搸")
            {
                string updateSql = string.Concat(new string[] {
                    "", fuzheren.Text, "", frshouji.Text, "", frdianhua.Text, "", url.Text, "", zhiwu.Text,
                    "", gyingshang.Text, "", faren.Text, "", dizhi.Text, "", dianhua.Text, "", chuanzhen.Text,
                    "", shouji.Text, "", beizhu.Text, "", yname.Text, "", ysex.Text, "", yzhiwu.Text,
                    "", ydianhua.Text, "", yshouji.Text, "", ybeizhu.Text, "", bieming.Text, "", leibie.Text,
                    "", xinxi.Text, "", supplier, "&" });
                // The mirror write, account work and SMS happen only if the update changed at
                // least one row.
                if (GalnoRa.smDb.ExecuteSql(updateSql) > 0)
                {
                    // The copy to smDbLT runs only when that connection has a non-empty connection
                    // string.
                    if (!string.IsNullOrEmpty(GalnoRa.smDbLT.connectionString))
                    {
                        GalnoRa.smDbLT.ExecuteSql(updateSql);
                    }
                    // A null result means no account exists for this gyingshang yet.
                    object account = GalnoRa.smDb2.GetSingle("" + gyingshang.Text + "&");
                    if (account == null)
                    {
                        // Without fuzheren no account is created, and the form closes at once,
                        // skipping the SMS step.
                        if (string.IsNullOrEmpty(fuzheren.Text))
                        {
                            Close();
                            return;
                        }
                        // Insert, then read back the new key, then add the login; if the read-back
                        // returns null, ToString throws and the handler stops before closing.
                        GalnoRa.smDb2.ExecuteSql(BuildAccountSql(""));
                        string newId = GalnoRa.smDb2.GetSingle("" + gyingshang.Text + "").ToString();
                        GalnoRa.smDb2.ExecuteSql(BuildLoginSql(newId));
                    }
                    else
                    {
                        // When an account exists and fuzheren is empty, this returns without the
                        // SMS check and leaves the form open.
                        if (string.IsNullOrEmpty(fuzheren.Text))
                        {
                            return;
                        }
                        GalnoRa.smDb2.ExecuteSql("" + fuzheren.Text + "" + leibie.Text + "" + bieming.Text + "" + shouji.Text + "" + gyingshang.Text + "#ģȢ̡");
                        string accountId = GalnoRa.smDb2.GetSingle("" + gyingshang.Text + "").ToString();
                        // A login is added only when this lookup finds none, so repeated saves do
                        // not add a second login.
                        if (GalnoRa.smDb2.GetSingle("" + gyingshang.Text + "%ġ") == null)
                        {
                            GalnoRa.smDb2.ExecuteSql(BuildLoginSql(accountId));
                        }
                    }
                    // Sends an SMS only when yshouji differs from its loaded value; send errors
                    // are ignored so the save still completes.
                    if (oldshouji != yshouji.Text)
                    {
                        try
                        {
                            SendSms.sendms("依徑坂瓮䯣福" + yname.Text + "佤峱糍攮" + GalnoRa.UserInfo.CompanyName + "皨綕恹緯羿跢齖ݠࡶॳ盙痾窤䊄傊婛晧乎鈟\uEC15鿯嬜饫䲜郑挘䒝礇鱄懴佢䳵䊌䘤沰睑睇瞮綏꿀휈ꔡ꘠퐀", yshouji.Text, null);
                        }
                        catch
                        {
                        }
                    }
                    Close();
                }
                else
                {
                    MessageBoxEx.Show("曰撳嬳踤");
                }
                Close();
                return;
            }

            // The insert path needs gyingshang and then bieming; the first empty one shows its
            // message and stops.
            if (string.IsNullOrEmpty(gyingshang.Text))
            {
                MessageBox.Show("诿奬原剩埼儎翲\uF800");
                return;
            }
            if (string.IsNullOrEmpty(bieming.Text))
            {
                MessageBox.Show("诺奧厒䲑媝偎蹯縼纁䜾帎狲\uF300");
                return;
            }
            int inserted = GalnoRa.smDb.ExecuteSql("" + GalnoRa.smMd5.EnText("", "") + BuildSupplierFields());
            // Zero rows inserted stops before any account or login is created.
            if (inserted <= 0)
            {
                MessageBox.Show("淿厣嬳踤");
                return;
            }
            GalnoRa.smDb2.ExecuteSql(BuildAccountSql("%Ĩ"));
            string supplierId = GalnoRa.smDb2.GetSingle("" + gyingshang.Text + "").ToString();
            GalnoRa.smDb2.ExecuteSql(BuildLoginSql(supplierId));
            // Builds a dash-terminated receiver list from column 0, e.g. rows "a" and "b" give
            // "a-b-"; it starts null, and null plus a string yields that string.
            DataTable receivers = GalnoRa.smDb.Query("" + GalnoRa.UserInfo.CompanyId + "").Tables[0];
            if (receivers.Rows.Count > 0)
            {
                string receiverList = null;
                for (int i = 0; i < receivers.Rows.Count; i++)
                {
                    receiverList = receiverList + receivers.Rows[i][0].ToString() + "-";
                }
                object newSupplier = GalnoRa.smDb.GetSingle("" + GalnoRa.UserInfo.CompanyId + "");
                // If the new supplier's key is not found, the mirror insert and the notice are
                // skipped but the form still closes.
                if (newSupplier != null)
                {
                    if (!string.IsNullOrEmpty(GalnoRa.smDbLT.connectionString))
                    {
                        // The mirror row is prefixed with the new key and cName before the shared
                        // field list.
                        GalnoRa.smDbLT.ExecuteSql("" + newSupplier.ToString() + "$ĮȦ" + GalnoRa.UserInfo.cName + "$ĮȦ" + GalnoRa.smMd5.EnText("", "") + BuildSupplierFields());
                    }
                    // Notifies every receiver, passing the new supplier's key as the last
                    // argument.
                    GalnoRa.UserInfo.SendOneMsg("斶亞岐噅鐘狤", receiverList, GalnoRa.UserInfo.UserName.Trim() + "淰厪䲏暸䮜宒千筿娨䜸㨑" + leibie.Text + "〒瞆ﴉ" + gyingshang.Text + "＋\uFE00", "ażɷ̧Ѱԥ" + newSupplier.ToString());
                }
            }
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Requires gyingshang, then opens Pinzheng modally with a key built from CompanyId and
        /// gyingshang.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(gyingshang.Text))
            {
                MessageBoxEx.Show("");
                return;
            }
            Pinzheng pinzheng = new Pinzheng(string.Concat(GalnoRa.UserInfo.CompanyId, "¢ŷɱͨѷ֥", gyingshang.Text));
            pinzheng.Text = "与丣哼煆";
            pinzheng.ShowDialog();
        }

        /// <summary>
        /// Runs a statement keyed by supplier and shows one of two messages depending on whether
        /// any row changed; a null supplier concatenates as nothing.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            int result = GalnoRa.smDb.ExecuteSql("" + GalnoRa.smMd5.EnText("", "") + "" + supplier + "&");
            if (result > 0)
            {
                MessageBoxEx.Show("");
            }
            else
            {
                MessageBoxEx.Show("擈乘嬲踧ﬀ");
            }
        }

        /// <summary>
        /// Lays out three panels: groupPanel2 along the top, groupPanel3 holding xinxi docked to
        /// fill, and groupPanel1 at the right holding the y-prefixed boxes and buttonX4. Enter
        /// triggers buttonX1 and Escape triggers buttonX2, whose DialogResult is Cancel. ClientSize
        /// 0x319 by 0x1bf is 793 by 447 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(gys));
            groupPanel1 = new GroupPanel();
            labelX21 = new LabelX();
            buttonX4 = new ButtonX();
            ybeizhu = new TextBox();
            labelX14 = new LabelX();
            ysex = new TextBoxX();
            labelX8 = new LabelX();
            yzhiwu = new TextBoxX();
            labelX7 = new LabelX();
            yshouji = new TextBoxX();
            labelX6 = new LabelX();
            ydianhua = new TextBoxX();
            labelX5 = new LabelX();
            yname = new TextBoxX();
            labelX4 = new LabelX();
            groupPanel2 = new GroupPanel();
            zhiwu = new TextBoxX();
            labelX20 = new LabelX();
            url = new TextBoxX();
            labelX19 = new LabelX();
            frshouji = new TextBoxX();
            labelX17 = new LabelX();
            frdianhua = new TextBoxX();
            labelX18 = new LabelX();
            buttonX3 = new ButtonX();
            leibie = new ComboBoxEx();
            labelX16 = new LabelX();
            bieming = new TextBoxX();
            labelX15 = new LabelX();
            beizhu = new TextBoxX();
            labelX13 = new LabelX();
            chuanzhen = new TextBoxX();
            labelX12 = new LabelX();
            fuzheren = new TextBoxX();
            labelX11 = new LabelX();
            shouji = new TextBoxX();
            labelX10 = new LabelX();
            dianhua = new TextBoxX();
            labelX9 = new LabelX();
            dizhi = new TextBoxX();
            labelX2 = new LabelX();
            faren = new TextBoxX();
            labelX3 = new LabelX();
            gyingshang = new TextBoxX();
            labelX1 = new LabelX();
            groupPanel3 = new GroupPanel();
            xinxi = new RichTextBox();
            buttonX1 = new ButtonX();
            buttonX2 = new ButtonX();
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            groupPanel3.SuspendLayout();
            base.SuspendLayout();
            groupPanel1.BackColor = Color.Transparent;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(labelX21);
            groupPanel1.Controls.Add(buttonX4);
            groupPanel1.Controls.Add(ybeizhu);
            groupPanel1.Controls.Add(labelX14);
            groupPanel1.Controls.Add(ysex);
            groupPanel1.Controls.Add(labelX8);
            groupPanel1.Controls.Add(yzhiwu);
            groupPanel1.Controls.Add(labelX7);
            groupPanel1.Controls.Add(yshouji);
            groupPanel1.Controls.Add(labelX6);
            groupPanel1.Controls.Add(ydianhua);
            groupPanel1.Controls.Add(labelX5);
            groupPanel1.Controls.Add(yname);
            groupPanel1.Controls.Add(labelX4);
            groupPanel1.Location = new Point(0x228, 0x92);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(0xf1, 0x101);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 6;
            groupPanel1.Text = "法人情况";
            labelX21.BackColor = Color.Transparent;
            labelX21.BackgroundStyle.CornerType = eCornerType.Square;
            labelX21.Location = new Point(0x70, 6);
            labelX21.Name = "labelX21";
            labelX21.Size = new Size(0x77, 0x33);
            labelX21.TabIndex = 0x19;
            labelX21.Text = "LabelX3";
            buttonX4.AccessibleRole = AccessibleRole.PushButton;
            buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX4.Location = new Point(50, 0xc9);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new Size(120, 0x1c);
            buttonX4.TabIndex = 0x16;
            buttonX4.Text = "生成供应商编码";
            buttonX4.Click += new EventHandler(buttonX4_Click);
            ybeizhu.Location = new Point(50, 0x94);
            ybeizhu.Multiline = true;
            ybeizhu.Name = "ybeizhu";
            ybeizhu.Size = new Size(0xa5, 0x2f);
            ybeizhu.TabIndex = 0x15;
            labelX14.BackColor = Color.Transparent;
            labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            labelX14.Location = new Point(14, 0x9d);
            labelX14.Name = "labelX14";
            labelX14.Size = new Size(0x1f, 0x17);
            labelX14.TabIndex = 0x16;
            labelX14.Text = "备注";
            ysex.Border.Class = "TextBoxBorder";
            ysex.Border.CornerType = eCornerType.Square;
            ysex.Location = new Point(50, 0x24);
            ysex.Name = "ysex";
            ysex.Size = new Size(0x3b, 0x15);
            ysex.TabIndex = 0x11;
            labelX8.BackColor = Color.Transparent;
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Location = new Point(14, 40);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(0x20, 0x11);
            labelX8.TabIndex = 20;
            labelX8.Text = "姓别";
            yzhiwu.Border.Class = "TextBoxBorder";
            yzhiwu.Border.CornerType = eCornerType.Square;
            yzhiwu.Location = new Point(50, 0x40);
            yzhiwu.Name = "yzhiwu";
            yzhiwu.Size = new Size(0x6a, 0x15);
            yzhiwu.TabIndex = 0x12;
            labelX7.BackColor = Color.Transparent;
            labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            labelX7.Location = new Point(14, 0x43);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(30, 0x11);
            labelX7.TabIndex = 0x12;
            labelX7.Text = "职务";
            yshouji.Border.Class = "TextBoxBorder";
            yshouji.Border.CornerType = eCornerType.Square;
            yshouji.Location = new Point(50, 120);
            yshouji.Name = "yshouji";
            yshouji.Size = new Size(0xa5, 0x15);
            yshouji.TabIndex = 20;
            labelX6.BackColor = Color.Transparent;
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Location = new Point(14, 0x7b);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(30, 0x10);
            labelX6.TabIndex = 0x10;
            labelX6.Text = "手机";
            ydianhua.Border.Class = "TextBoxBorder";
            ydianhua.Border.CornerType = eCornerType.Square;
            ydianhua.Location = new Point(50, 0x5c);
            ydianhua.Name = "ydianhua";
            ydianhua.Size = new Size(0xa5, 0x15);
            ydianhua.TabIndex = 0x13;
            labelX5.BackColor = Color.Transparent;
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Location = new Point(14, 0x61);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(30, 15);
            labelX5.TabIndex = 14;
            labelX5.Text = "电话";
            yname.Border.Class = "TextBoxBorder";
            yname.Border.CornerType = eCornerType.Square;
            yname.Location = new Point(50, 8);
            yname.Name = "yname";
            yname.Size = new Size(0x3b, 0x15);
            yname.TabIndex = 0x10;
            labelX4.BackColor = Color.Transparent;
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(14, 11);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(0x20, 0x12);
            labelX4.TabIndex = 12;
            labelX4.Text = "姓名";
            groupPanel2.BackColor = Color.Transparent;
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(zhiwu);
            groupPanel2.Controls.Add(labelX20);
            groupPanel2.Controls.Add(url);
            groupPanel2.Controls.Add(labelX19);
            groupPanel2.Controls.Add(frshouji);
            groupPanel2.Controls.Add(labelX17);
            groupPanel2.Controls.Add(frdianhua);
            groupPanel2.Controls.Add(labelX18);
            groupPanel2.Controls.Add(buttonX3);
            groupPanel2.Controls.Add(leibie);
            groupPanel2.Controls.Add(labelX16);
            groupPanel2.Controls.Add(bieming);
            groupPanel2.Controls.Add(labelX15);
            groupPanel2.Controls.Add(beizhu);
            groupPanel2.Controls.Add(labelX13);
            groupPanel2.Controls.Add(chuanzhen);
            groupPanel2.Controls.Add(labelX12);
            groupPanel2.Controls.Add(fuzheren);
            groupPanel2.Controls.Add(labelX11);
            groupPanel2.Controls.Add(shouji);
            groupPanel2.Controls.Add(labelX10);
            groupPanel2.Controls.Add(dianhua);
            groupPanel2.Controls.Add(labelX9);
            groupPanel2.Controls.Add(dizhi);
            groupPanel2.Controls.Add(labelX2);
            groupPanel2.Controls.Add(faren);
            groupPanel2.Controls.Add(labelX3);
            groupPanel2.Controls.Add(gyingshang);
            groupPanel2.Controls.Add(labelX1);
            groupPanel2.Location = new Point(0, 0);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(0x319, 0x92);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 7;
            groupPanel2.Text = "单位情况";
            zhiwu.Border.Class = "TextBoxBorder";
            zhiwu.Border.CornerType = eCornerType.Square;
            zhiwu.Location = new Point(0xbd, 0x42);
            zhiwu.Name = "zhiwu";
            zhiwu.Size = new Size(0x58, 0x15);
            zhiwu.TabIndex = 9;
            labelX20.BackColor = Color.Transparent;
            labelX20.BackgroundStyle.CornerType = eCornerType.Square;
            labelX20.Location = new Point(0x9a, 0x44);
            labelX20.Name = "labelX20";
            labelX20.Size = new Size(0x1f, 0x12);
            labelX20.TabIndex = 0x18;
            labelX20.Text = "职务";
            url.Border.Class = "TextBoxBorder";
            url.Border.CornerType = eCornerType.Square;
            url.Location = new Point(0x145, 0x5f);
            url.Name = "url";
            url.Size = new Size(150, 0x15);
            url.TabIndex = 14;
            labelX19.BackColor = Color.Transparent;
            labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            labelX19.Location = new Point(0x123, 0x63);
            labelX19.Name = "labelX19";
            labelX19.Size = new Size(0x1f, 15);
            labelX19.TabIndex = 0x21;
            labelX19.Text = "网址";
            frshouji.Border.Class = "TextBoxBorder";
            frshouji.Border.CornerType = eCornerType.Square;
            frshouji.Location = new Point(0x1b6, 0x25);
            frshouji.Name = "frshouji";
            frshouji.Size = new Size(0x6c, 0x15);
            frshouji.TabIndex = 6;
            labelX17.BackColor = Color.Transparent;
            labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            labelX17.Location = new Point(0x193, 0x27);
            labelX17.Name = "labelX17";
            labelX17.Size = new Size(0x20, 0x15);
            labelX17.TabIndex = 0x1f;
            labelX17.Text = "手机";
            frdianhua.Border.Class = "TextBoxBorder";
            frdianhua.Border.CornerType = eCornerType.Square;
            frdianhua.Location = new Point(0x268, 0x25);
            frdianhua.Name = "frdianhua";
            frdianhua.Size = new Size(0x97, 0x15);
            frdianhua.TabIndex = 7;
            labelX18.BackColor = Color.Transparent;
            labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            labelX18.Location = new Point(574, 0x29);
            labelX18.Name = "labelX18";
            labelX18.Size = new Size(30, 15);
            labelX18.TabIndex = 0x1d;
            labelX18.Text = "电话";
            buttonX3.AccessibleRole = AccessibleRole.PushButton;
            buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX3.Location = new Point(0x28a, 6);
            buttonX3.Name = "buttonX3";
            buttonX3.Size = new Size(80, 0x18);
            buttonX3.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX3.TabIndex = 3;
            buttonX3.Text = "导入凭证";
            buttonX3.Click += new EventHandler(buttonX3_Click);
            leibie.DisplayMember = "Text";
            leibie.DrawMode = DrawMode.OwnerDrawFixed;
            leibie.FormattingEnabled = true;
            leibie.ItemHeight = 15;
            leibie.Location = new Point(0x97, 8);
            leibie.Name = "leibie";
            leibie.Size = new Size(0x93, 0x15);
            leibie.Style = eDotNetBarStyle.StyleManagerControlled;
            leibie.TabIndex = 1;
            labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            labelX16.Location = new Point(0x4e, 10);
            labelX16.Name = "labelX16";
            labelX16.Size = new Size(0x43, 0x12);
            labelX16.TabIndex = 0x1a;
            labelX16.Text = "供应商类别";
            bieming.Border.Class = "TextBoxBorder";
            bieming.Border.CornerType = eCornerType.Square;
            bieming.Location = new Point(0x4e, 0x25);
            bieming.Name = "bieming";
            bieming.Size = new Size(0xa2, 0x15);
            bieming.TabIndex = 4;
            labelX15.BackColor = Color.Transparent;
            labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            labelX15.Location = new Point(0x1f, 40);
            labelX15.Name = "labelX15";
            labelX15.Size = new Size(0x2c, 0x10);
            labelX15.TabIndex = 0x18;
            labelX15.Text = "供应商别名";
            beizhu.Border.Class = "TextBoxBorder";
            beizhu.Border.CornerType = eCornerType.Square;
            beizhu.Location = new Point(0x20d, 0x5f);
            beizhu.Name = "beizhu";
            beizhu.Size = new Size(0xf2, 0x15);
            beizhu.TabIndex = 15;
            labelX13.BackColor = Color.Transparent;
            labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            labelX13.Location = new Point(0x1e8, 0x62);
            labelX13.Name = "labelX13";
            labelX13.Size = new Size(0x21, 0x13);
            labelX13.TabIndex = 0x16;
            labelX13.Text = "备注";
            chuanzhen.Border.Class = "TextBoxBorder";
            chuanzhen.Border.CornerType = eCornerType.Square;
            chuanzhen.Location = new Point(0x29f, 0x42);
            chuanzhen.Name = "chuanzhen";
            chuanzhen.Size = new Size(0x60, 0x15);
            chuanzhen.TabIndex = 12;
            labelX12.BackColor = Color.Transparent;
            labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            labelX12.Location = new Point(0x279, 0x44);
            labelX12.Name = "labelX12";
            labelX12.Size = new Size(0x1f, 20);
            labelX12.TabIndex = 20;
            labelX12.Text = "传真";
            fuzheren.Border.Class = "TextBoxBorder";
            fuzheren.Border.CornerType = eCornerType.Square;
            fuzheren.Location = new Point(0x4e, 0x42);
            fuzheren.Name = "fuzheren";
            fuzheren.Size = new Size(0x43, 0x15);
            fuzheren.TabIndex = 8;
            labelX11.BackColor = Color.Transparent;
            labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            labelX11.Location = new Point(0x20, 70);
            labelX11.Name = "labelX11";
            labelX11.Size = new Size(0x2b, 0x10);
            labelX11.TabIndex = 0x12;
            labelX11.Text = "负责人";
            shouji.Border.Class = "TextBoxBorder";
            shouji.Border.CornerType = eCornerType.Square;
            shouji.Location = new Point(0x145, 0x42);
            shouji.Name = "shouji";
            shouji.Size = new Size(0x65, 0x15);
            shouji.TabIndex = 10;
            labelX10.BackColor = Color.Transparent;
            labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            labelX10.Location = new Point(0x123, 0x44);
            labelX10.Name = "labelX10";
            labelX10.Size = new Size(0x20, 0x15);
            labelX10.TabIndex = 0x10;
            labelX10.Text = "手机";
            labelX10.Click += new EventHandler(labelX10_Click);
            dianhua.Border.Class = "TextBoxBorder";
            dianhua.Border.CornerType = eCornerType.Square;
            dianhua.Location = new Point(0x1db, 0x42);
            dianhua.Name = "dianhua";
            dianhua.Size = new Size(0x8d, 0x15);
            dianhua.TabIndex = 11;
            labelX9.BackColor = Color.Transparent;
            labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            labelX9.Location = new Point(0x1b5, 0x47);
            labelX9.Name = "labelX9";
            labelX9.Size = new Size(30, 15);
            labelX9.TabIndex = 14;
            labelX9.Text = "电话";
            dizhi.Border.Class = "TextBoxBorder";
            dizhi.Border.CornerType = eCornerType.Square;
            dizhi.Location = new Point(0x4e, 0x5f);
            dizhi.Name = "dizhi";
            dizhi.Size = new Size(0xc4, 0x15);
            dizhi.TabIndex = 13;
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(40, 0x61);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(30, 0x11);
            labelX2.TabIndex = 12;
            labelX2.Text = "地址";
            faren.Border.Class = "TextBoxBorder";
            faren.Border.CornerType = eCornerType.Square;
            faren.Location = new Point(0x13f, 0x25);
            faren.Name = "faren";
            faren.Size = new Size(0x3f, 0x15);
            faren.TabIndex = 5;
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(0x103, 0x29);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(0x36, 0x10);
            labelX3.TabIndex = 9;
            labelX3.Text = "法定代表";
            gyingshang.Border.Class = "TextBoxBorder";
            gyingshang.Border.CornerType = eCornerType.Square;
            gyingshang.Location = new Point(0x18f, 8);
            gyingshang.Name = "gyingshang";
            gyingshang.Size = new Size(0xe3, 0x15);
            gyingshang.TabIndex = 2;
            gyingshang.TextChanged += new EventHandler(gyingshang_TextChanged);
            gyingshang.Validated += new EventHandler(gyingshang_Validated);
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(0x145, 11);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(0x44, 0x11);
            labelX1.TabIndex = 6;
            labelX1.Text = "供应商简称";
            groupPanel3.BackColor = Color.Transparent;
            groupPanel3.CanvasColor = SystemColors.Control;
            groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel3.Controls.Add(xinxi);
            groupPanel3.Location = new Point(0, 0x92);
            groupPanel3.Name = "groupPanel3";
            groupPanel3.Size = new Size(0x225, 0x101);
            groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel3.Style.BackColorGradientAngle = 90;
            groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel3.Style.BorderBottomWidth = 1;
            groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel3.Style.BorderLeftWidth = 1;
            groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel3.Style.BorderRightWidth = 1;
            groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel3.Style.BorderTopWidth = 1;
            groupPanel3.Style.CornerDiameter = 4;
            groupPanel3.Style.CornerType = eCornerType.Rounded;
            groupPanel3.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel3.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel3.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel3.TabIndex = 8;
            groupPanel3.Text = "供应商信息简要";
            xinxi.Dock = DockStyle.Fill;
            xinxi.Location = new Point(0, 0);
            xinxi.Name = "xinxi";
            xinxi.Size = new Size(0x21f, 0xe9);
            xinxi.TabIndex = 0;
            xinxi.Text = "";
            xinxi.TextChanged += new EventHandler(xinxi_TextChanged);
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Location = new Point(0xdd, 410);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(80, 0x1c);
            buttonX1.TabIndex = 0x17;
            buttonX1.Text = "修改";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.DialogResult = DialogResult.Cancel;
            buttonX2.Location = new Point(0x201, 410);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(80, 0x1c);
            buttonX2.TabIndex = 0x18;
            buttonX2.Text = "退出";
            buttonX2.Click += new EventHandler(buttonX2_Click);
            base.AcceptButton = buttonX1;
            base.CancelButton = buttonX2;
            base.ClientSize = new Size(0x319, 0x1bf);
            base.Controls.Add(buttonX2);
            base.Controls.Add(buttonX1);
            base.Controls.Add(groupPanel3);
            base.Controls.Add(groupPanel2);
            base.Controls.Add(groupPanel1);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(0x364, 0x222);
            base.Name = "gys";
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "供应商管理";
            base.Load += new EventHandler(gys_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            groupPanel2.ResumeLayout(false);
            groupPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Attached to labelX10.Click and has no body.
        /// </summary>
        private void labelX10_Click(object sender, EventArgs e)
        {
        }

        private void warningBox1_OptionsClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to xinxi.TextChanged and has no body, so edits to xinxi have no effect until a
        /// save reads its Text.
        /// </summary>
        private void xinxi_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
