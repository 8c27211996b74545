using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
namespace dranoVia
{
	/// <summary>
	/// shownzhfysetting 的摘要说明。
	/// </summary>
	public class shownzhfysetting : GalnoRa.WinForm
	{
		/// <summary>
		/// Set in groupPanel1_MouseDown to the negated click position minus the frame border and
		/// caption height; with a border of 4 and caption of 23, a click at (10,5) gives (-14,-32).
		/// </summary>
		private System.Drawing.Point mouseOffset;
		private bool isMouseDown = false;
		/// <summary>
		/// Set by install() from dt.Rows.Count; a dataGridViewX1 row index at or above it is
		/// treated as a new row, and iCounts+1 becomes that row's Guid on insert.
		/// </summary>
		public int iCounts;//人工变量总行数
		/// <summary>
		/// One row index shared by every grid, written by their cell mouse handlers and read by all
		/// row-based menu actions; clicking a row in one grid and then using another grid's menu
		/// uses that number there. It stays -1 until the first click, and Rows[-1] throws, which
		/// most handlers swallow in an empty catch.
		/// </summary>
		public int iRows = -1;
		/// <summary>
		/// Replaced by backgroundWorker1_DoWork and bound by datab() to dataGridViewX4 and by
		/// install() to dataGridViewX1; it is null until the worker first completes.
		/// </summary>
		private System.Data.DataTable dt;//存放级别信息
		/// <summary>
		/// Compared by ins(), trimmed, with each row's c25F8D cell to pick the yellow row; while it
		/// is null no row is painted yellow.
		/// </summary>
		public object morenfy = null;//存放公司默认级别代码
		/// <summary>
		/// Compared by installdb(), trimmed, with each row's 8996ECC0 cell; if the read in Load or
		/// in the set-default handler throws, the empty catch leaves the previous value, null at
		/// first.
		/// </summary>
		public string morenys =null;//存放默认级别 
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 刷新数据ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
		private DevComponents.DotNetBar.TabItem tabItem1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem2;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem 添加级别ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改级别ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 删除级别ToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
		private TabItem tabItem3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
		private System.Windows.Forms.ToolStripMenuItem 修改人工ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 设为公司默认级别ToolStripMenuItem;
		private ToolStripMenuItem 新增ToolStripMenuItem;
		private ToolStripMenuItem 修改ToolStripMenuItem;
		private ToolStripMenuItem 删除ToolStripMenuItem;
		private ToolStripMenuItem 查看ToolStripMenuItem;
        private TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX4;
        private TabItem tabItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
		private ToolStripMenuItem 新增ToolStripMenuItem1;
		private ToolStripMenuItem 查看ToolStripMenuItem1;
		private ToolStripMenuItem 修改ToolStripMenuItem1;
		private ToolStripMenuItem 删除ToolStripMenuItem1;
		private ToolStripMenuItem 设为默认ToolStripMenuItem;
        private TabControlPanel tabControlPanel5;
        private TabItem tabItem5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem5;

		/// <summary>
		/// Only builds the controls; all data is loaded later by the Load event.
		/// </summary>
		public shownzhfysetting()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Each permission check is a substring test on the user's Level string, and each database
		/// read has its own empty catch, so one failing read leaves its field null without stopping
		/// the other or the grid fill.
		/// </summary>
		private void zhfysetting_Load(object sender, System.EventArgs e)
		{ 
			// IndexOf returns -1 only when the code is absent, so the code counts as granted
			// wherever it appears inside Level.
			if(GalnoRa.UserInfo.Level.IndexOf(("84703C-987025&-983CD76993924D62620B2319E75BED18"))==-1)//新增
				添加级别ToolStripMenuItem.Visible=false;
			if(GalnoRa.UserInfo.Level.IndexOf(("C294147DBB2EB94E611FD1D2176E6F9B"))==-1)//修改级别权限
				修改级别ToolStripMenuItem.Visible=false;
			if(GalnoRa.UserInfo.Level.IndexOf(("7C3E6C7B8D04B20EB4D07F7D631CCE55"))==-1)//删除级别权限
				删除级别ToolStripMenuItem.Visible=false;
			// Uses the same code as the delete check above, so one right controls both the delete
			// and the set-default menu items.
			if(GalnoRa.UserInfo.Level.IndexOf(("7C3E6C7B8D04B20EB4D07F7D631CCE55"))==-1)
				设为公司默认级别ToolStripMenuItem.Visible=false;
			try
			{
				// The result is kept as an object; ins() converts it with ToString when comparing.
				morenfy=GalnoRa.smDb.GetSingle("select mrcode from CompanySettings where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'"));
			}
			catch
			{}
			// 查询级别名称信息
			try
			{
				morenys=GalnoRa.smDb.GetSingle("select defaultname from CompanySettings where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'")).ToString();
			}
			catch
			{}

			this.tabControl1.SelectedTab = tabItem2;
			// Fills dataGridViewX2, the grid placed directly on the form rather than in a tab
			// panel.
			db();
		}
		/// <summary>
		/// Fills dataGridViewX5 with every row of table Ti, with no company filter. Binding first
		/// lets the grid auto-generate columns; Clear then drops them, and the three hand-built
		/// columns bind by DataPropertyName.
		/// </summary>
		private void databtx()
		{
			DataGridViewTextBoxColumn dGColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dGColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dGColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();

			dGColumn1.Name = ("84703C");
			dGColumn1.DataPropertyName = ("84703C");
			dGColumn1.Visible = false;
			dGColumn2.Name = ("C294187F");
			dGColumn2.DataPropertyName = ("C294187F");
			dGColumn2.HeaderText = ("118B8D62");
		
			dGColumn3.Name = ("B20706");
			dGColumn3.DataPropertyName = ("B20706");
			dGColumn3.HeaderText = ("AD218072AF2C895D4BD4B81");//人工现场注销类型
			dGColumn3.Width=400;
			// Overrides the 400 set just above: a form 800 wide gives a column 680 wide.
			dGColumn3.Width = this.Width - 120;
			dGColumn2.Width=90;

			this.dataGridViewX5.DataSource =GalnoRa.smDb.Query(("select * from Ti")).Tables[0];
			this.dataGridViewX5.Columns.Clear();
			this.dataGridViewX5.Columns.AddRange(new
				DataGridViewColumn[]{dGColumn1,dGColumn2,dGColumn3});
		    // Runs after binding because the rows only exist once the DataSource is set.
		    instx();//让行有交替颜色
 
		}
		/// <summary>
		/// Colors rows by index: even indexes light blue (233,244,251), odd indexes white, so three
		/// rows come out blue, white, blue.
		/// </summary>
		private void instx()//让行有交替颜色
		{
			for(int i=0;i<dataGridViewX5.Rows.Count;i++)
			{
				if (i % 2 == 0)//偶数行
					dataGridViewX5.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
				if (i % 2 == 1)//奇数行
				{
					this.dataGridViewX5.Rows[i].DefaultCellStyle.BackColor =System.Drawing.Color.White;
				}
			}
		}
		/// <summary>
		/// Rebinds dataGridViewX4 to dt with three hand-built columns. The last column's width
		/// depends on the grid width, which is why the grid's SizeChanged handler calls this again.
		/// </summary>
		public void datab() //显示级别工时
		{
			DataGridViewTextBoxColumn dGColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dGColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DataGridViewTextBoxColumn dGColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn1.Name = ("c25F8D");
			dGColumn1.DataPropertyName = ("c25F8D");
			dGColumn1.Visible = false;
			dGColumn2.Name = ("A29F7EC9");
			dGColumn2.DataPropertyName = ("A29F7EC9");
			dGColumn2.HeaderText = ("D85C8581D0D6");
			dGColumn2.Width=150;
			dGColumn3.DataPropertyName = ("A29F5F91");
			dGColumn3.Name = ("A29F5F91");
			dGColumn3.HeaderText = ("3262A804E99D0987765B");
			// A grid 751 wide gives a column 551 wide.
			dGColumn3.Width=dataGridViewX4.Width-200;

			this.dataGridViewX4.DataSource =dt;
			this.dataGridViewX4.Columns.Clear();
			this.dataGridViewX4.Columns.AddRange(new
				DataGridViewColumn[]{dGColumn1,dGColumn2,dGColumn3});
			try
			{
				// Coloring runs inside a try so a failure there does not stop the rebinding.
				ins();//默认级别设为黄色。
			}
			catch{}
		}
        /// <summary>
        /// Paints the row whose c25F8D cell equals the trimmed morenfy yellow and alternates the
        /// others, odd white and even light blue. Only morenfy is trimmed, so "L01 " matches a cell
        /// "L01" but a cell "L01 " matches nothing. A null cell value throws on ToString; the
        /// per-row catch skips that row and leaves its color unchanged.
        /// </summary>
        private void ins()
        {
            for (int i = 0; i < this.dataGridViewX4.Rows.Count; i++)
            {
                try
                {
                    if (morenfy!=null&&dataGridViewX4.Rows[i].Cells["c25F8D"].Value.ToString() == morenfy.ToString().Trim())
                        dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    else
                    {
                        if (i % 2 == 1)//奇数行
                            dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        else//偶数行
                            dataGridViewX4.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                    }
                }
                catch
                { }
            }
        }
		/// <summary>
		/// Builds seven columns for dataGridViewX1 bound to dt, with iCounts taken from dt first.
		/// Other handlers look cells up by column Name (Guid, SourceId, A29F65B6, Plan, Worktime),
		/// and dataGridViewX1_CellEndEdit picks the database field by column index, so both the
		/// Names and the AddRange order below must stay in step with those handlers.
		/// </summary>
		public void install()
		{
			iCounts=dt.Rows.Count;
			DataGridViewTextBoxColumn dGColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn2.DataPropertyName = ("84703C");
			dGColumn2.HeaderText = ("77B98E4D");
			dGColumn2.Name = ("Guid");
			dGColumn2.Width=60;
			dGColumn2.Visible=false;
            // Offers the numbers 1 through iCounts: with 4 rows the items are 1, 2, 3, 4. A bound
            // value not in the list raises DataError, whose wired handler,
            // dataGridViewX1_DataError_1, has no body, so the grid's default error dialog is
            // suppressed.
            DataGridViewComboBoxColumn dGComboBoxColumn = new DataGridViewComboBoxColumn();
			for(int i=1;i<=iCounts;i++)
			{
				dGComboBoxColumn.Items.Add(i);
			}
			
			dGComboBoxColumn.DataPropertyName = ("A726BF");
			dGComboBoxColumn.HeaderText = ("77B98E4D");
			dGComboBoxColumn.Name = ("A726BF");
			dGComboBoxColumn.Width=60;
			dGComboBoxColumn.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
		     
			DataGridViewTextBoxColumn dGColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn3.DataPropertyName = ("A29F7EC9");
			dGColumn3.HeaderText = ("D85C8581D0D6");
			dGColumn3.Name = ("SourceId");
			dGColumn3.Width=100;
            
			DataGridViewTextBoxColumn dGColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn4.DataPropertyName = ("A8718FEA");
			dGColumn4.HeaderText = ("3262A804E99D0987765B");
			dGColumn4.Name = ("A29F65B6");
			dGColumn4.Width=150;
            // Shares DataPropertyName A8718FEA with the text column above, so both columns show
            // and edit the same field.
            DataGridViewComboBoxColumn dGComboBoxColumn1 = new DataGridViewComboBoxColumn();
			
			dGComboBoxColumn1.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
			dGComboBoxColumn1.Items.Add(("D84F5B57"));
			dGComboBoxColumn1.Items.Add(("406463ED6570"));
			dGComboBoxColumn1.Items.Add(("5BFC7684"));
			dGComboBoxColumn1.Items.Add(("62616284D40D5F55"));
			dGComboBoxColumn1.Items.Add(("6536691C"));
			// The empty item lets a cell in this column hold an empty value.
			dGComboBoxColumn1.Items.Add((""));
			
			dGComboBoxColumn1.DataPropertyName =("A8718FEA");
			dGComboBoxColumn1.HeaderText = ("CE7F4E38900296509B8C578B");
			dGComboBoxColumn1.Name = ("A8718FEA");
			dGComboBoxColumn1.Width=100;
            DataGridViewTextBoxColumn dGColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn5.DataPropertyName = ("Plan");
			dGColumn5.HeaderText = ("CE7F52365DEE5F02");
			dGColumn5.Name = ("Plan");
			dGColumn5.Width=100;
            DataGridViewTextBoxColumn dGColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn6.DataPropertyName = ("5364884C");
			dGColumn6.HeaderText = ("5BFC4F1A");
			dGColumn6.Name = ("Worktime");
			dGColumn6.Width=150;
		     
			this.dataGridViewX1.DataSource =dt;
			this.dataGridViewX1.Columns.Clear();
			this.dataGridViewX1.Columns.AddRange(new
				DataGridViewColumn[]{dGColumn2,dGComboBoxColumn,dGColumn4,dGColumn3,dGComboBoxColumn1,dGColumn5,dGColumn6});
		     // install2 writes to rows 0, 1 and 2 directly, so dt must hold at least three rows or
		     // it throws an ArgumentOutOfRangeException out of install().
		     install2();//行交替颜色
			
		}
		/// <summary>
		/// Makes column 1, the number combo, read-only in the first three rows, then alternates
		/// colors, odd white and even light blue.
		/// </summary>
		private void install2() //隔行设色
		{
			this.dataGridViewX1.Rows[0].Cells[1].ReadOnly = true;
			this.dataGridViewX1.Rows[1].Cells[1].ReadOnly = true;
			this.dataGridViewX1.Rows[2].Cells[1].ReadOnly = true;
			//隔行换色处理
			for(int i=0;i<dataGridViewX1.Rows.Count;i++)
			{
				if (i % 2 == 1)//奇数行
					dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
				if (i % 2 == 0)//偶数行
				{
					dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233,244,251);
				}
			}
		}
		private void dataGridViewX1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
		private void dataGridViewX1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{

		}
		private void dataGridViewX1_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
		}
		private void dataGridViewX1_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// A header click gives RowIndex -1, stored as is; Convert.ToInt16 throws
			// OverflowException for row indexes above 32767.
			iRows=Convert.ToInt16(e.RowIndex);
		}
		private void 刷新数据ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
			// second refresh is skipped instead.
			if (backgroundWorker1.IsBusy == true)
			{
				return;
			}
			this.backgroundWorker1.RunWorkerAsync();
		}
		/// <summary>
		/// Reads six cells by column Name from row iRows. A row at or beyond iCounts is inserted
		/// with Guid iCounts+1; any other row is updated by its Guid. A grid refresh is then
		/// started.
		/// </summary>
		private void 更新该行数据ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			string sJbdm = this.dataGridViewX1.Rows[iRows].Cells["SourceId"].Value.ToString();
			string  prikey= this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString();
			string sMc = this.dataGridViewX1.Rows[iRows].Cells["Name"].Value.ToString();
			string dPh = this.dataGridViewX1.Rows[iRows].Cells["Plan"].Value.ToString();
			string dSj = this.dataGridViewX1.Rows[iRows].Cells["Worktime"].Value.ToString();
			string sBz = this.dataGridViewX1.Rows[iRows].Cells["A29F65B6"].Value.ToString();
			
			// With 5 loaded rows, iRows 5 (the sixth row) is inserted with Guid "6".
			if (iRows >= iCounts)//插入
			{
				string SQL="('"+EscapeSqlText(sJbdm)+"','"+EscapeSqlText(sBz)+"','"+EscapeSqlText(sMc)+"','"+EscapeSqlText(dPh)+"','"+EscapeSqlText(dSj)+"','"+(iCounts+1).ToString()+"')";
				GalnoRa.smDb.ExecuteSql("insert into EamsWorkTimeSet(SourceId,Remark,Name,Plan,Worktime,Guid) values"+SQL);
			}
			else
			{
				string sql="SourceId='"+EscapeSqlText(sJbdm)+"',Remark='"+EscapeSqlText(sBz)+"',Name='"+EscapeSqlText(sMc)+"',Plan='"+EscapeSqlText(dPh)+"',Worktime='"+EscapeSqlText(dSj)+"' where guid='"+EscapeSqlText(prikey)+"'";
				 GalnoRa.smDb.ExecuteSql("update EamsWorkTimeSet set "+sql);
				MessageBox.Show(sql);
			}
			//刷新列表
			backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Asks for confirmation, deletes by the row's Guid and reloads; any failure, including
		/// iRows -1 or a missing cell, ends in the empty catch with no message.
		/// </summary>
		private void 删除行ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sJbdm = this.dataGridViewX1.Rows[iRows].Cells["SourceId"].Value.ToString();
				string  prikey= this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString();
				string sMc = this.dataGridViewX1.Rows[iRows].Cells["Name"].Value.ToString();
				string dPh = this.dataGridViewX1.Rows[iRows].Cells["Plan"].Value.ToString();
				string dSj = this.dataGridViewX1.Rows[iRows].Cells["Worktime"].Value.ToString();
				string sBz = this.dataGridViewX1.Rows[iRows].Cells["A29F65B6"].Value.ToString();
				DialogResult dr= DevComponents.DotNetBar.MessageBoxEx.Show("确定要删除级别为“"+sJbdm+("84703C-8077049860"),("8001547F"),MessageBoxButtons.YesNo);
				if (dr==DialogResult.Yes)
				{
					GalnoRa.smDb.ExecuteSql("delete from EamsWorkTimeSet where Guid='"+EscapeSqlText(prikey)+"'");//将该行从数据库中删除
					backgroundWorker1.RunWorkerAsync();
				}
				
			}
			catch
			{}
		}
		/// <summary>
		/// Decides between update and insert from the Guid cell of row iRows: a null value throws
		/// on ToString, the catch leaves PriVal as "", and the row is treated as unsaved. In the
		/// update branch e.ColumnIndex picks the field; ColumnIndex is the position in the Columns
		/// collection, so dragging columns on screen (AllowUserToOrderColumns) does not change
		/// which field is written.
		/// </summary>
		private void dataGridViewX1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{//对于该表中guid列，由于不能检测到空值，所以将要插入的行数据的因初始化为空，后面有判断这值啥时为空，增加行；
			string PriVal="";
            try
            {
                PriVal=this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString();

            }
            catch { }
			if (PriVal!="")//本行已有记录，客户修改记录后，执行update语句；
			{
				// This branch reads row e.RowIndex and is the only one that reloads the grid; the
				// other branches read row iRows and leave the grid as edited.
				if (e.ColumnIndex == 1)//级别
				{
					string sql = "update EamsWorkTimeSet set rollNo='"+EscapeSqlText(this.dataGridViewX1.Rows[e.RowIndex].Cells["A726BF"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[e.RowIndex].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
					backgroundWorker1.RunWorkerAsync();
				}
				else if (e.ColumnIndex == 2)
				{
					string sql="update EamsWorkTimeSet set Remark='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["A29F65B6"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
				}
				else if (e.ColumnIndex == 3)
				{
					string sql="update EamsWorkTimeSet set SourceId='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["SourceId"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
				}
				else if (e.ColumnIndex == 4)
				{
				    string sql="update EamsWorkTimeSet set Name='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["5364884C"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
				}
				else if (e.ColumnIndex == 5) //计划工时
				{
					string sql="update EamsWorkTimeSet set Plan='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Plan"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
				}
				else if (e.ColumnIndex == 6) //默认日工时
				{
					string sql="update EamsWorkTimeSet set Worktime='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Worktime"].Value.ToString())+"' where Guid='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["Guid"].Value.ToString())+"'";
					GalnoRa.smDb.ExecuteSql(sql);
				}
				
			}
			else if (iRows>= iCounts)//下面的是增加新行
			{
				string v1 ="";
				try
				{ 
					v1= this.dataGridViewX1.Rows[iRows].Cells["SourceId"].Value.ToString();
				}
				catch{}

				string v4 ="";
				try
				{
					v4= this.dataGridViewX1.Rows[iRows].Cells["Name"].Value.ToString();
				}
				catch{}
				string v3 ="";
				try
				{
					v3= this.dataGridViewX1.Rows[iRows].Cells["Plan"].Value.ToString();
				}
				catch{}
				string v6 ="";
				try
				{
					v6= this.dataGridViewX1.Rows[iRows].Cells["Worktime"].Value.ToString();
				}
				catch{}
				string v2 ="";
				try
				{
					v2= this.dataGridViewX1.Rows[iRows].Cells["A29F65B6"].Value.ToString();
				}
				catch{}
				// For example SourceId "A" with an empty Worktime inserts nothing and shows no
				// message; the new row's Guid is iCounts+1.
				if(v1!=""&&v6!="")//必须选择级别，并且输入默认日计工时。
				{
                    string sql = "('" + EscapeSqlText(v1) + "','" + EscapeSqlText(v2) + "','" + EscapeSqlText(v4) + "','" + EscapeSqlText(v3) + "','" + EscapeSqlText(v6) + "','" + (iCounts + 1).ToString() + "')";
					GalnoRa.smDb.ExecuteSql("insert into EamsWorkTimeSet(SourceId,Remark,Name,Plan,Worktime,Guid) values" + sql);
					backgroundWorker1.RunWorkerAsync();
				}
			}
		}
		/// <summary>
		/// Writes the selected row's 8996ECC0 value into ZWLevelSet for the user's company; any
		/// error is swallowed.
		/// </summary>
		private void 设为预算级别ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				GalnoRa.smDb.ExecuteSql("update ZWLevelSet set 8996ECC0='"+EscapeSqlText(this.dataGridViewX1.Rows[iRows].Cells["8996ECC0"].Value.ToString())+"' where 25F8D='"+GalnoRa.UserInfo.CompanyId+("'"));
			}
            catch { }
		}
		/// <summary>
		/// Opens addysjb modally and reloads dataGridViewX2 after it closes, whatever the dialog's
		/// result.
		/// </summary>
		private void 添加级别ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{//新增级别
			addysjb sz=new addysjb();
			sz.ShowDialog();
			db();
		}
		private void 修改级别ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{//修改级别
			try
			{
				// Passes the trimmed 8996ECC0 key of row iRows with true, the same call the grid's
				// double-click handler makes.
				addysjb sz=new addysjb(this.dataGridViewX2.Rows[iRows].Cells["8996ECC0"].Value.ToString().Trim(),true);
				sz.ShowDialog();
				db();
			}
			catch{}
		}
		/// <summary>
		/// Deletes without confirmation, then removes the grid row locally instead of calling db(),
		/// so later rows keep their old alternating colors until the next reload.
		/// </summary>
		private void 删除级别ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{//删除级别
			try
			{
				string ss=null;
				try
				{
					ss=this.dataGridViewX2.Rows[iRows].Cells["8996ECC0"].Value.ToString();
				}
				catch{}
				// ss stays null when the row or cell cannot be read, and then nothing is deleted.
				if(ss!=null)
				{
					
					GalnoRa.smDb.ExecuteSql("delete from  ZWLevelSet where 25F8D='"+GalnoRa.UserInfo.CompanyId+"' and 8996ECC0='"+EscapeSqlText(ss)+("'"));
					this.dataGridViewX2.Rows.RemoveAt(iRows);//将该行从级别中删除
				}
			}
			catch{}
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{

		}

		private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			iRows=e.RowIndex;
		}
 
		/// <summary>
		/// Runs on a worker thread and only assigns dt; the grid is rebound in RunWorkerCompleted,
		/// which runs back on the UI thread when the worker is started from it.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
           dt=GalnoRa.smDb.Query("select COUNT(*) from EamsWorkTimeSet where CompanyId='"+GalnoRa.UserInfo.CompanyId+(""))
			  .Tables[0]; 
		} 
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// An exception thrown in DoWork arrives here as e.Error; its message is shown and the
			// grid is not rebound.
			if (e.Error != null)
			{
				MessageBoxEx.Show(e.Error.Message);
				return;
			}
			datab();
		}

		private void buttonX3_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Doubles each single quote so the value stays inside one quoted SQL literal: O'Neil
		/// becomes O''Neil. Null comes back as null, which adds no text when concatenated into a
		/// string.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Fills dataGridViewX2 with the company's ZWLevelSet rows using nine hand-built columns in
		/// the AddRange order below. It runs on Load, on tabItem2 click, on every grid resize and
		/// after the add, edit and set-default actions, so each of those re-queries the database.
		/// </summary>
		private void db()
		{
			DataGridViewTextBoxColumn dGColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn1.Name = ("8996ECC0");
			dGColumn1.HeaderText = ("85F04E4D04FB5F55");
			dGColumn1.DataPropertyName = ("8996ECC0");
			dGColumn1.Visible = false;

 
			
			DataGridViewTextBoxColumn dGColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn2.Name = ("A1A19024");
			dGColumn2.HeaderText = ("700F89C602ED5C0F53F961CF5355ä½? å°ä¿®");
			dGColumn2.DataPropertyName = ("8D9F4E3890025C0F53F961CF5355");
			dGColumn2.Width=105;
			DataGridViewTextBoxColumn dGColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn3.Name = ("352C54EC");
			dGColumn3.DataPropertyName = ("52306EE550C788F861CF5355");
			dGColumn3.HeaderText =("99C67C734E2D539F505C");
			dGColumn3.Width=105;
			DataGridViewTextBoxColumn dGColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn4.DataPropertyName = ("8D9F4E38900296508BA152316A2152668BABBA526B216A2154FF54C861CF5355");
			dGColumn4.Name = ("8D9F4E38900296508BA152316A2152668BABBA526B216A2154FF54C861CF5355");
			dGColumn4.HeaderText = ("4E2D957F5350979ED1DAédmgçszé»çë");
			dGColumn4.Width=105;
			DataGridViewTextBoxColumn dGColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn5.DataPropertyName = ("8BBE500F60A0å°");
			dGColumn5.Name = ("8BBE500F60A0å°");
			dGColumn5.HeaderText = ("8BBE500F60A04F4E8BA9E9CD533F904F65721305");
			dGColumn5.Width=105;
			DataGridViewTextBoxColumn dGColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn6.DataPropertyName = ("63537EADighflowè¡ç¨æriver-flowâ");
			dGColumn6.Name = ("63537EADighflowè¡ç¨æriver-flowâ");
			dGColumn6.HeaderText = ("85CF63706C175C0F504F4E8B805CF91CDD53F77ED937");
			dGColumn6.Width = 105;
			DataGridViewTextBoxColumn dGColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn.DataPropertyName = ("5BFC6BDB");
			dGColumn.Name = ("5BFC6BDB");
			dGColumn.HeaderText = ("4F5B955F");
			dGColumn.Width=100;


			DataGridViewTextBoxColumn dGColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn7.DataPropertyName = ("63537EAD4E2D957F5350979ED1DA");
			dGColumn7.Name = ("63537EAD4E2D957F5350979ED1DA");
			dGColumn7.HeaderText = ("63537EAD4E2D957F5350979ED1DA");
			dGColumn7.Width = 105;
			DataGridViewTextBoxColumn dGColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn8.DataPropertyName = ("68651785822363976C34");
			dGColumn8.Name = ("6865182251908276");
			dGColumn8.HeaderText = ("FA7076ECknjlsfl7788Üway Name4F5B955F");
			// The other visible columns total 730 (100 plus six at 105), so a grid 752 wide leaves
			// 7. The Width setter throws when the result falls below the column's MinimumWidth,
			// which is 5 by default.
			dGColumn8.Width = this.dataGridViewX2.Width - 745;
			dGColumn8.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			

			this.dataGridViewX2.DataSource =GalnoRa.smDb.Query("select * from ZWLevelSet where 25F8D='"+GalnoRa.UserInfo.CompanyId+"'").Tables[0];
			this.dataGridViewX2.Columns.Clear();
			this.dataGridViewX2.Columns.AddRange(new
				DataGridViewColumn[]{dGColumn1,dGColumn,dGColumn4,dGColumn2,dGColumn5,dGColumn3,dGColumn6,dGColumn7,dGColumn8});
			
		 
			try
			{
				// Coloring is wrapped so a failure there does not undo the binding.
				installdb();//设置公司默认级别颜色为黄色
			}
            catch { }
		}
        /// <summary>
        /// Same coloring rule as ins(), but for dataGridViewX2, comparing each row's 8996ECC0 cell
        /// with the trimmed morenys. It runs again from the Shown handler, after the Load-time db()
        /// call.
        /// </summary>
        private void installdb()
        {
            for (int i = 0; i < this.dataGridViewX2.Rows.Count; i++)
            {
                try
                {
                    if (morenys != null && dataGridViewX2.Rows[i].Cells["8996ECC0"].Value.ToString() == morenys.ToString().Trim())
                        dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                    else
                    {
                        if (i % 2 == 1)//奇数行
                            dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        else//偶数行
                            dataGridViewX2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                    }
                }
                catch
                { }
            }
        }
		private void tabItem2_Click(object sender, EventArgs e)
		{
			db();
		}

		private void dataGridViewX2_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{

		}

		private void dataGridViewX2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Acts only when editing ends in column 1.
			if (e.ColumnIndex == 1)
			{
				GalnoRa.smDb.ExecuteSql("update ZWLevelSet set 97626BF601105BB9='"+EscapeSqlText(this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())+"' where 8996ECC0='"+EscapeSqlText(this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()));
			}
		}
		/// <summary>
		/// Fills dataGridViewX3 with the company's Zwld rows. Two numeric columns use format N2
		/// (1234.5 shows as 1,234.50 under an en-US culture) and are hidden; the last column is
		/// right-aligned.
		/// </summary>
		private void dbRg()
		{
			DataGridViewTextBoxColumn dGColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn1.Name = ("84703C");
			dGColumn1.DataPropertyName = ("84703C");
			dGColumn1.Visible = false;
			DataGridViewTextBoxColumn dGColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn2.Name = ("6865182251908276");
			dGColumn2.DataPropertyName = ("6865182251908276");
			dGColumn2.HeaderText =("4F5B955F");
			DataGridViewTextBoxColumn dGColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn3.Name = ("945ECE976300FC8C91CF");
			dGColumn3.DataPropertyName = ("945ECE976300FC8C91CF");
			dGColumn3.HeaderText = ("517891CF500DE78150026570");
			dGColumn3.DefaultCellStyle.Format =("N2");
			dGColumn3.Visible = false;
			DataGridViewTextBoxColumn dGColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn4.Name = ("836F6710222991CF");
			dGColumn4.DataPropertyName = ("836F67102229FF020496");
			dGColumn4.HeaderText = ("77F3731152306761");
			dGColumn4.DefaultCellStyle.Format = ("N2");
			dGColumn4.Visible = false;
			DataGridViewTextBoxColumn dGColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dGColumn5.Name = ("A99560AB80FD58EB5F0Ä01");
			dGColumn5.DataPropertyName = ("8065FC00706B5EA684B46E5590E802CD");
			dGColumn5.HeaderText = ("7CFB7EDF7B49754A2014661F4F4D");
			dGColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		     
			
			this.dataGridViewX3.DataSource =GalnoRa.smDb.Query("select * from Zwld where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'")).Tables[0];
			this.dataGridViewX3.Columns.Clear();
			this.dataGridViewX3.Columns.AddRange(new
				DataGridViewColumn[]{dGColumn1,dGColumn2,dGColumn3,dGColumn4,dGColumn5});
		
			try
			{
				installrg();//重置行交替的颜色
			}
            catch { }
		}
		/// <summary>
		/// Colors rows by index: even indexes light blue, odd indexes white.
		/// </summary>
		private void installrg() //重置行交替的颜色
		{
			//隔行换色处理
			for(int i=0;i<dataGridViewX3.Rows.Count;i++)
			{
				if (i % 2 == 0)//偶数行
					dataGridViewX3.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
				if (i % 2 == 1)//奇数行
				{
					dataGridViewX3.Rows[i].DefaultCellStyle.BackColor =System.Drawing.Color.White;
				}
			}
		}

		private void tabItem3_Click(object sender, EventArgs e)
		{
			dbRg();
		}

		private void labelX4_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Records the clicked row of dataGridViewX2 for its context-menu actions.
		/// </summary>
		private void dataGridViewX2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			iRows=e.RowIndex;
		}

		private void buttonX5_Click(object sender, EventArgs e)
		{
		}

		private void buttonX4_Click(object sender, EventArgs e)
		{

		}

		private void 添加人工ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens addRen with the trimmed 84703C key of row iRows and false, then reloads
		/// dataGridViewX3 after the dialog closes.
		/// </summary>
		private void 修改人工ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				addRen sz=new addRen(this.dataGridViewX3.Rows[iRows].Cells["84703C"].Value.ToString().Trim(),false);
				sz.ShowDialog();
				dbRg();
			}
			catch{}
		}

		private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				frmDialog sz=new frmDialog("确认删除",@"提示：人工删除后不可恢复，确定删除本行人工？","您确定要删行行人工？","您确定要删行行人工？");
				bool confirmed = sz.b;
			}
			catch {}
		}

		/// <summary>
		/// ExecuteSql's result is the affected row count; above zero, morenys is re-read and db()
		/// repaints the yellow default row, while zero, such as when the company has no
		/// CompanySettings row, shows the failure message.
		/// </summary>
		private void 设为公司默认级别ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int i=GalnoRa.smDb.ExecuteSql("update CompanySettings set defaultname='"+EscapeSqlText(this.dataGridViewX2.Rows[iRows].Cells["8996ECC0"].Value.ToString())+"' where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'"));
				if (i>0)
				{
					try
					{
						morenys=GalnoRa.smDb.GetSingle("select defaultname from CompanySettings where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'")).ToString();
					}
					catch
					{}
					db();
				}
				else
					DevComponents.DotNetBar.MessageBoxEx.Show("失败");
			}
			catch{}
		}

		/// <summary>
		/// Only the left button records an offset and sets isMouseDown; other buttons change
		/// nothing.
		/// </summary>
		private void groupPanel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				mouseOffset = new Point(-e.X - SystemInformation.FrameBorderSize.Width,
					-e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height);
				isMouseDown = true;
			}
		}

		private void groupPanel1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				isMouseDown = false;
			}
		}

		private void dataGridViewX1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
		{

		}

 

 

		private void dataGridViewX3_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			iRows=e.RowIndex;
		}

		/// <summary>
		/// Removes the entry keyed by the same string the form uses as its Text in
		/// InitializeComponent, so the two must change together.
		/// </summary>
		private void zhfysetting_FormClosing(object sender, FormClosingEventArgs e)
		{
            GalnoRa.UserInfo.tab.Remove("103D5F15740C90F854BF");
		}

		private void dataGridViewX1_CellMouseDown_1(object sender, DataGridViewCellMouseEventArgs e)
		{
		}
 
		/// <summary>
		/// After the modal zhset closes, a reload starts unless one is already running, in which
		/// case the grid keeps whatever that earlier run reads.
		/// </summary>
		private void 新增ToolStripMenuItem_Click(object sender, EventArgs e)//单位级别设置中“新增”操作。
		{
			zhset sz=new zhset();//单位级别新增修改查看窗体。
			sz.ShowDialog();
				if (backgroundWorker1.IsBusy == true)
				{
					return;
				}
				this.backgroundWorker1.RunWorkerAsync();
		}

		private void 新增ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			zhset sz=new zhset();//单位级别新增修改查看窗体。
			sz.ShowDialog();
			if (backgroundWorker1.IsBusy == true)
			{
				return;
			}
			this.backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Opens zhset with no arguments, the same call the add handlers make.
		/// </summary>
		private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{ 
				zhset sz=new zhset();//单位级别新增修改查看窗体。
				sz.ShowDialog();
				if (backgroundWorker1.IsBusy == true)
				{
					return;
				}
				this.backgroundWorker1.RunWorkerAsync();
			}catch{}
		}

		/// <summary>
		/// CellMouseDown fires for any button, so right-clicking a row sets iRows before
		/// contextMenuStrip4 acts on it.
		/// </summary>
		private void dataGridViewX4_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			iRows=e.RowIndex;
		}

		/// <summary>
		/// An empty key (no row, or a null cell) skips the dialog, but the reload still runs; false
		/// is passed here while the view handlers pass true.
		/// </summary>
		private void 修改ToolStripMenuItem1_Click(object sender, EventArgs e)//修改单位级别
		{ 
			try
			{
				string ids = "";
				try
				{
					ids=this.dataGridViewX4.Rows[iRows].Cells["c25F8D"].Value.ToString();
				}
				catch { }
				if (ids.Length>0)
				{
					zhset sz=new zhset(ids,false);//单位级别修改。
					sz.ShowDialog();
				}
				if (backgroundWorker1.IsBusy == true)
				{
					return;
				}
				this.backgroundWorker1.RunWorkerAsync();
			}catch{}
		}

		/// <summary>
		/// Deletes only after a Yes, matching both the row's key and the user's company; a count
		/// above zero shows success and reloads, zero shows failure.
		/// </summary>
		private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e) //删除单位级别
		{
			try
			{
				string ids = "";
				try
				{
					ids=this.dataGridViewX4.Rows[iRows].Cells["c25F8D"].Value.ToString();
				}
				catch{}
				if (ids.Length>0)
				{
					string sq= "";
					DialogResult dr=	DevComponents.DotNetBar.MessageBoxEx.Show("确定要删除该级别么?","确认删除",MessageBoxButtons.YesNo);
                   
					if (dr==DialogResult.Yes)
					{
						sq="delete from CompanyZhspLevel where guid='"+EscapeSqlText(ids)+"' and CompanyId='"+GalnoRa.UserInfo.CompanyId+("'");
						int i= GalnoRa.smDb.ExecuteSql(sq);
						if (i>0)
						{
							DevComponents.DotNetBar.MessageBoxEx.Show("删除成功");
							if (backgroundWorker1.IsBusy == true)
							{
								return;
							}
							this.backgroundWorker1.RunWorkerAsync();
						}
						else
							DevComponents.DotNetBar.MessageBoxEx.Show("删除失败");
					}


				}
			}
			catch{}
		}

		private void 查看ToolStripMenuItem1_Click(object sender, EventArgs e)//查看单位级别
		{
			try
			{
				string ids = "";
				try
				{
					ids=this.dataGridViewX4.Rows[iRows].Cells["c25F8D"].Value.ToString();
				}
				catch{}
				if (ids.Length>0)
				{
					zhset sz=new zhset(ids,true);//单位级别查看。
					sz.ShowDialog();
				}
				if (backgroundWorker1.IsBusy == true)
				{
					return;
				}
				this.backgroundWorker1.RunWorkerAsync();
			}
			catch{}
		}

		private void tabItem4_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void tabItem4_Click(object sender, EventArgs e)
		{
			if (backgroundWorker1.IsBusy == true)
			{
				return;
			}
			this.backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Stores the selected row's c25F8D key as the company default, re-reads it into morenfy,
		/// and starts a reload whose datab() call repaints that row yellow through ins().
		/// </summary>
		private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)//将选中行设为公司当前默认单位级别。
		{
			try
			{
				
				string sql="update CompanySettings set CompanyZhspLevel='"+EscapeSqlText(this.dataGridViewX4.Rows[iRows].Cells["c25F8D"].Value.ToString())+"' where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'");
				int i = GalnoRa.smDb.ExecuteSql(sql);
				if (i>0)
				{
					try
					{
						morenfy=GalnoRa.smDb.GetSingle("select CompanyZhspLevel from CompanySettings where CompanyId='"+GalnoRa.UserInfo.CompanyId+("'"));
					}
					catch {}
					if (backgroundWorker1.IsBusy == true)
					{
						return;
					}
					this.backgroundWorker1.RunWorkerAsync();
				}
				else
				{
					DevComponents.DotNetBar.MessageBoxEx.Show("失败");
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Column widths are computed from the grid width, so every resize rebuilds the columns.
		/// </summary>
		private void dataGridViewX4_SizeChanged(object sender, EventArgs e)
		{
			 datab();
		}

		/// <summary>
		/// Every resize reruns db(), which re-queries the database and rebuilds all columns.
		/// </summary>
		private void dataGridViewX2_SizeChanged(object sender, EventArgs e)
		{
			db();
		}

		private void 添加人工ToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			addRen sz=new addRen();
			sz.ShowDialog();


		}

		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// A header double-click gives RowIndex -1; Rows[-1] throws, the catch leaves ids empty and
		/// no dialog opens.
		/// </summary>
		private void dataGridViewX4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			string ids = "";
			try
			{
				ids=this.dataGridViewX4.Rows[e.RowIndex].Cells["c25F8D"].Value.ToString();
			}
			catch{}
			if (ids.Length>0)
			{
				zhset sz=new zhset(ids,true);//单位级别查看。
				sz.ShowDialog();
			}
		}

		/// <summary>
		/// Opens addysjb the same way as 修改级别, but does not reload the grid afterwards.
		/// </summary>
		private void dataGridViewX2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			addysjb sz=new addysjb(this.dataGridViewX2.Rows[e.RowIndex].Cells["8996ECC0"].Value.ToString().Trim(),true);
			sz.ShowDialog();
		}

		/// <summary>
		/// Reloads dataGridViewX3 after the addRen dialog closes so edits show at once.
		/// </summary>
		private void dataGridViewX3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			addRen sz=new addRen(this.dataGridViewX3.Rows[e.RowIndex].Cells["84703C"].Value.ToString().Trim(),false);
			sz.ShowDialog();
			dbRg();
		}

        private void tabItem5_Click(object sender, EventArgs e)
        {

                databtx();

        }

        private void dataGridViewX5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            iRows = e.RowIndex;

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddTiX sz = new AddTiX();
            sz.ShowDialog();
            // Reloads dataGridViewX5 after the dialog closes, whatever its result.
            databtx();
        }

        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Passes the hidden 84703C key of row iRows; an unreadable row ends in the empty
                // catch with no dialog.
                AddTiX sz = new AddTiX(this.dataGridViewX5.Rows[iRows].Cells["84703C"].Value.ToString());
                sz.ShowDialog();
                databtx();
            }
            catch { }
        }

        /// <summary>
        /// Deletes from Ti by the 84703C key only after a Yes; if no row is affected the grid is
        /// not reloaded and a failure message is shown.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("确定删除现场注销类型么", "确认删除", MessageBoxButtons.YesNo);

                if (dr == DialogResult.Yes)
                {
                    string sql = "delete from Ti where 84703C='" + EscapeSqlText(this.dataGridViewX5.Rows[iRows].Cells["84703C"].Value.ToString()) + "'";
                    int i = GalnoRa.smDb.ExecuteSql(sql);
                    if (i > 0)
                    {
                        databtx();

                    }
                    else
                        System.Windows.Forms.MessageBox.Show("删除失败");


                }

            }
            catch { }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void shownzhfysetting_Shown(object sender, EventArgs e)
        {
            installdb();
        }

		/// <summary>
		/// Disposes the container that the context menus and tab items were created with, then the
		/// base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Creates and wires all controls. tabControl1 is hidden and most tab items are set
		/// invisible, so the visible content is dataGridViewX2, added straight to the form and
		/// docked to fill it. For dataGridViewX1, CellMouseDown and DataError go to the handlers
		/// with the _1 suffix, and CellMouseClick sets iRows. The form's Load, Shown and
		/// FormClosing events are wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(shownzhfysetting));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.新增ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.刷新数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
			this.dataGridViewX4 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.新增ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.修改ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.查看ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
			this.dataGridViewX5 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
			this.dataGridViewX3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.修改人工ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
			this.dataGridViewX2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.添加级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.修改级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.设为公司默认级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.删除级别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabControlPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX4)).BeginInit();
			this.contextMenuStrip4.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
			this.tabControlPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX5)).BeginInit();
			this.contextMenuStrip5.SuspendLayout();
			this.tabControlPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).BeginInit();
			this.contextMenuStrip3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).BeginInit();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.新增ToolStripMenuItem,
			this.修改ToolStripMenuItem,
			this.查看ToolStripMenuItem,
			this.删除行ToolStripMenuItem,
			this.删除ToolStripMenuItem,
			this.刷新数据ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(125, 136);
			// 
			// 新增ToolStripMenuItem
			// 
			this.新增ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
			this.新增ToolStripMenuItem.Name = "新增ToolStripMenuItem";
			this.新增ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.新增ToolStripMenuItem.Text = "新增";
			this.新增ToolStripMenuItem.Click += new System.EventHandler(this.新增ToolStripMenuItem_Click);
			// 
			// 修改ToolStripMenuItem
			// 
			this.修改ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
			this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
			this.修改ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.修改ToolStripMenuItem.Text = "修改";
			this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
			// 
			// 查看ToolStripMenuItem
			// 
			this.查看ToolStripMenuItem.Image = dranoVia.Properties.Resources.查找24_1;
			this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
			this.查看ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.查看ToolStripMenuItem.Text = "查看";
			this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
			// 
			// 删除行ToolStripMenuItem
			// 
			this.删除行ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
			this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
			this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.删除行ToolStripMenuItem.Text = "删除行";
			this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
			// 
			// 删除ToolStripMenuItem
			// 
			this.删除ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.删除ToolStripMenuItem.Text = "确认删除";
			this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
			// 
			// 刷新数据ToolStripMenuItem
			// 
			this.刷新数据ToolStripMenuItem.Image = dranoVia.Properties.Resources.刷新24;
			this.刷新数据ToolStripMenuItem.Name = "刷新数据ToolStripMenuItem";
			this.刷新数据ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.刷新数据ToolStripMenuItem.Text = "刷新数据";
			this.刷新数据ToolStripMenuItem.Click += new System.EventHandler(this.刷新数据ToolStripMenuItem_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
			this.tabControl1.CanReorderTabs = true;
			this.tabControl1.Controls.Add(this.tabControlPanel4);
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControl1.Controls.Add(this.tabControlPanel5);
			this.tabControl1.Controls.Add(this.tabControlPanel3);
			this.tabControl1.Location = new System.Drawing.Point(0, 394);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
			this.tabControl1.SelectedTabIndex = 1;
			this.tabControl1.Size = new System.Drawing.Size(753, 18);
			this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
			this.tabControl1.TabIndex = 1;
			this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControl1.Tabs.Add(this.tabItem4);
			this.tabControl1.Tabs.Add(this.tabItem1);
			this.tabControl1.Tabs.Add(this.tabItem2);
			this.tabControl1.Tabs.Add(this.tabItem3);
			this.tabControl1.Tabs.Add(this.tabItem5);
			this.tabControl1.Text = "tabControl1";
			this.tabControl1.Visible = false;
			// 
			// tabControlPanel4
			// 
			this.tabControlPanel4.Controls.Add(this.dataGridViewX4);
			this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel4.Name = "tabControlPanel4";
			this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel4.Size = new System.Drawing.Size(753, 0);
			this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanel4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel4.Style.GradientAngle = 90;
			this.tabControlPanel4.TabIndex = 4;
			this.tabControlPanel4.TabItem = this.tabItem4;
			// 
			// dataGridViewX4
			// 
			this.dataGridViewX4.AllowUserToAddRows = false;
			this.dataGridViewX4.AllowUserToDeleteRows = false;
			this.dataGridViewX4.AllowUserToOrderColumns = true;
			this.dataGridViewX4.AllowUserToResizeRows = false;
			this.dataGridViewX4.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX4.ContextMenuStrip = this.contextMenuStrip4;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX4.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewX4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX4.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewX4.Location = new System.Drawing.Point(1, 1);
			this.dataGridViewX4.Name = "dataGridViewX4";
			this.dataGridViewX4.ReadOnly = true;
			this.dataGridViewX4.RowHeadersVisible = false;
			this.dataGridViewX4.RowTemplate.Height = 23;
			this.dataGridViewX4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX4.Size = new System.Drawing.Size(751, 0);
			this.dataGridViewX4.TabIndex = 0;
			this.dataGridViewX4.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDown);
			this.dataGridViewX4.SizeChanged += new System.EventHandler(this.dataGridViewX4_SizeChanged);
			this.dataGridViewX4.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX4_CellMouseDoubleClick);
			// 
			// contextMenuStrip4
			// 
			this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.新增ToolStripMenuItem1,
			this.修改ToolStripMenuItem1,
			this.查看ToolStripMenuItem1,
			this.设为默认ToolStripMenuItem,
			this.删除ToolStripMenuItem1});
			this.contextMenuStrip4.Name = "contextMenuStrip4";
			this.contextMenuStrip4.Size = new System.Drawing.Size(125, 114);
			// 
			// 新增ToolStripMenuItem1
			// 
			this.新增ToolStripMenuItem1.Image = dranoVia.Properties.Resources.增加24;
			this.新增ToolStripMenuItem1.Name = "新增ToolStripMenuItem1";
			this.新增ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
			this.新增ToolStripMenuItem1.Text = "新增";
			this.新增ToolStripMenuItem1.Click += new System.EventHandler(this.新增ToolStripMenuItem1_Click);
			// 
			// 修改ToolStripMenuItem1
			// 
			this.修改ToolStripMenuItem1.Image = dranoVia.Properties.Resources.修改24;
			this.修改ToolStripMenuItem1.Name = "修改ToolStripMenuItem1";
			this.修改ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
			this.修改ToolStripMenuItem1.Text = "修改";
			this.修改ToolStripMenuItem1.Click += new System.EventHandler(this.修改ToolStripMenuItem1_Click);
			// 
			// 查看ToolStripMenuItem1
			// 
			this.查看ToolStripMenuItem1.Image = dranoVia.Properties.Resources.查找24_1;
			this.查看ToolStripMenuItem1.Name = "查看ToolStripMenuItem1";
			this.查看ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
			this.查看ToolStripMenuItem1.Text = "查看";
			this.查看ToolStripMenuItem1.Click += new System.EventHandler(this.查看ToolStripMenuItem1_Click);
			// 
			// 设为默认ToolStripMenuItem
			// 
			this.设为默认ToolStripMenuItem.Image = dranoVia.Properties.Resources.审核;
			this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
			this.设为默认ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.设为默认ToolStripMenuItem.Text = "设为默认";
			this.设为默认ToolStripMenuItem.Click += new System.EventHandler(this.设为默认ToolStripMenuItem_Click);
			// 
			// 删除ToolStripMenuItem1
			// 
			this.删除ToolStripMenuItem1.Image = dranoVia.Properties.Resources.删除24;
			this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
			this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
			this.删除ToolStripMenuItem1.Text = "确认删除";
			this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem1_Click);
			// 
			// tabItem4
			// 
			this.tabItem4.AttachedControl = this.tabControlPanel4;
			this.tabItem4.Name = "tabItem4";
			this.tabItem4.Text = "单位级别设置";
			this.tabItem4.Visible = false;
			this.tabItem4.Click += new System.EventHandler(this.tabItem4_Click);
			this.tabItem4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabItem4_MouseDown);
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(753, 0);
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabItem2;
			// 
			// tabItem2
			// 
			this.tabItem2.AttachedControl = this.tabControlPanel2;
			this.tabItem2.Name = "tabItem2";
			this.tabItem2.Text = "85F04E4D04FB5F55";
			this.tabItem2.Click += new System.EventHandler(this.tabItem2_Click);
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Controls.Add(this.dataGridViewX1);
			this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel1.Size = new System.Drawing.Size(753, 0);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tabItem1;
			// 
			// dataGridViewX1
			// 
			this.dataGridViewX1.AllowUserToAddRows = false;
			this.dataGridViewX1.AllowUserToDeleteRows = false;
			this.dataGridViewX1.AllowUserToOrderColumns = true;
			this.dataGridViewX1.AllowUserToResizeRows = false;
			this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewX1.Location = new System.Drawing.Point(1, 1);
			this.dataGridViewX1.Name = "dataGridViewX1";
			this.dataGridViewX1.RowHeadersVisible = false;
			this.dataGridViewX1.RowTemplate.Height = 23;
			this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX1.Size = new System.Drawing.Size(751, 0);
			this.dataGridViewX1.TabIndex = 2;
			this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
			this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown_1);
			this.dataGridViewX1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellEndEdit);
			this.dataGridViewX1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewX1_DataError_1);
			// 
			// tabItem1
			// 
			this.tabItem1.AttachedControl = this.tabControlPanel1;
			this.tabItem1.Name = "tabItem1";
			this.tabItem1.Text = "单位级别设置";
			this.tabItem1.Visible = false;
			// 
			// tabControlPanel5
			// 
			this.tabControlPanel5.Controls.Add(this.dataGridViewX5);
			this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel5.Name = "tabControlPanel5";
			this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel5.Size = new System.Drawing.Size(753, 0);
			this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel5.Style.GradientAngle = 90;
			this.tabControlPanel5.TabIndex = 5;
			this.tabControlPanel5.TabItem = this.tabItem5;
			// 
			// dataGridViewX5
			// 
			this.dataGridViewX5.AllowUserToAddRows = false;
			this.dataGridViewX5.AllowUserToDeleteRows = false;
			this.dataGridViewX5.AllowUserToOrderColumns = true;
			this.dataGridViewX5.AllowUserToResizeRows = false;
			this.dataGridViewX5.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX5.ContextMenuStrip = this.contextMenuStrip5;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX5.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridViewX5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX5.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewX5.Location = new System.Drawing.Point(1, 1);
			this.dataGridViewX5.Name = "dataGridViewX5";
			this.dataGridViewX5.ReadOnly = true;
			this.dataGridViewX5.RowHeadersVisible = false;
			this.dataGridViewX5.RowTemplate.Height = 23;
			this.dataGridViewX5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX5.Size = new System.Drawing.Size(751, 0);
			this.dataGridViewX5.TabIndex = 129;
			this.dataGridViewX5.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX5_CellClick);
			// 
			// contextMenuStrip5
			// 
			this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2,
			this.toolStripMenuItem5});
			this.contextMenuStrip5.Name = "contextMenuStrip5";
			this.contextMenuStrip5.Size = new System.Drawing.Size(101, 70);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = dranoVia.Properties.Resources.增加24;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
			this.toolStripMenuItem1.Text = "新增";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = dranoVia.Properties.Resources.修改24;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
			this.toolStripMenuItem2.Text = "修改";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = dranoVia.Properties.Resources.删除24;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(100, 22);
			this.toolStripMenuItem5.Text = "确认删除";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// tabItem5
			// 
			this.tabItem5.AttachedControl = this.tabControlPanel5;
			this.tabItem5.Name = "tabItem5";
			this.tabItem5.Text = "现场注销类型";
			this.tabItem5.Visible = false;
			this.tabItem5.Click += new System.EventHandler(this.tabItem5_Click);
			// 
			// tabControlPanel3
			// 
			this.tabControlPanel3.Controls.Add(this.dataGridViewX3);
			this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel3.Size = new System.Drawing.Size(753, 0);
			this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
			this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
			this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
			this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel3.Style.GradientAngle = 90;
			this.tabControlPanel3.TabIndex = 3;
			this.tabControlPanel3.TabItem = this.tabItem3;
			// 
			// dataGridViewX3
			// 
			this.dataGridViewX3.AllowUserToAddRows = false;
			this.dataGridViewX3.AllowUserToDeleteRows = false;
			this.dataGridViewX3.AllowUserToOrderColumns = true;
			this.dataGridViewX3.AllowUserToResizeRows = false;
			this.dataGridViewX3.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX3.ContextMenuStrip = this.contextMenuStrip3;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX3.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewX3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX3.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewX3.Location = new System.Drawing.Point(1, 1);
			this.dataGridViewX3.Name = "dataGridViewX3";
			this.dataGridViewX3.ReadOnly = true;
			this.dataGridViewX3.RowHeadersVisible = false;
			this.dataGridViewX3.RowTemplate.Height = 23;
			this.dataGridViewX3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX3.Size = new System.Drawing.Size(751, 0);
			this.dataGridViewX3.TabIndex = 0;
			this.dataGridViewX3.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDown);
			this.dataGridViewX3.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX3_CellMouseDoubleClick);
			// 
			// contextMenuStrip3
			// 
			this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.修改人工ToolStripMenuItem});
			this.contextMenuStrip3.Name = "contextMenuStrip3";
			this.contextMenuStrip3.Size = new System.Drawing.Size(125, 26);
			// 
			// 修改人工ToolStripMenuItem
			// 
			this.修改人工ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
			this.修改人工ToolStripMenuItem.Name = "修改人工ToolStripMenuItem";
			this.修改人工ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.修改人工ToolStripMenuItem.Text = "修改人工";
			this.修改人工ToolStripMenuItem.Click += new System.EventHandler(this.修改人工ToolStripMenuItem_Click);
			// 
			// tabItem3
			// 
			this.tabItem3.AttachedControl = this.tabControlPanel3;
			this.tabItem3.Name = "tabItem3";
			this.tabItem3.Text = "人工";
			this.tabItem3.Visible = false;
			this.tabItem3.Click += new System.EventHandler(this.tabItem3_Click);
			// 
			// dataGridViewX2
			// 
			this.dataGridViewX2.AllowUserToAddRows = false;
			this.dataGridViewX2.AllowUserToDeleteRows = false;
			this.dataGridViewX2.AllowUserToOrderColumns = true;
			this.dataGridViewX2.AllowUserToResizeRows = false;
			this.dataGridViewX2.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewX2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewX2.ContextMenuStrip = this.contextMenuStrip2;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewX2.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewX2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewX2.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewX2.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewX2.Name = "dataGridViewX2";
			this.dataGridViewX2.ReadOnly = true;
			this.dataGridViewX2.RowHeadersVisible = false;
			this.dataGridViewX2.RowTemplate.Height = 23;
			this.dataGridViewX2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewX2.Size = new System.Drawing.Size(752, 411);
			this.dataGridViewX2.TabIndex = 1;
			this.dataGridViewX2.UseCustomBackgroundColor = true;
			this.dataGridViewX2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseClick);
			this.dataGridViewX2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewX2_CellBeginEdit);
			this.dataGridViewX2.SizeChanged += new System.EventHandler(this.dataGridViewX2_SizeChanged);
			this.dataGridViewX2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX2_CellEndEdit);
			this.dataGridViewX2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX2_CellMouseDoubleClick);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.添加级别ToolStripMenuItem,
			this.修改级别ToolStripMenuItem,
			this.设为公司默认级别ToolStripMenuItem,
			this.删除级别ToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(173, 92);
			// 
			// 添加级别ToolStripMenuItem
			// 
			this.添加级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.增加24;
			this.添加级别ToolStripMenuItem.Name = "添加级别ToolStripMenuItem";
			this.添加级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.添加级别ToolStripMenuItem.Text = "添加级别";
			this.添加级别ToolStripMenuItem.Click += new System.EventHandler(this.添加级别ToolStripMenuItem_Click);
			// 
			// 修改级别ToolStripMenuItem
			// 
			this.修改级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.修改24;
			this.修改级别ToolStripMenuItem.Name = "修改级别ToolStripMenuItem";
			this.修改级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.修改级别ToolStripMenuItem.Text = "修改级别";
			this.修改级别ToolStripMenuItem.Click += new System.EventHandler(this.修改级别ToolStripMenuItem_Click);
			// 
			// 设为公司默认级别ToolStripMenuItem
			// 
			this.设为公司默认级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.审核;
			this.设为公司默认级别ToolStripMenuItem.Name = "设为公司默认级别ToolStripMenuItem";
			this.设为公司默认级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.设为公司默认级别ToolStripMenuItem.Text = "设为公司默认级别";
			this.设为公司默认级别ToolStripMenuItem.Click += new System.EventHandler(this.设为公司默认级别ToolStripMenuItem_Click);
			// 
			// 删除级别ToolStripMenuItem
			// 
			this.删除级别ToolStripMenuItem.Image = dranoVia.Properties.Resources.删除24;
			this.删除级别ToolStripMenuItem.Name = "删除级别ToolStripMenuItem";
			this.删除级别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.删除级别ToolStripMenuItem.Text = "删除级别";
			this.删除级别ToolStripMenuItem.Click += new System.EventHandler(this.删除级别ToolStripMenuItem_Click);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// shownzhfysetting
			// 
			this.ClientSize = new System.Drawing.Size(752, 411);
			this.Controls.Add(this.dataGridViewX2);
			this.Controls.Add(this.tabControl1);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "shownzhfysetting";
			this.Text = "103D5F15740C90F854BF";
			this.Load += new System.EventHandler(this.zhfysetting_Load);
			this.Shown += new System.EventHandler(this.shownzhfysetting_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.zhfysetting_FormClosing);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabControlPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX4)).EndInit();
			this.contextMenuStrip4.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
			this.tabControlPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX5)).EndInit();
			this.contextMenuStrip5.ResumeLayout(false);
			this.tabControlPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX3)).EndInit();
			this.contextMenuStrip3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewX2)).EndInit();
			this.contextMenuStrip2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
