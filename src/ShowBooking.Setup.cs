/*
 * Defines a ShowBooking form whose SQL query strings, built when the form is created, limit rows
 * from three tables to the current company and user. Each constructor may replace those queries
 * with company-wide ones before the form loads its data. A menu handler opens an add dialog that
 * depends on the selected tab, and reloads the grids through buttonX7_Click when the dialog's
 * iscancel flag is true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Web.UI.WebControls;


using System.Drawing.Imaging;

using GalnoRa;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
	public partial class ShowBooking : WinForm
	{
		private bool first=true;
		public int iRows = -1;
		/// <summary>
		/// Each ('name'='' or column='name') pair turns off its column test when the user name is
		/// empty, so an empty name returns every row for the company. These initializers run before
		/// any constructor body, so a constructor can overwrite them.
		/// </summary>
		private string getBooking="select * from dbo.Booking Where CompanyId='"+UserInfo.CompanyId+"' and ('"+SqlText(UserInfo.UserName)+"'='' or P_loginName='"+SqlText(UserInfo.UserName)+"') and('"+SqlText(UserInfo.UserName)+"' ='' or V_Code='"+SqlText(UserInfo.UserName)+"') and ('"+SqlText(UserInfo.UserName)+"' ='' or P_loginName='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"'='' or O_Code ='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"' ='' or O_Code='"+SqlText(UserInfo.UserName.TrimEnd())+"')";
		private string getgzhuang="select * from gzhuang Where CompanyId='"+UserInfo.CompanyId+"' and ('"+SqlText(UserInfo.UserName)+"'='' or ZhiYuan_ID='"+SqlText(UserInfo.UserName)+"') and('"+SqlText(UserInfo.UserName)+"' ='' or V_Code='"+SqlText(UserInfo.UserName)+"') and ('"+SqlText(UserInfo.UserName)+"' ='' or ZhiYuan_ID='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"'='' or O_Code ='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"' ='' or O_Code='"+SqlText(UserInfo.UserName.TrimEnd())+"')";
		private string getqita="select * from otherBus Where CompanyId='"+UserInfo.CompanyId+"' and ('"+SqlText(UserInfo.UserName)+"'='' or ZhiYuan_ID='"+SqlText(UserInfo.UserName)+"') and('"+SqlText(UserInfo.UserName)+"' ='' or V_Code='"+SqlText(UserInfo.UserName)+"') and ('"+SqlText(UserInfo.UserName)+"' ='' or ZhiYuan_ID='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"'='' or O_Code ='"+SqlText(UserInfo.UserName.TrimEnd())+"') and ('"+SqlText(UserInfo.UserName.TrimEnd())+"' ='' or O_Code='"+SqlText(UserInfo.UserName.TrimEnd())+"')";

		DataTable dtdang = new DataTable();

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
		/// O''Neil.
		/// </summary>
		private static string SqlText(string value)
		{
			// A null value stays null, and joining null into a string adds nothing, so the literal
			// becomes ''.
			return value == null ? null : value.Replace("'", "''");
		}

		public ShowBooking()
		{
			InitializeComponent();
						
			if(UserInfo.Level.IndexOf("")!=-1)
			{
				// These queries drop the per-user tests, and like '%_' keeps only rows whose type
				// column has at least one character.
				getBooking="select * from dbo.Booking Where CompanyId="+UserInfo.CompanyId+" and proj_type like '%_'";
				getgzhuang="select * from gzhuang Where CompanyId="+UserInfo.CompanyId+" and dang_type like '%_'";
				getqita="select * from otherBus Where CompanyId="+UserInfo.CompanyId+" and dang_type like '%_'";
			}
		}

		public  ShowBooking(string ruzhang2)
		{
			InitializeComponent();
			// The data is loaded before ruzhang is set, so this first load does not see ruzhang2.
			buttonX7_Click(null,null);
			ruzhang=ruzhang2;
		}
		/// <summary>
		/// Passing false returns dtdang; passing true returns BookDt.
		/// </summary>
		public DataTable getbook(bool  b)
		{

			if (b==false)
			{
				return  dtdang;
			}

			return BookDt;
		}
		public string gettype()
		{
			return getkehu();
		}
		/// <summary>
		/// Stays -1 unless the int constructor sets it.
		/// </summary>
		int projSource = -1;
		public ShowBooking(int k)
		{
			projSource = k;
			InitializeComponent();			
			if(UserInfo.Level.IndexOf("")!=-1)
			{
				getBooking="select * from dbo.Booking Where CompanyId="+UserInfo.CompanyId+" and proj_type like '%_'";
				getgzhuang="select * from gzhuang Where CompanyId="+UserInfo.CompanyId+" and dang_type like '%_'";
				getqita="select * from otherBus Where CompanyId="+UserInfo.CompanyId+" and dang_type like '%_'";
			}
		}


		private void 增加定额ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (tabControl1.SelectedTab==tabItem8)
			{
				Addgzhuang addgz=new Addgzhuang("0");
				addgz.Text=">>";
				addgz.ShowDialog();
				if(addgz.iscancel==true)
					buttonX7_Click( sender, e);
			}
			else if (tabControl1.SelectedTab==工装其他)
			{
				Addgzhuang addgz2=new Addgzhuang("1");
				addgz2.Text=">>";
				addgz2.ShowDialog();
				if(addgz2.iscancel==true)
					buttonX7_Click( sender, e);
			}
			else if (tabControl1.SelectedTab==tabItem7)
			{
				AddBooking AddBooking1=new AddBooking("0");
				AddBooking1.Text=">>";
				AddBooking1.ShowDialog();
				if(AddBooking1.iscancel==true)
					buttonX7_Click( sender, e);
			}
			else
			{
				// Saves the grid position before the dialog opens; the surrounding catch lets the
				// dialog open even if that fails.
				try
				{
					selecRows();
				}
				catch{}
				// The text from getkehu is both passed to the dialog and shown at the front of its
				// title.
				AddBooking AddBooking2=new AddBooking(getkehu());
				AddBooking2.Text=getkehu()+">>";
				AddBooking2.ShowDialog();
				if(AddBooking2.iscancel==true)
					buttonX7_Click( sender, e);
			}
		}

		/// <summary>
		/// Records the current row index and the first visible row in selectRows and scol. With no
		/// current cell, the exception is swallowed and both fields keep their old values.
		/// </summary>
		void selecRows()
		{
			try
			{
				selectRows=dataGridViewX1.CurrentCell.RowIndex;
				scol=dataGridViewX1.FirstDisplayedScrollingRowIndex;
			}
			catch{}
		}
	}
}
