/*
 * Builds and refreshes the material, sub-material, machinery and labour grids of AddDe2 from smDb
 * queries, and handles the menu paths that add or remove material rows. load binds the combo boxes
 * and totals, then runs datade, getData and dbData in that order. getData stores each query result
 * in the shared CacheList tables and points MainMaterDT, SubMaterDT, machDt and ManPowerDT at them
 * before the db* methods bind them. del and addcail branch on the selected tab, and edits from a
 * cail window come back through its updinge TextChanged event, which rebinds from the same
 * CacheList tables; iRows, set on mouse-down, is the row del acts on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using CacheList = GalnoRa.selreRen.CacheList;

namespace dranoVia
{
    public partial class AddDe2 : GalnoRa.WinForm
    {
        #region ʼ

        /// <summary>
        /// Builds eight text-box columns by hand and binds dataGridViewX1 to the first table of a
        /// query filtered by UserInfo.CompanyId, the current calendar year and bid.
        /// </summary>
        void datade()
        {

            /// ǵĲĶ
            DataGridViewTextBoxColumn columnZBDM = new DataGridViewTextBoxColumn();
            // ZBDM and GCCLDM are bound to table fields but never shown, so each row still carries
            // both values.
            columnZBDM.Name = "ZBDM";
            columnZBDM.DataPropertyName = "ZBDM";
            columnZBDM.Visible = false;
            /// ǵĲķѿĶ
            DataGridViewTextBoxColumn columnGCCLDM = new DataGridViewTextBoxColumn();
            columnGCCLDM.Name = "GCCLDM";
            columnGCCLDM.DataPropertyName = "GCCLDM";
            columnGCCLDM.Visible = false;

            DataGridViewTextBoxColumn columnGCCLDY = new DataGridViewTextBoxColumn();
            columnGCCLDY.Name = "GCCLŬ";
            columnGCCLDY.DataPropertyName = "GCCLŬ";
            columnGCCLDY.HeaderText = "";
            columnGCCLDY.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn columnGCMC = new DataGridViewTextBoxColumn();
            columnGCMC.Name = "GCMCѵ";
            columnGCMC.DataPropertyName = "GCMCѵ";
            columnGCMC.HeaderText = "";

            DataGridViewTextBoxColumn columnDW = new DataGridViewTextBoxColumn();
            columnDW.Name = "DW";
            columnDW.DataPropertyName = "DW";
            columnDW.HeaderText = "";

            DataGridViewTextBoxColumn columnXH = new DataGridViewTextBoxColumn();
            columnXH.Name = "";
            columnXH.DataPropertyName = "";
            columnXH.HeaderText = "";
            columnXH.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            DataGridViewTextBoxColumn columnGCCLSL = new DataGridViewTextBoxColumn();
            columnGCCLSL.Name = "GCCLSL";
            columnGCCLSL.DataPropertyName = "GCCLSL";
            columnGCCLSL.HeaderText = "";
            columnGCCLSL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            columnGCCLSL.DefaultCellStyle.Format = "ȳ̲б";


            DataGridViewTextBoxColumn columnGCCLBZ = new DataGridViewTextBoxColumn();
            columnGCCLBZ.Name = "";
            columnGCCLBZ.DataPropertyName = "";
            columnGCCLBZ.HeaderText = "";


            // Widths are in pixels and apply only to the visible columns.
            columnGCCLDY.Width = 60;
            columnGCMC.Width = 160;
            columnDW.Width = 60;
            columnXH.Width = 80;
            columnGCCLSL.Width = 90;
            columnGCCLBZ.Width = 280;
            // The source is set before the columns are cleared: with AutoGenerateColumns at its
            // default of true, binding adds a column per table field, Clear removes them, and only
            // the eight columns below remain, matched to fields through DataPropertyName.
            dataGridViewX1.DataSource = smDb.Query("  and HT_Year=" + UserInfo.CompanyId + "  and Year=" + DateTime.Now.Year + "  and HTID=" + bid + " &").Tables[0];
            dataGridViewX1.Columns.Clear();
            // The AddRange order is the display order, so GCMC shows before GCCLDY although GCCLDY
            // was built first.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { columnZBDM, columnGCCLDM, columnGCMC, columnGCCLDY, columnXH, columnDW, columnGCCLSL, columnGCCLBZ });

        }

        private void degongzhong_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }


        private void mingxi_Load(object sender, EventArgs e)
        {
            
        }




        /// <summary>
        /// str only chooses which pair of captions goes into jiaf and jiab; an empty string gives
        /// the first pair, any other value the second.
        /// </summary>
        public void load(string str)
        {
            ///ϻ  Ϸ
            if (str == "")
            {
                jiaf = "ϼ";
                jiab = "ϻС";
            }
            else
            {
                jiaf = "ϼ";
                jiab = "ϼС";
            }
           

            // ds.Tables[1] must already exist with Region and RegionId columns when load is
            // called.
            dRegion.DataSource = ds.Tables[1];
            dRegion.DisplayMember = "Region";
            dRegion.ValueMember = "RegionId";
            DataTable dt =  smDb.Query("   and   [HTID]= " + idd + "  &").Tables[0];
            // If this query or binding throws, comboBoxEx3 stays unbound and the Text assignment
            // below still puts dingebst into it.
            try
            {
                comboBoxEx3.DataSource = smDb.Query("").Tables[0];
                comboBoxEx3.ValueMember = "Դ";
                comboBoxEx3.DisplayMember = "Դ";
            }
            catch
            {

            }
            comboBoxEx3.Text = dingebst;
            
            // IndexOf is a substring test on the whole UserInfo.Level string, so groupPanel2 is
            // hidden only when the marker text appears nowhere in it.
            if (UserInfo.Level.IndexOf("㿴ͬ") == -1)
            {
                groupPanel2.Visible = false;

            }
            if (UserInfo.Level.IndexOf("") == -1)
            {
                dProfit.Visible=false;
                labelX8.Visible = false;
                labelX9.Visible = false;
            }
            // The cached tables are disposed here and getData, called below, replaces them with
            // fresh query results.
            CacheList.CacheDt.Dispose();
            CacheList.CacheSub.Dispose();
            // Single quotes in the combo text are doubled before going inside the quoted literal,
            // so a'b is sent as a''b.
            dBigSort.DataSource = smDb.Query(" and Դ= '" + comboBoxEx3.Text.Replace("'", "''") + "'  &").Tables[0];
            dBigSort.ValueMember = "L";
            dBigSort.DisplayMember = "L";
            // Clearing Text after binding leaves no big-sort item chosen until the user picks one.
            dBigSort.Text = null;
            // Each total is read in its own try, so a DBNull or non-numeric PriceAll still lets
            // ActualCost load, and a failed read keeps the control's previous value.
            DataTable dttt = smDb.Query(" " + UserInfo.CompanyId + "  and  Year=" + System.DateTime.Now.Year + "  and  HTID=" + bid + " &").Tables[0];
            int icc = dttt.Rows.Count;
            if (icc > 0)
            {
                try
                {
                    doubleInput1.Value = Convert.ToDouble(dttt.Rows[0]["PriceAll"]);
                }
                catch
                {
                }
                try
                {
                    doubleInput2.Value = Convert.ToDouble(dttt.Rows[0]["ActualCost"]);
                }
                catch
                {
                }
                // checkBoxX4 is ticked only for a positive PriceAll; zero or less unticks it, and
                // with no rows its state is left unchanged.
                if (doubleInput1.Value > 0)
                {
                    checkBoxX4.Checked = true;
                }
                else
                {
                    checkBoxX4.Checked = false;
                }
            }
            // dRegion is bound above before this point because getData reads dRegion.SelectedValue
            // for the labour query.
            datade();
            getData();
            dbData();

            // huan also makes del reopen the add window straight away, so here the captions are
            // switched and buttonX1 is hidden.
            if (huan)
            {
                buttonX3.Text = "޸ģ";
                删除材料ToolStripMenuItem.Text = "ɾ";
                删除机械ToolStripMenuItem.Text = "ɾл";
                buttonX1.Visible = false;
            }
            // The caption test is an exact string match; only that form title locks comboBoxEx3.
            if (this.Text =="ָ")
            {
                comboBoxEx3.Enabled=false;
            }
            // oldku keeps comboBoxEx3's text as it stood at the end of loading.
            oldku = comboBoxEx3.Text;
        }
        /// <summary>
        /// ɡϼļ۲
        /// </summary>
        private void jisuan()
        {
            // Re-reads PriceAll and ActualCost with the same query as load but leaves checkBoxX4
            // untouched.
            DataTable dttt = smDb.Query(" " + UserInfo.CompanyId + "  and  Year=" + System.DateTime.Now.Year + "  and  HTID=" + bid + " &").Tables[0];
            int icc = dttt.Rows.Count;
            if (icc > 0)
            {
                try
                {
                    doubleInput1.Value = Convert.ToDouble(dttt.Rows[0]["PriceAll"]);
                }
                catch
                {
                }
                try
                {
                    doubleInput2.Value = Convert.ToDouble(dttt.Rows[0]["ActualCost"]);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// ֲѯǷĹ
        /// </summary>
        void getData()
        {
            // bid is obtained from UpDate only while it is null, so later calls reuse the same
            // value.
            if(bid==null)
            { bid = UpDate(); }
            // The result replaces CacheList.CacheDt and MainMaterDT is set to the same table
            // instance, so rows removed from CacheDt in del are gone from MainMaterDT as well.
            CacheList.CacheDt = smDb.Query("   and HTID=" + bid + "  and HT_Year= " + UserInfo.CompanyId + "    and   Year=" + System.DateTime.Now.ToString("") + "  &").Tables[0];
            MainMaterDT = CacheList.CacheDt;
            dbMainMater(bid);
            //ĲѯǶ
            CacheList.CacheSub = smDb.Query("   and HTID=" + bid + "  and HT_Year= " + UserInfo.CompanyId + "    and   Year=" + System.DateTime.Now.ToString("") + "  &").Tables[0];
            /// ڲ۸
            SubMaterDT = CacheList.CacheSub;

            dbSubMater(bid);

            //ѯ
            CacheList.CacheMach = smDb.Query("    and  HTID=" + bid + "  &").Tables[0];
            machDt = CacheList.CacheMach;
            dbMach();
            //˱ ѯ
            ManPowerDT = smDb.Query("   and  HTID=" + bid + " and  HT_Year= " + UserInfo.CompanyId + "  and  RegionId= " + dRegion.SelectedValue + "   &").Tables[0];
            dbMainPower(bid);
        }
        /// <summary>
        /// ͣ       ƺź------------------------
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dedalei_SelectedValueChanged(object sender, EventArgs e)
        {
            // One query returns three tables: the first feeds dSmallSort, the second dExplain and
            // the third dUnit, each bound on column L and cleared so the user chooses again after
            // every big-sort change.
            DataSet ds = smDb.Query(" " + dBigSort.Text + "  and   Դ= '" + comboBoxEx3.Text.Replace("'", "''") + "'  &");
            dSmallSort.DataSource = ds.Tables[0];
            dSmallSort.DisplayMember = "L";
            dSmallSort.ValueMember = "L";
            dSmallSort.Text = null;

            dExplain.DataSource = ds.Tables[1];
            dExplain.DisplayMember = "L";
            dExplain.ValueMember = "L";
            dExplain.Text = null;

            dUnit.DataSource = ds.Tables[2];
            dUnit.DisplayMember = "L";
            dUnit.ValueMember = "L";
            dUnit.Text = null;

        }
        private void zhudata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both grids write the same iRows, so it holds the row last pressed in either grid; a
            // header press gives -1.
            iRows = e.RowIndex;
        }

        private void fucaidata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }




        #endregion

        #region ɾ


        private void 删除材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }
        private void del()
        {
            // l is emptied first so it holds only the three values taken from the row being
            // removed.
            l.Clear();
            if (t.SelectedTab == tab1)
            {
                // For a row whose ID cell is null the catch leaves idd empty, so no entry is added
                // to DelSql for it.
                string idd = "";
                try
                {
                    idd = MainMater.Rows[iRows].Cells["ܸID"].Value.ToString();

                }
                catch
                {
                }
                if (idd != "")
                    DelSql.Add("" + MainMater.Rows[iRows].Cells["ܸID"].Value.ToString() + " ");

                // These three values are what updinge_TextChanged later writes into new rows; the
                // first goes through Convert.ToDecimal before being stored as text.
                l.Add(Convert.ToDecimal(MainMater.Rows[iRows].Cells[""].Value).ToString());
                l.Add(MainMater.Rows[iRows].Cells["iōɷͬ"].Value.ToString());
                l.Add(MainMater.Rows[iRows].Cells[""].Value.ToString());

                // The row is removed from the cached table at the grid's row index, and the grid
                // is then rebound from that table.
                CacheList.CacheDt.Rows.RemoveAt(iRows);

                MainMaterDT = CacheList.CacheDt;

                dbMainMater(bid);
            }
            else if (t.SelectedTab == tab2)
            {
                string idd = "";
                try
                {
                    idd = SubMater.Rows[iRows].Cells["ܸID"].Value.ToString();

                }
                catch
                {
                }
                if (idd != "")
                    DelSql.Add("" + SubMater.Rows[iRows].Cells["ܸID"].Value.ToString() + " ");

                l.Add(Convert.ToDecimal(SubMater.Rows[iRows].Cells[""].Value).ToString());
                l.Add(SubMater.Rows[iRows].Cells["iōɷͬ"].Value.ToString());
                l.Add(SubMater.Rows[iRows].Cells[""].Value.ToString());

                CacheList.CacheSub.Rows.RemoveAt(iRows);

                SubMaterDT = CacheList.CacheSub;
                dbSubMater(bid);
            }

            // In huan mode a removal goes straight on to open the add window for the same tab.
            if (huan)
            {
                addcail();
            }
        }


        #endregion


        #region Ӳ

        private void 添加材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addcail();

        }
        private void addcail()
        {
            // CacheList.Mater and subMater run first; an exception from either is ignored and the
            // window still opens.
            try
            {
                CacheList.Mater();
                CacheList.subMater();
            }
            catch
            {

            }

            // bid is ensured here because it is passed into the cail constructor.
            if (bid == null)
            { bid = UpDate(); }

            if (t.SelectedTab == tab1)
            {

                try
                {
                    #region
                    // The first constructor argument is 1 when opened from tab1 and 2 when opened
                    // from tab2.
                    cail aa = new cail(1, bid);
                    aa.WindowState = FormWindowState.Normal;
                    aa.Text = "ټ";
                    aa.Show();
                    // The handler is attached after Show; changes to the cail window's updinge
                    // text are how this form learns to rebind.
                    aa.updinge.TextChanged += new EventHandler(updinge_TextChanged);
                    #endregion
                }
                catch
                {
                }
            }
            else if (t.SelectedTab == tab2)
            {
                #region ӴĽۼ

                try
                {
                    cail aa = new cail(2, bid);
                    aa.WindowState = FormWindowState.Normal;
                    aa.Text = "ټ";
                    aa.Show();
                    aa.updinge.TextChanged += new EventHandler(updinge_TextChanged);
                }
                catch
                {
                }
                #endregion
            }
            else
            {
                // Any tab other than tab1 or tab2 only gets a message and no window.
                DevComponents.DotNetBar.MessageBoxEx.Show("ѡ񱸰ҳ");
            }
        }

        #endregion

        #region 赥ݸӲɺ
        #region  ֺܵ

        /// <summary>
        /// Runs on every text change of updinge in any cail window opened by addcail, and acts on
        /// whichever tab is selected at that moment.
        /// </summary>
        private void updinge_TextChanged(object sender, EventArgs e)
        {
            if (bid == null)
            { bid = UpDate(); }
            if (t.SelectedTab == tab1)
            {
                MainMaterDT = CacheList.CacheDt;
                dbMainMater(bid);
                // Walks from the last row up; rows whose ID is empty or -1 receive the three
                // values del last put in l, and if l has fewer than three entries the catch leaves
                // that row as it is.
                for (int i = MainMaterDT.Rows.Count - 1; i >= 0; i--)
                {
                    string id = "";
                    try
                    {
                       id= MainMater.Rows[i].Cells["ܸID"].Value.ToString();
                    }
                    catch
                    {

                    }
                    if (id == "" || id=="-1")
                    {
                        try
                        {
                            MainMater.Rows[i].Cells[""].Value = Convert.ToDecimal(l[0]);
                            MainMater.Rows[i].Cells["iōɷͬ"].Value = l[1];
                            MainMater.Rows[i].Cells[""].Value = l[2];
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else if (t.SelectedTab == tab2)
            {
                SubMaterDT = CacheList.CacheSub;
                dbSubMater(bid);
                // Same rule as the tab1 branch, counting rows of the SubMater grid.
                for (int i = SubMater.Rows.Count - 1; i >= 0; i--)
                {
                    string id = "";
                    try
                    {
                        id = SubMater.Rows[i].Cells["ܸID"].Value.ToString();
                    }
                    catch
                    {

                    }
                    if (id == "" || id == "-1")
                    {
                        try
                        {
                            SubMater.Rows[i].Cells[""].Value = Convert.ToDecimal(l[0]);
                            SubMater.Rows[i].Cells["iōɷͬ"].Value = l[1];
                            SubMater.Rows[i].Cells[""].Value = l[2];
                        }
                        catch
                        { }
                    }
                }
            }
            else if (t.SelectedTab == tab5)
            {
                // For tab5 the machinery grid is only rebound from CacheList.CacheMach, with no
                // values copied from l.
                machDt = CacheList.CacheMach;
                dbMach();
            }
        }

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer stops on the first tick after smDb.State becomes 1, and State is reset to
            // 0 at the same time.
            if (smDb.State == 1)
            {
                timer1.Stop();
                smDb.State = 0;
            }
        }
        #endregion

        /// <summary>
        /// ˢбɫ״̬
        /// </summary>
        void installmm()
        {
            // The cast requires MainMater to be bound directly to a DataTable.
            DataTable hh = (DataTable)MainMater.DataSource;

            for (int i = 0; i < hh.Rows.Count; i++)
            {
                // Odd rows get light blue 233,244,251 and even rows white, so row 0 is white, row
                // 1 blue and row 2 white again.
                if (i % 2 == 1)
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(233, 244, 251);
                }
                else
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

    }
}
