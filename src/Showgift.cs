/*
 * Shows the current company's gift records from the v_gift view in a read-only grid and lets the
 * user filter, view, add, edit and delete them. datab starts backgroundWorker1, whose DoWork fills
 * the shared table field from the sql field. RunWorkerCompleted then calls db, which rebuilds the
 * columns for the current grid width, binds the data, restores the saved scroll and selection, and
 * hands off to install for row colouring and counts. Filters copy matching rows of table into a
 * clone and pass that to db. Edits run a dialog or SQL and then reload. Clicking a row header
 * fetches a photo into hidden pictureBox2, whose LoadCompleted copies it into the visible
 * pictureBox1 beside the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
	public class Showgift : GalnoRa.WinForm
	{
        private List<string> UpdateSql = new List<string>();
		/// <summary>
		/// Set by the int constructors: "tabShowgift" when k is 1, "Showgift" for any other
		/// non-zero k, and left null when k is 0.
		/// </summary>
		private string materS;
		/// <summary>
		/// Id passed to the int constructors. When it is non-null, double-clicking an ordinary
		/// column calls update() instead of inserting into v_qg_items.
		/// </summary>
		private string bid;
		/// <summary>
		/// Set only by the string constructor. When non-null, double-click and 加入预算书 insert a
		/// v_qg_items row that puts this value in gift_id and the clicked row's id in qc_name.
		/// </summary>
		private string sortText;
		/// <summary>
		/// Set true by the int constructors for any non-zero k.
		/// </summary>
		private bool showGroup;

		/// <summary>
		/// Lists gifts with gift_recount above 0, for the user's company, with del=0. Any non-null
		/// sort, even "", switches double-click into insert mode (see sortText).
		/// </summary>
		public Showgift(string sort)
		{
			sortText = sort;
			InitializeComponent();
			pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox2_LoadCompleted);
			pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
			pictureBox2.LoadProgressChanged += new ProgressChangedEventHandler(pictureBox2_LoadProgressChanged);
			// CompanyId is concatenated into the literal as is; only the mid parameter of the
			// four-argument constructor goes through SqlText.
			sql = "SELECT[id],[material_name],[gift_costingprice],[gift_cost],[gift_salleprice],[gift_costingamount],[gift_recountamount],[del]" +
                                        ",[material_spec],[gift_for],[gift_discount],[number]" +
                " FROM [v_gift]   where [gift_recount]>0 and [company_id]='" + GalnoRa.UserInfo.CompanyId + "' and [del]=0";
		}

		/// <summary>
		/// Same query as the string constructor, but sortText stays null, so double-clicking column
		/// 6 opens the view dialog and other columns do nothing unless bid is set.
		/// </summary>
		public Showgift()
		{
			InitializeComponent();
			pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox2_LoadCompleted);
			pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
			pictureBox2.LoadProgressChanged += new ProgressChangedEventHandler(pictureBox2_LoadProgressChanged);
			sql = "SELECT[id],[material_name],[gift_costingprice],[gift_cost],[gift_salleprice],[gift_costingamount],[gift_recountamount],[del]" +
                                        ",[material_spec],[gift_for],[gift_discount],[number]" +
                " FROM [v_gift]   where [gift_recount]>0 and  [company_id]='" + GalnoRa.UserInfo.CompanyId + "' and [del]=0";
		}

        /// <summary>
        /// k chooses materS and showGroup (0 leaves both at their defaults). This query has no del
        /// filter, so del() can meet rows whose del flag is "3" as well as "0".
        /// </summary>
        public Showgift(int k,string id)
        {
            bid = id;
            if (k == 1)
            {
                materS = "tab" + "Showgift";
                showGroup = true;
            }
            else if (k != 0)
            {
                showGroup = true;
                materS = "Showgift";
            }
            InitializeComponent();
            pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
            pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox2_LoadCompleted);
            pictureBox2.LoadProgressChanged += new ProgressChangedEventHandler(pictureBox2_LoadProgressChanged);
			sql = "SELECT[id],[material_name],[gift_costingprice],[gift_cost],[gift_salleprice],[gift_costingamount],[gift_recountamount],[del]" +
                                        ",[material_spec],[gift_for],[gift_discount],[number]" +
                " FROM [v_gift]   where [gift_recount]>0 and  [company_id]='" + GalnoRa.UserInfo.CompanyId+"'";
        }
        /// <summary>
        /// Narrows the list to rows whose projId equals UserInfo.projLevel and drops the row whose
        /// id is mid. The mid parameter only shapes the query; the mid field that install compares
        /// rows against is left untouched.
        /// </summary>
        public Showgift(int k, string id, string mid)
        {
            bid = id;
            if (k == 1)
            {
                materS = "tab" + "Showgift";
                showGroup = true;
            }
            else if (k != 0)
            {
                showGroup = true;
                materS = "Showgift";
            }
            InitializeComponent();
            pictureBox1.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
            pictureBox2.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox2_LoadCompleted);
            pictureBox2.LoadProgressChanged += new ProgressChangedEventHandler(pictureBox2_LoadProgressChanged);
			sql = "SELECT[id],[material_name],[gift_costingprice],[gift_cost],[gift_salleprice],[gift_costingamount],[gift_recountamount],[del]" +
                                        ",[material_spec],[gift_for],[gift_discount],[number]" +
                " FROM [v_gift]   where [gift_recount]>0 and   [company_id]='" + GalnoRa.UserInfo.CompanyId + "' and [projId]='"+GalnoRa.UserInfo.projLevel+"' and [id]!='"+SqlText(mid)+"' and [del]=0";
        }

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' SQL literal, e.g. a'b
		/// becomes a''b. A null input returns null, which string concatenation treats as empty
		/// text.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 異步查詢取table
		/// </summary>
		public void datab(string sql)
		{
			if (this.backgroundWorker1.IsBusy != true)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}
		}

        /// <summary>
        /// Full result of the last completed query. Every filter clones and copies from it, so it
        /// stays unfiltered. It is null until the first load finishes.
        /// </summary>
        System.Data.DataTable table;

		/// <summary>
		/// isclick records whether pictureBox1 currently shows the enlarged photo; Pic flips it on
		/// every click.
		/// </summary>
		bool load, isclick;
		/// <summary>
		/// selectRows is the row index that db restores as the current cell after a reload. It is
		/// saved by selecRows and by cell clicks. selectC holds the selected cell count.
		/// </summary>
		int selectRows, selectC;
		/// <summary>
		/// install paints a row red when its id equals this value. add() sets it from addGift
		/// before the dialog is shown.
		/// </summary>
		private string mid;
		/// <summary>
		/// Query text read by backgroundWorker1_DoWork at run time; set once by whichever
		/// constructor ran.
		/// </summary>
		private string sql;
		/// <summary>
		/// Rebuilds all twelve columns on every call. k scales the base widths, which are tuned for
		/// a 1024 px grid. For example, a 1015 px grid gives k≈0.991, so the 140 px name column
		/// becomes Convert.ToInt16(138.7) = 139.
		/// </summary>
		private void db(System.Data.DataTable dt2)
		{
			float k = (this.dataGridViewX1.Width / 1024.0f);

			#region 初始化
			int eWidth1 = 140;
			int eWidth2 = 147;
			int eWidth3 = 200;
			int eWidth4 = 97;
			int eWidth12 = 97;//總消耗金額
			int eWidth5 = 100;
			int eWidth6 = 79;
			int eWidth7 = 79;//成本單價
			int eWidth8 = 79;
			int eWidth9 = 69;
			#endregion

			#region 职位调整
			// Users whose Level contains any of these three role strings get a narrower layout:
			// the name column is widened to 180, and most others shrink.
			if ((GalnoRa.UserInfo.Level.IndexOf("销售") != -1) || (GalnoRa.UserInfo.Level.IndexOf("財務") != -1) || (GalnoRa.UserInfo.Level.IndexOf("采购") != -1))
			{
				eWidth1 = 180;
				eWidth2 = 73;
				eWidth3 = 160;
				eWidth4 = 57;
				eWidth12 = 54;
				eWidth5 = 72;
				eWidth9 = 54;
            }

			#endregion

			DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = "id";
            id.DataPropertyName = "id";
			id.Visible = false;

			DataGridViewTextBoxColumn e = new DataGridViewTextBoxColumn();
            e.Name = "material_name";
            e.DataPropertyName = "material_name";
            e.HeaderText = "名稱";
            e.Width = System.Convert.ToInt16(eWidth1 * k);

			DataGridViewTextBoxColumn f = new DataGridViewTextBoxColumn();
			f.Name = "material_spec";
            f.DataPropertyName = "material_spec";
            f.HeaderText = "型號";
			f.Width = System.Convert.ToInt16(eWidth2 * k);

			DataGridViewTextBoxColumn dct9 = new DataGridViewTextBoxColumn();
            dct9.Name = "gift_discount";
            dct9.DataPropertyName = "gift_discount";
            dct9.HeaderText = "折扣";
            dct9.Width = System.Convert.ToInt16(eWidth9 * k);

			DataGridViewTextBoxColumn qty = new DataGridViewTextBoxColumn();
            qty.Name = "gift_for";
            qty.DataPropertyName = "gift_for";
            qty.HeaderText = "礼品属性";
            qty.Width = System.Convert.ToInt16(eWidth8 * k);

			DataGridViewTextBoxColumn d1 = new DataGridViewTextBoxColumn();
            d1.DataPropertyName = "gift_cost";
            d1.Name = "gift_cost";
            d1.HeaderText = "成本单价";
            d1.Width = System.Convert.ToInt16(eWidth7 * k);

			DataGridViewTextBoxColumn d2 = new DataGridViewTextBoxColumn();
            d2.Name = "gift_salleprice";
            d2.DataPropertyName = "gift_salleprice";
            d2.HeaderText = "销售金额";
            d2.SortMode = DataGridViewColumnSortMode.NotSortable;
            d2.Width = System.Convert.ToInt16(eWidth3 * k);

			DataGridViewTextBoxColumn no = new DataGridViewTextBoxColumn();
            no.DataPropertyName = "gift_costingamount";
            no.Name = "gift_costingamount";
			no.HeaderText = "總消耗成本";
			no.Width = System.Convert.ToInt16(eWidth4 * k);

			DataGridViewTextBoxColumn d15 = new DataGridViewTextBoxColumn();
            d15.Name = "gift_costingprice";
            d15.DataPropertyName = "gift_costingprice";
            d15.HeaderText = "总消耗金额";
            d15.Width = System.Convert.ToInt16(eWidth12 * k);

			DataGridViewTextBoxColumn d16 = new DataGridViewTextBoxColumn();
            d16.Name = "gŬɱ͵";
            d16.DataPropertyName = "gŬɱ͵";
            d16.HeaderText = "戓昮䳶";
            // Unlike the earlier columns, this width and dd1's are not multiplied by k. Both
            // columns are hidden unless Level contains 销售.
            d16.Width = System.Convert.ToInt16(eWidth5);
            d16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			if (GalnoRa.UserInfo.Level.IndexOf("销售") == -1)
			{
                d16.Visible = false;
			}

			DataGridViewTextBoxColumn dd1 = new DataGridViewTextBoxColumn();
			dd1.DataPropertyName = "gift_recountamount";
			dd1.Name = "gift_recountamount";
            dd1.HeaderText = "币余额";
            dd1.Width = System.Convert.ToInt16(eWidth6);
			dd1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			if (GalnoRa.UserInfo.Level.IndexOf("销售") == -1)
			{
                dd1.Visible = false;
			}
			// Hidden column carrying the del flag. del() reads it by name to decide which
			// statements to run for each selected row.
			DataGridViewTextBoxColumn delh = new DataGridViewTextBoxColumn();//0|1
            delh.Name = "del";
            delh.DataPropertyName = "del";
            delh.Visible = false;
			if (GalnoRa.UserInfo.Level.IndexOf("销售") == -1)
			{
                d16.Visible = false;
			}
			// Hands part of the extra width to the name and sales columns and clamps at
			// MinimumWidth. With default widths and k=1.5: e = 210 + (97+147)*0.5 = 332, and d2 =
			// 300 + (79+79)*0.5 = 379. When k<1, both shrink instead.
			e.Width = Math.Max(e.Width + System.Convert.ToInt16((eWidth12 + eWidth2) * (k - 1)), e.MinimumWidth);
            d2.Width = Math.Max(d2.Width + System.Convert.ToInt16((eWidth7 + eWidth8) * (k - 1)), d2.MinimumWidth);

			// Binding first and then clearing removes any generated columns, so only the twelve
			// below show, in this order. Index-based code depends on it: 0 is id, 2 is
			// material_spec, 6 is gift_salleprice, 7 is gift_costingamount, 9 and 10 are the two
			// right-aligned columns, and 1–4 drive the 查看 menu.
			this.dataGridViewX1.DataSource = dt2;
            this.dataGridViewX1.Columns.Clear();
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { id, e, f, dct9, qty, d1, d2, no, d15, d16, dd1, delh });
			// Restores the scroll position saved by selecRows. If the new data has fewer rows, the
			// setter throws and the grid stays at the top.
			try
			{
                this.dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
			}
			catch
			{ }
			// Reselects column 1 of the saved row. An out-of-range index, e.g. after filtering to
			// fewer rows, is swallowed.
			try
			{
                this.dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];            
			}
			catch
			{ }
			this.install(dt2);
		}

		/// <summary>
		/// 設置格式
		/// </summary>
		public void install(System.Data.DataTable dt2)
		{
			DataGridViewCellStyle boldStyle = new DataGridViewCellStyle();
            boldStyle.Font = new Font("宋体", 9F, FontStyle.Underline);
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
                this.dataGridViewX1.Columns[7].HeaderCell.Style = boldStyle;
				this.dataGridViewX1.Rows[i].HeaderCell.Value = dt2.Rows[i]["number"].ToString();
                int sRows = i;
                string s2 = this.dataGridViewX1.Rows[i].Cells[2].Value.ToString().Trim();
                string s3 = "";
                try
                {
                    // Cell 0 is the hidden id column; a null value leaves s3 empty, so the row
                    // gets normal striping.
                    s3 = this.dataGridViewX1.Rows[i].Cells[0].Value.ToString().Trim();
                }
                catch { 
                }
                if(s3 == this.mid)
                {
                    this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                }
                else
                if (sRows % 2 == 1)
                {
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
				}
			}
			// labelX2 counts the full table, while labelX6 counts the rows shown, so a filtered
			// view reads e.g. 总计120列 next to 查询记录8列.
			this.labelX2.Text = "总计" + this.table.Rows.Count + "列";
			this.labelX6.Text = "查询记录" + this.dataGridViewX1.Rows.Count + "列";
		}

		/// <summary>
		/// Hides menu items the user's Level does not allow, then starts the first background load.
		/// </summary>
		private void cail_Load(object sender, System.EventArgs e)
		{
			if (GalnoRa.UserInfo.Level.IndexOf("销售") == -1)
			{
				this.增加ToolStripMenuItem.Visible = false;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("采购") == -1)
			{
				this.修改ToolStripMenuItem.Visible = false;
			}
			if (GalnoRa.UserInfo.Level.IndexOf("销售") == -1)
			{
				this.删除ToolStripMenuItem.Visible = false; ;
			}

			this.dataGridViewX1.VirtualMode = true;
			this.dataGridViewX1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			datab(sql);
		}

		private void sideBar1_Click(object sender, System.EventArgs e)
		{

		}


		#region ---BUTTON
		/// <summary>
		/// Rebinds the full, unfiltered table when this option becomes checked; unchecking does
		/// nothing.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton1.Checked == true)
			{
				db(table);
			}
		}
		/// <summary>
		/// Saves the row and scroll position first, so db can restore them after add() reloads.
		/// </summary>
		private void zengjia_Click_1(object sender, EventArgs e)//增加
		{
			this.selecRows();
			add();
		}
		/// <summary>
		/// The mid value is read before ShowDialog, so it holds what addGift exposes at
		/// construction. The reload runs after the modal dialog closes.
		/// </summary>
		private void add()
		{
			Form f3 = new addGift();
			f3.Text = "添加礼品";
			mid = ((addGift)f3).mid;
			f3.ShowDialog();
			this.datab(sql);
			load = false;
			op = false;
		}
		private void buttonItem2_Click(object sender, EventArgs e)
		{
			this.selecRows();
		}
		/// <summary>
		/// 批量
		/// </summary>
		private List<string> mulitSelect()
		{
			List<string> dd = new List<string>();
			string strProdSql = null;
			string wareSql = null;
			for (int t = 0; t < dataGridViewX1.SelectedRows.Count; t++)
			{
				if (this.getRowsDid() != "")
				{
					#region 

					strProdSql = strProdSql + dataGridViewX1.SelectedRows[t].Cells["material_name"].Value.ToString() + "-";
					wareSql = wareSql + "-" + dataGridViewX1.SelectedRows[t].Cells["id"].Value.ToString();

					#endregion
				}
			}
			dd.Add(strProdSql);
			dd.Add(wareSql.Remove(0, 1));
			return dd;
		}


		/// <summary>
		/// Splits the selected rows by their del flag. Ids with "3" go to uproduct and ids with "0"
		/// go to del, both dash-prefixed, e.g. "-5-9". Every selected row's name is added to dstr
		/// for the confirmation text. Rows with any other flag only appear in that text.
		/// </summary>
		private void del()
		{
			string uproduct = null;
			string del = null;
			string dstr = null;

			for (int t = 0; t < dataGridViewX1.SelectedRows.Count; t++)
			{
				if (this.getRowsDid() != "")
				{
					// Under the constructors that filter del=0 only "0" rows reach this point; the
					// (k, id) constructor's query can also return "3".
					if (dataGridViewX1.SelectedRows[t].Cells["del"].Value.ToString() == "3")
					{
						uproduct = uproduct + "-" + dataGridViewX1.SelectedRows[t].Cells["id"].Value.ToString();
					}
					else if (dataGridViewX1.SelectedRows[t].Cells["del"].Value.ToString() == "0")
					{
						del = del + "-" + dataGridViewX1.SelectedRows[t].Cells["id"].Value.ToString();
					}
					dstr = dstr + dataGridViewX1.SelectedRows[t].Cells["material_name"].Value.ToString() + "-";
				}
			}

			// iRows stays -1 until a cell is clicked, so nothing is deleted before the first
			// click.
			if (iRows != -1)
			{

				frmDialog la
    = new frmDialog("硪媙倢镥", "叒沋倢镥", "硩媜倥镠慳晬㘑" + dstr + "【");
				la.ShowDialog();
				if (la.b)
				{
					if (dataGridViewX1.Rows[iRows].Cells[0].Value != null)
					{
                        // Each Remove strips the leading dash. A null list throws, the throw is
                        // caught, and the list stays null so its statements are skipped below.
                        try
                        {
                            uproduct = uproduct.Remove(0, 1);
                        }
                        catch { }
                        try
                        {
                            del = del.Remove(0, 1);
                        }
                        catch { }
                        // Dashes become commas, so "5-9" yields id in (5,9). The strings are built
                        // even when a list is null, but are queued only for non-null lists.
                        string del2 = "delete from [v_gift] where id in (" + (del ?? "").Replace("-", ",") + ")";
                        string del3 = "update [v_gift] set del=0 where id in (" + (del ?? "").Replace("-", ",") + ")";
                        string str = "delete from [v_gift] where id in (" + (uproduct ?? "").Replace("-", ",") + ")";
                        List<string> strsql = new List<string>();
                        if (del != null)
                        {
                            // For del-0 rows the update statement is queued before the delete.
                            strsql.Add(del3);
                            strsql.Add(del2);
                        }
                        if (uproduct != null)
                        {
                            strsql.Add(str);
                        }
                        // All queued statements run in one ExecuteSqlTran call.
                        GalnoRa.smDb.ExecuteSqlTran(strsql);
                        datab(sql);
                        load = false;
                        if (del != null)
                        {
                            // The remote notice is sent after the reload has been requested and
                            // carries the dash-joined ids, e.g. "5-9".
                            delSevice(del);
                        }
                        op = false;
					}
					else
						MessageBoxEx.Show("請重新選擇！");
				}
			}
			else
				MessageBoxEx.Show("诺鄅妑誋嘩鍬炃轊妈蛟艏夢驥");
		}
		/// <summary>
		/// Row index of the last cell click; -1 before any click. getRowsDid, del and the photo
		/// code all read it.
		/// </summary>
		int iRows = -1;
		/// <summary>
		/// Records the clicked row and column and hides both popup panels. For columns 1–4 it shows
		/// the 查看 filter item labelled with the cell's value; other columns hide it. The 查看2 item
		/// is always relabelled with the row's material_name.
		/// </summary>
		private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
            iRows = e.RowIndex;
			groupPanel1.Visible = false;
			groupPanel3.Visible = false;
            selectRows = dataGridViewX1.CurrentCell.RowIndex;
            iColumns = e.ColumnIndex;
            if (e.ColumnIndex == 1||e.ColumnIndex==2||e.ColumnIndex==3||e.ColumnIndex==4)
            {
                try
                {
                    this.查看ToolStripMenuItem.Text = "查看\"" + dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "\"礼品";
                }
                catch
                { }
                this.查看ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.查看ToolStripMenuItem.Visible = false;
            }
            this.查看2ToolStripMenuItem.Text = "查看\"" + dataGridViewX1.Rows[iRows].Cells["material_name"].Value.ToString()+"\"礼品";
		}

		/// <summary>
		/// Sends a POST with no body and an empty content type to smDb.del plus "&amp;use=". The id
		/// list travels in the User-Agent header. The response is only closed. A failing request
		/// throws out of here; the 删除 menu handler swallows it.
		/// </summary>
		private void delSevice(string del)
		{
			CookieContainer cookie = new CookieContainer();
			string url = GalnoRa.smDb.del + "&use=";
			ASCIIEncoding encoding = new ASCIIEncoding();
			HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
			request.Method = "post";
			request.ContentType = "";
			request.UserAgent = del;
			HttpWebResponse response = request.GetResponse() as HttpWebResponse;
			if (response != null)
			{
				response.Close();
			}
		}

		/// <summary>
		/// Triggers a load only when no data has arrived yet.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (table == null)
			{
				string whereStr = sql;
				datab(whereStr);
			}
		}

		/// <summary>
		/// Fills comboBoxEx3 with distinct company_name values (aliased c) from v_company for the
		/// company, with category_ident=2 and del=0. If table is still null, it starts a load and
		/// returns before enabling or disabling the box.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{//供应商


			this.comboBoxEx3.DataSource = GalnoRa.smDb.Query("SELECT distinct[company_name] AS c FROM [v_company] WHERE del=0 AND category_ident=2 and company_id='" + GalnoRa.UserInfo.CompanyId + "'").Tables[0];
			this.comboBoxEx3.DisplayMember = "c";
			this.comboBoxEx3.ValueMember = "c";
			this.comboBoxEx3.Text = null;
			if (table == null)
			{
				string whereStr = sql;
				datab(whereStr);
				return;
			}
			if (radioButton3.Checked == true)
			{
				this.comboBoxEx3.Enabled = true;
			}
			else
			{
				this.comboBoxEx3.Enabled = false;
			}
		}

		/// <summary>
		/// Clone copies only the schema, so ItemArray copies of the matching rows can be added to
		/// it. The full table stays intact for the next filter.
		/// </summary>
		private void comboBoxEx3_TextChanged(object sender, EventArgs e)
		{
			string gysname = this.comboBoxEx3.Text.Trim();
			if (gysname != null)
			{
				System.Data.DataTable dd = new System.Data.DataTable();
				dd = table.Clone();
				System.Data.DataRow[] dr = table.Select("[供應商名稱] like '%" + this.comboBoxEx3.Text + "%'");
				for (int i = 0; i < dr.Length; i++)
				{
					dd.Rows.Add(dr[i].ItemArray);
				}
				db(dd);
			}
		}

		///根据产品那列切换查看模式，查看产品
		private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
            if (e.ColumnIndex != 6 && e.ColumnIndex != 9 && e.ColumnIndex != 10)
            {
				if (bid != null)
				{
					this.update();
					GalnoRa.smDb.State = 2;
					return;
				}

				if (this.sortText != null)
				{
					string id = this.getRowsDid();

					if ((this.iRows != -1) && (id != ""))//防止出錯
					{
						string sql = "insert into [v_qg_items] ([company_id],[projId],[gift_id],[qc_name],[qci_amount],[qck_noted]) " +
						   "values ('" + GalnoRa.UserInfo.CompanyId + "','" + GalnoRa.UserInfo.projid + "','" + SqlText(sortText) + "','" + SqlText(id) + "','1','')";
						GalnoRa.smDb.ExecuteSql(sql);

					}
				}
				return;
			}

            // Pre-fills the range with the cell value and double it, e.g. 50 gives 50..100. The
            // popup sits 160 px left of the cell's x. It moves up 50 px when the cell is below the
            // grid's vertical middle, e.g. a cell at (600,400) in a 623 px grid puts it at
            // (440,350).
            if (e.ColumnIndex == 9 || e.ColumnIndex == 10)
            {
                if (getRowsDid() != "")
                {
                    string text1 = "";
                    try
                    {
                        text1 = this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                    }
                    catch
                    { }
                    if (text1 != "")
                    {
                        this.doubleInput1.Value = Convert.ToDouble(text1);
                        this.doubleInput2.Value = this.doubleInput1.Value * 2;
                        this.groupPanel3.Text = this.dataGridViewX1.Columns[e.ColumnIndex].HeaderText.ToString() + "比例调整";
                    }
                    int px = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + 40;
                    int py = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                    if (py > this.dataGridViewX1.Height / 2)
                    {
                        py -= 50;
                    }
                    px -= 200;
                    groupPanel3.Location = new Point(px, py);
                    groupPanel3.Visible = true;
                }
				return;
			}

            string id2 = this.dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value.ToString().Trim();
			if (id2 != "")
			{
                // The header holds the row's number value. A positive count passes true as
                // addGift's third argument.
                if (System.Convert.ToInt16(this.dataGridViewX1.Rows[e.RowIndex].HeaderCell.Value) > 0)
                {

					addGift lll = new addGift(id2, true, true);
					lll.Text = "查看礼品";
					lll.ShowDialog();
                }
                else
                {
                    addGift lll = new addGift(id2, true, false);
                    lll.Text = "查看礼品";
                    lll.ShowDialog();
                }
			}
		}

		private void giveSort_TextChanged(object sender, EventArgs e)
		{

		}


		#endregion


		/// <summary>
		/// Returns the trimmed id of the last clicked row, or "" when iRows is -1, out of range, or
		/// the cell is null, because every exception is swallowed.
		/// </summary>
		private string getRowsDid()
		{
			string prodID = "";
			try
			{
				prodID = dataGridViewX1.Rows[this.iRows].Cells["id"].Value.ToString().Trim();
			}
			catch
			{ }
			return prodID;
		}

		#region---------------BUTTONITEM

		/// <summary>
		/// Same insert as the double-click path, using the last clicked row. It does nothing before
		/// a click or when the id is empty.
		/// </summary>
		private void 加入预算书ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string prodID = this.getRowsDid();
            int ss = this.iRows;
			if ((ss != -1) && (prodID != ""))
			{
				string sql = "insert into [v_qg_items] ([company_id],[projId],[gift_id],[qc_name],[qci_amount],[qck_noted])" +
						   " values ('" + GalnoRa.UserInfo.CompanyId + "','" + GalnoRa.UserInfo.projid + "','" + SqlText(sortText) + "','" + SqlText(prodID) + "','1','')";
				GalnoRa.smDb.ExecuteSql(sql);
			}
		}

		private void buttonItem3_Click(object sender, EventArgs e)
		{
			refresh();
		}

		/// <summary>
		/// Reloads from the same query; the position saved by selecRows is restored in db.
		/// </summary>
		private void refresh()
		{
			this.datab(sql);
			load = false;
			op = false;
		}

		/// <summary>
		/// p is the anchor for pictureBox1, set by RowHeaderMouseClick to the cell origin plus
		/// RowHeadersWidth. bmpP.Y holds the scaled photo height.
		/// </summary>
		private Point p = new Point();
		private Point bmpP = new Point();
		/// <summary>
		/// Copies the loaded image into pictureBox1 and caps the width at 133 px, keeping the
		/// aspect ratio. For example, a 400x300 image gives 133 x (300*133/400) = 99 with integer
		/// division.
		/// </summary>
		private void pictureBox2_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			this.pictureBox1.Image = this.pictureBox2.Image;

			this.pictureBox1.Width = 0;
			this.pictureBox1.Height = 0;
			int k = this.pictureBox2.Width;
			int hh = 133;
			if (k >= hh)
			{
				this.pictureBox1.Width = hh;
				bmpP.Y = (this.pictureBox2.Height * hh) / this.pictureBox2.Width;
				pictureBox1.Height = bmpP.Y;
			}
			else
			{
				this.pictureBox1.Width = pictureBox2.Width;
				this.pictureBox2.Height = pictureBox2.Height;
			}
			pictureBox1.Location = p;
			// pictureBox1 was just moved to p, so the Abs term is 0. In the upper half the photo
			// drops two row heights (25 px rows give +50). In the lower half it rises by its
			// height minus one row, e.g. 400 - 99 + 25 = 326.
			if (p.Y < (dataGridViewX1.Height / 2))
			{
				p.Y = p.Y + Math.Abs(pictureBox1.Location.Y - p.Y) + this.dataGridViewX1.Rows[this.iRows].Height * 2;
			}
			else
			{
				p.Y = p.Y - (pictureBox1.Height - Math.Abs(pictureBox1.Location.Y - p.Y)) + this.dataGridViewX1.Rows[this.iRows].Height;
			}
			this.progressBarX1.Visible = false;
			pictureBox1.Location = p;
			pictureBox1.Visible = true;

		}
		private void pictureBox1_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{

		}

		/// <summary>
		/// Shows pictureBox2's download percentage; LoadCompleted hides the bar again.
		/// </summary>
		void pictureBox2_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			progressBarX1.Visible = true;
			progressBarX1.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Each header click on the same gift asks for the next photo: MouseC is sent as mc, then
		/// wraps at the header count k. With k=3 the sequence is 0,1,2,0. Clicking a different gift
		/// restarts at 0. When k is 0 or unparsable, mc stays 0.
		/// </summary>
		private void dataGridViewX1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			#region---------历史照片
			//當換貨時重置
			if (Idd != this.getRowsDid())
			{
				Idd = this.getRowsDid();
                MouseC = 0;
			}
			if (Idd != "")
			{
				int k = 0;
                try
                {
                    k = Convert.ToInt16(this.dataGridViewX1.Rows[this.iRows].HeaderCell.Value);
                }
                catch { 
                }

                // The path parameter is produced by smMd5.EnText from the id and a fixed key.
                string imgPath = GalnoRa.smDb.Readfile + "method=r&mc=" + MouseC + "&path=" + GalnoRa.smMd5.EnText(Idd, "giftPhoto");
				pictureBox2.LoadAsync(imgPath);
				pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
				MouseC++;
				if (MouseC >= k) MouseC = 0;

				#region --pictureboxer

				// The anchor is the clicked cell's display origin shifted right by the row header
				// width (38 px in the designer).
				int p1 = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + this.dataGridViewX1.RowHeadersWidth;
				int p2 = this.dataGridViewX1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
				p.X = p1;
				p.Y = p2;
				#endregion
			}
			#endregion

		}
		/// <summary>
		/// Leaving any cell in column 2 or beyond hides the photo; columns 0 and 1 and the header
		/// keep it visible.
		/// </summary>
		private void dataGridViewX1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 2)
			{
				this.pictureBox1.Visible = false;
			}
		}

		private void cail_MouseMove(object sender, MouseEventArgs e)
		{

		}
		System.Windows.Forms.MouseEventArgs e2;
		private void cail_MouseClick(object sender, MouseEventArgs e)
		{
			e2 = e;
		}
		private void pictureBox1_Click(object sender, EventArgs e)//点击放大或缩小图片
		{
			Pic();
		}

		/// <summary>
		/// Opens addGift in edit mode for the last clicked row, then reloads once the dialog
		/// closes. It does nothing before a row is clicked.
		/// </summary>
		private void modi()
		{
			if (getRowsDid() != "")
			{
				Form f3 = new addGift(getRowsDid());
				f3.Text = "修改礼品";
				f3.ShowDialog();
				this.datab(sql);
				load = false;
				op = false;
			}
		}
		private void buttonItem1_Click(object sender, EventArgs e)
		{
			selecRows();
			modi();
		}


		/// <summary>
		/// Rebuilds columns for the new width. Before the first load table is null and install
		/// reads table.Rows, so that throw is swallowed here.
		/// </summary>
		private void dataGridViewX1_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				//注意异常
				this.db(table);
			}
			catch
			{ }
		}

		private void cail_SizeChanged(object sender, EventArgs e)
		{
			upWindow();
		}

		private void upWindow()
		{
		}

		private void 增加ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			selecRows();
			add();
		}

        /// <summary>
        /// Sets op and saves the current row and the first displayed row, so db can restore them
        /// after a reload. With no current cell the throw is swallowed and the previous values
        /// remain.
        /// </summary>
        private void selecRows()
        {
            try
            {
                op = true;
                selectRows = this.dataGridViewX1.CurrentCell.RowIndex;
                scol = dataGridViewX1.FirstDisplayedScrollingRowIndex;
            }
            catch
            { }
        }
		private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
                selecRows();
                modi();
            }
			catch
			{ }

		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
                selecRows();
                this.del();
			}
			catch
			{ }
		}

		private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			selecRows();
			this.refresh();
		}



		private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void groupPanel1_Click(object sender, EventArgs e)
		{
			this.groupPanel1.Visible = false;
		}

		/// <summary>
		/// If no data has loaded yet, it starts a load but still continues to filter. When checked,
		/// it enables textBoxX1 and applies its current text at once.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, EventArgs e)
		{
			if (table == null)
			{
				datab(sql);
			}
			if (radioButton4.Checked == true)
			{
				textBoxX1.Enabled = true;
				string codestr = this.textBoxX1.Text.Trim();

				if (codestr != null)
				{
					System.Data.DataTable dd = new System.Data.DataTable();
					dd = table.Clone();
					System.Data.DataRow[] dr = table.Select("[产品编号] like '%" + this.textBoxX1.Text + "%'");
					for (int i = 0; i < dr.Length; i++)
					{
						dd.Rows.Add(dr[i].ItemArray);
					}
					db(dd);
				}
			}
			else
			{
				this.textBoxX1.Enabled = false;
			}
		}


		/// <summary>
		/// Refilters on every keystroke while radioButton4 is checked. Empty text gives like '%%',
		/// which matches every non-null value.
		/// </summary>
		private void textBoxX1_TextChanged(object sender, EventArgs e)
		{
			if (this.radioButton4.Checked == true)
			{
				string codestr = this.textBoxX1.Text.Trim();

				if (codestr != null)
				{
					System.Data.DataTable dd = new System.Data.DataTable();
					dd = table.Clone();
					System.Data.DataRow[] dr = table.Select("[名稱] like '%" + this.textBoxX1.Text + "%'");
					for (int i = 0; i < dr.Length; i++)
					{
						dd.Rows.Add(dr[i].ItemArray);
					}
					db(dd);
				}
			}

		}


		private void loadSort()
		{
		}

		private void radioButton1_TextChanged(object sender, EventArgs e)
		{

		}
		#endregion

		/// <summary>
		/// Filters table by the text in gyingshang, trimmed, and closes the panel first.
		/// </summary>
		private void buttonX1_Click(object sender, EventArgs e)
		{
			groupPanel1.Visible=false;
			System.Data.DataTable dd = new System.Data.DataTable();
			dd = table.Clone();
			System.Data.DataRow[] dr = table.Select("[供應商名稱] like '%" + gyingshang.Text.Trim() + "%'");
			for (int i = 0; i < dr.Length; i++)
			{
				dd.Rows.Add(dr[i].ItemArray);
			}
			db(dd);
		}

		private void mClassfy_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Shows the reported percentage in labelX6 and redraws from table as it is at that moment.
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			labelX6.Text = e.ProgressPercentage.ToString();
			this.db(table);
		}

		/// <summary>
		/// Runs on the UI thread, so db may touch controls. If DoWork threw, table keeps its
		/// previous value and that is redrawn.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.db(table);
		}

		/// <summary>
		/// Runs on a worker thread and only assigns table; all control updates wait for
		/// RunWorkerCompleted.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			table = GalnoRa.smDb.Query(sql).Tables[0];
		}

		private void dataGridViewX1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex == dataGridViewX1.Rows.Count - 1)
			{
				if (this.backgroundWorker1.IsBusy != true)
				{
					return;
				}
			}
			MessageBox.Show("fť");
		}

		private void dataGridViewX1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			groupPanel1.Visible = false;
			System.Data.DataTable dd = new System.Data.DataTable();
			dd = table.Clone();
			System.Data.DataRow[] dr = table.Select("[供應商名稱] like '%" + gyingshang.Text.Trim() + "%'");
			for (int i = 0; i < dr.Length; i++)
			{
				dd.Rows.Add(dr[i].ItemArray);
			}
			db(dd);
		}
		/// <summary>
		/// Unchecking radioButton1 first keeps it from later redrawing the full list. Columns 1–4
		/// each filter on their own field with like '%value%'. Any failure, such as a null cell, is
		/// swallowed and the grid is left as it was.
		/// </summary>
		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            try
            {
                radioButton1.Checked = false;
                if (iColumns == 1)
                {
                    System.Data.DataTable dd = new System.Data.DataTable();
                    dd = table.Clone();
                    System.Data.DataRow[] dr = table.Select("[禮品編號] like '%" + this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "%'");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dd.Rows.Add(dr[i].ItemArray);
                    }
                    db(dd);
                    查看ToolStripMenuItem.Visible = false;
                }
                else if (iColumns == 2)
                {
                    System.Data.DataTable dd = new System.Data.DataTable();
                    dd = table.Clone();
                    System.Data.DataRow[] dr = table.Select("[禮品名稱] like '%" + this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "%'");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dd.Rows.Add(dr[i].ItemArray);
                    }
                    db(dd);
                    查看ToolStripMenuItem.Visible = false;
                }
                else if (iColumns == 3)
                {
                    System.Data.DataTable dd = new System.Data.DataTable();
                    dd = table.Clone();
                    System.Data.DataRow[] dr = table.Select("[禮品型號] like '%" + this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "%'");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dd.Rows.Add(dr[i].ItemArray);
                    }
                    db(dd);
                    查看ToolStripMenuItem.Visible = false;
                }
                else if (iColumns == 4)
                {
                    System.Data.DataTable dd = new System.Data.DataTable();
                    dd = table.Clone();
                    System.Data.DataRow[] dr = table.Select("[禮品属性] like '%" + this.dataGridViewX1.Rows[iRows].Cells[iColumns].Value.ToString() + "%'");
                    for (int i = 0; i < dr.Length; i++)
                    {
                        dd.Rows.Add(dr[i].ItemArray);
                    }
                    db(dd);
                    查看ToolStripMenuItem.Visible = false;

                }
            }
            catch { }
        }

		/// <summary>
		/// Index of the next photo to request for Idd; wrapped by the row header count.
		/// </summary>
		int MouseC;
		private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
		{

		}
		private bool op;
		/// <summary>
		/// Id of the gift whose photos are being cycled; a different id resets MouseC.
		/// </summary>
		private string Idd = "";
		///放大或缩小图片
		private void Pic()
		{
			if (!this.isclick)
			{
				this.isclick = true;
				if (this.pictureBox2.Height > this.dataGridViewX1.Height - 50 || this.pictureBox2.Width > this.dataGridViewX1.Width - 100)
				{
					if (this.pictureBox2.Width > this.pictureBox2.Height)
					{
						this.pictureBox1.Width = this.dataGridViewX1.Width - 100;
						this.pictureBox1.Height = this.pictureBox2.Height * (this.Width - 200) / this.pictureBox2.Width;
						this.pictureBox1.Dock = DockStyle.None;
						this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					else
					{
						this.pictureBox1.Height = this.dataGridViewX1.Height - 50;
						this.pictureBox1.Width = this.pictureBox2.Width * (this.Width - 200) / this.pictureBox2.Height;
						this.pictureBox1.Dock = DockStyle.None;
						this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
					}
				}
				else
				{
					this.pictureBox1.Dock = DockStyle.None;
					this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
				}
				if ((this.dataGridViewX1.Height - p.Y) < this.pictureBox1.Height)
					this.pictureBox1.Location = new Point(p.X, this.dataGridViewX1.Height - this.pictureBox1.Height);
			}
			else
			{
				this.isclick = false;
				this.pictureBox1.Location = p;
				// Restoring puts the box back at p and caps it at 133 px wide with height scaled
				// from pictureBox2, matching LoadCompleted.
				if (this.pictureBox1.Width > 133)
				{
					this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
					this.pictureBox1.Width = 133;
					this.pictureBox1.Height = (this.pictureBox2.Height * 133) / this.pictureBox2.Width;
				}
				else
				{
					this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
				}

			}
		}

        /// <summary>
        /// First displayed row index saved by selecRows and restored by db.
        /// </summary>
        int scol;

		private void dataGridViewX1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
		}

		private void dataGridViewX1_SelectionChanged(object sender, EventArgs e)
		{
			this.selectC = dataGridViewX1.SelectedCells.Count;
		}

		/// <summary>
		/// Keeps rows whose wxy column lies between the two popup bounds, inclusive. wxy is set
		/// only when iColumns is 13, and the bounds come from the double-click popup, e.g. 50 and
		/// 100.
		/// </summary>
		private void buttonX2_Click_1(object sender, EventArgs e)
		{
			string wxy = "";
			if (iColumns == 13)
			{
				wxy = "aŭɭͥѤ";
			}

			System.Data.DataTable dd = new System.Data.DataTable();
			dd = table.Clone();
			System.Data.DataRow[] dr = table.Select("[" + wxy + "] >=" + doubleInput1.Value + "and [" + wxy + "] <=" + doubleInput2.Value);
			for (int i = 0; i < dr.Length; i++)
			{
				dd.Rows.Add(dr[i].ItemArray);
			}
			db(dd);
			groupPanel3.Visible = false;
		}

		private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
		}

		private void doubleInput3_ValueChanged(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Column of the last cell click, -1 before any; it chooses the filter in the 查看 handler.
        /// </summary>
        int iColumns=-1;
        /// <summary>
        /// Opens the read-only view for the last clicked row, choosing the third argument from the
        /// header count as the double-click does. Errors are swallowed.
        /// </summary>
        private void 查看2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string getgid = this.getRowsDid();
                if (getgid != "")
                {
                    if (System.Convert.ToInt16(this.dataGridViewX1.Rows[iRows].HeaderCell.Value) > 0)
                    {
                        addGift lll = new addGift(getgid, true, true);
                        lll.Text = "查看礼品";
                        lll.ShowDialog();
                    }
                    else
                    {
                        addGift lll = new addGift(getgid, true, false);
                        lll.Text = "查看礼品";
                        lll.ShowDialog();
                    }
                }
            }
            catch { }
        }

		private void 活动ToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void 添加活动ToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		private void buttonX3_Click(object sender, EventArgs e)
		{

		}

		private void buttonX5_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens a nested list with sortText "", which is non-null, so double-clicks there insert
		/// into v_qg_items.
		/// </summary>
		private void buttonX4_Click(object sender, EventArgs e)
		{
			Showgift s2 = new Showgift("");
			s2.ShowDialog();
		}

		/// <summary>
		/// Runs the multi-select confirmation and then sets smDb.State to 2. Any throw, e.g. from
		/// mulitSelect with nothing usable selected, is swallowed.
		/// </summary>
		private void 加入礼品ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				update();
				GalnoRa.smDb.State = 2;
			}
			catch
			{ }
		}
		/// <summary>
		/// Builds the confirmation from the name list, e.g. "A-B-", and reads the dialog's answer
		/// from la.b after it closes.
		/// </summary>
		private void update()
		{
			List<string> dd = mulitSelect();
			frmDialog la
		= new frmDialog("硪媙傢剤", "叒沋傢剤", dd[0],"赦嗄曉䱟忻軜");
			la.ShowDialog();
			bool confirmed = la.b;
		}
		/// <summary>
		/// Removes the "查找礼品" entry from the shared UserInfo.tab when the window closes.
		/// </summary>
		private void Showgift_FormClosing(object sender, FormClosingEventArgs e)
		{
			var tab = GalnoRa.UserInfo.tab;
			tab.Remove("查找礼品");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is read-only with FullRowSelect, so clicks select whole rows, which
		/// SelectedRows in del and mulitSelect rely on. pictureBox2 stays hidden and serves only as
		/// the loader for photos shown in pictureBox1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Showgift));
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.增加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查看2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.shouji = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			this.dianhua = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.dizhi = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.faren = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.gyingshang = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.labelX12 = new DevComponents.DotNetBar.LabelX();
			this.labelX11 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.doubleInput2 = new DevComponents.Editors.DoubleInput();
			this.doubleInput1 = new DevComponents.Editors.DoubleInput();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.comboBoxEx3 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.groupPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridViewX1
			// 
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Red;
			this.dataGridViewX1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridViewX1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
			this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
			this.dataGridViewX1.Name = "dataGridViewX1";
			this.dataGridViewX1.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewX1.RowHeadersWidth = 38;
			this.dataGridViewX1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dataGridViewX1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.dataGridViewX1.RowTemplate.Height = 25;
			this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.ShowCellErrors = false;
			this.dataGridViewX1.ShowCellToolTips = false;
			this.dataGridViewX1.ShowRowErrors = false;
			this.dataGridViewX1.Size = new System.Drawing.Size(1015, 623);
			this.dataGridViewX1.TabIndex = 4;
			this.dataGridViewX1.UseCustomBackgroundColor = true;
			this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
			this.dataGridViewX1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseLeave);
			this.dataGridViewX1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseMove);
			this.dataGridViewX1.SizeChanged += new System.EventHandler(this.dataGridViewX1_SizeChanged);
			this.dataGridViewX1.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewX1_CellValueNeeded);
			this.dataGridViewX1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellMouseEnter);
			this.dataGridViewX1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewX1_CellPainting);
			this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
			this.dataGridViewX1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_RowHeaderMouseClick);
			this.dataGridViewX1.SelectionChanged += new System.EventHandler(this.dataGridViewX1_SelectionChanged);
			this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.查看2ToolStripMenuItem,
            this.toolStripSeparator1,
            this.查看ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.删除ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(150, 142);
			// 
			// 增加ToolStripMenuItem
			// 
			this.增加ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
			this.增加ToolStripMenuItem.Name = "增加ToolStripMenuItem";
			this.增加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.增加ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.增加ToolStripMenuItem.Text = "墜厡";
			this.增加ToolStripMenuItem.Click += new System.EventHandler(this.增加ToolStripMenuItem_Click);
			// 
			// 修改ToolStripMenuItem
			// 
			this.修改ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
			this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
			this.修改ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.修改ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.修改ToolStripMenuItem.Text = "俬搸";
			this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
			// 
			// 查看2ToolStripMenuItem
			// 
			this.查看2ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24_1;
			this.查看2ToolStripMenuItem.Name = "查看2ToolStripMenuItem";
			this.查看2ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.查看2ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.查看2ToolStripMenuItem.Text = "柧瘊";
			this.查看2ToolStripMenuItem.Click += new System.EventHandler(this.查看2ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
			// 
			// 查看ToolStripMenuItem
			// 
			this.查看ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24;
			this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
			this.查看ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.查看ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.查看ToolStripMenuItem.Text = "柧諣";
			this.查看ToolStripMenuItem.Visible = false;
			this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
			// 
			// 刷新ToolStripMenuItem
			// 
			this.刷新ToolStripMenuItem.Image = dranoVia.Properties.Resources.刷新24;
			this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
			this.刷新ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.刷新ToolStripMenuItem.Text = "刵撱";
			this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
			// 
			// 删除ToolStripMenuItem
			// 
			this.删除ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.删除ToolStripMenuItem.Text = "刢靥";
			this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
			// 
			// labelX6
			// 
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(538, 7);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(103, 16);
			this.labelX6.TabIndex = 2;
			this.labelX6.Text = "彔卋搻稾啲Ԣ䠫";
			// 
			// labelX2
			// 
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(434, 7);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(104, 16);
			this.labelX2.TabIndex = 1;
			this.labelX2.Text = "具昌轤埂Т䬫";
			// 
			// progressBarX1
			// 
			this.progressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.progressBarX1.Location = new System.Drawing.Point(25, 44);
			this.progressBarX1.Name = "progressBarX1";
			this.progressBarX1.Size = new System.Drawing.Size(131, 11);
			this.progressBarX1.TabIndex = 11;
			this.progressBarX1.Text = "";
			this.progressBarX1.Visible = false;
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.buttonX1);
			this.groupPanel1.Controls.Add(this.shouji);
			this.groupPanel1.Controls.Add(this.labelX10);
			this.groupPanel1.Controls.Add(this.dianhua);
			this.groupPanel1.Controls.Add(this.labelX9);
			this.groupPanel1.Controls.Add(this.dizhi);
			this.groupPanel1.Controls.Add(this.labelX3);
			this.groupPanel1.Controls.Add(this.faren);
			this.groupPanel1.Controls.Add(this.labelX4);
			this.groupPanel1.Controls.Add(this.gyingshang);
			this.groupPanel1.Controls.Add(this.labelX5);
			this.groupPanel1.Location = new System.Drawing.Point(296, 93);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(381, 191);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 10;
			this.groupPanel1.Text = "依徑坂䳢摭赩";
			this.groupPanel1.Visible = false;
			this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.Pane;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Location = new System.Drawing.Point(287, 10);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new System.Drawing.Size(61, 55);
			this.buttonX1.TabIndex = 38;
			this.buttonX1.Text = "昴砳恈̊ЌԈ؎怊潒沘";
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// shouji
			// 
			this.shouji.Border.Class = "TextBoxBorder";
			this.shouji.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.shouji.Location = new System.Drawing.Point(83, 106);
			this.shouji.Name = "shouji";
			this.shouji.Size = new System.Drawing.Size(190, 21);
			this.shouji.TabIndex = 37;
			// 
			// labelX10
			// 
			this.labelX10.BackColor = System.Drawing.Color.Transparent;
			this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Location = new System.Drawing.Point(40, 110);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(33, 19);
			this.labelX10.TabIndex = 36;
			this.labelX10.Text = "扉昻";
			// 
			// dianhua
			// 
			this.dianhua.Border.Class = "TextBoxBorder";
			this.dianhua.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dianhua.Location = new System.Drawing.Point(83, 74);
			this.dianhua.Name = "dianhua";
			this.dianhua.Size = new System.Drawing.Size(190, 21);
			this.dianhua.TabIndex = 35;
			// 
			// labelX9
			// 
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(41, 76);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(33, 19);
			this.labelX9.TabIndex = 34;
			this.labelX9.Text = "男諜";
			// 
			// dizhi
			// 
			this.dizhi.Border.Class = "TextBoxBorder";
			this.dizhi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dizhi.Location = new System.Drawing.Point(83, 138);
			this.dizhi.Name = "dizhi";
			this.dizhi.Size = new System.Drawing.Size(275, 21);
			this.dizhi.TabIndex = 33;
			// 
			// labelX3
			// 
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(40, 140);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(34, 19);
			this.labelX3.TabIndex = 32;
			this.labelX3.Text = "圲噁";
			// 
			// faren
			// 
			this.faren.Border.Class = "TextBoxBorder";
			this.faren.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.faren.Location = new System.Drawing.Point(83, 42);
			this.faren.Name = "faren";
			this.faren.Size = new System.Drawing.Size(186, 21);
			this.faren.TabIndex = 31;
			// 
			// labelX4
			// 
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(19, 43);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(55, 20);
			this.labelX4.TabIndex = 30;
			this.labelX4.Text = "泑侹䳡譩";
			// 
			// gyingshang
			// 
			this.gyingshang.Border.Class = "TextBoxBorder";
			this.gyingshang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.gyingshang.Location = new System.Drawing.Point(83, 10);
			this.gyingshang.Name = "gyingshang";
			this.gyingshang.Size = new System.Drawing.Size(183, 21);
			this.gyingshang.TabIndex = 29;
			// 
			// labelX5
			// 
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(19, 13);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(56, 19);
			this.labelX5.TabIndex = 28;
			this.labelX5.Text = "侟得坄圌";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// groupPanel3
			// 
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.labelX12);
			this.groupPanel3.Controls.Add(this.labelX11);
			this.groupPanel3.Controls.Add(this.labelX8);
			this.groupPanel3.Controls.Add(this.labelX7);
			this.groupPanel3.Controls.Add(this.doubleInput2);
			this.groupPanel3.Controls.Add(this.doubleInput1);
			this.groupPanel3.Controls.Add(this.buttonX2);
			this.groupPanel3.Location = new System.Drawing.Point(649, 44);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new System.Drawing.Size(214, 121);
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 4;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel3.TabIndex = 12;
			this.groupPanel3.Text = "仵椽";
			this.groupPanel3.Visible = false;
			// 
			// labelX12
			// 
			this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Location = new System.Drawing.Point(160, 34);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(30, 23);
			this.labelX12.TabIndex = 9;
			this.labelX12.Text = "允橣";
			// 
			// labelX11
			// 
			this.labelX11.BackColor = System.Drawing.Color.Transparent;
			this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX11.Location = new System.Drawing.Point(20, 39);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new System.Drawing.Size(22, 19);
			this.labelX11.TabIndex = 8;
			this.labelX11.Text = "刱";
			// 
			// labelX8
			// 
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(20, 8);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new System.Drawing.Size(22, 16);
			this.labelX8.TabIndex = 7;
			this.labelX8.Text = "仏";
			// 
			// labelX7
			// 
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(160, 4);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(30, 23);
			this.labelX7.TabIndex = 6;
			this.labelX7.Text = "允豶";
			// 
			// doubleInput2
			// 
			this.doubleInput2.BackgroundStyle.Class = "DateTimeInputBackground";
			this.doubleInput2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.doubleInput2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.doubleInput2.Increment = 1D;
			this.doubleInput2.Location = new System.Drawing.Point(46, 35);
			this.doubleInput2.Name = "doubleInput2";
			this.doubleInput2.Size = new System.Drawing.Size(104, 21);
			this.doubleInput2.TabIndex = 4;
			// 
			// doubleInput1
			// 
			this.doubleInput1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.doubleInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.doubleInput1.Increment = 1D;
			this.doubleInput1.Location = new System.Drawing.Point(46, 5);
			this.doubleInput1.Name = "doubleInput1";
			this.doubleInput1.Size = new System.Drawing.Size(104, 21);
			this.doubleInput1.TabIndex = 3;
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.Location = new System.Drawing.Point(70, 66);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.TabIndex = 2;
			this.buttonX2.Text = "柧捿";
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click_1);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(71, 340);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(100, 50);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 11;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.ImageLocation = "";
			this.pictureBox1.Location = new System.Drawing.Point(174, 157);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(10, 8);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(47, 16);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "兪釩";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.TextChanged += new System.EventHandler(this.radioButton1_TextChanged);
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// comboBoxEx3
			// 
			this.comboBoxEx3.DisplayMember = "PŦɺ͵";
			this.comboBoxEx3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxEx3.Enabled = false;
			this.comboBoxEx3.FormattingEnabled = true;
			this.comboBoxEx3.ItemHeight = 15;
			this.comboBoxEx3.Location = new System.Drawing.Point(117, 5);
			this.comboBoxEx3.Name = "comboBoxEx3";
			this.comboBoxEx3.Size = new System.Drawing.Size(121, 21);
			this.comboBoxEx3.TabIndex = 6;
			this.comboBoxEx3.TextChanged += new System.EventHandler(this.comboBoxEx3_TextChanged);
			// 
			// textBoxX1
			// 
			this.textBoxX1.Border.Class = "TextBoxBorder";
			this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.textBoxX1.Enabled = false;
			this.textBoxX1.Location = new System.Drawing.Point(292, 5);
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.Size = new System.Drawing.Size(135, 21);
			this.textBoxX1.TabIndex = 8;
			this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(64, 8);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(47, 16);
			this.radioButton3.TabIndex = 9;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "型號";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(242, 8);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(47, 16);
			this.radioButton4.TabIndex = 10;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "名稱";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// Showgift
			// 
			this.ClientSize = new System.Drawing.Size(1013, 654);
			this.Controls.Add(this.labelX6);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.radioButton4);
			this.Controls.Add(this.progressBarX1);
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.textBoxX1);
			this.Controls.Add(this.groupPanel3);
			this.Controls.Add(this.comboBoxEx3);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupPanel1);
			this.Controls.Add(this.dataGridViewX1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Showgift";
			this.Text = "赦嗄嬀眅䨯嫂";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.cail_Load);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cail_MouseClick);
			this.SizeChanged += new System.EventHandler(this.cail_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Showgift_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cail_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.groupPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.doubleInput2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// Visible photo popup positioned at p; sized by pictureBox2_LoadCompleted and Pic.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ToolStripMenuItem 增加ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.Controls.TextBoxX shouji;
		private DevComponents.DotNetBar.LabelX labelX10;
		private DevComponents.DotNetBar.Controls.TextBoxX dianhua;
		private DevComponents.DotNetBar.LabelX labelX9;
		private DevComponents.DotNetBar.Controls.TextBoxX dizhi;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.Controls.TextBoxX faren;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.Controls.TextBoxX gyingshang;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		/// <summary>
		/// Hidden AutoSize box whose natural size after LoadAsync gives the photo dimensions used
		/// for scaling.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private DevComponents.Editors.DoubleInput doubleInput2;
		private DevComponents.Editors.DoubleInput doubleInput1;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.LabelX labelX12;
		private DevComponents.DotNetBar.LabelX labelX11;
		private System.Windows.Forms.ToolStripMenuItem 查看2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
		private System.Windows.Forms.RadioButton radioButton1;
		private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
	}
}
