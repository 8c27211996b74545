/*
 * A fixed-size dialog edits one record made of a text field and a numeric value. Without an id,
 * the confirm handler numbers a new entry from a value looked up for UserInfo.CompanyId. With an
 * id, YansPAdd_Load first fills both fields from the matching row, and the confirm handler then
 * sends a command keyed on that id. In both cases the form closes when the command reports
 * affected rows and shows a message otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
 

using GalnoRa;
 

namespace dranoVia
{
	public class JianduPAdd : WinForm
	{
		/// <summary>
		/// A null id selects the new-entry branch in buttonX1_Click and makes YansPAdd_Load skip
		/// loading.
		/// </summary>
		private string id;

		private IContainer components;

		private ButtonX buttonX2;

		private ButtonX buttonX1;

		private TextBoxX daima;

		private LabelX labelX2;

		private LabelX labelX1;

		private DevComponents.Editors.DoubleInput doubleInput1;

		private LabelX labelX3;

		public JianduPAdd()
		{
			this.InitializeComponent();
		}

		public JianduPAdd(string id)
		{
			this.InitializeComponent();
			this.id = id;
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			string text = this.id;
			if (text == null)
			{
				int num = 0;
				// If the lookup throws, num stays 0, so the number used becomes 1.
				try
				{
					num = Convert.ToInt32(smDb.GetSingle(ba.mn("筽筸筭筰筦奮筲等峽俯s炾簑s炸") + UserInfo.CompanyId + ba.mn("&")));
				}
				catch
				{
				}
				num++;
				// Single quotes in the text are doubled before it is concatenated into the
				// command.
				string cmdText = ba.mn("帤检砲圮礲岥vv傷礲岥vv") + num + ba.mn("$ĮȦ") + this.daima.Text.Replace("'", "''") + ba.mn("$ĮȦ") + this.doubleInput1.Value + ba.mn("$ĮȦ") + UserInfo.CompanyId + ba.mn("%Ĩ");
				int num2 = smDb.ExecuteSql(cmdText);
				if (num2 > 0)
				{
					base.Close();
					return;
				}
				MessageBox.Show(ba.mn("淿厣嬳踤"));
				return;
			}
			else
			{
				string cmdText2 = ba.mn("峷峬DMZ2D") + this.daima.Text.Replace("'", "''") + ba.mn("\"Ĩɥ̿Ц") + this.doubleInput1.Value + ba.mn("女媯АȘKȦp奮") + this.id + ba.mn("&");
				int num3 = smDb.ExecuteSql(cmdText2);
				if (num3 > 0)
				{
					base.Close();
					return;
				}
				MessageBox.Show(ba.mn("曰携嬳踤"));
				return;
			}
		}

		private void YansPAdd_Load(object sender, EventArgs e)
		{
			if (this.id != null)
			{
				DataTable dataTable = smDb.Query(ba.mn("媦вБȘKǦK媯вАȘKȦp奮") + this.id + ba.mn("&")).Tables[0];
				if (dataTable.Rows.Count > 0)
				{
					// Each field is read in its own try, so a missing or unconvertible column
					// leaves only that control unchanged.
					try
					{
						this.daima.Text = dataTable.Rows[0][ba.mn("o")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.doubleInput1.Value = Convert.ToDouble(dataTable.Rows[0][ba.mn("g")]);
					}
					catch
					{
					}
					this.buttonX1.Text = ba.mn("俬搸");
				}
			}
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(JianduPAdd));
			this.buttonX2 = new ButtonX();
			this.buttonX1 = new ButtonX();
			this.daima = new TextBoxX();
			this.labelX2 = new LabelX();
			this.labelX1 = new LabelX();
			this.doubleInput1 = new DevComponents.Editors.DoubleInput();
			this.labelX3 = new LabelX();
			((System.ComponentModel.ISupportInitialize)this.doubleInput1).BeginInit();
			base.SuspendLayout();
			this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX2.ColorTable = eButtonColor.BlueOrb;
			this.buttonX2.DialogResult = DialogResult.Cancel;
			this.buttonX2.Location = new Point(154, 84);
			this.buttonX2.Name = ba.mn("負磪硦");
			this.buttonX2.Size = new Size(80, 28);
			this.buttonX2.Style = eDotNetBarStyle.Office2010;
			this.buttonX2.TabIndex = 4;
			this.buttonX2.Text = ba.mn("叔沉");
			this.buttonX2.Click += this.buttonX2_Click;
			this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX1.ColorTable = eButtonColor.BlueOrb;
			this.buttonX1.Location = new Point(24, 84);
			this.buttonX1.Name = ba.mn("負確DXcD");
			this.buttonX1.Size = new Size(80, 28);
			this.buttonX1.Style = eDotNetBarStyle.Office2010;
			this.buttonX1.TabIndex = 3;
			this.buttonX1.Text = ba.mn("硬媛");
			this.buttonX1.Click += this.buttonX1_Click;
			this.daima.Border.Class = ba.mn("厒厗勝壯凊亗厏厑厒厗厜");
			this.daima.Border.CornerType = eCornerType.Square;
			this.daima.Location = new Point(96, 13);
			this.daima.Name = ba.mn("aťɪͯѠ");
			this.daima.Size = new Size(137, 21);
			this.daima.TabIndex = 1;
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.Location = new Point(11, 51);
			this.labelX2.Name = ba.mn("I夼堟嫥勬晩礲岥vv$$");
			this.labelX2.Size = new Size(120, 16);
			this.labelX2.TabIndex = 7;
			this.labelX2.Text = ba.mn("诌媝樁勃ﬞ攸各熅");
			this.labelX2.TextAlignment = StringAlignment.Far;
			this.labelX1.BackColor = Color.Transparent;
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Location = new Point(22, 16);
			this.labelX1.Name = ba.mn("lx檨徢彧佃ś");
			this.labelX1.Size = new Size(70, 16);
			this.labelX1.TabIndex = 6;
			this.labelX1.Text = ba.mn("筍群嘏竱");
			this.labelX1.TextAlignment = StringAlignment.Far;
			this.doubleInput1.BackgroundStyle.Class = ba.mn("厒厗勝壯凊亗厏厑厒厗厜");
			this.doubleInput1.BackgroundStyle.CornerType = eCornerType.Square;
			this.doubleInput1.ButtonFreeText.Shortcut = eShortcut.F2;
			this.doubleInput1.Increment = 1.0;
			this.doubleInput1.Location = new Point(134, 47);
			this.doubleInput1.Name = ba.mn("dek嚕噁嚜噄嚛");
			this.doubleInput1.ShowUpDown = true;
			this.doubleInput1.Size = new Size(62, 21);
			this.doubleInput1.TabIndex = 2;
			this.labelX3.BackColor = Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX3.Location = new Point(201, 50);
			this.labelX3.Name = ba.mn("候峟倒倞倶倶");
			this.labelX3.Size = new Size(50, 16);
			this.labelX3.TabIndex = 13;
			this.labelX3.Text = ba.mn("!ģ䳧䴋");
			base.AcceptButton = this.buttonX1;
			base.CancelButton = this.buttonX2;
			base.ClientSize = new Size(265, 122);
			base.Controls.Add(this.labelX3);
			base.Controls.Add(this.doubleInput1);
			base.Controls.Add(this.buttonX2);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.daima);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX1);
			this.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)componentResourceManager.GetObject(ba.mn("+*>/&9@,-"));
			base.MaximizeBox = false;
			base.Name = ba.mn("凋厌凅厗厃厒厇厞");
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ba.mn("诀媙樅勇");
			base.Load += this.YansPAdd_Load;
			((System.ComponentModel.ISupportInitialize)this.doubleInput1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
