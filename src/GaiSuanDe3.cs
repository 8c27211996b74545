/*
 * Loads one project's civil-works records from the ECS_NAPKINS table into nkgrid, styles them, and
 * rolls their numbers up into heading rows and a totals row. jiazaink puts a labelled totals row
 * at index 0 and adds one grid row per record. It then calls installnk, which saves the current
 * column widths, row heights and font size, styles heading and detail rows, and numbers the
 * details. installnk ends by calling calnk, which walks the grid bottom-up to fill per-row
 * products and group sums. Every grid column name carries the suffix "jgid", and row 0 is treated
 * as the totals row throughout.
 */
using System;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Data;

namespace dranoVia {
	public partial class GaiSuanDe3 : WinForm {

		/// <summary>
		/// Expects nkgrid to start empty. The first Rows.Add must land at index 0, or the totals
		/// label and the later styling and sums of row 0 go to whichever row was already there.
		/// </summary>
		public void jiazaink() {
			string sgid = "jgid";

			nkgrid.Rows.Add();
			nkgrid.Rows[0].Cells["nk" + sgid].Value = "土建合计";

			DataTable rs1 = null;

			// The project id is appended to the group prefix with single quotes doubled, so the
			// value stays inside the SQL literal. A null projid3 counts as an empty string. Only
			// records whose typeid is one of the two marker values are returned, in xuhao order.
			rs1 = smDb.Query("select * from ECS_NAPKINS where sggroup='土建" + (projid3 ?? "").Replace("'", "''") + "' and  typeid in('吊','侧') order by xuhao").Tables[0];
			// With no matching records, only the totals row exists and installnk and calnk are not
			// run, so row 0 gets no styling or sums.
			if (rs1.Rows.Count > 0) {
				for (int i = 0; i < rs1.Rows.Count; i++) {
					int nwin = nkgrid.Rows.Add();
					try {
						object zldmj = rs1.Rows[i]["nk" + sgid];
						// The layout depends on the record's "nkjgid" column, not its "nk" column.
						// If that column is missing, the indexer throws and the outer catch lets
						// the record fall through to the detail layout. A DBNull field is not null
						// and prints as an empty string, so it also falls through.
						if ((zldmj != null) && ((rs1.Rows[i]["nk" + sgid].ToString().TrimEnd() == "吊") || (rs1.Rows[i]["nk" + sgid].ToString().TrimEnd() == "侧"))) {
							try {
								// Each field has its own try, so a missing column leaves only that
								// cell blank and the rest of the row still loads.
								nkgrid.Rows[nwin].Cells["bgid" + sgid].Value = rs1.Rows[i]["bgid"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["pmid" + sgid].Value = rs1.Rows[i]["pmid"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["nk" + sgid].Value = rs1.Rows[i]["nk"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["xhid" + sgid].Value = rs1.Rows[i]["xhid"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["kwzf" + sgid].Value = rs1.Rows[i]["kwzf"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["bjmc" + sgid].Value = rs1.Rows[i]["bjmc"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["gg" + sgid].Value = rs1.Rows[i]["gg"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["sswz" + sgid].Value = rs1.Rows[i]["sswz"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["kndj" + sgid].Value = rs1.Rows[i]["kndj"].ToString().TrimEnd();
							} catch {
							}
							try {
								nkgrid.Rows[nwin].Cells["kwfy" + sgid].Value = rs1.Rows[i]["kwfy"].ToString().TrimEnd();
							} catch {
							}
							// Copies pt1 to pt15 as trimmed text; for example, record column pt3
							// goes to grid column pt3jgid.
							for (int a = 1; a <= 15; a++) {
								try {
									nkgrid.Rows[nwin].Cells["pt" + a + sgid].Value = (rs1.Rows[i]["pt" + a]).ToString().TrimEnd();
								} catch {
								}
							}
							// Skips the detail-layout copy below, so a heading row gets only the
							// text fields above.
							continue;
						}
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["nk" + sgid].Value = rs1.Rows[i]["nk"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["bjmc" + sgid].Value = rs1.Rows[i]["bjmc"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["pmid" + sgid].Value = rs1.Rows[i]["pmid"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["gg" + sgid].Value = rs1.Rows[i]["gg"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["wfy" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["wfy"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["fsmxktoxklt" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["fsmxktoxklt"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["wzmrlt" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["wzmrlt"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["wzcjlt" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["wzcjlt"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["kczc" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["kczc"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["dw" + sgid].Value = rs1.Rows[i]["dw"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["sl" + sgid].Value = rs1.Rows[i]["sl"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["wzzfgt" + sgid].Value = Convert.ToDouble(rs1.Rows[i]["wzzfgt"]);
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["xhid" + sgid].Value = rs1.Rows[i]["xhid"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["kwzf" + sgid].Value = rs1.Rows[i]["kwzf"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["sswz" + sgid].Value = rs1.Rows[i]["sswz"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["kndj" + sgid].Value = rs1.Rows[i]["kndj"].ToString().TrimEnd();
					} catch {
					}
					try {
						nkgrid.Rows[nwin].Cells["kwfy" + sgid].Value = rs1.Rows[i]["kwfy"].ToString().TrimEnd();
					} catch {
					}
					for (int a = 1; a <= 15; a++) {
						try {
							nkgrid.Rows[nwin].Cells["pt" + a + sgid].Value = (rs1.Rows[i]["pt" + a]).ToString().TrimEnd();
						} catch {
						}
					}
				}
				// Styling and totals run once, after every record has been added.
				installnk();
			}

		}

		void installnk() {
			string sgid = "jgid";
			// The cleared lists are refilled with the sizes as they were before this method
			// restyles the grid, so repeated calls do not append to an old snapshot.
			oldwidth.Clear();
			oldsize = nkgrid.Font.Size;
			oldheight.Clear();
			for (int i = 0; i < nkgrid.Columns.Count; i++) {
				oldwidth.Add(nkgrid.Columns[i].Width);
			}
			for (int i = 0; i < nkgrid.Rows.Count; i++) {
				oldheight.Add(nkgrid.Rows[i].Height);
			}

			int sequence = 0;

			// Starts at 1 so the totals row is skipped here and styled separately at the end.
			for (int i = 1; i < nkgrid.Rows.Count; i++) {
				int i2 = i;

				string typeid = null;
				try {
					typeid = nkgrid.Rows[i].Cells["nk" + sgid].Value.ToString().Trim();
				} catch {
				}
				if (typeid == "吊") {
					// yshPs goes up once per such heading row and is not reset in this method, so
					// reloading keeps adding to it.
					yshPs++;
					nkgrid.Rows[i].ReadOnly = true;
					DataGridViewCellStyle style = new DataGridViewCellStyle();
					style.BackColor = System.Drawing.Color.FromArgb(255, 200, 20);
					style.Font = new System.Drawing.Font("微软雅黑", 9, System.Drawing.FontStyle.Bold);
					nkgrid.Rows[i].DefaultCellStyle = style;
					nkgrid.Rows[i].Cells["bjmc" + sgid].Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
					continue;
				}
				if (typeid == "侧") {
					nkgrid.Rows[i].ReadOnly = true;
					DataGridViewCellStyle style = new DataGridViewCellStyle();
					style.BackColor = System.Drawing.Color.SkyBlue;
					style.Font = new System.Drawing.Font("微软雅黑", 9, System.Drawing.FontStyle.Bold);
					nkgrid.Rows[i].DefaultCellStyle = style;
					nkgrid.Rows[i].Cells["bjmc" + sgid].Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
					continue;
				}
				// Only detail rows are numbered. Rows laid out as heading, detail, detail,
				// heading, detail get xuhao values 1, 2 and 3.
				sequence++;
				nkgrid.Rows[i].Cells["xuhao" + sgid].Value = sequence;
				// Shading follows the grid index, not the sequence number. Row 3 is white and row
				// 2 light blue, whatever headings sit between them.
				if (i2 % 2 == 1) {
					nkgrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
					nkgrid.Rows[i].Cells["kczc" + sgid].Style.BackColor = System.Drawing.Color.FromArgb(255, 236, 150);
				} else {
					nkgrid.Rows[i].Cells["kczc" + sgid].Style.BackColor = System.Drawing.Color.FromArgb(255, 236, 150);
					nkgrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
				}
				i2--;

				double xs = 0;
				try {
					xs = Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
				} catch {
				}
				// A kczc value that is zero, negative, or not readable as a number (left at 0) is
				// shown in red.
				if (xs <= 0) {
					nkgrid.Rows[i].Cells["kczc" + sgid].Style.ForeColor = System.Drawing.Color.Red;
				}

			}
			try {
				nkgrid.Rows[0].DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9, System.Drawing.FontStyle.Bold);
				nkgrid.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
			} catch {
			}
			// Totals are recomputed only after all rows have their final heading or detail role.
			calnk();
		}

		void calnk() {
			string sgid = "jgid";
			try {

				// Each summed quantity has three accumulators: one for the current first-marker
				// group, one for the current second-marker group, and one grand total for row 0.
				double hj1 = 0, hj2 = 0, hj3 = 0, hj4 = 0, hj5 = 0, hj6 = 0, hj7 = 0, hj8 = 0, hj9 = 0, hj10 = 0, hj11 = 0, hj12 = 0, hj13 = 0, hj14 = 0, hj15 = 0, hj16 = 0, hj17 = 0, hj18 = 0;


				// Walking upward means the detail rows below a heading are summed before the
				// heading is reached. For example, with row 1 first-marker, row 2 second-marker,
				// row 3 wfy 10, row 4 second-marker and row 5 wfy 5, row 4 gets zzgt 5, row 2 gets
				// 10, and rows 1 and 0 get 15.
				for (int i = nkgrid.Rows.Count - 1; i >= 1; i--) {
					string nktype = "";
					try {
						nktype = nkgrid.Rows[i].Cells["nk" + sgid].Value.ToString().TrimEnd();
					} catch {
					}
					// A first-marker heading also clears the second-marker accumulators. Its sums
					// therefore cover every detail row down to the next first-marker heading,
					// across any second-marker headings in between.
					if (nktype == "吊") {
						try {
							nkgrid.Rows[i].Cells["zzgt" + sgid].Value = hj1;
						} catch {
						}
						hj1 = 0;
						try {
							nkgrid.Rows[i].Cells["wfy" + sgid].Value = hj6;
						} catch {
						} try {
							nkgrid.Rows[i].Cells["fsmxktoxklt" + sgid].Value = hj9;
						} catch {
						} try {
							nkgrid.Rows[i].Cells["wzmrlt" + sgid].Value = hj16;
						} catch {
						} try {
							nkgrid.Rows[i].Cells["wzcjlt" + sgid].Value = hj12;
						} catch {
						} try {
							nkgrid.Rows[i].Cells["wzzfgt" + sgid].Value = hj13;
						} catch {
						}
						// Heading rows carry no per-row amounts of their own, so these two cells
						// are emptied.
						nkgrid.Rows[i].Cells["jsfyhn" + sgid].Value = System.DBNull.Value;
						nkgrid.Rows[i].Cells["wzbgje" + sgid].Value = System.DBNull.Value;
						hj6 = 0;
						hj9 = 0;
						hj16 = 0;
						hj12 = 0;
						hj13 = 0;
						hj4 = 0;
						hj2 = 0;
						hj7 = 0;
						hj18 = 0;
						hj10 = 0;
						hj14 = 0;
						continue;
					}
					// A second-marker heading sums only the detail rows between it and the next
					// heading of either kind below it.
					if (nktype == "侧") {
						try {
							nkgrid.Rows[i].Cells["zzgt" + sgid].Value = hj2;
						} catch {
						}
						try {
							nkgrid.Rows[i].Cells["wfy" + sgid].Value = hj4;
						} catch {
						}
						try {
							nkgrid.Rows[i].Cells["fsmxktoxklt" + sgid].Value = hj7;
						} catch {
						}
						try {
							nkgrid.Rows[i].Cells["wzmrlt" + sgid].Value = hj18;
						} catch {
						}
						try {
							nkgrid.Rows[i].Cells["wzcjlt" + sgid].Value = hj10;
						} catch {
						}
						try {
							nkgrid.Rows[i].Cells["wzzfgt" + sgid].Value = hj14;
						} catch {
						}
						hj4 = 0;
						hj2 = 0;
						hj7 = 0;
						hj18 = 0;
						hj10 = 0;
						hj14 = 0;
						nkgrid.Rows[i].Cells["jsfyhn" + sgid].Value = System.DBNull.Value;
						nkgrid.Rows[i].Cells["wzbgje" + sgid].Value = System.DBNull.Value;
						continue;
					}
					double df1 = 0;
					try {
						df1 = Convert.ToDouble(nkgrid.Rows[i].Cells["wfy" + sgid].Value);
					} catch {
					}
					double df2 = 0;
					try {
						df2 = Convert.ToDouble(nkgrid.Rows[i].Cells["fsmxktoxklt" + sgid].Value);
					} catch {
					}
					double df3 = 0;
					try {
						df3 = Convert.ToDouble(nkgrid.Rows[i].Cells["wzmrlt" + sgid].Value);
					} catch {
					}
					double df4 = 0;
					try {
						df4 = Convert.ToDouble(nkgrid.Rows[i].Cells["wzcjlt" + sgid].Value);
					} catch {
					}
					double df5 = 0;
					try {
						df5 = Convert.ToDouble(nkgrid.Rows[i].Cells["wzzfgt" + sgid].Value);
					} catch {
					}
					double df6 = 0;
					try {
						df6 = Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					try {
						// With wfy 10, fsmxktoxklt 2, wzzfgt 3, the other two at 0 and kczc 2,
						// zzgt becomes 15 × 2 = 30 and wzbgje becomes 15.
						nkgrid.Rows[i].Cells["zzgt" + sgid].Value = (df1 + df2 + df3 + df4 + df5) * df6;
					} catch {
					}
					try {
						nkgrid.Rows[i].Cells["wzbgje" + sgid].Value = df1 + df2 + df3 + df4 + df5;
					} catch {
					}
					try {
						nkgrid.Rows[i].Cells["jsfyhn" + sgid].Value = Convert.ToDouble(nkgrid.Rows[i].Cells["wfy" + sgid].Value) * Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					double DRmyf = Convert.ToDouble(nkgrid.Rows[i].Cells["wfy" + sgid].Value);
					double DRjgbgywy = Convert.ToDouble(nkgrid.Rows[i].Cells["wfy" + sgid].Value);
					double DRmyfkn = 0;
					double DRjgbgywykn = 0;
					double DRjgrewyfcgtckn = 0;
					double DRjgzfzfkn = 0;
					try {
						DRmyfkn = Convert.ToDouble(nkgrid.Rows[i].Cells["wfy" + sgid].Value) * Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					try {
						DRjgbgywykn = Convert.ToDouble(nkgrid.Rows[i].Cells["wzmrlt" + sgid].Value) * Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					try {
						DRjgrewyfcgtckn = Convert.ToDouble(nkgrid.Rows[i].Cells["wzzfgt" + sgid].Value) * Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					try {
						DRjgzfzfkn = Convert.ToDouble(nkgrid.Rows[i].Cells["wzcjlt" + sgid].Value) * Convert.ToDouble(nkgrid.Rows[i].Cells["kczc" + sgid].Value);
					} catch {
					}
					// A heading's zzgt and wfy both receive the sum of raw wfy. Its wzcjlt
					// receives the sum of wfy×kczc, its fsmxktoxklt the sum of wzcjlt×kczc, its
					// wzmrlt the sum of wzmrlt×kczc, and its wzzfgt the sum of wzzfgt×kczc.
					hj6 += DRjgbgywy;
					hj4 += DRjgbgywy;
					hj5 += DRjgbgywy;
					hj10 += DRmyfkn;
					hj12 += DRmyfkn;
					hj11 += DRmyfkn;
					hj18 += DRjgbgywykn;
					hj16 += DRjgbgywykn;
					hj17 += DRjgbgywykn;
					hj14 += DRjgrewyfcgtckn;
					hj13 += DRjgrewyfcgtckn;
					hj15 += DRjgrewyfcgtckn;
					hj7 += DRjgzfzfkn;
					hj9 += DRjgzfzfkn;
					hj8 += DRjgzfzfkn;
					hj1 += DRmyf;
					hj2 += DRmyf;
					hj3 += DRmyf;

				}
				try {
					// zzgt and wfy share one try, so if either write throws, all six totals in
					// this block are skipped.
					nkgrid.Rows[0].Cells["zzgt" + sgid].Value = hj3;
					nkgrid.Rows[0].Cells["wfy" + sgid].Value = hj5;
					try {
						nkgrid.Rows[0].Cells["fsmxktoxklt" + sgid].Value = hj8;
					} catch {
					}
					try {
						nkgrid.Rows[0].Cells["wzmrlt" + sgid].Value = hj17;
					} catch {
					}
					try {
						nkgrid.Rows[0].Cells["wzcjlt" + sgid].Value = hj11;
					} catch {
					}
					try {
						nkgrid.Rows[0].Cells["wzzfgt" + sgid].Value = hj15;
					} catch {
					}
				} catch {
				}
			} catch {
			}
		}
    private void superTabItem2_Click(object sender, EventArgs e) {
      // Removing from the last index down keeps each remaining index valid while rows are deleted.
      for (int i = sggrid.Rows.Count - 1; i >= 0; i--) {
        sggrid.Rows.RemoveAt(i);
      }
      // sggrid is empty when jiazaisg runs.
      jiazaisg();
    }
  }
}
