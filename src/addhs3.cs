/*
 * A small fixed-size dialog that edits one record through three inputs: a whole number, a short
 * name and a multi-line text. The two-argument constructor loads the record whose key it is given
 * and fills the inputs from the first row of the result, and its flag decides whether the form is
 * read-only. When buttonX1 is clicked, the handler checks the button's text to pick one of two
 * statements, builds it from the inputs and runs it through smDb. It then closes the form if any
 * rows were affected. The caller can read isqueren afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using GalnoRa;

namespace dranoVia
{
    public class addhs3 : Office2007Form
    {
        /// <summary>
        /// Used only by the second branch of buttonX1_Click; only the one-string constructor sets
        /// it.
        /// </summary>
        public string type;

        private string kid;

        public bool isqueren;

        /// <summary>
        /// Key passed to the two-argument constructor; it is concatenated into both the lookup
        /// query and the first branch's statement.
        /// </summary>
        private string add = ba.mn("");

        private IContainer components;

        private LabelX labelX1;

        private ButtonX buttonX2;

        private IntegerInput xuhao;

        private LabelX labelX3;

        private RichTextBox richTextBox1;

        private LabelX labelX2;

        private DevComponents.DotNetBar.Controls.TextBoxX name;

        private ButtonX buttonX1;

        public addhs3()
        {
            InitializeComponent();
        }

        public addhs3(string type2)
        {
            InitializeComponent();
            type = type2;
        }

        public addhs3(string kid2, bool cha)
        {
            InitializeComponent();
            add = kid2;
            if (cha)
            {
                buttonX1.Visible = false;
            }
            else
            {
                buttonX1.Text = ba.mn("俬搸");
            }
            // If the result has no rows, each Rows[0] access below throws inside its own try, so
            // that input keeps its designer default.
            DataTable table = smDb.Query(ba.mn("") + add + ba.mn("&")).Tables[0];
            try
            {
                name.Text = table.Rows[0][ba.mn("qŭɷͮѤ")].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                // A null or non-numeric value makes Convert.ToInt32 throw, which is swallowed, so
                // xuhao keeps its default.
                xuhao.Value = Convert.ToInt32(table.Rows[0][ba.mn("}űɫͣѮ")]);
            }
            catch
            {
            }
            try
            {
                richTextBox1.Text = table.Rows[0][ba.mn("")].ToString().TrimEnd();
            }
            catch
            {
            }
            // With cha set, the button is both hidden and disabled, so the record can only be
            // viewed.
            if (cha)
            {
                buttonX1.Enabled = false;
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
            // Only the two-argument constructor with cha false sets this text, so forms opened any
            // other way take the else branch.
            if (buttonX1.Text == ba.mn("俬搸"))
            {
                string[] array = new string[9];
                array[0] = ba.mn("");
                // Doubling single quotes keeps typed apostrophes inside the SQL string literal.
                array[1] = name.Text.Replace("'", "''");
                array[2] = ba.mn("̹");
                array[3] = xuhao.Text;
                array[4] = ba.mn("̸");
                array[5] = richTextBox1.Text.Replace("'", "''");
                array[6] = ba.mn("̲");
                array[7] = add;
                array[8] = ba.mn("&");
                int num = smDb.ExecuteSql(string.Concat(array));
                // When no row is affected, the form stays open with no message.
                if (num > 0)
                {
                    MessageBoxEx.Show(ba.mn("曰撳怒冞"));
                    base.Close();
                }
            }
            else
            {
                int num2 = smDb.ExecuteSql(string.Concat(new object[]
                {
                    ba.mn(""),
                    name.Text.Replace("'", "''"),
                    ba.mn("$ĮȦ"),
                    type,
                    ba.mn("$ĮȦ"),
                    xuhao.Value,
                    ba.mn("$ĮȦ"),
                    richTextBox1.Text.Replace("'", "''"),
                    ba.mn("%Ĩ")
                }));
                if (num2 > 0)
                {
                    MessageBoxEx.Show(ba.mn("淿厣怒冞"));
                    base.Close();
                }
            }
            // This is set after every click, whether or not a row was affected, so it only records
            // that the button was pressed.
            isqueren = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(addhs3));
            labelX1 = new LabelX();
            buttonX2 = new ButtonX();
            xuhao = new IntegerInput();
            labelX3 = new LabelX();
            richTextBox1 = new RichTextBox();
            labelX2 = new LabelX();
            name = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new ButtonX();
            ((ISupportInitialize)xuhao).BeginInit();
            SuspendLayout();
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(115, 14);
            labelX1.Name = ba.mn("");
            labelX1.Size = new Size(60, 16);
            labelX1.TabIndex = 0;
            labelX1.Text = ba.mn("穾铷嘏竱");
            labelX1.TextAlignment = StringAlignment.Far;
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.DialogResult = DialogResult.Cancel;
            buttonX2.Location = new Point(171, 105);
            buttonX2.Name = ba.mn("");
            buttonX2.Size = new Size(80, 28);
            buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 5;
            buttonX2.Text = ba.mn("叒ģȢ溉");
            buttonX2.Click += new EventHandler(buttonX2_Click);
            xuhao.BackgroundStyle.Class = ba.mn("");
            xuhao.BackgroundStyle.CornerType = eCornerType.Square;
            xuhao.ButtonFreeText.Shortcut = eShortcut.F2;
            xuhao.ImeMode = ImeMode.Disable;
            xuhao.Location = new Point(45, 11);
            xuhao.Name = ba.mn("}űɫͣѮ");
            xuhao.ShowUpDown = true;
            xuhao.Size = new Size(64, 21);
            xuhao.TabIndex = 1;
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(10, 15);
            labelX3.Name = ba.mn("");
            labelX3.Size = new Size(29, 16);
            labelX3.TabIndex = 9;
            labelX3.Text = ba.mn("庍勶");
            richTextBox1.Location = new Point(10, 57);
            richTextBox1.Name = ba.mn("");
            richTextBox1.Size = new Size(264, 41);
            richTextBox1.TabIndex = 3;
            richTextBox1.Text = ba.mn("");
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(10, 38);
            labelX2.Name = ba.mn("");
            labelX2.Size = new Size(72, 16);
            labelX2.TabIndex = 11;
            labelX2.Text = ba.mn("夃淫觶攏");
            name.Border.Class = ba.mn("");
            name.Border.CornerType = eCornerType.Square;
            name.Location = new Point(181, 11);
            name.Name = ba.mn("jŢɯͤ");
            name.Size = new Size(93, 21);
            name.TabIndex = 2;
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Location = new Point(31, 105);
            buttonX1.Name = ba.mn("");
            buttonX1.Size = new Size(80, 28);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 4;
            buttonX1.Text = ba.mn("淿ģȢ冡");
            buttonX1.Click += new EventHandler(buttonX1_Click);
            CancelButton = buttonX2;
            ClientSize = new Size(283, 140);
            Controls.Add(buttonX1);
            Controls.Add(labelX2);
            Controls.Add(richTextBox1);
            Controls.Add(labelX3);
            Controls.Add(xuhao);
            Controls.Add(buttonX2);
            Controls.Add(name);
            Controls.Add(labelX1);
            DoubleBuffered = true;
            Font = new Font(ba.mn("安乒"), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject(ba.mn(""));
            MaximizeBox = false;
            Name = ba.mn("");
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = ba.mn("穸铵");
            Load += new EventHandler(AddBu_Load);
            ((ISupportInitialize)xuhao).EndInit();
            ResumeLayout(false);
        }
    }
}
