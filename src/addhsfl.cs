/*
 * A fixed dialog that shows ten text values loaded from the database and writes them back. When
 * the form loads, addysjb_Load runs one query through smDb and copies a column from the first ten
 * result rows, in row order, into textBoxX1 to textBoxX10. Pressing the first button, or Enter,
 * runs one SQL statement per box, built from that box's text, and then shows a message. The second
 * button, or Esc, closes the dialog without saving.
 */
using DevComponents.DotNetBar;
using GalnoRa;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
	public class addhsfl : Office2007Form
	{
		private DevComponents.DotNetBar.ButtonX buttonX2;

		private DevComponents.DotNetBar.ButtonX buttonX1;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

		private DevComponents.DotNetBar.LabelX labelX1;

		private DevComponents.DotNetBar.LabelX labelX16;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;

		private DevComponents.DotNetBar.LabelX labelX2;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;

		private DevComponents.DotNetBar.LabelX labelX3;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;

		private DevComponents.DotNetBar.LabelX labelX4;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;

		private DevComponents.DotNetBar.LabelX labelX5;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;

		private DevComponents.DotNetBar.LabelX labelX6;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;

		private DevComponents.DotNetBar.LabelX labelX7;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;

		private DevComponents.DotNetBar.LabelX labelX8;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;

		private DevComponents.DotNetBar.LabelX labelX9;

		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;

		private DevComponents.DotNetBar.LabelX labelX10;

		private bool cha;

		private string wid;

		private string rg;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Labels are paired with boxes by their vertical position, not by number: labelX4 (y 66)
		/// sits beside textBoxX3 (y 63), and labelX3 (y 93) sits beside textBoxX4 (y 90). When
		/// relabelling a field, check the Location values rather than the suffixes.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addhsfl));
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.labelX16 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX9 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			base.SuspendLayout();
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new System.Drawing.Point(157, 305);
			this.buttonX2.Name = ba.mn("");
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.buttonX2.TabIndex = 12;
			this.buttonX2.Text = ba.mn("叓Ĥȣ̢榉");
			this.buttonX2.Click += new System.EventHandler(buttonX2_Click);
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
			this.buttonX1.Location = new System.Drawing.Point(35, 305);
			this.buttonX1.Name = ba.mn("");
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			this.buttonX1.TabIndex = 11;
			this.buttonX1.Text = ba.mn("俘Ĥȣ̢彙");
			this.buttonX1.Click += new System.EventHandler(buttonX1_Click);
			this.textBoxX1.Border.Class = ba.mn("");
			this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX1.Location = new System.Drawing.Point(123, 9);
			this.textBoxX1.Name = ba.mn("");
			this.textBoxX1.Size = new System.Drawing.Size(88, 21);
			this.textBoxX1.TabIndex = 1;
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(45, 12);
			this.labelX1.Name = ba.mn("");
			this.labelX1.Size = new System.Drawing.Size(71, 16);
			this.labelX1.TabIndex = 27;
			this.labelX1.Text = ba.mn("窒勧嘎竲䨁");
			this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
			this.labelX16.BackColor = System.Drawing.Color.Transparent;
			this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX16.ForeColor = System.Drawing.Color.Maroon;
			this.labelX16.Location = new System.Drawing.Point(22, 280);
			this.labelX16.Name = ba.mn("");
			this.labelX16.Size = new System.Drawing.Size(246, 17);
			this.labelX16.TabIndex = 159;
			this.labelX16.Text = ba.mn("");
			this.textBoxX2.Border.Class = ba.mn("");
			this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX2.Location = new System.Drawing.Point(123, 36);
			this.textBoxX2.Name = ba.mn("");
			this.textBoxX2.Size = new System.Drawing.Size(88, 21);
			this.textBoxX2.TabIndex = 2;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(45, 39);
			this.labelX2.Name = ba.mn("");
			this.labelX2.Size = new System.Drawing.Size(71, 16);
			this.labelX2.TabIndex = 161;
			this.labelX2.Text = ba.mn("窒勧嘎竲䪍");
			this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX3.Border.Class = ba.mn("");
			this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX3.Location = new System.Drawing.Point(123, 63);
			this.textBoxX3.Name = ba.mn("");
			this.textBoxX3.Size = new System.Drawing.Size(88, 21);
			this.textBoxX3.TabIndex = 3;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(45, 93);
			this.labelX3.Name = ba.mn("");
			this.labelX3.Size = new System.Drawing.Size(71, 16);
			this.labelX3.TabIndex = 165;
			this.labelX3.Text = ba.mn("窒勧嘎竲勚");
			this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX4.Border.Class = ba.mn("");
			this.textBoxX4.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX4.Location = new System.Drawing.Point(123, 90);
			this.textBoxX4.Name = ba.mn("");
			this.textBoxX4.Size = new System.Drawing.Size(88, 21);
			this.textBoxX4.TabIndex = 4;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(45, 66);
			this.labelX4.Name = ba.mn("");
			this.labelX4.Size = new System.Drawing.Size(71, 16);
			this.labelX4.TabIndex = 163;
			this.labelX4.Text = ba.mn("窒勧嘎竲䨈");
			this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX5.Border.Class = ba.mn("");
			this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX5.Location = new System.Drawing.Point(123, 117);
			this.textBoxX5.Name = ba.mn("");
			this.textBoxX5.Size = new System.Drawing.Size(88, 21);
			this.textBoxX5.TabIndex = 5;
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(45, 201);
			this.labelX5.Name = ba.mn("");
			this.labelX5.Size = new System.Drawing.Size(71, 16);
			this.labelX5.TabIndex = 173;
			this.labelX5.Text = ba.mn("窒勧嘎竲啪");
			this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX6.Border.Class = ba.mn("");
			this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX6.Location = new System.Drawing.Point(123, 144);
			this.textBoxX6.Name = ba.mn("");
			this.textBoxX6.Size = new System.Drawing.Size(88, 21);
			this.textBoxX6.TabIndex = 6;
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(45, 174);
			this.labelX6.Name = ba.mn("");
			this.labelX6.Size = new System.Drawing.Size(71, 16);
			this.labelX6.TabIndex = 171;
			this.labelX6.Text = ba.mn("窒勧嘎竲䨂");
			this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX7.Border.Class = ba.mn("");
			this.textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX7.Location = new System.Drawing.Point(123, 171);
			this.textBoxX7.Name = ba.mn("");
			this.textBoxX7.Size = new System.Drawing.Size(88, 21);
			this.textBoxX7.TabIndex = 7;
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(45, 147);
			this.labelX7.Name = ba.mn("");
			this.labelX7.Size = new System.Drawing.Size(71, 16);
			this.labelX7.TabIndex = 169;
			this.labelX7.Text = ba.mn("窑勦嘉竳啯ԡ");
			this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX8.Border.Class = ba.mn("");
			this.textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX8.Location = new System.Drawing.Point(123, 198);
			this.textBoxX8.Name = ba.mn("");
			this.textBoxX8.Size = new System.Drawing.Size(88, 21);
			this.textBoxX8.TabIndex = 8;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(45, 120);
			this.labelX8.Name = ba.mn("");
			this.labelX8.Size = new System.Drawing.Size(71, 16);
			this.labelX8.TabIndex = 167;
			this.labelX8.Text = ba.mn("窒勧嘎竲䪕");
			this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX9.Border.Class = ba.mn("");
			this.textBoxX9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX9.Location = new System.Drawing.Point(123, 225);
			this.textBoxX9.Name = ba.mn("");
			this.textBoxX9.Size = new System.Drawing.Size(88, 21);
			this.textBoxX9.TabIndex = 9;
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(45, 255);
			this.labelX9.Name = ba.mn("");
			this.labelX9.Size = new System.Drawing.Size(71, 16);
			this.labelX9.TabIndex = 177;
			this.labelX9.Text = ba.mn("窒勧嘎竲址");
			this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
			this.textBoxX10.Border.Class = ba.mn("");
			this.textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX10.Location = new System.Drawing.Point(123, 252);
			this.textBoxX10.Name = ba.mn("");
			this.textBoxX10.Size = new System.Drawing.Size(88, 21);
			this.textBoxX10.TabIndex = 10;
			this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Location = new System.Drawing.Point(45, 228);
			this.labelX10.Name = ba.mn("");
			this.labelX10.Size = new System.Drawing.Size(71, 16);
			this.labelX10.TabIndex = 175;
			this.labelX10.Text = ba.mn("窒勧嘎竲䩜");
			this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
			base.AcceptButton = this.buttonX1;
			base.CancelButton = this.buttonX2;
			base.ClientSize = new System.Drawing.Size(263, 343);
			base.Controls.Add(this.textBoxX9);
			base.Controls.Add(this.labelX9);
			base.Controls.Add(this.textBoxX10);
			base.Controls.Add(this.labelX10);
			base.Controls.Add(this.textBoxX5);
			base.Controls.Add(this.labelX5);
			base.Controls.Add(this.textBoxX6);
			base.Controls.Add(this.labelX6);
			base.Controls.Add(this.textBoxX7);
			base.Controls.Add(this.labelX7);
			base.Controls.Add(this.textBoxX8);
			base.Controls.Add(this.labelX8);
			base.Controls.Add(this.textBoxX3);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.textBoxX4);
			base.Controls.Add(this.labelX4);
			base.Controls.Add(this.textBoxX2);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX16);
			base.Controls.Add(this.textBoxX1);
			base.Controls.Add(this.labelX1);
			base.Controls.Add(this.buttonX2);
			base.Controls.Add(this.buttonX1);
			this.DoubleBuffered = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)resources.GetObject(ba.mn(""));
			base.MaximizeBox = false;
			base.Name = ba.mn("");
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ba.mn("试昨碑僦硿在趼硯");
			base.Load += new System.EventHandler(addysjb_Load);
			base.ResumeLayout(false);
		}

		public addhsfl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The two arguments are only stored in wid and cha here, after the controls have been
		/// built.
		/// </summary>
		public addhsfl(string wid2, bool cha2)
		{
			InitializeComponent();
			wid = wid2;
			cha = cha2;
		}

		private void addysjb_Load(object sender, EventArgs e)
		{
			DataTable dataTable = smDb.Query(ba.mn("")).Tables[0];
			int count = dataTable.Rows.Count;
			int num = 0;
			// The loop body ends in a return, so it runs at most once. If the query returns no
			// rows, every box keeps its designer text.
			while (count > num)
			{
				try
				{
					// Each row is read inside its own try. With only 4 rows, textBoxX1 to
					// textBoxX4 are filled and the later indexes throw and are ignored, leaving
					// textBoxX5 to textBoxX10 unchanged. TrimEnd removes trailing whitespace from
					// each value.
					textBoxX1.Text = dataTable.Rows[0][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX2.Text = dataTable.Rows[1][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX3.Text = dataTable.Rows[2][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX4.Text = dataTable.Rows[3][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX5.Text = dataTable.Rows[4][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX6.Text = dataTable.Rows[5][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX7.Text = dataTable.Rows[6][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX8.Text = dataTable.Rows[7][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX9.Text = dataTable.Rows[8][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				try
				{
					textBoxX10.Text = dataTable.Rows[9][ba.mn("o")].ToString().TrimEnd();
				}
				catch
				{
				}
				return;
			}
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			// Each statement embeds a box's text between two fixed pieces. Doubling single quotes
			// keeps an apostrophe inside the literal, so O'Neil is sent as O''Neil. The ten
			// statements run in box order, one call each.
			smDb.ExecuteSql(ba.mn("") + textBoxX1.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX2.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX3.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX4.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX5.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX6.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX7.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX8.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX9.Text.Replace("'", "''") + ba.mn(""));
			smDb.ExecuteSql(ba.mn("") + textBoxX10.Text.Replace("'", "''") + ba.mn(""));
			// The confirmation appears only after all ten ExecuteSql calls have returned, and the
			// dialog stays open afterwards.
			MessageBoxEx.Show(ba.mn("俘婜怓冝ﬀ"));
		}

		/// <summary>
		/// The dialog is closed directly, and buttonX2 also carries DialogResult.Cancel for callers
		/// that use ShowDialog.
		/// </summary>
		private void buttonX2_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
