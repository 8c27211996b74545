/*
 * Handles the add, delete, row-click and filter events of a grid form. Radio buttons and combo
 * boxes rebuild this.sql from the user's CompanyId and the current date, and also from ProjName
 * when zhiwu equals "f", then call db() or start one of three background workers. tabSql is a
 * shared filter list that each filter method clears before adding its own clause, so only the
 * latest level is kept. Deletion gathers ids from the selected rows, asks the user to confirm,
 * runs two statements through ExecuteSqlTran and reloads the grid with datab(this.sql).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace dranoVia
{
	public partial class cail : GalnoRa.WinForm
	{
		/// <summary>
		/// Stores an empty delegate in du when it is null, so Invoke always gets a target. It then
		/// rebuilds the query and calls db() only when radioButton1 is checked; loadSort runs in
		/// every case.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			tabSql.Clear();
			MethodInvoker methodInvoker = du;
			if (methodInvoker == null)
			{
				methodInvoker = delegate()
				{
				};
				du = methodInvoker;
			}
			base.Invoke(du);
			// Users whose zhiwu is "f" get an extra query part with ProjName; everyone else gets a
			// query built from company and date only.
			if (GalnoRa.UserInfo.zhiwu == "f")
			{
				this.sql = string.Concat(new object[]
				{
					"",
					GalnoRa.UserInfo.CompanyId,
					"",
					DateTime.Now.ToString(""),
					"$ĮȦ",
					GalnoRa.UserInfo.ProjName,
					""
				});
				if (this.radioButton1.Checked)
				{
					tabSql.Clear();
					this.db();
				}
			}
			else
			{
				this.sql = string.Concat(new object[]
				{
					"",
					GalnoRa.UserInfo.CompanyId,
					"",
					DateTime.Now.ToString(""),
					""
				});
				if (this.radioButton1.Checked)
				{
					tabSql.Clear();
					this.db();
				}
			}
			this.loadSort();
		}
		/// <summary>
		/// selecRows runs before the dialog opens, so the selection is updated first.
		/// </summary>
		private void zengjia_Click_1(object sender, EventArgs e)
		{
			this.selecRows();
			this.add();
		}
		/// <summary>
		/// mid is read from the dialog before ShowDialog, so it holds the value the dialog has when
		/// it is built. Only when quxiao is false after closing are load, op and r set and the
		/// refresh handler called with null arguments.
		/// </summary>
		private void add()
		{
			decailiao temp = new decailiao();
			temp.Text = "淿厣敒暘";
			this.mid = temp.mid;
			temp.ShowDialog();
			if (!temp.quxiao)
			{
				this.load = false;
				this.op = false;
				this.r = true;
				this.刷新ToolStripMenuItem_Click(null, null);
			}
		}
		/// <summary>
		/// Works from the checked radio button. radioButton1 builds the query, calls db() and
		/// starts backgroundWorker1; radioButton2 and radioButton4 build the same query and start
		/// backgroundWorker3 or backgroundWorker4. A worker starts only when it is not busy, so a
		/// repeat call while it runs only shows pictureBox1 again. With none of the three checked,
		/// nothing happens.
		/// </summary>
		private void newjiazai()
		{
			if (this.radioButton1.Checked)
			{
				MethodInvoker methodInvoker = delegate()
				{
					this.pictureBox1.Visible = true;
				};
				base.Invoke(methodInvoker);
				if (GalnoRa.UserInfo.zhiwu == "f")
				{
					this.sql = string.Concat(new object[]
					{
						"",
						GalnoRa.UserInfo.CompanyId,
						"",
						DateTime.Now.ToString(""),
						"$ĮȦ",
						GalnoRa.UserInfo.ProjName,
						""
					});
					// With radioClass checked, the clauses already in tabSql are kept for db();
					// otherwise the list is cleared first.
					if (this.radioClass.Checked)
					{
						this.db();
					}
					else
					{
						tabSql.Clear();
						this.db();
					}
				}
				else
				{
					this.sql = string.Concat(new object[]
					{
						"",
						GalnoRa.UserInfo.CompanyId,
						"",
						DateTime.Now.ToString(""),
						""
					});
					if (this.radioClass.Checked)
					{
						this.db();
					}
					else
					{
						tabSql.Clear();
						this.db();
					}
				}
				if (!this.backgroundWorker1.IsBusy)
				{
					this.backgroundWorker1.RunWorkerAsync();
					return;
				}
			}
			else
			{
				if (this.radioButton2.Checked)
				{
					MethodInvoker methodInvoker2 = delegate()
					{
						this.pictureBox1.Visible = true;
					};
					base.Invoke(methodInvoker2);
					if (GalnoRa.UserInfo.zhiwu == "f")
					{
						this.sql = string.Concat(new object[]
						{
							"",
							GalnoRa.UserInfo.CompanyId,
							"",
							DateTime.Now.ToString(""),
							"$ĮȦ",
							GalnoRa.UserInfo.ProjName,
							""
						});
					}
					else
					{
						this.sql = string.Concat(new object[]
						{
							"",
							GalnoRa.UserInfo.CompanyId,
							"",
							DateTime.Now.ToString(""),
							""
						});
					}
					if (!this.backgroundWorker3.IsBusy)
					{
						this.backgroundWorker3.RunWorkerAsync();
					}
				}
				else
				{
					if (this.radioButton4.Checked)
					{
						MethodInvoker methodInvoker3 = delegate()
						{
							this.pictureBox1.Visible = true;
						};
						base.Invoke(methodInvoker3);
						if (GalnoRa.UserInfo.zhiwu == "f")
						{
							this.sql = string.Concat(new object[]
							{
								"",
								GalnoRa.UserInfo.CompanyId,
								"",
								DateTime.Now.ToString(""),
								"$ĮȦ",
								GalnoRa.UserInfo.ProjName,
								""
							});
						}
						else
						{
							this.sql = string.Concat(new object[]
							{
								"",
								GalnoRa.UserInfo.CompanyId,
								"",
								DateTime.Now.ToString(""),
								""
							});
						}
						if (!this.backgroundWorker4.IsBusy)
						{
							this.backgroundWorker4.RunWorkerAsync();
						}
					}
				}
			}
		}
		private void buttonItem2_Click(object sender, EventArgs e)
		{
			this.selecRows();
			this.del();
		}
		/// <summary>
		/// Returns two strings. Element 0 holds the jŢɯͤ values, each followed by '-'. Element 1
		/// holds the nūɥ values joined by '-' with the leading separator removed, so ids 7 and 9
		/// build "-7-9", which becomes "7-9". A row is added only while getRowsDid() returns a
		/// non-empty string.
		/// </summary>
		private List<string> mulitSelect()
		{
			List<string> list = new List<string>();
			string text = null;
			string text2 = null;
			for (int i = 0; i < this.dataGridViewX1.SelectedRows.Count; i++)
			{
				if (this.getRowsDid() != "")
				{
					DataGridViewCellCollection cells = this.dataGridViewX1.SelectedRows[i].Cells;
					text = text + cells["jŢɯͤ"].Value.ToString() + "-";
					text2 = text2 + "-" + this.dataGridViewX1.SelectedRows[i].Cells["nūɥ"].Value.ToString();
				}
			}
			list.Add(text);
			list.Add(text2.Remove(0, 1));
			return list;
		}
		/// <summary>
		/// Builds the same two strings as mulitSelect, but first runs two GetSingle lookups for
		/// each id. If either returns a value, the user is asked, and any answer but Yes cancels
		/// the whole delete. An exception while reading a row is ignored and the loop moves on.
		/// </summary>
		private void del()
		{
			string text = null;
			string text2 = null;
			for (int i = 0; i < this.dataGridViewX1.SelectedRows.Count; i++)
			{
				try
				{
					if (this.getRowsDid() != "")
					{
						// Single quotes are doubled before the id goes into the lookup text.
						string rowId = this.dataGridViewX1.SelectedRows[i].Cells["nūɥ"].Value.ToString().Replace("'", "''");
						if (GalnoRa.smDb.GetSingle("" + rowId + "&") != null || GalnoRa.smDb.GetSingle("" + rowId + "&") != null)
						{
							DialogResult dialogResult = DevComponents.DotNetBar.MessageBoxEx.Show("ūƳɾոܷԤϪ,޷", "刢靥", MessageBoxButtons.YesNo);
							if (dialogResult != DialogResult.Yes)
							{
								return;
							}
						}
						text = text + this.dataGridViewX1.SelectedRows[i].Cells["jŢɯͤ"].Value.ToString() + "-";
						text2 = text2 + "-" + this.dataGridViewX1.SelectedRows[i].Cells["nūɥ"].Value.ToString();
					}
				}
				catch
				{
				}
			}
			// iRows holds the row index from the last cell click; -1 leads to the message branch
			// instead of the dialog.
			if (this.iRows != -1)
			{
				frmDialog frmDialog = new frmDialog("硪媙倢镥", "叒沋倢镥", "硩媜倥镠慳晬㘑" + text + "【");
				frmDialog.ShowDialog();
				if (frmDialog.b)
				{
					// The delete goes ahead only if the clicked row's first cell has a value.
					if (this.dataGridViewX1.Rows[this.iRows].Cells[0].Value != null)
					{
						// Drops the leading '-' so "-7-9" becomes "7-9" before quotes are doubled
						// and the ids go into both statements.
						text2 = text2.Remove(0, 1);
						string query = "" + text2.Replace("'", "''") + "(";
						string query2 = "" + text2.Replace("'", "''") + "(";
						List<string> list = new List<string>();
						list.Add(query2);
						list.Add(query);
						// The static table is set to null before the statements run, and datab
						// reloads the grid from this.sql afterwards.
						cail.table = null;
						GalnoRa.smDb.ExecuteSqlTran(list);
						this.datab(this.sql);
						this.load = false;
						try
						{
							// delSevice gets the same id string; if it throws, op keeps its old
							// value.
							this.delSevice(text2);
							this.op = false;
						}
						catch
						{
						}
					}
					else
					{
						DevComponents.DotNetBar.MessageBoxEx.Show("ȷϢе:дϵͳПǻûϵͳ");
					}
				}
			}
			else
			{
				DevComponents.DotNetBar.MessageBoxEx.Show("诺鄅妑誋嘩鍬炃轊妈蛟艏夢驥");
			}
		}
		/// <summary>
		/// Records the clicked row and column and hides both group panels, then sets the view menu
		/// caption. Column 1 shows the gethc2Name caption for the row's jŢ code, columns 2 to 5
		/// show that cell's own text, and other columns hide the item. If the cell cannot be read
		/// in column 1, gethc2Name("") returns its parse-failure caption; in columns 2 to 5 the old
		/// caption stays.
		/// </summary>
		private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
			this.groupPanel1.Visible = false;
			this.groupPanel3.Visible = false;
			this.selectRows = this.dataGridViewX1.CurrentCell.RowIndex;
			this.iColumns = e.ColumnIndex;
			if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5)
			{
				if (e.ColumnIndex == 1)
				{
					string text = "";
					try
					{
						text = this.dataGridViewX1.Rows[this.iRows].Cells["jŢ"].Value.ToString();
					}
					catch
					{
					}
					this.查看ToolStripMenuItem.Text = "柦諠㈑" + this.gethc2Name(text) + "【";
					this.查看ToolStripMenuItem.Visible = true;
				}
				else
				{
					try
					{
						this.查看ToolStripMenuItem.Text = "柦諠㈑" + this.dataGridViewX1.Rows[this.iRows].Cells[this.iColumns].Value.ToString() + "〗瞁恄搊䪥净";
					}
					catch
					{
					}
					this.查看ToolStripMenuItem.Visible = true;
				}
			}
			else
			{
				this.查看ToolStripMenuItem.Visible = false;
			}
			// Sets the second menu caption and, for column 1, a red cut caption; any error here
			// leaves the captions as they were.
			try
			{
				this.查看2ToolStripMenuItem.Text = "柦瘉㈑" + this.dataGridViewX1.Rows[this.iRows].Cells["jŢɯͤ"].Value.ToString() + "〗瞁觢緅䯣敮";
				if (e.ColumnIndex == 1)
				{
					this.剪切所选ToolStripMenuItem.Text = "剩包㈑" + this.dataGridViewX1.Rows[this.iRows].Cells[""].Value.ToString() + "〒匄繺";
					this.剪切所选ToolStripMenuItem.ForeColor = Color.Red;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Codes 1, 3, 5, 10 and 20 each map to a fixed caption, and any other number gets a
		/// default caption. Text that Convert.ToInt16 cannot parse gets a second fallback: "" or
		/// "abc" cause a format error, and "40000" overflows Int16. A null string converts to 0 and
		/// so gets the default.
		/// </summary>
		private string gethc2Name(string s)
		{
			try
			{
				int num = Convert.ToInt16(s);
				switch (num)
				{
				case 1:
					return "啂嗂恑憙";
				case 3:
					return "啂媵恑憙";
				case 5:
					return "啂嗂轢錀";
				case 10:
					return "啂媵轢錀";
				case 20:
					return "牻俶";
				default:
					return "柬瘃繼䰺椾垬炇䦥峀";
				}
			}
			catch
			{
				return "丅勅䰈渾嚬率卄叀";
			}
		}
		/// <summary>
		/// Rebuilds the class clause and the bigSort items before db() runs with them.
		/// </summary>
		private void comboBoxEx2_TextChanged(object sender, EventArgs e)
		{
			this.GetClass();
			this.db();
		}
		/// <summary>
		/// Replaces tabSql with one clause for mClassfy's text; after Clear the Contains check
		/// always passes. It then selects the matching rows from the static table, which must not
		/// be null here, and fills bigSort with each distinct value in the order first seen. When
		/// radioClass is unchecked, it only clears the list.
		/// </summary>
		private void GetClass()
		{
			tabSql.Clear();
			if (this.radioClass.Checked)
			{
				string text = this.mClassfy.Text;
				if (text != null)
				{
					string text2 = "Ħ";
					string item = text2 + this.mClassfy.Text + "'Ħ";
					if (!tabSql.Contains(item))
					{
						tabSql.Add(item);
					}
					DataRow[] array = cail.table.Select("" + this.mClassfy.Text + "'Ħ", "");
					List<string> list = new List<string>();
					this.bigSort.Items.Clear();
					for (int i = 0; i < array.Length; i++)
					{
						if (!list.Contains(array[i][""].ToString()))
						{
							list.Add(array[i][""].ToString());
							this.bigSort.Items.Add(array[i][""]);
						}
					}
					list.Clear();
				}
			}
		}
		/// <summary>
		/// Follows the same pattern one level down. The clause combines mClassfy and bigSort, and
		/// mSort is refilled with the distinct values from the matching rows.
		/// </summary>
		private void GetBigSort()
		{
			tabSql.Clear();
			if (this.radioClass.Checked)
			{
				string text = this.bigSort.Text;
				if (text != null)
				{
					string value = string.Concat(new string[]
					{
						"",
						this.mClassfy.Text,
						"",
						this.bigSort.Text,
						"'Ħ"
					});
					if (!tabSql.Contains(value))
					{
						tabSql.Add(value);
					}
					DataRow[] array = cail.table.Select(string.Concat(new string[]
					{
						"",
						this.mClassfy.Text,
						"",
						this.bigSort.Text,
						"'Ħ"
					}), "");
					List<string> list = new List<string>();
					this.mSort.Items.Clear();
					for (int i = 0; i < array.Length; i++)
					{
						if (!list.Contains(array[i][""].ToString()))
						{
							list.Add(array[i][""].ToString());
							this.mSort.Items.Add(array[i][""]);
						}
					}
					list.Clear();
				}
			}
		}
		/// <summary>
		/// Builds one clause from mClassfy, bigSort, smallsort and mSort, some of them repeated,
		/// and stores it as the only entry in tabSql. Unlike the other two levels, it fills no
		/// combo box.
		/// </summary>
		private void GetSmallSort()
		{
			tabSql.Clear();
			if (this.radioClass.Checked)
			{
				string text = this.mSort.Text;
				if (text != null)
				{
					string value = string.Concat(new string[]
					{
						"vĶȣ̿Ц",
						this.mClassfy.Text,
						"",
						this.bigSort.Text,
						"",
						this.smallsort.Text,
						"",
						this.mClassfy.Text,
						"",
						this.smallsort.Text,
						"",
						this.bigSort.Text,
						"",
						this.mClassfy.Text,
						"",
						this.mSort.Text,
						""
					});
					if (!tabSql.Contains(value))
					{
						tabSql.Add(value);
					}
				}
			}
		}
	}
}
