/*
 * Handles the ShowRi2 form's buttons and export menu item: showing and hiding group panels,
 * running SQL through smDb, sending messages with UserInfo.SendOneMsg, and saving dataGridViewX1
 * to an Excel file. The handlers share form state: dateTimeInput1's value, yhkname, fasongren and
 * the group panels. buttonX8 sets the date to yesterday before showing groupPanel3, and the send
 * handlers then read that date.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;
namespace dranoVia
{
	public partial class ShowRi2 : WinForm
	{
		private void buttonX14_Click(object sender, EventArgs e)
		{
			string checkResult = ba.mn("");
			try
			{
				// The password box text is hashed with smMd5.EnText and joined into the lookup
				// query. Any exception from here down skips the rest of the try, including the
				// insert, the message and hiding groupPanel4.
				checkResult = smDb.GetSingle(ba.mn("") + smMd5.EnText(this.pass2.Text, ba.mn("")) + ba.mn("&")).ToString().Trim();
				smDb.ExecuteSql(string.Concat(new object[]
				{
					ba.mn(""),
					UserInfo.UserName,
					ba.mn(""),
					DateTime.Now,
					ba.mn(""),
					this.dateTimeInput1.Value,
					ba.mn("&")
				}));
				UserInfo.SendOneMsg(ba.mn("佟馘樥壺昒垞"), this.fasongren + ba.mn("-"), UserInfo.UserName.Trim() + ba.mn("己椣姸") + this.dateTimeInput1.Value.ToString(ba.mn("")) + ba.mn(""), ba.mn("") + this.yhkname + ba.mn("%") + this.dateTimeInput1.Value.ToString(ba.mn("")));
				smDb.ExecuteSql(ba.mn("") + UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("") + UserInfo.msgid + ba.mn(""));
				MessageBoxEx.Show(ba.mn("佞馛樤壽易垝豈"));
				this.groupPanel4.Visible = false;
			} catch
			{
			}
			// Runs even after the catch swallows an exception, so checkResult keeps whatever value
			// it held when the failure happened.
			if (string.IsNullOrEmpty(checkResult))
			{
				MessageBox.Show(ba.mn("诿躔卣桦籪率巄缀"));
			}
		}
		private void buttonX13_Click(object sender, EventArgs e)
		{
			this.groupPanel4.Visible = false;
		}
		private void zhangy_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void buttonX8_Click(object sender, EventArgs e)
		{
			this.dateTimeInput1.Value = DateTime.Now.AddDays(-1.0);
			this.groupPanel3.Visible = true;
		}
		private void buttonX7_Click(object sender, EventArgs e)
		{
			string text = ba.mn("");
			try
			{
				// If the lookup throws, text keeps its first value and the message below is still
				// sent.
				text = smDb.GetSingle(ba.mn("") + this.yhkname + ba.mn("&")).ToString().TrimEnd(new char[0]);
			} catch
			{
			}
			UserInfo.SendOneMsg(ba.mn("诱浇樼壺䭛鶜"), text + ba.mn("-"), UserInfo.UserName.Trim() + ba.mn("诱浇䵤欢忻㔑") + this.dateTimeInput1.Value.ToString(ba.mn("")) + ba.mn("〘佃偊疂褣朳䥚龟\uF700"), ba.mn("") + this.yhkname + ba.mn("%") + this.dateTimeInput1.Value.ToString(ba.mn("")) + ba.mn("%") + UserInfo.UserName);
			MessageBoxEx.Show(ba.mn("读浉樫声䭑鶚䧧杪嗶嫒騃\uF400"));
			this.groupPanel1.Visible = false;
		}
		private void buttonX2_VisibleChanged(object sender, EventArgs e)
		{
			// buttonX8 is visible only while buttonX2 is hidden.
			this.buttonX8.Visible = !this.buttonX2.Visible;
		}
		private void buttonX6_Click(object sender, EventArgs e)
		{
			this.groupPanel3.Visible = false;
		}
		private void groupPanel3_Click(object sender, EventArgs e)
		{
		}
		private void 导出当前数据到ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = ba.mn("");
			DialogResult dialogResult = saveFileDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				try
				{
					// Any export failure falls to the catch, which shows a different message.
					ExcelExportProvider.ExportToExcel(this.dataGridViewX1, saveFileDialog.FileName);
					MessageBox.Show(ba.mn("\\Šɴͳѹ鶐綄投䛧勬寵椞庒\uF20D藼鼈佚渞鶖䜈寘乜奼截\uE700"));
				} catch
				{
					MessageBox.Show(ba.mn(""));
				}
			}
		}
	}
}
