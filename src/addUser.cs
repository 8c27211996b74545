/*
 * Declares the fields of one part of the addUser form, a WinForm subclass, and disposes its
 * component container when the form is disposed. Most fields are DotNetBar and Windows Forms
 * controls: text boxes, combo boxes with their ComboItem entries, date inputs, radio buttons, rich
 * text boxes, group panels, buttons, a data grid, a picture box and a background worker. A few
 * plain fields (an int, a public DataTable, two strings and three flags) carry state. Only Dispose
 * has a body here, and it keeps the standard two-path pattern.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using GalnoRa;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace dranoVia
{
	public partial class addUser : WinForm
	{
		/// <summary>
		/// Container released by Dispose. Dispose checks it for null, so the form still disposes
		/// cleanly if nothing was ever placed in it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.Controls.TextBoxX uPhone;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX uAddress;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.Controls.TextBoxX uCardID;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX uName;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		/// <summary>
		/// Windows Forms makes RadioButtons that share a parent container mutually exclusive. If
		/// feman and man sit in the same container, checking one clears the other with no code
		/// needed.
		/// </summary>
		private System.Windows.Forms.RadioButton feman;
		private System.Windows.Forms.RadioButton man;
		private DevComponents.DotNetBar.Controls.TextBoxX uQQ;
		private DevComponents.DotNetBar.LabelX labelX13;
		private DevComponents.DotNetBar.Controls.TextBoxX uEmail;
		private DevComponents.DotNetBar.LabelX labelX12;
		private DevComponents.DotNetBar.Controls.TextBoxX uMobile;
		private DevComponents.DotNetBar.LabelX labelX11;
		private DevComponents.DotNetBar.LabelX labelX19;
		private DevComponents.DotNetBar.Controls.TextBoxX uDegree;
		private DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.LabelX labelX18;
		private DevComponents.DotNetBar.LabelX labelX17;
		private DevComponents.DotNetBar.Controls.TextBoxX uSpecialty;
		private DevComponents.DotNetBar.LabelX labelX15;
		private DevComponents.DotNetBar.Controls.TextBoxX uFinishSchool;
		private DevComponents.DotNetBar.LabelX labelX16;
		private DevComponents.DotNetBar.LabelX labelX20;
		/// <summary>
		/// ComboBoxEx is the DotNetBar combo box. Its entries may be ComboItem objects like the
		/// ones declared below rather than plain strings, so a selected item's type depends on how
		/// the list was filled.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx uTryTime;
		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.LabelX labelX21;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx uPactTime;
		/// <summary>
		/// ComboItem entries are held as fields so that code can refer to one specific entry of a
		/// combo box directly instead of finding it by index or text.
		/// </summary>
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx uCompanyId;
		private DevComponents.DotNetBar.LabelX labelX23;
		/// <summary>
		/// DateTimeInput is the DotNetBar date editor from DevComponents.Editors.DateTimeAdv. Its
		/// value is a DateTime, not text, so no string parsing is needed to read a date from it.
		/// </summary>
		private DevComponents.Editors.DateTimeAdv.DateTimeInput uPactOutDay;
		private DevComponents.DotNetBar.Controls.TextBoxX zongjinli;
		private DevComponents.DotNetBar.Controls.TextBoxX departjinli;
		private DevComponents.DotNetBar.Controls.TextBoxX renshibu;
		private DevComponents.DotNetBar.LabelX labelX24;
		private DevComponents.DotNetBar.LabelX labelX22;
		private DevComponents.DotNetBar.LabelX labelX9;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
		private DevComponents.DotNetBar.LabelX labelX30;
		private DevComponents.DotNetBar.Controls.ComboBoxEx uJiashiType;
		private DevComponents.Editors.ComboItem comboItem7;
		private DevComponents.Editors.ComboItem comboItem8;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem6;
		private DevComponents.Editors.ComboItem comboItem9;
		private DevComponents.DotNetBar.Controls.TextBoxX ujiashiC;
		private DevComponents.DotNetBar.LabelX labelX31;
		private DevComponents.DotNetBar.Controls.TextBoxX uHomePhone;
		private DevComponents.DotNetBar.LabelX labelX10;
		private DevComponents.DotNetBar.Controls.TextBoxX uHomeAddress;
		private DevComponents.DotNetBar.LabelX labelX5;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Plain Windows Forms RichTextBox, unlike the DotNetBar TextBoxX fields around it. Its
		/// Text property returns the content without rich formatting, while Rtf returns the
		/// formatted markup.
		/// </summary>
		private System.Windows.Forms.RichTextBox uRemark;
		private System.Windows.Forms.RichTextBox jianli;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput uHireDay;
		private DevComponents.DotNetBar.LabelX labelX14;
		private DevComponents.DotNetBar.LabelX labelX29;
		private DevComponents.DotNetBar.Controls.TextBoxX zhengzhi;
		private DevComponents.DotNetBar.LabelX labelX25;
		private DevComponents.DotNetBar.ButtonX buttonX3;
		private System.Windows.Forms.PictureBox zhaopian;
		private DevComponents.DotNetBar.Controls.TextBoxX zongjiao;
		private DevComponents.DotNetBar.LabelX labelX26;
		private DevComponents.DotNetBar.Controls.TextBoxX zongjinliqian;
		private DevComponents.DotNetBar.Controls.TextBoxX bumen;
		private DevComponents.DotNetBar.Controls.TextBoxX mianshiren;
		private DevComponents.DotNetBar.Controls.ComboBoxEx uDepart;
		private DevComponents.DotNetBar.Controls.ComboBoxEx uHeadship;
		private DevComponents.DotNetBar.ButtonX buttonX4;
		private DevComponents.DotNetBar.ButtonX buttonX5;
		private DevComponents.DotNetBar.ButtonX buttonX6;
		private DevComponents.DotNetBar.LabelX labelX27;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
		private DevComponents.DotNetBar.Controls.GroupPanel dingeGroup;
		private DevComponents.DotNetBar.ButtonX buttonX14;
		private DevComponents.DotNetBar.ButtonX buttonX11;
		private DevComponents.DotNetBar.Controls.ComboBoxEx ri;
		/// <summary>
		/// Second pair of RadioButtons. Like feman and man, they are exclusive only among buttons
		/// that share their parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx yue;
		private DevComponents.DotNetBar.Controls.ComboBoxEx nian;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
		private DevComponents.DotNetBar.ButtonX buttonX7;
		private DevComponents.DotNetBar.ButtonX buttonX8;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
		private DevComponents.DotNetBar.LabelX labelX28;
		private DevComponents.DotNetBar.ButtonX buttonX9;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.ButtonX buttonX10;
		/// <summary>
		/// DataGridViewX is DotNetBar's subclass of the Windows Forms DataGridView, so the standard
		/// grid API (DataSource, Rows, Columns) applies to it.
		/// </summary>
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
		private DevComponents.DotNetBar.LabelX labelX33;
		private DevComponents.DotNetBar.Controls.TextBoxX jia3;
		private DevComponents.DotNetBar.LabelX labelX34;
		private DevComponents.DotNetBar.Controls.ComboBoxEx jia2;
		private DevComponents.Editors.ComboItem comboItem17;
		private DevComponents.Editors.ComboItem comboItem10;
		private DevComponents.Editors.ComboItem comboItem11;
		private DevComponents.Editors.ComboItem comboItem15;
		private DevComponents.Editors.ComboItem comboItem16;
		private DevComponents.Editors.ComboItem comboItem18;
		private DevComponents.DotNetBar.Controls.ComboBoxEx jia1;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem12;
		private DevComponents.Editors.ComboItem comboItem13;
		private DevComponents.Editors.ComboItem comboItem14;
		private DevComponents.DotNetBar.Controls.ComboBoxEx jia5;
		private DevComponents.DotNetBar.LabelX labelX36;
		private DevComponents.DotNetBar.Controls.TextBoxX jia4;
		private DevComponents.DotNetBar.LabelX labelX35;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput jia6;
		private DevComponents.DotNetBar.LabelX labelX38;
		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
		private DevComponents.DotNetBar.LabelX labelX37;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput jia7;
		private DevComponents.DotNetBar.LabelX labelX39;
		private DevComponents.Editors.ComboItem comboItem19;
		private DevComponents.Editors.ComboItem comboItem20;
		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx5;
		private DevComponents.Editors.ComboItem comboItem24;
		private DevComponents.Editors.ComboItem comboItem25;
		private DevComponents.Editors.ComboItem comboItem26;
		private DevComponents.Editors.ComboItem comboItem27;
		private DevComponents.DotNetBar.LabelX labelX40;
		private DevComponents.Editors.ComboItem comboItem21;
		private DevComponents.Editors.ComboItem comboItem22;
		private DevComponents.Editors.ComboItem comboItem23;
		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx6;
		private DevComponents.Editors.ComboItem comboItem28;
		private DevComponents.Editors.ComboItem comboItem29;
		private DevComponents.Editors.ComboItem comboItem30;
		private DevComponents.Editors.ComboItem comboItem31;
		private DevComponents.Editors.ComboItem comboItem32;
		private DevComponents.Editors.ComboItem comboItem33;
		private DevComponents.Editors.ComboItem comboItem34;
		private DevComponents.Editors.ComboItem comboItem35;
		private DevComponents.DotNetBar.LabelX labelX41;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput jia8;
		private DevComponents.DotNetBar.LabelX labelX45;
		private DevComponents.DotNetBar.Controls.TextBoxX jia10;
		private DevComponents.DotNetBar.LabelX labelX43;
		private DevComponents.DotNetBar.Controls.TextBoxX jia9;
		private DevComponents.DotNetBar.LabelX labelX44;
		private DevComponents.DotNetBar.LabelX labelX42;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput jia11;
		private DevComponents.DotNetBar.LabelX labelX46;
		private DevComponents.DotNetBar.Controls.TextBoxX jia13;
		private DevComponents.DotNetBar.LabelX labelX47;
		private DevComponents.DotNetBar.Controls.TextBoxX jia12;
		private DevComponents.DotNetBar.LabelX labelX48;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private DevComponents.DotNetBar.LabelX labelX32;
		/// <summary>
		/// Private int. It stays 0 until something assigns it, so 0 is what any read returns before
		/// that.
		/// </summary>
		private int id;
		/// <summary>
		/// Public field rather than a property. Any code that holds the form can read or replace
		/// the table, and it is null until something assigns it.
		/// </summary>
		public DataTable dt;
		/// <summary>
		/// The string fields input and filename start as null, not as empty strings, until
		/// assigned.
		/// </summary>
		string input;
		/// <summary>
		/// The bool fields cha, add and dongle start as false, so by the comment on add the form
		/// counts as not being the add screen until add is set to true.
		/// </summary>
		bool cha;
		string filename;
		bool add;//判断是否为增加界面
		bool dongle;

		/// <summary>
		/// Standard Windows Forms dispose pattern. It is called with true from Dispose() and the
		/// form's close path, and with false from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are touched only when disposing is true. On the finalizer path they
			// may already have been finalized, so the container is skipped there.
			if( disposing )
			{
				// The null check covers a form whose container was never created, so Dispose never
				// throws a NullReferenceException on that path.
				if (components != null) 
				{
					// Disposing the container disposes every component that was added to it, such
					// as timers or tooltips created with the container.
					components.Dispose();
				}
			}
			// Runs on both paths so the Form base class can release its window handle and dispose
			// its child controls. Leaving it out would leak those resources.
			base.Dispose( disposing );
		}
	}
}
