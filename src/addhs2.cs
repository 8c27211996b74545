/*
 * Dialog that inserts a new row into the hs table, or shows and updates an existing one, depending
 * on which constructor built it. The (kid2, cha) constructor loads the row with that id into the
 * name box, the integer input and the memo box. buttonX1_Click then runs an UPDATE when buttonX1's
 * text equals the value that constructor assigned, and otherwise an INSERT that also writes the
 * type field. The caller reads isqueren after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
	public class addhs2 : Office2007Form
	{
		private System.ComponentModel.IContainer components;

		private LabelX labelX1;
		private ButtonX buttonX2;
		private DevComponents.Editors.IntegerInput xuhao;
		private LabelX labelX3;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private LabelX labelX2;
		private TextBoxX name;
		private ButtonX buttonX1;
        /// <summary>
        /// Set only by the type2 constructor. Otherwise it is null, which string concatenation in
        /// the INSERT turns into nothing.
        /// </summary>
        public string type;
        private string kid;
        /// <summary>
        /// Set true by buttonX1_Click after either statement runs, whether or not a row was
        /// affected. Closing through buttonX2 leaves it false.
        /// </summary>
        public bool isqueren = false;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addhs2));
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.xuhao = new DevComponents.Editors.IntegerInput();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.name = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			((System.ComponentModel.ISupportInitialize)(this.xuhao)).BeginInit();
			this.SuspendLayout();
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(115, 14);
			this.labelX1.Name = ba.mn("5E5E4D4C524F5C697B5956535C4C0B");
			this.labelX1.Size = new System.Drawing.Size(62, 16);
			this.labelX1.TabIndex = 0;
			this.labelX1.Text = ba.mn("穾铷嘏竱");
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new System.Drawing.Point(174, 106);
			this.buttonX2.Name = ba.mn("56545A384C634C6E5B615D50555C51575C475C5D5156");
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 5;
			this.buttonX2.Text = ba.mn("叒ģȢ溉");
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			this.xuhao.BackgroundStyle.Class = ba.mn("53554F374D484B554A61");
			this.xuhao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xuhao.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.xuhao.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.xuhao.Location = new System.Drawing.Point(45, 11);
			this.xuhao.Name = ba.mn("}űɫͣѮ");
			this.xuhao.ShowUpDown = true;
			this.xuhao.Size = new System.Drawing.Size(64, 21);
			this.xuhao.TabIndex = 1;
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(10, 15);
			this.labelX3.Name = ba.mn("4C4Ff96EE90908085653525F545F57635153565E61625F655F5F1100045E545B600F6663645E57635B07565E555F595E5D12");
			this.labelX3.Size = new System.Drawing.Size(29, 16);
			this.labelX3.TabIndex = 9;
			this.labelX3.Text = ba.mn("庍勶");
			this.richTextBox1.Location = new System.Drawing.Point(10, 57);
			this.richTextBox1.Name = ba.mn("51504a374952404a5d4c5f525059674e465e4b10030c0b0c000413515955665e5b0f0b11640d");
			this.richTextBox1.Size = new System.Drawing.Size(268, 41);
			this.richTextBox1.TabIndex = 3;
			this.richTextBox1.Text = ba.mn("");
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(10, 38);
			this.labelX2.Name = ba.mn("5146687b67197f6ecd071c1c0a1b081a0b1b1c1e011e020b1b02091c");
			this.labelX2.Size = new System.Drawing.Size(72, 16);
			this.labelX2.TabIndex = 11;
			this.labelX2.Text = ba.mn("夃淫觶攏");
			this.name.Border.Class = ba.mn("5247532E615160375C42435C374A564B4557435A58675A58164B40734C445C6271");
			this.name.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.name.Location = new System.Drawing.Point(183, 11);
			this.name.Name = ba.mn("jŢɯͤ");
			this.name.Size = new System.Drawing.Size(95, 21);
			this.name.TabIndex = 2;
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new System.Drawing.Point(34, 106);
			this.buttonX1.Name = ba.mn("4D4D58385C565F53535C683D496C5F52545B505E2A304C584D451D0B");
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 4;
			this.buttonX1.Text = ba.mn("淿ģȢ冡");
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			this.CancelButton = this.buttonX2;
			this.ClientSize = new System.Drawing.Size(286, 142);
			this.Controls.Add(this.buttonX1);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.labelX3);
			this.Controls.Add(this.xuhao);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.name);
			this.Controls.Add(this.labelX1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn("525C4559716E58556169"))));
			this.MaximizeBox = false;
			this.Name = ba.mn("775461726B6D196D684D7C50615D7255726C75");
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ba.mn("穾铷覼籯");
			this.Load += new System.EventHandler(this.AddBu_Load);
			((System.ComponentModel.ISupportInitialize)(this.xuhao)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Row id given to the edit constructor and spliced into both the SELECT here and the
        /// UPDATE in buttonX1_Click.
        /// </summary>
        string add = "";
        public addhs2()
        {
            InitializeComponent();
        }
        public addhs2(string type2)
        {
            InitializeComponent();
            type = type2;
        }
        public addhs2(string kid2, bool cha)
        {
            InitializeComponent();
            this.add = kid2;
            // When cha is true the dialog is view only: the save button is hidden here and
            // disabled again after loading. Otherwise its text is replaced with the value
            // buttonX1_Click compares against to choose the update path.
            if (cha == true)
            {
                buttonX1.Visible = false;
            }
            else
            {
                buttonX1.Text = ba.mn("俬搸");
            }
            // Each column below is read in its own try block. An empty result, or a missing or
            // unconvertible column, leaves that one control at its designer default while the
            // others still fill.
            System.Data.DataTable dt = smDb.Query("select * from hs where id=" + add + ba.mn("&")).Tables[0];
            try
            {
                name.Text = dt.Rows[0][ba.mn("qŭɷͮѤ")].ToString().Trim();
            }
            catch
            {
            }
            try
            {
                xuhao.Value = Convert.ToInt32(dt.Rows[0][ba.mn("}űɫͣѮ")]);
            }
            catch
            {
            }
            try
            {
                richTextBox1.Text = dt.Rows[0]["memo"].ToString().TrimEnd();
            }
            catch
            {
            }
            if (cha == true)
            {
                buttonX1.Enabled = false;
            }
        }

        private void buttonX2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void AddBu_Load(object sender, System.EventArgs e)
        {

        }

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
            if (buttonX1.Text == ba.mn("俬搸"))
            {
                // Single quotes in the name and memo are doubled so each SQL literal stays intact.
                // The form closes only when at least one row changed; otherwise it stays open for
                // another try.
                int a = smDb.ExecuteSql("update hs set [class]='" + name.Text.Replace("'", "''") + "',[xuhao]='" + xuhao.Text + "',memo='" + richTextBox1.Text.Replace("'", "''") + "' where id='" + add + ba.mn("&"));
                if (a > 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("曰撳怒冞"));
                    this.Close();
                }
            }
            else
            {
                int b = smDb.ExecuteSql("insert into hs(class,xuhao,memo) values('" + name.Text.Replace("'", "''") + ba.mn("$ĮȦ") + type + ba.mn("$ĮȦ") + xuhao.Value + ba.mn("$ĮȦ") + richTextBox1.Text.Replace("'", "''") + ba.mn("%Ĩ"));
                if (b > 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("淿厣怒冞"));
                    this.Close();
                }
            }
            isqueren = true;
        }
    }
}
