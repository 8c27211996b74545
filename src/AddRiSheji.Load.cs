/*
 * Fills the form for project id pid when it loads, and has buttons that reopen document dialogs.
 * The load first fetches a value for the user's company and closes the form with a message if
 * there is none; that value is kept and later searched for the current user name. Rows for pid are
 * then sorted into six branches by a trimmed column value. Each branch fills its own group of date
 * pickers, numeric inputs and a note box, and uses a boolean column to show or select a tab and to
 * set button text or enabled state. Some branches, and buttonX3 and buttonX4 after their dialogs,
 * ask a web endpoint for a count and show a tab when it is above zero.
 */
using DevComponents.DotNetBar;
using DevComponents.Editors;
using GalnoRa;
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;

namespace dranoVia
{
	public partial class AddRiSheji : Office2007Form
	{
		/// <summary>
		/// Runs as the form's Load event. A failure inside any of its try blocks leaves those
		/// controls as they were, and the load goes on.
		/// </summary>
		private void AddRiSheji_Load(object sender, EventArgs e)
		{
			// The query text is a literal, the company id and a closing literal. The result is
			// kept in obj because three branches below search its string form for the user name.
			object obj = GalnoRa.smDb.GetSingle(ba.mn("諡賂賰") + GalnoRa.UserInfo.CompanyId + ba.mn("賍"));
			// Close is followed by return so that nothing below runs against a form that is
			// already closing.
			if (obj == null)
			{
				MessageBox.Show(ba.mn("诱偍鍉籭楃缊"));
				Close();
				return;
			}
			try
			{
				// If the query returns null, ToString throws and the empty catch absorbs it.
				// labelX1 then keeps its current text, which the lines below still copy.
				labelX1.Text = GalnoRa.smDb.GetSingle(ba.mn("哘待") + pid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			// These labels form a chain, each taking the text of the one before, so all six end
			// with labelX1's text.
			labelX14.Text = labelX1.Text;
			labelX22.Text = labelX14.Text;
			labelX30.Text = labelX22.Text;
			labelX38.Text = labelX30.Text;
			labelX46.Text = labelX38.Text;
			// Rows are handled in query order and several branches set SelectedTab. The tab still
			// selected when loading ends is the one set by the last row that reached such a line.
			DataTable dataTable = GalnoRa.smDb.Query(ba.mn("哗待") + pid + ba.mn("&")).Tables[0];
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				// Only the first branch whose literal equals the trimmed value runs for a row. A
				// row matching none of the six is skipped.
				if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("`"))
				{
					tabItem1.Visible = true;
					tabControl1.SelectedTab = tabItem1;
					try
					{
						// Each date is formatted to a string and parsed back with the current
						// culture, so the picker gets only what that format keeps. The two integer
						// inputs take the same date rendered with two other formats. An exception,
						// such as Convert.ToDateTime on a DBNull end column, skips the rest of the
						// block and leaves those controls unchanged.
						fstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						fstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						fstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						fend.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						fendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						fendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						fbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						// Convert.ToBoolean throws on DBNull, and the catch then leaves both
						// buttons as designed. When the flag is true, only the user whose id
						// equals the trimmed user column gets the new text and an enabled
						// buttonX3. Any other user has both buttons disabled.
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							if (dataTable.Rows[i][ba.mn("販賍贔賏賏")].ToString().TrimEnd() == GalnoRa.UserInfo.UserId.ToString())
							{
								buttonX1.Text = ba.mn("男諴峴搞");
								buttonX3.Enabled = true;
							}
							else
							{
								buttonX3.Enabled = false;
								buttonX1.Enabled = false;
							}
						}
						else if (obj.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
						{
							// Reached when the flag is false and the trimmed user name occurs
							// anywhere in obj's string. An empty trimmed name is found at index 0
							// and so always matches.
							buttonX1.Text = ba.mn("宥椻鈘賆");
						}
					}
					catch
					{
					}
					try
					{
						// The URL joins the Docgetc base, a literal, pid, another literal and the
						// company id, and the response body must parse as an integer. A network
						// error or a non-numeric body lands in the catch, and the tab stays as it
						// was. buttonX3 repeats this request after its dialog.
						string text = GalnoRa.smDb.Docgetc + ba.mn("遻賅賵賧贆賊賕賚賰質實質貖賍买赧") + pid + ba.mn("赿") + GalnoRa.UserInfo.CompanyId;
						WebClient webClient = new WebClient();
						if (Convert.ToInt32(webClient.DownloadString(text)) > 0)
						{
							tabItem4.Visible = true;
							tabControl1.SelectedTab = tabItem4;
						}
					}
					catch
					{
					}
				}
				else if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("r"))
				{
					try
					{
						// Same date parsing as the first branch, applied to the s group of
						// controls.
						sstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						sstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						sstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						send.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						sendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						sendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						sbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						// In this branch a true flag reveals and selects tabItem2 and disables
						// buttonX2; a false flag changes nothing.
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							tabControl1.SelectedTab = tabItem2;
							tabItem2.Visible = true;
							buttonX2.Enabled = false;
						}
					}
					catch
					{
					}
				}
				else if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("u"))
				{
					try
					{
						tstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						tstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						tstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						tend.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						tendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						tendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						tbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						// Same pattern as the first branch but for buttonX5, with no user id
						// check: a true flag alone sets the text.
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							tabItem3.Visible = true;
							tabControl1.SelectedTab = tabItem3;
							buttonX5.Text = ba.mn("男諴峴搞");
						}
						else if (obj.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
						{
							buttonX5.Text = ba.mn("宥椻鈘賆");
						}
					}
					catch
					{
					}
					try
					{
						// This request uses a different literal from the first branch. A count
						// above zero also disables buttonX5.
						string text2 = GalnoRa.smDb.Docgetc + ba.mn("遻賅賵賧贆賊賕賚賰質實質貊賝貗乫賻赧") + pid + ba.mn("赿") + GalnoRa.UserInfo.CompanyId;
						WebClient webClient2 = new WebClient();
						if (Convert.ToInt32(webClient2.DownloadString(text2)) > 0)
						{
							tabItem3.Visible = true;
							tabControl1.SelectedTab = tabItem3;
							buttonX5.Enabled = false;
						}
					}
					catch
					{
					}
				}
				else if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("s"))
				{
					try
					{
						rstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						rstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						rstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						rend.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						rendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						rendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						rbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							tabControl1.SelectedTab = 签订合同;
							buttonX9.Text = ba.mn("男諴峴搞");
							签订合同.Visible = true;
						}
						else if (obj.ToString().IndexOf(GalnoRa.UserInfo.UserName.TrimEnd()) != -1)
						{
							buttonX9.Text = ba.mn("宥椻鈘賆");
						}
					}
					catch
					{
					}
				}
				else if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("w"))
				{
					// buttonX9 is disabled before the try, so such a row disables it even if its
					// dates fail to parse. No branch re-enables it, so row order does not matter
					// here.
					buttonX9.Enabled = false;
					try
					{
						vstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						vstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						vstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						vend.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						vendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						vendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						vbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							tabControl1.SelectedTab = tabItem5;
							tabControl1.SelectedTab = tabItem5;
							tabItem5.Visible = true;
						}
					}
					catch
					{
					}
				}
				else if (dataTable.Rows[i][ba.mn("pźɲͤ")].ToString().Trim() == ba.mn("y"))
				{
					// buttonX6 and buttonX9 are disabled for any row in this branch, before any
					// parsing.
					buttonX6.Enabled = false;
					buttonX9.Enabled = false;
					try
					{
						xstart.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						xstartd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("Jŉ")));
						xstartf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("賩")]).ToString(ba.mn("oŬ")));
						xend.Value = Convert.ToDateTime(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("質賧質実魮賬賭賮")));
						xendd.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("Jŉ")));
						xendf.Value = Convert.ToInt32(Convert.ToDateTime(dataTable.Rows[i][ba.mn("aŭɦ͵")]).ToString(ba.mn("oŬ")));
					}
					catch
					{
					}
					try
					{
						xbeizhu.Text = dataTable.Rows[i][ba.mn("諬賅賳賚质買")].ToString();
					}
					catch
					{
					}
					try
					{
						if (Convert.ToBoolean(dataTable.Rows[i][ba.mn("r")]))
						{
							// A true flag disables the six date and number inputs of the x group
							// and buttonX7. xbeizhu is not touched.
							xstart.Enabled = false;
							xstartd.Enabled = false;
							xstartf.Enabled = false;
							xend.Enabled = false;
							xendd.Enabled = false;
							xendf.Enabled = false;
							buttonX7.Enabled = false;
						}
					}
					catch
					{
					}
				}
			}
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			// FileDoc is modal, so the count request runs only after the user closes it. A count
			// above zero then reveals and selects tabItem4, as at load.
			FileDoc fileDoc = new FileDoc(pid, ba.mn("0"));
			fileDoc.ShowDialog();
			try
			{
				string text = GalnoRa.smDb.Docgetc + ba.mn("遻賅賵賧贆賊賕賚賰質實質貖賍买赧") + pid + ba.mn("赿") + GalnoRa.UserInfo.CompanyId;
				WebClient webClient = new WebClient();
				if (Convert.ToInt32(webClient.DownloadString(text)) > 0)
				{
					tabItem4.Visible = true;
					tabControl1.SelectedTab = tabItem4;
				}
			}
			catch
			{
			}
		}

		private void tabControlPanel5_Click(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// The two dialogs open one after the other, each modal, and ProjInfo receives pid
			// through ins before it is shown.
			FileDoc fileDoc = new FileDoc(pid);
			fileDoc.ShowDialog();
			ProjInfo projInfo = new ProjInfo();
			projInfo.ins(ba.mn("赤"), pid);
			projInfo.ShowDialog();
		}

		private void buttonX4_Click(object sender, EventArgs e)
		{
			// Sends the same request as the first load branch, but here a count above zero reveals
			// and selects tabItem3 and disables buttonX5.
			FileDoc fileDoc = new FileDoc(pid, ba.mn("3"));
			fileDoc.ShowDialog();
			try
			{
				string text = GalnoRa.smDb.Docgetc + ba.mn("遻賅賵賧贆賊賕賚賰質實質貖賍买赧") + pid + ba.mn("赿") + GalnoRa.UserInfo.CompanyId;
				WebClient webClient = new WebClient();
				if (Convert.ToInt32(webClient.DownloadString(text)) > 0)
				{
					tabItem3.Visible = true;
					tabControl1.SelectedTab = tabItem3;
					buttonX5.Enabled = false;
				}
			}
			catch
			{
			}
		}

		private void sstartf_ValueChanged(object sender, EventArgs e)
		{
		}
	}
}
