/*
 * Saves the grid dgvyusuan to the database and exports the project's stored rows to a file. The
 * save runs on backgroundWorker4. It checks two fields of every row after the first, queues one
 * command for projid3 followed by one command per row, and sends them all at once through
 * smDb.ExecuteSqlTran while updating the progress form f. The completion handlers close f and,
 * when dr is set, clear every grid row but the first and reload with jiazai. The export reads rows
 * back with smDb.Query and writes one delimited text line per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Text;
using dranoVia;
using System.Data.SqlClient;
using GalnoRa;

namespace dranoVia
{
	public partial class GaiSuanDe2 : GalnoRa.WinForm
	{
        /// <summary>
        /// Row 0 is skipped in both passes, so it is never checked or written. The first pass
        /// aborts the whole save before any SQL is built when either checked cell exceeds 25
        /// characters after trimming trailing spaces. For example, a 26-character value shows the
        /// message and returns with nothing sent.
        /// </summary>
        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
		{
			
			int k = 1;
			while (k < dgvyusuan.Rows.Count)
			{
				f.label1.Text = StringSoftEncode.Decode("组件清单同步匪:");
				string text = StringSoftEncode.Decode("");
				string text2 = StringSoftEncode.Decode("");
				try
				{
					// A missing column or null cell leaves the value empty, and length 0 passes.
					text = dgvyusuan.Rows[k].Cells[StringSoftEncode.Decode("僔儧傛俊")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				int num = text.Length;
				if (num > 25)
				{
					MessageBox.Show(text + StringSoftEncode.Decode("匩囍辔賗нԻ䠧屛猭\uF606臾淼杤夈很搥忞䩚\uED00"));
					return;
				}
				try
				{
					text2 = dgvyusuan.Rows[k].Cells[StringSoftEncode.Decode("aŊɢͯѤ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				int num2 = text2.Length;
				if (num2 > 25)
				{
					MessageBox.Show(text2 + StringSoftEncode.Decode("的模具编号超过了25个位置，导入失败，请修改后再试"));
					return;
				}
				k++;
			}
            List<string> list = new List<string>();
			// The project command is queued ahead of every row command, so it runs first in the
			// batch.
			list.Add(StringSoftEncode.Decode("删除项目ID = '") + SqlText(this.projid3) + StringSoftEncode.Decode("&"));

			int i = 1;
			while (i < dgvyusuan.Rows.Count)
			{
				// Progress is i / Rows.Count × 100 rounded by Convert.ToInt32, so row 5 of 20
				// gives 25. The bar reaches 100 only after the batch runs. DoEvents runs once per
				// row.
				f.label1.Text = StringSoftEncode.Decode("预算清单写入:") + i.ToString() + StringSoftEncode.Decode("\"襍");
				f.progressBar1.Value = Convert.ToInt32((double)i / ((double)dgvyusuan.Rows.Count * 1.0) * 100.0);
				Application.DoEvents();
				string text3 = StringSoftEncode.Decode("");
				string text4 = StringSoftEncode.Decode("");
				string text5 = StringSoftEncode.Decode("");
				string text6 = StringSoftEncode.Decode("");
				string text7 = StringSoftEncode.Decode("");
				string text8 = StringSoftEncode.Decode("");
				string text9 = StringSoftEncode.Decode("");
				string text10 = StringSoftEncode.Decode("");
				string text11 = StringSoftEncode.Decode("");
				string text12 = StringSoftEncode.Decode("");
				string text13 = StringSoftEncode.Decode("");
				string text14 = StringSoftEncode.Decode("");
				string text15 = StringSoftEncode.Decode("");
				// The row's grid position is the only value taken from the loop counter rather
				// than a cell, and it is appended later without SqlText.
				string text16 = i.ToString();
				try
				{
					dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("kť")].Value.ToString();
				}
				catch
				{
				}
				try
				{
					text3 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sūɥ")].Value.ToString();
				}
				catch
				{
				}
				// An empty value here falls back to projid3, so every row command carries a
				// project id.
				bool flag = string.IsNullOrEmpty(text3);
				if (flag)
				{
					text3 = this.projid3;
				}
				try
				{
					text4 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("傸僔儧傛")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text5 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("aŊɢͯѤ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text6 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("啓啣啝啗啓")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text8 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("僽僩僱僴僗")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text9 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("僯價僲僔僙")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text10 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("oŭɻͫѤ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text11 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("僶僴僷價")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text12 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("pŷɯ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text13 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("僣僜僊僙僯僔")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text14 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("仚個仚乣乪乫")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text15 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("kōɷͬ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text7 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("aőɭͫѵ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				string text17 = StringSoftEncode.Decode("");
				string text18 = StringSoftEncode.Decode("");
				try
				{
					text17 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("eŲ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text18 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("qŬ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				string text19 = StringSoftEncode.Decode("");
				try
				{
					text19 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("kűȲ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				// Each cell below is read on its own. A missing column or null value empties only
				// that field and does not skip the row.
				string text20 = StringSoftEncode.Decode("");
				string text21 = StringSoftEncode.Decode("");
				string text22 = StringSoftEncode.Decode("");
				string text23 = StringSoftEncode.Decode("");
				string text24 = StringSoftEncode.Decode("");
				string text25 = StringSoftEncode.Decode("");
				string text26 = StringSoftEncode.Decode("");
				string text27 = StringSoftEncode.Decode("");
				string text28 = StringSoftEncode.Decode("");
				string text29 = StringSoftEncode.Decode("");
				string text30 = StringSoftEncode.Decode("");
				string text31 = StringSoftEncode.Decode("");
				string text32 = StringSoftEncode.Decode("");
				string text33 = StringSoftEncode.Decode("");
				string text34 = StringSoftEncode.Decode("");
				try
				{
					text20 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sİ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text21 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĳ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text22 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĲ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text23 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĵ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text24 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĴ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text25 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sķ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text26 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĶ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text27 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĹ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text28 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("sĸ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text29 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȱ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text30 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȰ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text31 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȳ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text32 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȲ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text33 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȵ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				try
				{
					text34 = dgvyusuan.Rows[i].Cells[StringSoftEncode.Decode("rĳȴ")].Value.ToString().TrimEnd(new char[0]);
				}
				catch
				{
				}
				// The append order fixes which field each value fills. The order is text20–text34,
				// text19, text17, text18, text4–text14, text3, the row index text16, then text15,
				// which is 32 values. The order of the reads above does not matter, but this order
				// does.
				list.Add(StringSoftEncode.Decode("insert into    项目ID,送审,审核,明细编号,零件号,零件名,件数,备注,物料编号,计划开始时间,计划结束时间,零件维度,零件长度,角件余量,方钢余量,表面粗糙度,毛坯材料,大类,分类1,分类2,分类3,分类4,二级分类,二级代号,送审人,审核人,送审时间,审核时间,二级送审人,二级送审时间,二级审核人,二级审核时间  ('") + SqlText(text20) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text21) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text22) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text23) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text24) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text25) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text26) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text27) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text28) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text29) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text30) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text31) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text32) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text33) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text34) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text19) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text17) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text18) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text4) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text5) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text6) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text7) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text8) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text9) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text10) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text11) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text12) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text13) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text14) + StringSoftEncode.Decode("$ĮȦ") + SqlText(text3) + StringSoftEncode.Decode("$ĮȦ") + text16 + StringSoftEncode.Decode("$ĮȦ") + SqlText(text15) + StringSoftEncode.Decode("%Ĩ"));
				i++;
			}
			// del is emptied before the batch is sent, whether or not the batch then succeeds.
			del.Clear();
			// Every queued command goes in one ExecuteSqlTran call. If the call throws, the lines
			// after it do not run, so xiugai and buttonX10 keep their prior state.
			smDb.ExecuteSqlTran(list);
			f.progressBar1.Value = 100;
			f.label1.Text = StringSoftEncode.Decode("抭俰䱠廷䯙幛嶎攑");
			// buttonX10 stays enabled after a save only when isshg is true and sh is false.
			if (!this.isshg)
			{
				this.buttonX10.Enabled = false;
			}
			if (this.sh)
			{
				this.buttonX10.Enabled = false;
			}
			this.xiugai = false;
		}

		/// <summary>
		/// f is closed only when backgroundWorker4 is idle, because that worker also drives f.
		/// </summary>
		private void backgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			
			if (!backgroundWorker4.IsBusy)
			{
				
				f.Close();
			}
			if (this.dr == true)
			{
				DataGridViewX dataGridViewX = this.dgvyusuan;
				// Rows are removed from the last index down to 1, so the indices still to be
				// visited stay valid and row 0 is kept. With 4 rows, this removes 3, 2 and 1.
				for (int i = dataGridViewX.Rows.Count - 1; i > 0; i--)
				{
					this.dgvyusuan.Rows.RemoveAt(i);
				}
				this.jiazai();
				this.dr = false;
			}
		}

		/// <summary>
		/// Closes f even when DoWork returned early from the length check, then reloads in the same
		/// way when dr is set.
		/// </summary>
		private void backgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			
			this.f.Close();
			if (this.dr == true)
			{
				int rowCount = this.dgvyusuan.Rows.Count;
				for (int i = rowCount - 1; i >= 1; i--)
				{
					this.dgvyusuan.Rows.RemoveAt(i);
				}
				this.jiazai();
				this.dr = false;
			}
		}

		private void superTabItem3_Click(object sender, EventArgs e)
		{
			// Removing from the end empties fbgrid without shifting the indices still to be
			// visited.
			for (int i = this.fbgrid.Rows.Count - 1; i >= 0; i--)
			{
				this.fbgrid.Rows.RemoveAt(i);
			}
		}

		private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "(*.xls)|*.xls";
			// A cancelled dialog leaves FileName empty, so nothing is written, but the closing
			// message still shows.
			saveFileDialog.ShowDialog();
			bool flag = string.IsNullOrEmpty(saveFileDialog.FileName);
			if (!flag)
			{
				Stream stream = saveFileDialog.OpenFile();
				// Code page 0 selects the system default ANSI encoding.
				StreamWriter streamWriter = new StreamWriter(stream, Encoding.GetEncoding(0));
				try
				{
					DataTable dataTable = smDb.Query(StringSoftEncode.Decode("SELECT    from 计划合同部明细清单 WHERE 项目ID = '") + SqlText(this.projid3) + StringSoftEncode.Decode("&")).Tables[0];
					// Each database row becomes one line. Non-empty cells are appended trimmed,
					// and an empty or failing cell adds nothing. The separator alone then keeps
					// later values in their positions.
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						string text = StringSoftEncode.Decode("");
						for (int j = 0; j < dataTable.Columns.Count; j++)
						{
							if (j > 0)
							{
								text += StringSoftEncode.Decode("\b");
							}
							try
							{
								if (!string.IsNullOrEmpty(dataTable.Rows[i][j].ToString().TrimEnd(new char[0])))
								{
									text += dataTable.Rows[i][j].ToString().Trim();
								}
								else
								{
									string text2 = text;
									string current = text;
									// text is never null at this point, so the line is left
									// unchanged.
									text = ((current != null) ? text2 : StringSoftEncode.Decode(""));
								}
							}
							catch
							{
								string text3 = text;
								string current2 = text;
								text = ((current2 != null) ? text3 : StringSoftEncode.Decode(""));
							}
						}
						streamWriter.WriteLine(text);
					}
				}
				catch (Exception ex)
				{
					// Any failure is shown to the user, and the finally block closes the writer
					// and the stream either way.
					MessageBox.Show(ex.Message.ToString());
				}
				finally
				{
					streamWriter.Close();
					stream.Close();
				}
			}
			MessageBox.Show(StringSoftEncode.Decode("俘婜怓冝ﬀ"));
		}
	}
}
