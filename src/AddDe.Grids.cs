/*
 * Keeps the form's cost and market totals in step with its grids and saves the labour rows. Cell
 * edits in the main-material, sub-material and labour grids call ChangeMain, ChangeSub and
 * ChangePower. These re-sum the rows of their grid into paired cost and market fields, and the
 * ValueChanged handlers then rebuild dTotalMarket and the profit percentage from those fields.
 * UpPower writes the labour table in one of two ways: as one transaction of deduplicated
 * statements when add is set, or row by row followed by the queued DelManPower deletions.
 * mingxi_Load fills the lookup combos, applies level-based visibility, loads the grids and records
 * the starting library in oldku.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using GalnoRa;
using DevComponents.DotNetBar;

namespace dranoVia
{
	/// <summary>
	/// ļǴAdd窰  Ĺܰ۹.
	/// </summary>
	public partial class AddDe : GalnoRa.WinForm
	{
		/// <summary>
		/// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
		/// becomes O''Neil; null gives an empty string.
		/// </summary>
		private static string SqlStr(string s)
		{
			if (s==null)
			{
				return "";
			}
			return s.Replace("'","''");
		}

		#region  ۼ
		private void UpPower()
		{
			// These locals are declared outside the row loops, so a column read that throws keeps
			// the value from the previous row instead of clearing it.
			string deid="";
			string cailiao="";
			string dengji="";
			string danwei="";
			string danjia="";
			string beizhu="";
			bool isAdd = add;
			// When add is false, each row is written at once with its own statement. When it is
			// true, the statements are gathered and run as one transaction further down.
			if (!isAdd)
			{
			DataTable dt = (DataTable)ManPower.DataSource;
			
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				try
				{
				// Each column read has its own try, so a missing column skips only that one value.
				try
				{
					deid = dt.Rows[i]["ƱIDΨĮȦdeid"].ToString();
				}
				catch
				{}
				try
				{
					beizhu=dt.Rows[i]["עĮȦ"].ToString();	
				}
				catch
				{}
				try
				{
					dt.Rows[i]["Ŀ"].ToString();
				}
				catch
				{}
				try
				{
					cailiao=dt.Rows[i]["ͱ"].ToString();	
				}
				catch
				{}
				try
				{
					dengji=dt.Rows[i]["Ŀ"].ToString();	
				}
				catch
				{}
				try
				{
					dt.Rows[i]["λ"].ToString();
				}
				catch
				{}
				try
				{
					dt.Rows[i]["ʵʱ۸"].ToString();
				}
				catch
				{}
				try
				{
					danwei=dt.Rows[i]["λ"].ToString();
				}
				catch
				{}
				try
				{
					danjia=dt.Rows[i]["Ŀۼ"].ToString();	
				}
				catch
				{}
				
				#region   

				if (Convert.ToDouble(cailiao)<=0)
				{
					MessageBox.Show("׼ϵ1");
					return;
				}
				
				if (Convert.ToDouble(danjia)>99.99)
				{
					MessageBox.Show("׼ϵ");
					return;
				}
				#endregion
				}
				catch
				{}
				
				string id="";
				if (!add)
				{
					try
					{
					id = dt.Rows[i]["IDĮȦID"].ToString().Trim();
					}
					catch{}
				}
				// A row with no id gets a statement only when all five values are non-empty. A row
				// with an id gets a statement keyed by bid and deid whatever its values are.
				if (id=="")
				{
				try
				{
					if (cailiao!=""&&danwei!=""&&deid!=""&&danjia!=""&&dengji!="")
					smDb.ExecuteSql("汾"+bid+"Ĳֲư"+SqlStr(deid)+"ɱĮȦ"+SqlStr(cailiao)+"ĮȦ"+SqlStr(dengji)+"ĮȦ"+SqlStr(danwei)+"ĮȦ"+SqlStr(danjia)+"ĮȦ"+SqlStr(beizhu)+"ĮȦ"+SqlStr(comboBoxEx4.Text)+"");
				}
				catch{}
				}
				else
				{
				try
				{
				smDb.ExecuteSql("к"+SqlStr(comboBoxEx4.Text)+"к۸"+SqlStr(cailiao)+"к"+SqlStr(dengji)+"кλ"+SqlStr(danwei)+"к"+SqlStr(danjia)+"к"+SqlStr(beizhu)+"к"+bid+"к"+SqlStr(deid)+"к");
				}catch{}
				}
			}
			// Deletions queued by the labour delete menu item run only after every row has been
			// written, and only if no validation return happened.
			if (!add)
			smDb.ExecuteSqlTran(DelManPower);
			return;
			}
			
			
			DataTable dt1 = (DataTable)ManPower.DataSource;
			List<string> ls = new List<string>();
			
			for (int i = 0; i < dt1.Rows.Count; i++)
			{
				try
				{
				try
				{
					deid = dt1.Rows[i]["ƱIDΨĮȦdeid"].ToString();
				}
				catch
				{}
				try
				{
					beizhu=dt1.Rows[i]["עĮȦ"].ToString();	
				}
				catch
				{}
				try
				{
					dt1.Rows[i]["Ŀ"].ToString();
				}
				catch
				{}
				try
				{
					cailiao=dt1.Rows[i]["ͱ"].ToString();	
				}
				catch
				{}
				try
				{
					dengji=dt1.Rows[i]["Ŀ"].ToString();	
				}
				catch
				{}
				try
				{
					dt1.Rows[i]["λ"].ToString();
				}
				catch
				{}
				try
				{
					dt1.Rows[i]["ʵʱ۸"].ToString();
				}
				catch
				{}
				try
				{
					danwei=dt1.Rows[i]["λ"].ToString();
				}
				catch
				{}
				try
				{
					danjia=dt1.Rows[i]["Ŀۼ"].ToString();	
				}
				catch
				{}
				#region   

				if (Convert.ToDouble(cailiao)<=0)
				{
					MessageBox.Show("׼ϵ1");
					return;
				}
				
				if (Convert.ToDouble(danjia)>99.99)
				{
					MessageBox.Show("׼ϵ");
					return;
				}
				#endregion
				}
				catch
				{}

				#region   ȥ
					if (deid!="")
					{
						if (cailiao!="")
						{
							if (danwei!="")
							{
								if (danjia!="")
								{
									if (dengji!="")
									{
				string sql = "汾"+SqlStr(comboBoxEx4.Text)+"ĮȦ"+bid+"ĮȦ" +SqlStr(deid)+ "ĮȦ" + SqlStr(cailiao)+ "ĮȦ"+SqlStr(dengji)+"ĮȦ" +SqlStr(danwei)+ "ĮȦ" + SqlStr(danjia) + "ĮȦ"+SqlStr(beizhu)+"%Ĩ";
				// Duplicate rows produce identical strings, which are kept once, so the
				// transaction does not repeat them.
				if (!ls.Contains(sql))
									ls.Add(sql);
				}
				}
				}
				}
				}
				
				#endregion
				
			}
			
			// The collected statements run together, only after every row has passed the range
			// checks.
			GalnoRa.smDb.ExecuteSqlTran(ls);

		}
		
		#endregion

		private void dataGridViewX2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{

		}//Ӽ;


		private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			{
			// The factor defaults to 1, so a blank or unreadable percentage leaves the product
			// unscaled.
			double gonghao=1;
			try
			{
				gonghao = Convert.ToDouble(1+Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["ⶹɪѤ"].Value)/100);
			}
			catch
			{}
				try
				{
				// For example, 10 times 2 with a percentage of 5 gives 10 × 2 × 1.05 = 21.
				MainMater.Rows[e.RowIndex].Cells["ⶹ͡ѤՠɢԺ"].Value=Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["UŶɪ͡Ѥ"].Value)*Convert.ToDouble(MainMater.Rows[e.RowIndex].Cells["iōɷͬѤ"].Value)*gonghao;
				}
				catch{}
			}
		}//Ӽ

		private void dataGridViewX2_CurrentCellChanged(object sender, EventArgs e)
		{
		}

		
		private void dataGridViewX1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
		}
		
		private void dataGridViewX1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			DataGridView dgx = (DataGridView)sender;
			// A null cell in the row being validated receives a fixed placeholder text.
			if (SubMater.Rows[e.RowIndex].Cells["ֵʱ۸"].Value == null)
			{
				SubMater.Rows[e.RowIndex].Cells["ֵʱ۸"].Value="ֵ";
			}
		}

		private void dataGridViewX2_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void dataGridViewX2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			
		}
		

		private void dataGridViewX2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			ChangeMain();
		}
		
		private void ChangeMain()
		{
			// The market total is a plain sum of one column. Rows whose cell cannot be converted
			// are skipped by the inner catch.
			double a=0;
			try
			{
			for (int i = 0; i < MainMater.Rows.Count; i++)
			{
				
				try
				{
				a+=Convert.ToDouble(MainMater.Rows[i].Cells["ⶹŶɪѤ"].Value);
				
				
				}
				catch{}
			}
			dMainMarket.Value=a;
			}
			catch{}
			#region   㹤ɱĵ
			try
			{
				double b=0;
				for (int i = 0; i < MainMater.Rows.Count; i++)
				{
					try
					{
						// Cost scales each row by (1 + percentage / 100): a row with 4, 2.5 and 10
						// contributes 4 × 2.5 × 1.1 = 11.
						b+=Convert.ToDouble(MainMater.Rows[i].Cells["ⶹŶɪѤ"].Value)*Convert.ToDouble(MainMater.Rows[i].Cells["iōɷͬ"].Value)*(1+Convert.ToDouble(MainMater.Rows[i].Cells["ⶹɪѤ"].Value)/100);
					}
					catch{}
				}
				
				dMainCost.Value=b;
			}
			catch{}
			#endregion
		}

		
		private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			ChangeSub();
		}
		
		private void ChangeSub()
		{
			// Computes the same two totals as ChangeMain but for the sub-material grid, in the
			// opposite order: cost first, then market.
			try
			{
				double a=0;
				for (int i = 0; i < SubMater.Rows.Count; i++)
				{
					
					try
					{
						a+=Convert.ToDouble(SubMater.Rows[i].Cells["ⶹŶɪѤ"].Value)*Convert.ToDouble(SubMater.Rows[i].Cells["iōɷͬ"].Value)*(1+Convert.ToDouble(SubMater.Rows[i].Cells["ⶹɪѤ"].Value)/100);;
						
					}
					catch{}
				}
				dSubCost.Value=a;
			}
			catch{}
			try
			{
				double a=0;
				for (int i = 0; i < SubMater.Rows.Count; i++)
				{
					
					try
					{
						a+=Convert.ToDouble(SubMater.Rows[i].Cells["ⶹŶɪѤ"].Value);
						
					}
					catch{}
				}
				dSubMarket.Value=a;
			}
			catch{}
			}
		
		void zdanjia_ValueChanged(object sender, EventArgs e)
		{
			// Profit is (market − cost) / market × 100; for example, market 200 and cost 150 give
			// 25. The text is cleared when it reads NaN%.
			dProfit.Text = ((Convert.ToDouble(dTotalMarket.Value)-Convert.ToDouble(dTotalCost.Value))/Convert.ToDouble(dTotalMarket.Value)*100).ToString("");
			if (dProfit.Text=="NaN%")
			{
				dProfit.Text=null;
			}
		}
		void zhudanjia_ValueChanged(object sender, EventArgs e)
		{
			// The total market is the sum of five part fields. Each handler that listens to a part
			// repeats this line, so any change recomputes the whole total.
			dTotalMarket.Value=dManpowerMarket.Value+dSubMarket.Value+dMainMarket.Value+fuzhugdj.Value+machMarket.Value;
		}
		
		void fudanjia_ValueChanged(object sender, EventArgs e)
		{
			dTotalMarket.Value=dManpowerMarket.Value+dSubMarket.Value+dMainMarket.Value+fuzhugdj.Value+machMarket.Value;
		}
		void rdanjia_ValueChanged(object sender, EventArgs e)
		{
			dTotalMarket.Value=dManpowerMarket.Value+dSubMarket.Value+dMainMarket.Value+fuzhugdj.Value+machMarket.Value;
		}
		private void dataGridViewX3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			ChangePower();
		}
		
		private void ChangePower()
		{
			#region   ˶
			{
				
			double a=0;
			double zhu=0;
			try
			{
				
			for (int i = 0; i < ManPower.Rows.Count; i++)
			{
				
				try
				{
					// A row whose trimmed fl text equals one of three values, one of them empty,
					// goes to zhu, which feeds fuzhugcb and fuzhugdj. Every other row goes to the
					// labour fields. A null fl cell throws, and that row is skipped.
					if (ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()=="ǰ"||ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()==""||ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()=="͹")
					{
				try
				{
					// The first pass scales each price by (1 + percentage / 100) for cost, and the
					// second pass adds prices unscaled for market. So a price of 100 with 10 gives
					// cost 110 and market 100.
					zhu+=Convert.ToDouble(ManPower.Rows[i].Cells["Ŀ۸"].Value)*(1+Convert.ToDouble(ManPower.Rows[i].Cells["ˮ˵"].Value)/100);
				}
				catch{}	
					}
					else
					{
				a+=Convert.ToDouble(ManPower.Rows[i].Cells["Ŀ۸"].Value)*(1+Convert.ToDouble(ManPower.Rows[i].Cells["ˮ˵"].Value)/100);
					}
				}
				catch
				{}
			}
			}
			catch{}
				fuzhugcb.Value=zhu;
				dManpowerCost.Value=a;
				try
				{
					a=0;
					zhu=0;
					for (int i = 0; i < ManPower.Rows.Count; i++)
					{
						
						try
						{
							if (ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()=="ǰ"||ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()==""||ManPower.Rows[i].Cells["fl"].Value.ToString().Trim()=="͹")
							{
						try
						{
							zhu+=Convert.ToDouble(ManPower.Rows[i].Cells["Ŀ۸"].Value);
						}
						catch{}	
							}
							else
							{
						a+=Convert.ToDouble(ManPower.Rows[i].Cells["Ŀ۸"].Value);
							}
						}
						catch
						{}
					}
				}
				catch{}
				dManpowerMarket.Value=a;
				fuzhugdj.Value=zhu;
			}
			#endregion
		}
		
		void buttonX3_Click(object sender, EventArgs e)
		{
			
		}
		void dataGridViewX3_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			
		}
		void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
		{
			char s = e.KeyChar;
			// Tab and slash pass through. Every other non-digit key, including '.', '-' and
			// Backspace, is marked handled and never reaches the cell.
			if ((s.ToString()=="\t")||(s.ToString()=="/"))
			{
				e.Handled=false;
			}
			else
			{
				if (char.IsDigit(e.KeyChar)==false)
				{
					e.Handled=true;
				}
			}
		
		}//ֻ¼ԴС
		
		void dataGridViewX3_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
		{
		}
		
		void dataGridViewX3_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			int b = 8;
			int a = ManPower.CurrentCell.ColumnIndex;
				// The digit filter is attached for every column except index 0 and index 8, which
				// accept free text.
				if ((a!=0)&&(ManPower.CurrentCell.ColumnIndex!=b))
				{
					e.Control.KeyPress+=new KeyPressEventHandler(EditingControl_KeyPress);
				}
		}
		
		void degongzhong_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		
		void mingxi_Load(object sender, EventArgs e)
		{
			comboBoxEx4.DataSource=smDb.Query("select  from  where =к"+GalnoRa.UserInfo.CompanyId+"Ҫкܸʶ").Tables[0];
			comboBoxEx4.DisplayMember="";
			comboBoxEx4.ValueMember="";
			if (huan)
			{
				删除材料ToolStripMenuItem1.Visible=true;
			}
			dRegion.DataSource=ds.Tables[1];
			dRegion.DisplayMember="йƴ";
			dRegion.ValueMember="ʶ";

			DataTable dt = smDb.Query("select ָʶ from   where ϵʶ="+idd+"к").Tables[0];
			try
			{
				comboBoxEx3.DataSource=smDb.Query("select  from ").Tables[0];
				comboBoxEx3.ValueMember="";
				comboBoxEx3.DisplayMember="";
			}
			catch{}
			// Setting the text after binding chooses the library. dBigSort below is filtered by
			// this text, so this line must come first.
			comboBoxEx3.Text = dingebst;
			
			if (GalnoRa.UserInfo.Level.IndexOf("")==-1)
			{
				groupPanel2.Visible=false;
			}
			
			if (GalnoRa.UserInfo.Level.IndexOf("")==-1)
			{
				dProfit.Visible=false;
				labelX8.Visible=false;
				labelX9.Visible=false;
			}
			
			
			GalnoRa.selreRen.CacheList.CacheDt.Dispose();
			GalnoRa.selreRen.CacheList.CacheSub.Dispose();

			dBigSort.DataSource=smDb.Query("select  from Ʊı ="+SqlStr(comboBoxEx3.Text)+"").Tables[0];
			dBigSort.ValueMember="";
			dBigSort.DisplayMember="";
			dBigSort.Text=null;
			DataTable dt1 = GalnoRa.smDb.Query("select Ķ.ʶ,ʶ,ʵʱ۸,,,.״̬,.,.,.,,,۸ by cast(.ʶ ) from Ķ,,"+GalnoRa.UserInfo.CompanyId+"Ķ.к='ɹⶹ'к.к="+DateTime.Now.Year+"к.к = .к.ʶ="+bid+"&").Tables[0];
			int k = dt1.Rows.Count;
			// The grids are loaded and bound only after the lookup controls are set up.
			getData();
			dbData();//ݿݵõ.
			
			// In huan mode the buttons are relabelled, buttonX1 is hidden and dRegion is disabled,
			// so the user cannot change the region.
			if (huan)
			{
				buttonX3.Text="޸";
				删除材料ToolStripMenuItem.Text="ɾ";
				删除机械ToolStripMenuItem.Text="ɾ";
				buttonX1.Visible=false;
				dRegion.Enabled=false;
			}
			
			
			if (((Form)this).Text=="ϱ")
			{
				comboBoxEx3.Enabled=false;
			}
			// oldku keeps the library as loaded. The save button compares against it to reject a
			// same-named entry in the same library.
			oldku = comboBoxEx3.Text;

			try
			{
				// If the lookup returns null, ToString throws and the selection is left unchanged.
				comboBoxEx4.SelectedValue = GalnoRa.smDb.GetSingle("select  from  where Ʊı ="+bid+"&").ToString().TrimEnd();
			}
			catch
			{}
		}		
		
	}
}
