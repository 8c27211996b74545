/*
 * A print dialog that shows a server-rendered page in an embedded web control so the user can
 * print it. The constructors compare a style code against a chain of literals and build the URL
 * for the first match from smDb.docPrint, the given id values and fields of UserInfo. The URL is
 * then loaded into smWeb1. The toolbar buttons hand off to the web control's own print and print
 * preview dialogs.
 */
using GalnoRa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
	public partial class smPrint : Office2007Form
	{
		/// <summary>
		/// Container that owns smWeb1 (it is passed to its constructor) and is disposed in Dispose.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Web control that loads the page and supplies the print dialogs; it exists only after
		/// InitializeComponent runs.
		/// </summary>
		private smWeb smWeb1;

		private ButtonX buttonX1;

		private ButtonX buttonX3;

		/// <summary>
		/// Style code the constructors compare to pick which page, and which window title, to load.
		/// </summary>
		private string style = "";

		/// <summary>
		/// Record id from the second constructor argument; most pages put it in the query string.
		/// </summary>
		private string id = "";

		/// <summary>
		/// Set from the third argument of the three-argument constructor.
		/// </summary>
		private string idd = "";

		/// <summary>
		/// Builds the controls only, so the web control stays at about:blank with the default
		/// title.
		/// </summary>
		public smPrint()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The fields are set before InitializeComponent, but every Navigate call must come after
		/// it, because smWeb1 is created there. Each Text assignment in a branch overrides the
		/// default title that InitializeComponent sets. The branches are tested in order and only
		/// the first match runs. A style that matches none leaves about:blank loaded.
		/// </summary>
		public smPrint(string style2, string id2)
		{
			this.style = "";
			this.id = "";
			idd = "";
			this.style = style2;
			this.id = id2;
			InitializeComponent();
			if (this.style == "vŶɩʹ")
			{
				Text = "扖剴卦嶑坔";
				smWeb1.Navigate(smDb.docPrint + "White/View.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId);
			}
			else if (this.style == "")
			{
				// The value smMd5.EnText returns for the id is appended directly after the id in
				// the ViewPrice query.
				string text = smMd5.EnText(id, "");
				Text = "扖剴卦嶑坔";
				smWeb1.Navigate(smDb.docPrint + "White/ViewPrice.aspx?id=" + id + "" + text + "#ŧɪͦм" + UserInfo.CompanyId);
			}
			else if (this.style == "~Źɲͻ")
			{
				Text = "仜樽可裀";
				// Billing pages append the company id and then the user id after the record id.
				// The branches at 43 and 194 append only the company id.
				smWeb1.Navigate(smDb.docPrint + "White/VBilling100.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling_102.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling105.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling_102_1.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling107.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "cűɩͫѤ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling103.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɥʹ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling301.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling302.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling303.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɥͻ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling300.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɶͨ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_1_Zh.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "wūɭʹ")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_2_Zh.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_3_Zh.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_1_Yuan.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_2_Yuan.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling304_3_Yuan.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɳͨ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling306.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling305_Zh.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling305_Yuan.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɻͦ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling306.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling306_Zh.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling306_Yuan.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "攲樽可裀";
				smWeb1.Navigate(smDb.docPrint + "" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "bŶɵͭ")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling307.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "cűɴͮг")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling403.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "")
			{
				Text = "仜樽可裀";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling405.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId + "#ŵɴͫ" + UserInfo.UserId);
			}
			else if (this.style == "fŬɶͩѴ")
			{
				Text = "扖剴叹嶑坔";
				smWeb1.Navigate(smDb.docPrint + "White/VBilling405.aspx?id=" + id + "#ŧɪͦм" + UserInfo.CompanyId);
			}
			else if (this.style == "")
			{
				Text = "扖剴忦蹆豩";
				// The balance report pages put the company id in the query first and the record id
				// after it.
				smWeb1.Navigate(smDb.docPrint + "Balance/FormPrint/Lrb.aspx?CompanyId=" + UserInfo.CompanyId + "#ťɪͦм" + id);
			}
			else if (this.style == "")
			{
				Text = "扖剴忦蹆捠";
				smWeb1.Navigate(smDb.docPrint + "Balance/FormPrint/Zcfzb.aspx?CompanyId=" + UserInfo.CompanyId + "#ťɪͦм" + id);
			}
			else if (this.style == "")
			{
				Text = "扖剴漽廧坔";
				smWeb1.Navigate(smDb.docPrint + "Balance/FormPrint/Xjllb.aspx?CompanyId=" + UserInfo.CompanyId + "\"Ūɦ̼" + id);
			}
			else if (this.style == "")
			{
				// The three account-print branches set no title and never read id. They send the
				// company id with UserInfo.projid here, or UserInfo.projid3 in the next two
				// branches.
				smWeb1.Navigate(string.Concat(smDb.docPrint + "Bill/AccountPrint301.aspx?id=", UserInfo.CompanyId, "&projid=", UserInfo.projid));
			}
			else if (this.style == "")
			{
				smWeb1.Navigate(string.Concat(smDb.docPrint + "Bill/AccountPrint302.aspx?id=", UserInfo.CompanyId, "&projid=", UserInfo.projid3));
			}
			else if (this.style == "")
			{
				smWeb1.Navigate(string.Concat(smDb.docPrint + "Bill/AccountPrint303.aspx?id=", UserInfo.CompanyId, "&projid=", UserInfo.projid3));
			}
			else if (this.style == "")
			{
				// id2 must hold at least two parts separated by '¤'. For "A¤B", array[0] is "A"
				// and array[1] is "B". Any further parts are ignored.
				string[] array = id2.Split(new char[1] { '¤' });
				if (array.Length < 2)
				{
					// With fewer than two parts, a message is shown, Close is called and the
					// constructor returns without navigating.
					MessageBoxEx.Show("诰奭厜僕圆祹冊");
					Close();
					return;
				}
				// The URL takes the trimmed second part as it is, and takes the first part only
				// through smMd5.EnText.
				string text5 = string.Concat(smDb.docPrint + "Balance/FormPrint/", UserInfo.CompanyId, "", array[1].Trim(), "%Ůȼ", smMd5.EnText(array[0], ""));
				smWeb1.Navigate(text5);
			}
		}

		/// <summary>
		/// Like the two-argument constructor, this assigns the fields before building the controls.
		/// It handles a separate, smaller set of styles.
		/// </summary>
		public smPrint(string style2, string id2, string id3)
		{
			this.style = style2;
			this.id = id2;
			idd = id3;
			InitializeComponent();
			// The first two matches only set the title and load nothing, so the page stays at
			// about:blank.
			if (this.style == "")
			{
				Text = "扖剴忦蹆豩";
			}
			else if (this.style == "")
			{
				Text = "扖剴忦蹆捠";
			}
			else if (this.style == "")
			{
				// Here the company id, id2 and id3 all go into the AccountPrint304 URL.
				smWeb1.Navigate(smDb.docPrint + "Bill/AccountPrint304.aspx?id=" + UserInfo.CompanyId + "%ûΐ" + id2 + "\"Ūɦ̼" + id3);
			}
		}

		private void smPrint_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to buttonX1 in InitializeComponent; opens the web control's print dialog for the
		/// loaded page.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			smWeb1.ShowPrintDialog();
		}

		/// <summary>
		/// Opens the web control's page setup dialog.
		/// </summary>
		private void buttonX2_Click(object sender, EventArgs e)
		{
			smWeb1.ShowPageSetupDialog();
		}

		/// <summary>
		/// Wired to buttonX3; opens the web control's print preview for the current page.
		/// </summary>
		private void buttonX3_Click(object sender, EventArgs e)
		{
			smWeb1.ShowPrintPreviewDialog();
		}

		/// <summary>
		/// Disposing the container also disposes smWeb1, since it was created with that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places the two buttons in a strip 32 pixels high and the web control below it. The web
		/// control is anchored on all four sides so it grows with the form. Script errors are
		/// suppressed, and the form's default title is set here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dranoVia.smPrint));
			buttonX1 = new DevComponents.DotNetBar.ButtonX();
			buttonX3 = new DevComponents.DotNetBar.ButtonX();
			smWeb1 = new GalnoRa.smWeb(components);
			SuspendLayout();
			buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX1.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
			buttonX1.Location = new System.Drawing.Point(18, 4);
			buttonX1.Name = "";
			buttonX1.Size = new System.Drawing.Size(80, 22);
			buttonX1.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
			buttonX1.TabIndex = 1;
			buttonX1.Text = "扑剱";
			buttonX1.Click += new System.EventHandler(buttonX1_Click);
			buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			buttonX3.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
			buttonX3.Location = new System.Drawing.Point(110, 4);
			buttonX3.Name = "";
			buttonX3.Size = new System.Drawing.Size(80, 22);
			buttonX3.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
			buttonX3.TabIndex = 3;
			buttonX3.Text = "扗剳骆諉";
			buttonX3.Click += new System.EventHandler(buttonX3_Click);
			smWeb1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			smWeb1.Location = new System.Drawing.Point(0, 32);
			smWeb1.MinimumSize = new System.Drawing.Size(20, 20);
			smWeb1.Name = "";
			smWeb1.ScriptErrorsSuppressed = true;
			smWeb1.Size = new System.Drawing.Size(797, 546);
			smWeb1.TabIndex = 0;
			smWeb1.Url = new System.Uri("about:blank", System.UriKind.Absolute);
			base.ClientSize = new System.Drawing.Size(796, 575);
			base.Controls.Add(buttonX3);
			base.Controls.Add(buttonX1);
			base.Controls.Add(smWeb1);
			DoubleBuffered = true;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Name = "";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "扗剳碕䱒";
			base.Load += new System.EventHandler(smPrint_Load);
			ResumeLayout(false);
		}
	}
}
