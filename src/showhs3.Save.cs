/*
 * Keeps the rows of the data1 grid in step with the gs value controls on this BOM cost entry form,
 * and sends every grid row to smDb. Each gsN ValueChanged handler copies the control's Value into
 * the cell of row iRows named after the control. For gs19 to gs30 it also copies the control's Tag
 * text into the matching "_u" cell. A change to gs18 also recomputes gs24 and gs26 from gs1 to
 * gs18. Double-clicking gs19 to gs24 opens a yssgs dialog on the Tag text, evaluates the accepted
 * text with smCal.strout and stores the number in Value and the text in Tag. buttonX3 builds one
 * comma-separated string from each row's cells and passes it to smDb.ExecuteSql.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 产品BOM成本录入
    /// </summary>
	public partial class showhs3 : GalnoRa.WinForm
	{
		#region -- 自动填写字段 --
		/// <summary>
		/// Runs when gs18 changes: it copies gs18's value into row iRows and then recomputes gs24
		/// and gs26; unlike the gs19 to gs30 handlers it writes no "_u" cell.
		/// </summary>
		private void gs18_ValueChanged(object sender, EventArgs e)
		{
			// Every ValueChanged handler here checks yz() first; when it returns true, the handler
			// leaves the grid and the derived controls untouched.
			if (yz())
			{
				return;
			}
            try
            {
				this.data1.Rows[iRows].Cells[gs18.Name].Value =gs18.Value;
			}
			catch
			{
                // The fallback writes to the same cell, so it covers a value the cell rejects, but
                // not a missing row or column, which would throw again here.
                this.data1.Rows[iRows].Cells[gs18.Name].Value = DBNull.Value;
			}
			try
			{
                // gs24 is (gs1+gs2)*2*gs3 minus the products gs4*gs5*gs6, gs7*gs8*gs9, gs10*gs11,
                // gs13*gs14*gs15 and gs16*gs17*gs18, and minus gs12. Example: gs1=3, gs2=2 and
                // gs3=10 give 100; gs4..gs6=2,1,5 give 10; gs7..gs9 are zero; gs10=4 and gs11=2
                // give 8; gs12=2; gs13..gs15 are zero; gs16..gs18=1,2,3 give 6. That makes
                // 100-10-0-8-2-0-6=74. If any step throws, the empty catch skips the assignment
                // and gs24 keeps its previous value.
                gs24.Value = (gs1.Value + gs2.Value) * 2 * (gs3.Value) - gs4.Value * gs5.Value * gs6.Value - gs7.Value * gs8.Value * gs9.Value - gs10.Value * gs11.Value - gs12.Value - gs13.Value * gs14.Value * gs15.Value - gs16.Value * gs17.Value * gs18.Value;
			}
			catch
			{
			}

            try
            {
                // gs26 holds only the last term of the gs24 formula; with the example above it
                // becomes 1*2*3=6, the same 6 already subtracted from gs24.
                gs26.Value = gs16.Value * gs17.Value * gs18.Value;
            }
            catch
            {
            }
		}

        /// <summary>
        /// Mirrors gs19 into row iRows: the numeric Value goes to the gs19 cell, and the Tag text,
        /// which gs19_MouseDoubleClick sets, goes to gs19_u.
        /// </summary>
        private void gs19_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs19.Name].Value = gs19.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs19.Name].Value = DBNull.Value;
            }
            
            try
            {
                // Clearing the cell first matters: if Tag is null, ToString throws, the catch
                // swallows it, and gs19_u ends up empty instead of keeping its previous content.
                this.data1.Rows[iRows].Cells[gs19.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs19.Name + "_u"].Value = gs19.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same two steps as gs19_ValueChanged, writing the gs20 and gs20_u cells;
        /// gs20_MouseDoubleClick sets gs20.Tag.
        /// </summary>
        private void gs20_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs20.Name].Value = gs20.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs20.Name].Value = DBNull.Value;
            }
            
            try
            {
                // This empty string is what remains in gs20_u whenever gs20.Tag is null.
                this.data1.Rows[iRows].Cells[gs20.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs20.Name + "_u"].Value = gs20.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy as gs19_ValueChanged for the gs21 and gs21_u cells, which the save loop reads
        /// as pirce4 and pirce4u.
        /// </summary>
        private void gs21_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs21.Name].Value = gs21.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs21.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs21.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs21.Name + "_u"].Value = gs21.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs22 and gs22_u cells, saved as cost8 and cost9.
        /// </summary>
        private void gs22_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs22.Name].Value = gs22.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs22.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs22.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs22.Name + "_u"].Value = gs22.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs23 and gs23_u cells, saved as cost10 and cost11.
        /// </summary>
        private void gs23_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs23.Name].Value = gs23.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs23.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs23.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs23.Name + "_u"].Value = gs23.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// gs24 is also assigned by the formula in gs18_ValueChanged; whenever its ValueChanged
        /// fires, this copies the value to the gs24 cell, which buttonX3_Click reads as cost12,
        /// with gs24_u as cost13.
        /// </summary>
        private void gs24_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs24.Name].Value = gs24.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs24.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs24.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs24.Name + "_u"].Value = gs24.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy as gs19_ValueChanged for the gs25 and gs25_u cells, which the save loop reads
        /// as cost14 and cost15.
        /// </summary>
        private void gs25_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs25.Name].Value = gs25.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs25.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs25.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs25.Name + "_u"].Value = gs25.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// gs26 also receives the gs16*gs17*gs18 product from gs18_ValueChanged; this copies it to
        /// the gs26 cell, saved as cost16, with gs26_u saved as cost17.
        /// </summary>
        private void gs26_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs26.Name].Value = gs26.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs26.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs26.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs26.Name + "_u"].Value = gs26.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs27 and gs27_u cells, saved as cost18 and cost19.
        /// </summary>
        private void gs27_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs27.Name].Value = gs27.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs27.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs27.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs27.Name + "_u"].Value = gs27.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs28 and gs28_u cells, saved as cost20 and cost21.
        /// </summary>
        private void gs28_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs28.Name].Value = gs28.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs28.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs28.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs28.Name + "_u"].Value = gs28.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs29 and gs29_u cells, saved as cost22 and cost23.
        /// </summary>
        private void gs29_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs29.Name].Value = gs29.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs29.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs29.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs29.Name + "_u"].Value = gs29.Tag.ToString();
            }
            catch
            {
            } 
        }

        /// <summary>
        /// Same copy for the gs30 and gs30_u cells, which become sq and squ, the last two fields
        /// before id in the saved string.
        /// </summary>
        private void gs30_ValueChanged(object sender, EventArgs e)
        {
			if (yz())
			{
				return;
			}
			
            try
            {
                this.data1.Rows[iRows].Cells[gs30.Name].Value = gs30.Value;
            }
            catch
            {
                this.data1.Rows[iRows].Cells[gs30.Name].Value = DBNull.Value;
            }
            
            try
            {
                this.data1.Rows[iRows].Cells[gs30.Name + "_u"].Value = "";
                this.data1.Rows[iRows].Cells[gs30.Name + "_u"].Value = gs30.Tag.ToString();
            }
            catch
            {
            } 
        }


		#endregion
		#region -- 带出上位物料 --

		/// <summary>
		/// The body is empty, so a change of gs1's value object does nothing here; gs1 feeds gs24
		/// only when gs18 changes.
		/// </summary>
		private void gs1_ValueObjectChanged(object sender, EventArgs e)
		{
		}

		#endregion


		#region -- 文本录入 --
		/// <summary>
		/// The body is empty; text typed into textBoxX3 changes no state here.
		/// </summary>
		private void textBoxX3_TextChanged(object sender, EventArgs e)
		{
		}

		#endregion


		#region 保存位置
		/// <summary>
		/// Saves every row of data1: for each row it reads the cells into strings, joins them into
		/// one 43-field comma-separated string ending in "&amp;", and passes it to smDb.ExecuteSql.
		/// After the loop it shows one success message.
		/// </summary>
		private void buttonX3_Click(object sender, EventArgs e)
		{
			//? 初始化要用到的变量
			for (int i = 0; i < this.data1.Rows.Count; i++)
			{
				string zz0, zz, zz1, zz2, zz3, zz4, sl, sl1, sl2, sl3, sl4, pirce2, pirce2u, pirce3, pirce3u, pirce4, pirce4u, Cost1, cost2, cost3, 
					cost4, cost5, cost6, cost7, cost8, cost9, cost10, cost11, cost12, cost13, cost14, cost15, cost16, cost17, cost18, cost19, 
					cost20, cost21, cost22, cost23, sq, squ,
					name;
				// Every field starts as "", so a cell that cannot be read leaves an empty slot;
				// the variables are declared inside the loop, so no value carries over from the
				// previous row.
				zz0 = zz = zz1 = zz2 = zz3 = zz4 = sl = sl1 = sl2 = sl3 = sl4 = pirce2 = pirce2u = pirce3 = pirce3u = pirce4 = pirce4u = Cost1 = cost2 = cost3 = 
					cost4 = cost5 = cost6 = cost7 = cost8 = cost9 = cost10 = cost11 = cost12 = cost13 = cost14 = cost15 = 
					cost16 = cost17 = cost18 = cost19 = cost20 = cost21 = cost22 = cost23 = sq = squ = name = "";

				try
				{
					// The id cell goes last in the string; a null Value makes ToString throw, and
					// name stays empty.
					name = this.data1.Rows[i].Cells["id"].Value.ToString();
				}
				catch
				{
				}

				#region 赋值

				try
				{
					// Each cell is read in its own try, so one null value or missing column
					// empties only that slot; for example, a null gs2 turns the opening "3,2,10"
					// into "3,,10".
					zz0 = this.data1.Rows[i].Cells["gs1"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					zz = this.data1.Rows[i].Cells["gs2"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					zz1 = this.data1.Rows[i].Cells["gs3"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					zz2 = this.data1.Rows[i].Cells["gs4"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					zz3 = this.data1.Rows[i].Cells["gs5"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					zz4 = this.data1.Rows[i].Cells["gs6"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					sl = this.data1.Rows[i].Cells["gs7"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					sl1 = this.data1.Rows[i].Cells["gs8"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					sl2 = this.data1.Rows[i].Cells["gs9"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					sl3 = this.data1.Rows[i].Cells["gs10"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					sl4 = this.data1.Rows[i].Cells["gs11"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					// Variable names do not follow column numbers: gs19 to gs21 and their _u cells
					// go into the pirce variables, while gs12 to gs18 go into Cost1 to cost7
					// below.
					pirce2 = this.data1.Rows[i].Cells["gs19"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					pirce2u = this.data1.Rows[i].Cells["gs19_u"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					pirce3 = this.data1.Rows[i].Cells["gs20"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					pirce3u = this.data1.Rows[i].Cells["gs20_u"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					pirce4 = this.data1.Rows[i].Cells["gs21"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					pirce4u = this.data1.Rows[i].Cells["gs21_u"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					Cost1 = this.data1.Rows[i].Cells["gs12"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost2 = this.data1.Rows[i].Cells["gs13"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost3 = this.data1.Rows[i].Cells["gs14"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost4 = this.data1.Rows[i].Cells["gs15"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost5 = this.data1.Rows[i].Cells["gs16"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost6 = this.data1.Rows[i].Cells["gs17"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost7 = this.data1.Rows[i].Cells["gs18"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					// From gs22 on, each value cell is followed by its _u cell, filling cost8 to
					// cost23 in pairs.
					cost8 = this.data1.Rows[i].Cells["gs22"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost9 = this.data1.Rows[i].Cells["gs22_u"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost10 = this.data1.Rows[i].Cells["gs23"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost11 = this.data1.Rows[i].Cells["gs23_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost12 = this.data1.Rows[i].Cells["gs24"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost13 = this.data1.Rows[i].Cells["gs24_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost14 = this.data1.Rows[i].Cells["gs25"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost15 = this.data1.Rows[i].Cells["gs25_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost16 = this.data1.Rows[i].Cells["gs26"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost17 = this.data1.Rows[i].Cells["gs26_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost18 = this.data1.Rows[i].Cells["gs27"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost19 = this.data1.Rows[i].Cells["gs27_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost20 = this.data1.Rows[i].Cells["gs28"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost21 = this.data1.Rows[i].Cells["gs28_u"].Value.ToString();
				}
				catch
				{
				}

				try
				{
					cost22 = this.data1.Rows[i].Cells["gs29"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					cost23 = this.data1.Rows[i].Cells["gs29_u"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					// gs30 and gs30_u are the last pair read, into sq and squ.
					sq=this.data1.Rows[i].Cells["gs30"].Value.ToString();
				}
				catch
				{
				}
				try
				{
					squ = this.data1.Rows[i].Cells["gs30_u"].Value.ToString();
				}
				catch
				{
				}

			    #endregion

			    #region 数据表
				string C = "";
				C= "";
				// Fields are appended in column order: gs1 to gs11, then gs12 to gs18, then gs19
				// to gs30, each of these last followed by its _u text. Reordering these lines
				// changes the position at which each value lands.
				C= C + zz0;
				C= C + "," + zz;
				C= C + "," + zz1;
				C= C + "," + zz2;
				C= C + "," + zz3;
				C= C + "," + zz4;
				C= C + "," + sl;
				C= C + "," + sl1;
				C= C + "," + sl2;
				C= C + "," + sl3;
				C= C + "," + sl4;
				C= C + "," + Cost1;
				C= C + "," + cost2;
				C= C + "," + cost3;
				C= C + "," + cost4;
				C= C + "," + cost5;
				C= C + "," + cost6;
				C= C + "," + cost7;
				C= C + "," + pirce2;
				C= C + "," + pirce2u;
				C= C + "," + pirce3;
				C= C + "," + pirce3u;
				C= C + "," + pirce4;
				C= C + "," + pirce4u;
				C= C + "," + cost8;
				C= C + "," + cost9;
				C= C + "," + cost10;
				C= C + "," + cost11;
				C= C + "," + cost12;
				C= C + "," + cost13;
				C= C + "," + cost14;
				C= C + "," + cost15;
				C= C + "," + cost16;
				C= C + "," + cost17;
				C= C + "," + cost18;
				C= C + "," + cost19;
				C= C + "," + cost20;
				C= C + "," + cost21;
				C= C + "," + cost22;
				C= C + "," + cost23;
				C= C + "," + sq;
				C= C + "," + squ;
				// id is appended last, as the 43rd field after 42 commas.
				C= C + "," + name;
				// The trailing "&" closes the string; for a row with no readable cells, the result
				// is 42 commas followed by "&".
				C= C + "&";
				#endregion


				// One ExecuteSql call is made per row, outside any try, so an exception stops the
				// loop, leaves later rows unsent and skips the success message.
				smDb.ExecuteSql(C);
			}
			// Shown once after the loop, including when data1 has no rows.
			MessageBox.Show("修改成功!!");
		}

		#endregion


		#region -- 修改 --
		/// <summary>
		/// Double-clicking a grid cell opens the edit path only for users whose Level text contains
		/// "修改"; for everyone else nothing happens.
		/// </summary>
		private void data1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (UserInfo.Level.IndexOf("修改") != -1)
			{
				// Passes the same sender and mouse event args on to the menu item handler.
				this.修改ToolStripMenuItem_Click(sender, e);
			}
		}

		#endregion

        #region  定价计算器
        /// <summary>
        /// Opens the yssgs dialog on gs19's Tag text. When the dialog ends with b set, it evaluates
        /// that text with smCal.strout to get gs19's numeric Value.
        /// </summary>
        private void gs19_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                // A null Tag makes ToString throw, so the catch starts the dialog with no text.
                frm.textBoxX7.Text = gs19.Tag.ToString ();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            // ShowDialog blocks until the dialog closes, so frm.b and textBoxX7 are read only
            // after the user finishes.
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs19.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                // Tag keeps the untrimmed text, which the next double-click shows again and
                // gs19_ValueChanged copies to gs19_u.
                gs19.Tag = frm.textBoxX7.Text;
            }
		}

        /// <summary>
        /// Same calculator flow as gs19_MouseDoubleClick, applied to gs20's Tag and Value.
        /// </summary>
        private void gs20_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                frm.textBoxX7.Text = gs20.Tag.ToString();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs20.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                gs20.Tag = frm.textBoxX7.Text;
            }
        }

        /// <summary>
        /// Same calculator flow, applied to gs21's Tag and Value.
        /// </summary>
        private void gs21_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                frm.textBoxX7.Text = gs21.Tag.ToString();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs21.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                gs21.Tag = frm.textBoxX7.Text;
            }
        }
        /// <summary>
        /// Same calculator flow, applied to gs22's Tag and Value.
        /// </summary>
        private void gs22_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                frm.textBoxX7.Text = gs22.Tag.ToString();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs22.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                gs22.Tag = frm.textBoxX7.Text;
            }
        }
        /// <summary>
        /// Same calculator flow, applied to gs23's Tag and Value.
        /// </summary>
        private void gs23_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                frm.textBoxX7.Text = gs23.Tag.ToString();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs23.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                gs23.Tag = frm.textBoxX7.Text;
            }
        }

        /// <summary>
        /// Same calculator flow for gs24; a value set here is replaced by the next gs18 change,
        /// which recomputes gs24 from gs1 to gs18.
        /// </summary>
        private void gs24_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            yssgs frm = new yssgs();
            try
            {
                frm.textBoxX7.Text = gs24.Tag.ToString();
                frm.textBoxX7.Text = frm.textBoxX7.Text;
            }
            catch
            {
                frm.textBoxX7.Text = null;
            }
            frm.ShowDialog();
            if (frm.b)
            {
                GalnoRa.Cal.smCal yss = new GalnoRa.Cal.smCal();
                gs24.Value = Convert.ToDouble(yss.strout(frm.textBoxX7.Text.TrimEnd()));
                gs24.Tag = frm.textBoxX7.Text;
            }
        }
        #endregion
    }
}
