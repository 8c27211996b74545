/*
 * Colours the rows of the booking grid from their status cells, counts rows, and adjusts the
 * context menu when the selected tab changes. install2 walks dataGridViewX1 once. For each row the
 * "qİ" cell picks a base colour and read-only state, then the "tŨ" and "qťɣ" cells may override
 * that colour, in that order. When the pass ends it writes the count into label1.
 * tabControl1_SelectedTabChanged first makes all six menu items visible, then hides or relabels
 * them for the selected tab by searching GalnoRa.UserInfo.Level for marker substrings. The tab
 * click handlers pass a fixed argument to select or hand the event on to buttonX7_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
namespace dranoVia
{
	public partial class ShowBooking : GalnoRa.WinForm
	{
		/// <summary>
		/// Makes one pass over dataGridViewX1 and sets each row's colour in three layers. The "qİ"
		/// status sets a base colour and read-only state, a "tŨ" value of "0" replaces that colour,
		/// and a non-empty "qťɣ" value other than "1" replaces both. Rows whose status is "0" or
		/// "3" are counted into num for the closing label text.
		/// </summary>
		private void install2()
		{
			string s = "";
			try
			{
				label1.Text = "彅単搪稩徰朦捠噾࠾䜧\uF500氡樴琳喪洰鯱䴘駑真椠\uEA00";
			}
			catch
			{
			}
			// num counts rows whose "qİ" status is "0" or "3"; rows with status "1" or any other
			// value are not counted.
			int num = 0;
			int num2 = 0;
			// The bound is read again on every pass because RemoveAt below can shrink the
			// collection; after a removal the loop ends by break rather than by this test.
			while (num2 < dataGridViewX1.Rows.Count)
			{
				int num3 = num2;
				s = "";
				try
				{
					// A missing cell or null value throws and is swallowed, so s stays at the
					// empty string set just above and the row takes none of the three status
					// branches.
					s = dataGridViewX1.Rows[num2].Cells["qİ"].Value.ToString().Trim();
				}
				catch
				{
				}
				if (s == "1")
				{
					dataGridViewX1.Rows[num2].ReadOnly = true;
					dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.SkyBlue;
					// A status "1" row is removed, and the loop ended, only when it is also the
					// last row. With 5 rows, a status "1" row at index 4 is removed, while one at
					// index 2 stays as a read-only sky-blue row.
					int i = dataGridViewX1.Rows.Count - 1;
					if (i == num2)
					{
						dataGridViewX1.Rows.RemoveAt(num2);
						break;
					}
				}
				else if (s == "0")
				{
					// Rows with status "0" are counted, locked against edits and coloured pale
					// yellow.
					num++;
					dataGridViewX1.Rows[num2].ReadOnly = true;
					dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
				}
				else if (s == "3")
				{
					num++;
					// Rows with status "3" stay editable and alternate by index: odd indexes are
					// white and even ones light blue, so indexes 0, 1, 2 give light blue, white,
					// light blue.
					if (num3 % 2 == 1)
					{
						dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.White;
					}
					else
					{
						dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
					}
					num3--;
				}
				string text;
				try
				{
					// This runs for every row whatever its status, so a "tŨ" value of "0" replaces
					// the colour chosen above with dark amber; a missing cell is swallowed and the
					// earlier colour stays.
					text = dataGridViewX1.Rows[num2].Cells["tŨ"].Value.ToString().TrimEnd(new char[0]);
					if (text == "0")
					{
						dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.FromArgb(200, 150, 0);
					}
				}
				catch
				{
				}
				string text2 = "嶬鳴噾࠾䜧\uF100氥\uE500樰理鉋唸΀緸鵑噺࠾䜧\uF000氡樲琀鉋唸΀締鵑核";
				try
				{
					text2 = dataGridViewX1.Rows[num2].Cells["qťɣ"].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				// The cell is read as a packed 32-bit ARGB integer, so "-65536" (0xFFFF0000) gives
				// opaque red. This is the last colour assignment in the loop and wins over every
				// colour set above.
				if (!string.IsNullOrEmpty(text2) && text2 != "1")
				{
					dataGridViewX1.Rows[num2].DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(text2));
				}
				num2++;
			}
			try
			{
				// Checked after the loop against whichever row is now last, which is a different
				// row if the loop removed one. On an empty grid the index is -1, the read throws,
				// and s keeps its earlier value.
				s = dataGridViewX1.Rows[dataGridViewX1.Rows.Count - 1].Cells["qİ"].Value.ToString().Trim();
			}
			catch
			{
			}
			if (s == "1")
			{
				try
				{
					// A last row with status "1" is hidden here rather than removed, so it stays
					// in Rows and still counts toward Rows.Count.
					dataGridViewX1.Rows[dataGridViewX1.Rows.Count - 1].Visible = false;
				}
				catch
				{
				}
			}
			try
			{
				// num is the count built in the loop, placed between two fixed text fragments.
				label1.Text = "彛半搸稿徦朴捲噰" + num + "丧\uFE00攡攴紳庪搰賱吘苑渟瘠\uF300";
			}
			catch
			{
			}
		}
		/// <summary>
		/// Clicking the first tab runs buttonX7_Click with the same sender and arguments.
		/// </summary>
		private void tabItem1_Click(object sender, EventArgs e)
		{
			buttonX7_Click(sender, e);
		}
		/// <summary>
		/// Passes a fixed argument to select; tabItem3_Click below does the same with a different
		/// argument.
		/// </summary>
		private void tabItem2_Click(object sender, EventArgs e)
		{
			select("方峦妠愶");
		}
		/// <summary>
		/// Every call first makes all six menu items visible, so each branch below only hides or
		/// relabels. A branch that only sets a caption leaves 增加定额ToolStripMenuItem visible.
		/// </summary>
		private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
		{
			增加定额ToolStripMenuItem.Visible = true;
			设定营销员ToolStripMenuItem.Visible = true;
			导入客户ToolStripMenuItem.Visible = true;
			标记客户ToolStripMenuItem.Visible = true;
			隐藏ToolStripMenuItem.Visible = true;
			删除客户ToolStripMenuItem.Visible = true;
			if (tabControl1.SelectedTab == tabItem1)
			{
				// IndexOf returns -1 when the marker is absent from GalnoRa.UserInfo.Level, so the
				// item shows only for users whose level string contains it. The same pair of tests
				// repeats in most branches.
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				// The first tab keeps 增加定额ToolStripMenuItem visible and gives it a caption of its
				// own.
				增加定额ToolStripMenuItem.Visible = true;
				增加定额ToolStripMenuItem.Text = "斶妛杴恭徠朶";
			}
			else if (tabControl1.SelectedTab == tabItem10)
			{
				// tabItem10 hides all six items whatever the user's level.
				增加定额ToolStripMenuItem.Visible = false;
				设定营销员ToolStripMenuItem.Visible = false;
				导入客户ToolStripMenuItem.Visible = false;
				标记客户ToolStripMenuItem.Visible = false;
				隐藏ToolStripMenuItem.Visible = false;
				删除客户ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem2)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem3)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Text = "斶妛漹輋徠朶";
			}
			else if (tabControl1.SelectedTab == tabItem4)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem5)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem6)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem11)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Visible = false;
			}
			else if (tabControl1.SelectedTab == tabItem7)
			{
				// tabItem7 checks different markers from the other tabs for the same two items.
				if (GalnoRa.UserInfo.Level.IndexOf("嚿") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("㞂") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Text = "斶妛鏉玺徠朶";
			}
			else if (tabControl1.SelectedTab == tabItem8)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Text = "斶妛忡识徠朶";
			}
			else if (tabControl1.SelectedTab == tabItem9)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				// Visible is set here even though the reset at the top already made it true.
				增加定额ToolStripMenuItem.Text = "斷妘粪袺辢庠搶";
				增加定额ToolStripMenuItem.Visible = true;
			}
			else if (tabControl1.SelectedTab == 工装其他)
			{
				if (GalnoRa.UserInfo.Level.IndexOf("ࠑ") == -1)
				{
					设定营销员ToolStripMenuItem.Visible = false;
				}
				else
				{
					设定营销员ToolStripMenuItem.Visible = true;
				}
				if (GalnoRa.UserInfo.Level.IndexOf("嬃鳺噾࠾䜧\uF100氥\uE500樰理鉋䜧\uF000氡樲琀鉋䜧\uF100氥\uE500樰理鉋唸΀緸鵑ॾ䜧\uF000氡樲琀鉋ℾ䜧A䜧\uF000氡樲琀鉋唸΀締鵑\uE040\uE041鶜鵐核") == -1)
				{
					导入客户ToolStripMenuItem.Visible = false;
				}
				else
				{
					导入客户ToolStripMenuItem.Visible = true;
				}
				增加定额ToolStripMenuItem.Text = "斶妛卲䷕徠朶";
			}
			else
			{
				// Any tab not matched above keeps the other five items visible and hides only
				// 增加定额ToolStripMenuItem.
				增加定额ToolStripMenuItem.Visible = false;
			}
		}
		private void tabItem3_Click(object sender, EventArgs e)
		{
			select("洹贋妠愶");
		}
	}
}
