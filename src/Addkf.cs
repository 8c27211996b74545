/*
 * A dialog for creating or editing one record with a name, an integer and a multi-line text, saved
 * through GalnoRa.smDb. The constructor sets the mode. The type-taking one prepares a new record.
 * The key-taking one loads that key's row into the fields, then either relabels the confirm button
 * or, when cha is true, hides and disables it. The confirm handler chooses its statement by
 * comparing the button text with that label.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Addkf : Office2007Form
    {
        /// <summary>
        /// Added to the new-record statement without escaping; only the type-taking constructor
        /// sets it, otherwise null concatenates as nothing.
        /// </summary>
        public string type;
        private string kid;
        /// <summary>
        /// Set true whenever the confirm handler runs, whether or not any row was affected.
        /// </summary>
        public bool isqueren;
        private IContainer components;
        private LabelX labelX1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private IntegerInput xuhao;
        private LabelX labelX3;
        private RichTextBox richTextBox1;
        private LabelX labelX2;
        private TextBoxX name;
        private Label label1;
        /// <summary>
        /// Holds the record key in the key-taking constructor and is spliced into both its query
        /// and its save statement.
        /// </summary>
        private string add;

        public Addkf()
        {
            this.add = ba.mn("");
            this.InitializeComponent();
        }

        public Addkf(string type2)
        {
            this.add = ba.mn("");
            this.InitializeComponent();
            this.type = type2;
        }

        public Addkf(string kid2, bool cha)
        {
            this.add = ba.mn("");
            this.InitializeComponent();
            this.add = kid2;
            if (!cha)
            {
                this.buttonX1.Text = ba.mn("俬搸");
            }
            else
            {
                this.buttonX1.Visible = false;
            }
            DataTable table = GalnoRa.smDb.Query(string.Concat(new object[] { ba.mn("count "), this.add, ba.mn("&") })).Tables[0];
            // Each field reads the first row in its own try block, so a missing row or column, or
            // a non-integer value, leaves only that control at its designer default.
            try
            {
                this.name.Text = table.Rows[0][ba.mn("jŢɯͤ")].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                this.xuhao.Value = Convert.ToInt32(table.Rows[0][ba.mn("zŴ")]);
            }
            catch
            {
            }
            try
            {
                this.richTextBox1.Text = table.Rows[0][ba.mn("♅㦡ㅱ")].ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (cha)
            {
                this.buttonX1.Enabled = false;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void AddBu_Load(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only the key-taking constructor with cha false sets this label, so this text test is
            // the mode switch.
            if (this.buttonX1.Text == ba.mn("俬搸"))
            {
                // Single quotes in the free-text fields are doubled for the SQL literals; the
                // integer box's Text goes in as typed.
                int num = GalnoRa.smDb.ExecuteSql(string.Concat(new object[] { ba.mn("䯷Ῑᅇⱝ⤉\x2e61⑍⑇ᴱⵛ⅍⭑ㄷ⣳㥧⹷⑕⑇㑙㩓⍑\x32e7ㄹ⍻\x35b9ㄹ᭥⁇\x2d4d⍻\x35b7⡡㍏㱇㍡ㅳ㩣"), this.name.Text.Replace("'", "''"), ba.mn("\x097eऄ‡䀈⤄㕢㵩⌫ᝍ楋散െ\x090f۫к७洉"), this.xuhao.Text, ba.mn("\x097eऄ‡ऊ⤄\x2c5aᝍ楋散െ\x090f۫\x05f8७䭔\x05ea"), this.richTextBox1.Text.Replace("'", "''"), ba.mn("\x097eऄ‡ऊ⤄\x2480␊Ⱑ\x24d5⼳⍏⌿Ἷ䘻䕑⼿⼕㕑㙕㍩㥿㹷\x262d㉑⅏⅝㉑\x2d49‹Ⰿℍℽ⍳⑉ℵ⽏㜷⬫⼿\x2160⑁ℷ⃍Ⅻ⍗ℑ⅓KW"), this.add, ba.mn("&") }));
                // The form closes only when at least one row was affected; otherwise it stays open
                // with the entered values.
                if (num > 0)
                {
                    MessageBoxEx.Show(ba.mn("曰撳怒冞"));
                    base.Close();
                }
            }
            else
            {
                int num2 = GalnoRa.smDb.ExecuteSql(ba.mn("䯷Ὄᅇⱝ⤉⅌㽍㽓\x31d3㑧㕱ⵏ㽙⩋㬯㙭⡑㉃ᙽࡥ㽽∷㉳⑑ℭ⽏⹱\x27c3㥙㱭㉽㽡㴃㩷⍩㬳㹍\x33c1⁑⅕⽙㵃㽵⥳㩇㹉㬫㱋⥋⵳㍏㑑㙉࠻KWᴀ㡽㙡ㅱㅑ⡱㡿ἷ䙽ࡥ㽽\x242b㉃ᙽ⭑㉳Ⱚ⸴ᝥ撶ⵥㅷ㥙ਧ桽ᱥケ␹㬸䜀Ḁ⡣㙿ᝁᤵㅷ㥻␯昹ᝁ㙽᜵㱑ⱳ㱉㥅⭱㥑⡍Ⅿ᜵㩧ᝁ㙽㱅ሱㄭㅿ㥗桽ᱥ¤Ὄ\x0a㱉\x0aᕉ↺⹣ㅵ㽑\r\x0d㉓Ἄ⭑⹭≹㉳⅋㙱㍽捥⅋煩㑧⽑ㅩⵏ⁳⡩㩑↏Ⱇᝧ㍗╻℩臥╻\x17fᵱ⸴\rऄ¤") + this.name.Text.Replace("'", "''") + ba.mn("$ĮȦ") + this.type + ba.mn("$ĮȦ") + this.xuhao.Text + ba.mn("$ĮȦ") + this.richTextBox1.Text.Replace("'", "''") + ba.mn("%Ĩ"));
                if (num2 > 0)
                {
                    MessageBoxEx.Show(ba.mn("淿厣怒冞"));
                    base.Close();
                }
            }
            this.isqueren = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonX1 also has DialogResult.Cancel, so a modal dialog ends with Cancel either way,
        /// and isqueren, not the result, shows that confirm was pressed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Addkf));
            this.labelX1 = new LabelX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.xuhao = new IntegerInput();
            this.labelX3 = new LabelX();
            this.richTextBox1 = new RichTextBox();
            this.labelX2 = new LabelX();
            this.name = new TextBoxX();
            this.label1 = new Label();
            this.xuhao.BeginInit();
            base.SuspendLayout();
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x65, 0x21);
            this.labelX1.Name = ba.mn("㑢⍟楒⼲㽙⡑㑕");
            this.labelX1.Size = new Size(0x20, 0x10);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = ba.mn("吏磱");
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = DialogResult.Cancel;
            this.buttonX1.Location = new Point(0x36, 0x76);
            this.buttonX1.Name = ba.mn("㑢㩟高歨⽨㩗⡐㝧楑畝摥ᙅዑNJǲ");
            this.buttonX1.Size = new Size(80, 0x1c);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = ba.mn("硬媛");
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.Location = new Point(0xbf, 0x76);
            this.buttonX2.Name = ba.mn("㑢⭟⍑ޭ歯⽩⁑⡕桡扥楤⍍摜:㔭यྭ±ҳ");
            this.buttonX2.Size = new Size(80, 0x1c);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = ba.mn("叔沉");
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.xuhao.BackgroundStyle.Class = ba.mn("＀＀＀＀");
            this.xuhao.BackgroundStyle.CornerType = eCornerType.Square;
            this.xuhao.ButtonFreeText.Shortcut = eShortcut.F2;
            this.xuhao.ImeMode = ImeMode.Disable;
            this.xuhao.Location = new Point(0x2d, 30);
            this.xuhao.Name = ba.mn("}űɫͣѮ");
            this.xuhao.Size = new Size(50, 0x15);
            this.xuhao.TabIndex = 1;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(10, 0x22);
            this.labelX3.Name = ba.mn("㐢㡟歮⭵扰౭⅑猿");
            this.labelX3.Size = new Size(0x1d, 0x10);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = ba.mn("庍勶");
            this.richTextBox1.Location = new Point(0x2d, 0x39);
            this.richTextBox1.Name = ba.mn("㑢\u1373楒⥵產刽獥浩捩晅戽摝᩽桩б桉₩攱攻桽慳ࡼⴱㄭ㔰橣畔桽灥潲桽慶昿猹慝摭ͩԱϻ");
            this.richTextBox1.Size = new Size(0x109, 0x34);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = ba.mn("㉟⍟楒桽慶昿愺湩湥桽灥潲桽慶昿猹慝摭ͩ");
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(10, 0x48);
            this.labelX2.Name = ba.mn("㑤ᡟ杝⹫硡ह५栿慶昿猹慝摭ͩǹͽ");
            this.labelX2.Size = new Size(0x1d, 0x10);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = ba.mn("诶朏");
            this.name.Border.Class = ba.mn("＀＀＀＀");
            this.name.Border.CornerType = eCornerType.Square;
            this.name.Location = new Point(0x88, 30);
            this.name.Name = ba.mn("jŢɯͤ");
            this.name.Size = new Size(0xae, 0x15);
            this.name.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.Maroon;
            this.label1.Location = new Point(12, 10);
            this.label1.Name = ba.mn("＆＀＀＀＀");
            this.label1.Size = new Size(0x119, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = ba.mn("诣朘ﴏ圙緣䬟嶍裗鵰\uF602臺壎絬蕢昵驷亡骸浫皃佔灲\uE900");
            base.AcceptButton = this.buttonX1;
            base.CancelButton = this.buttonX2;
            base.ClientSize = new Size(0x13e, 0x99);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.xuhao);
            base.Controls.Add(this.buttonX2);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.name);
            base.Controls.Add(this.labelX1);
            base.Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) manager.GetObject(ba.mn("䘚"));
            base.MaximizeBox = false;
            base.Name = ba.mn("DŠɧͩѧ");
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ba.mn("淹厡");
            base.Load += new EventHandler(this.AddBu_Load);
            this.xuhao.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
