/*
 * Fills the booking form's guest fields from a member found by phone number, and loads qualifying
 * bookings into the room grid with a column layout chosen by the form's mode. The two methods with
 * bodies build SQL text inline, run it through smDb.Query and read the first table of the returned
 * DataSet. databd keeps its result in bookDt, which then becomes the grid's data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
namespace dranoVia
{
	public partial class AddBooking : GalnoRa.WinForm
	{
		/// <summary>
		/// The three tbRePhone handlers have empty bodies, so those events change nothing.
		/// </summary>
		private void tbRePhone_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		private void tbRePhone_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void tbRePhone_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		private void tbName_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Rows[0] throws when no member matches the phone, and the empty catch then leaves all
			// four text boxes as they were; a failing query ends the same way.
			try
			{
				// Single quotes in the phone text are doubled so they stay inside the SQL string
				// literal; the match on cMobile is exact.
				string sqlstr = "select cMobile,cName,cContact,cDescriptor from nortador_member where cMobile='" + tbRePhone.Text.Replace("'", "''") + "'";
				DataSet sourceDs = smDb.Query(sqlstr);
				tbName.Text = sourceDs.Tables[0].Rows[0]["cName"].ToString();
				// cContact fills both tbCall and tbContact, so after a match the two boxes show
				// the same value.
				tbCall.Text = sourceDs.Tables[0].Rows[0]["cContact"].ToString();
				tbContact.Text = sourceDs.Tables[0].Rows[0]["cContact"].ToString();
				tbBaseInfo.Text = sourceDs.Tables[0].Rows[0]["cDescriptor"].ToString();
			}
			catch { }
		}
		
		/// <summary>
		/// The combo box and tbPossible handlers are empty.
		/// </summary>
		private void comboBoxEx1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void comboBoxEx1_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
		}

		private void comboBoxEx1_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}

		private void tbPossible_Scroll(object sender, System.EventArgs e)
		{
		}
		private void databd()
		{
			// Keeps bookings with useFlag '1' whose check-in is on or after cid, whose cMemo
			// equals the given literal and whose cNum is above zero; the join on nRoomId adds the
			// room name from nortador_room.
			bookDt = smDb.Query("select A.dDate,B.cName,A.checkIn,A.checkOut,A.cNum,A.cVouch,A.cMemo,A.cBookId from nortador_book A,nortador_room B where useFlag='1' and A.nRoomId = B.nRoomId and (A.checkIn >='"+ Convert.ToString((object)cid).Replace("'", "''") +
				"') and A.cMemo='云上会议室' and A.cNum>0").Tables[0];

			DataGridViewTextBoxColumn dColumn = new DataGridViewTextBoxColumn();
			dColumn.DataPropertyName = "dDate";
			dColumn.Name = "dDate";
			dColumn.HeaderText = "预订日期";
			dColumn.Width = 59;
						
			DataGridViewTextBoxColumn dColumn1 = new DataGridViewTextBoxColumn();
			dColumn1.DataPropertyName = "cName";
			dColumn1.HeaderText = "房间(床位)名称";
			dColumn1.Name = "cName";
			dColumn1.Width = 326;
            
            // checkIn and checkOut are hidden but stay in the grid, so their values can still be
            // read from each row.
            DataGridViewTextBoxColumn dColumn2 = new DataGridViewTextBoxColumn();
			dColumn2.DataPropertyName = "checkIn";
			dColumn2.Name = "checkIn";
			dColumn2.Visible = false;
            
            
			DataGridViewTextBoxColumn dColumn3 = new DataGridViewTextBoxColumn();
			dColumn3.DataPropertyName = "checkOut";
			dColumn3.Name = "checkOut";
			dColumn3.Visible = false;

			DataGridViewTextBoxColumn dColumn4 = new DataGridViewTextBoxColumn();
			dColumn4.DataPropertyName = "cNum";
			dColumn4.HeaderText = "剩余可预订数";
			dColumn4.Name = "cNum";
			dColumn4.Width = 80;
			
			// Binds the same cNum field as dColumn4 but is hidden.
			DataGridViewTextBoxColumn dColumn4_1 = new DataGridViewTextBoxColumn();
			dColumn4_1.DataPropertyName = "cNum";
			dColumn4_1.HeaderText = "预订数";
			dColumn4_1.Name = "cNum";
			dColumn4_1.Width = 80;
			dColumn4_1.Visible = false;
			DataGridViewTextBoxColumn dColumn5 = new DataGridViewTextBoxColumn();
			dColumn5.DataPropertyName = "cVouch";
			dColumn5.HeaderText = "备注";
			dColumn5.Name = "cVouch";
			dColumn5.Width = 69;
			
			DataGridViewTextBoxColumn dColumn6 = new DataGridViewTextBoxColumn();
			dColumn6.DataPropertyName = "cMemo";
			dColumn6.HeaderText = "使用楼宇";
			dColumn6.Name = "cMemo";
			dColumn6.Width = 80;

            DataGridViewTextBoxColumn dColumn7 = new DataGridViewTextBoxColumn();
			dColumn7.DataPropertyName = "cBookId";
			dColumn7.HeaderText = "cBookId";
			dColumn7.Name = "cBookId";
			dColumn7.Width = 80;

			// Binding first and then clearing removes any columns the binding generated, so only
			// the columns added below appear.
			dataGridViewX1.DataSource = bookDt;
			dataGridViewX1.Columns.Clear();

			DataGridViewTextBoxColumn vColumn = new DataGridViewTextBoxColumn();
			vColumn.DataPropertyName = "AddtxtNum";
			vColumn.HeaderText = "预订数";
			vColumn.Name = "AddtxtNum";
			vColumn.Width = 105;

			// Hidden column with no bound property, added last in both layouts.
			DataGridViewTextBoxColumn uColumn = new DataGridViewTextBoxColumn();
			uColumn.DataPropertyName = "";
			uColumn.Visible = false;
			uColumn.Name = ""; 
			
				// In edit mode the grid gets 8 columns; otherwise it gets 11, adding the hidden
				// cNum copy, cBookId and cMemo. The order in AddRange sets the display order.
				if (strclass == "编辑预订")
				{
					dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
																			   dColumn,
																			   vColumn,
																			   dColumn1,
																			   dColumn4,
																			   dColumn5,
																			   dColumn2,
																			   dColumn3,
																			   uColumn
																			  });
				}
				else
				{
					dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{
																			   dColumn,
																			   vColumn,
																			   dColumn1,
																			   dColumn4,
																			   dColumn4_1,
																			   dColumn7,
																			   dColumn6,
																			   dColumn5,
																			   dColumn2,
																			   dColumn3,
																			   uColumn
																			  });
				}
		}
	}
}
