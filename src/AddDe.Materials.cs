/*
 * Loads the form's main-material, sub-material, machinery and manpower lists from the database
 * into the shared tables of selreRen.CacheList, binds the form's grids to them, and lets the user
 * remove or add material rows. The cache tables drive the grids: every change edits a cache table
 * first and then rebuilds the grid through dbMainMater or dbSubMater, which recreate every column
 * and reapply row colours. A delete records the row key in DelSql and keeps the row's price,
 * quantity and remark in l. When the material window's updinge box changes, the grid is rebuilt
 * and those kept values are copied onto rows that have no key yet. The field iRows, set when a
 * grid cell is pressed, picks the row a delete removes, and bid comes from UpDate the first time
 * it is needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;
using selreRen = GalnoRa.selreRen;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
    public partial class AddDe : WinForm
    {

        #region 获取材料，人力
        /// <summary>
        /// 防止Cache.Mater()没有执行，返回的Cache为空，添加材料时出现空引用错误
        /// </summary>

        private void getData()
        {
            // Every query below filters on bid, so it has to exist first; when it is null it is
            // taken from UpDate.
            if(bid == null)
            {
                bid = UpDate();
            }

            // The main and sub queries differ only in testing sManSort+'-'+sManSort1 for null or
            // not null, so no record is loaded into both lists.
            selreRen.CacheList.CacheDt = smDb.Query("" +
                "SELECT Main_pk, sManSort, sManSort1, sManSort2, mCount, isSpecial FROM dbo.mManager_Main WHERE build_pk = '" + bid
                + "' and isDel = 0 and xiangmuId=" + UserInfo.CompanyId + " and sManSort+'-'+sManSort1 is null and sManSort ='" + DateTime.Now.ToString()+"'"+"&" ).Tables[0];
            // MainMaterDT points at the cache table itself, so later RemoveAt calls on the cache
            // also change what this grid shows.
            MainMaterDT = selreRen.CacheList.CacheDt;
            dbMainMater(bid);

            // Sub materials go into CacheSub, which del and updinge_TextChanged use when the
            // second tab is selected.
            selreRen.CacheList.CacheSub = smDb.Query("" +
                "SELECT Main_pk, sManSort, sManSort1, sManSort2, mCount, isSpecial FROM dbo.mManager_Main WHERE build_pk = '" + bid
                + "' and isDel = 0 and xiangmuId=" + UserInfo.CompanyId + " and sManSort+'-'+sManSort1 is not null and sManSort ='" + DateTime.Now.ToString() + "'" +"&" ).Tables[0];
            SubMaterDT = selreRen.CacheList.CacheSub;
            dbSubMater(bid);

            // Machinery rows are filtered only by build key, and the table is kept in CacheMach so
            // the tab5 refresh in updinge_TextChanged can rebind it.
            selreRen.CacheList.CacheMach = smDb.Query("SELECT Main_pk, Mac_pk, iCount, fAvgDat, buildpk,xiangmuId FROM    dbo.mManager_Mach WHERE buildpk = " + bid + "&").Tables[0];
            machDt = selreRen.CacheList.CacheMach;
            dbMach();

            // Manpower is also filtered by company and by the region picked in dRegion; single
            // quotes in that value are doubled so it stays inside the SQL string literal.
            ManPowerDT = smDb.Query("SELECT Main_pk, sPmanSort, iCount1, fcost, fAvgDat,xiangmuId,gId,sName FROM  dbo.mManager_ManPower WHERE build_pk = " + bid + " and xiangmuId = '" + UserInfo.CompanyId + "' " + "and gId = '" + Convert.ToString(dRegion.SelectedValue).Replace("'", "''") + "'"+ "&").Tables[0];
            dbMainPower(bid);
            
        }

        #endregion

        #region cell单击，右键删除材料
        /// <summary>
        /// Refills the small-sort, description and unit boxes whenever the big sort changes, using
        /// the big-sort text and the comboBoxEx3 text as filters.
        /// </summary>
        private void dedalei_SelectedValueChanged(object sender, EventArgs e)
        {
            // Quotes in both filter texts are doubled; all three boxes are bound from tables of
            // this one result set.
            DataSet ds = smDb.Query("select  distinct(pManSort2) from mPrice_3 where pManSort ='" + dBigSort.Text.Replace("'", "''") + "' and gId='" + comboBoxEx3.Text.Replace("'", "''") + "'" + "&");
            //树形结构2级菜单
            dSmallSort.DataSource = ds.Tables[0];
            // Display and value members use the same column, so SelectedValue equals the shown
            // text.
            dSmallSort.DisplayMember = "pManSort2";
            dSmallSort.ValueMember = "pManSort2";
            // Clearing Text leaves no small sort picked after rebinding, so an entry from the old
            // big sort does not stay visible.
            dSmallSort.Text = null;
            // The description box is bound to the second table of the same result, with its own
            // column name.
            dExplain.DataSource = ds.Tables[1];
            dExplain.DisplayMember = "pManDesc";
            dExplain.ValueMember = "pManDesc";


            dExplain.Text = null;
            // The unit box uses the third table; its text is cleared as well, so all three boxes
            // start empty.
            dUnit.DataSource = ds.Tables[2];
            dUnit.DisplayMember = "sUnitname";
            dUnit.ValueMember = "sUnitname";
            dUnit.Text = null;
        }
        private void zhudata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {           
            // Both grids write the same iRows field, and del later reads that index against
            // whichever grid's tab is selected; e.RowIndex is -1 when a header cell is pressed.
            iRows = e.RowIndex;
        }
        private void fucaidata_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }
        private void 删除材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// Removes the row at iRows from the selected tab's cache table, remembers what it needs
        /// for a replacement, and, when huan is set, opens the add window straight away.
        /// </summary>
        private void del()
        {
            // l is cleared on every delete, so it only ever holds the values of the most recently
            // removed row.
            l.Clear();
            if (t.SelectedTab==tab1)
            {
                string s = "";
                // A null or unreachable key cell throws inside the try and leaves s empty, which
                // marks a row that was never saved.
                try {
                    s = MainMater.Rows[iRows].Cells["Main_pklei"].Value.ToString();
                } catch { }
                // Only rows that already have a key are recorded in DelSql, each key followed by
                // "&"; unsaved rows are just dropped from the cache.
                if (s != "") DelSql.Add("" + MainMater.Rows[iRows].Cells["Main_pklei"].Value.ToString() + "&");  //记录删除行SQL
                // The list order is fixed: index 0 is the price, 1 the quantity and 2 the remark,
                // and updinge_TextChanged reads it in that order.
                l.Add(Convert.ToDecimal(MainMater.Rows[iRows].Cells["mf_Real"].Value).ToString());
                l.Add(MainMater.Rows[iRows].Cells["msmallCount"].Value.ToString());
                l.Add(MainMater.Rows[iRows].Cells["m_mg"].Value.ToString());

                // The grid row index is used as the DataTable row index, which holds only while
                // the grid shows cache rows in their own order.
                selreRen.CacheList.CacheDt.Rows.RemoveAt(iRows);                        //删除行（缓存）

                MainMaterDT = selreRen.CacheList.CacheDt;
                // Rebuilding the grid recreates its columns and colours, so the removed row
                // disappears from the display.
                dbMainMater(bid);                                                      //刷新表格，屏蔽掉删除行（DataTable）

                
            }
            else if (t.SelectedTab==tab2)
            {
                string s = "";
                try
                {
                    s = SubMater.Rows[iRows].Cells["Main_pklei"].Value.ToString();
                }
                catch { }
                // Same steps as the main tab, but against SubMater and CacheSub.
                if(s!="")DelSql.Add("" + SubMater.Rows[iRows].Cells["Main_pklei"].Value.ToString() + "&");  //记录删除行SQL                
                l.Add(Convert.ToDecimal(SubMater.Rows[iRows].Cells["mf_Real"].Value).ToString());
                l.Add(SubMater.Rows[iRows].Cells["msmallCount"].Value.ToString());
                l.Add(SubMater.Rows[iRows].Cells["m_mg"].Value.ToString());

                selreRen.CacheList.CacheSub.Rows.RemoveAt(iRows);                        //删除行（缓存）

                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater(bid);                                                      //刷新表格，屏蔽掉删除行（DataTable）
            }

            // With huan set, a delete is followed at once by opening the material window, so the
            // kept values in l can be applied to the replacement row.
            if(huan)addcail();

            
        }
        #endregion

        #region 主小工&引入材料

        private void 添加材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addcail();
        }
        /// <summary>
        /// Opens the material-selection window for the selected tab and wires its updinge box to
        /// the refresh handler of this form.
        /// </summary>
        private void addcail()
        {
            // The caches are reloaded before the window opens; any exception is swallowed so the
            // window still opens.
            try
            {
                selreRen.CacheList.Mater();
                selreRen.CacheList.subMater();
            }
            catch { }

            // The window is created with bid, so it must be set before either tab branch runs.
            if(bid == null)
            {
                bid = UpDate();
            }
            //如果选择的是主材tab
            if (t.SelectedTab == tab1)
            {
                try
                {
                    // The first argument tells the window which list it works on: 1 for main
                    // materials, 2 for sub materials.
                    cail cai = new cail(1,bid);
                    cai.WindowState = FormWindowState.Normal;
                    cai.Text = "弹出选择材料窗口！";
                    cai.Show();
                    // Each opened window gets its own handler subscription, so any text change in
                    // its updinge box rebuilds this form's grid.
                    cai.updinge.TextChanged +=updinge_TextChanged ;
                }
                catch
                {
                }
            }
            //如果是副材tab
            else if (t.SelectedTab == tab2)
            {
                try
                {
                    cail cai = new cail(2,bid);
                    cai.WindowState = FormWindowState.Normal;
                    cai.Text = "弹出选择材料窗口！";
                    cai.Show();
                    cai.updinge.TextChanged += updinge_TextChanged;
                }
                catch
                {
                }
            }
            else
            {
                // Only the two material tabs can add materials; on any other tab the user is only
                // told to pick one.
                MessageBoxEx.Show("请选择主材or副材tabItem");
            }
        }
        #endregion

        #region 上独立窗口添加信息动态刷新列表

        /// <summary>
        /// Runs when a material window reports a change: it rebinds the selected tab's grid from
        /// the cache and copies the kept values from l onto rows that have no key yet.
        /// </summary>
        private void updinge_TextChanged(object sender, EventArgs e)
        {
            if (bid == null) { bid = UpDate(); }

            //如果选择的是主材tab
            if (t.SelectedTab == tab1)
            {
                MainMaterDT = selreRen.CacheList.CacheDt;
                dbMainMater(bid); //刷新表格，屏蔽掉删除行（DataTable）

                // Rows are walked from last to first, and every row whose key is empty or "/" is
                // updated, not only the last one.
                for (int i = MainMaterDT.Rows.Count - 1; i >= 0; i--)
                {
                    string s = "";
                  
                    try
                    {

                        // A missing or null key cell throws here and leaves s empty, so such a row
                        // counts as unsaved.
                        s = MainMater.Rows[i].Cells["Main_pklei"].Value.ToString();
                    }
                    catch
                    {
                    }
                    if (s == "" || s == "/")
                    {
                        // When no delete has happened l is empty, l[0] throws, and the catch
                        // leaves the row unchanged; for example, after deleting a row priced
                        // "12.50" with quantity "3" and remark "a", each keyless row gets 12.50m,
                        // "3" and "a".
                        try
                        {
                            MainMater.Rows[i].Cells["mf_Real"].Value = Convert.ToDecimal(l[0]);
                            MainMater.Rows[i].Cells["msmallCount"].Value = l[1];
                            MainMater.Rows[i].Cells["m_mg"].Value = l[2];
                        }
                        catch
                        {
                        }

                    }


                }

            }
            //如果是副材tab
            else if (t.SelectedTab == tab2)
            {
                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater(bid);//刷新表格，屏蔽掉删除行（DataTable）
                // The sub-material loop counts the grid's rows, while the main-material loop
                // counts the DataTable's rows.
                for (int i = SubMater.Rows.Count - 1; i >= 0; i--)
                {
                    string s = "";
                    try
                    {
                        
                        s = SubMater.Rows[i].Cells["Main_pklei"].Value.ToString();
                    }
                    catch
                    {
                    }
                    // The same rule as the main tab applies here: an empty or "/" key marks an
                    // unsaved row.
                    if (s =="" || s == "/")
                    {
                        try
                        {
                            SubMater.Rows[i].Cells["mf_Real"].Value = Convert.ToDecimal(l[0]);
                            SubMater.Rows[i].Cells["msmallCount"].Value = l[1];
                            SubMater.Rows[i].Cells["m_mg"].Value = l[2];
                        }
                        catch
                        {

                        }

                    }
                    
                }

            }



            // This is a separate check, not part of the chain above, so machinery is rebound only
            // when tab5 is selected.
            if (t.SelectedTab == tab5)
            {
                machDt = selreRen.CacheList.CacheMach;
                dbMach();
            }

        }
        #endregion

        #region 窗体加载事件
       
        /// <summary>
        /// Polls smDb.State and stops the timer as soon as it reads 1, resetting the flag to 0 so a
        /// later 1 can be seen again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(smDb.State==1)
            {
                timer1.Stop();
                smDb.State=0;
            }
        }

        #endregion

        #region  表格显示设置

        /// <summary>
        /// Colours the main grid's rows alternately; the cast needs the grid's DataSource to be a
        /// DataTable, and the loop runs over that table's row count.
        /// </summary>
        private void installmm()
        {
            ////设定表格交替行颜色
            DataTable currentTable = (DataTable)MainMater.DataSource;
            int i = 0;
            for (; i < currentTable.Rows.Count; i++)
            {
                // Odd indexes get the light blue: rows 1, 3 and 5 are tinted, while rows 0, 2 and
                // 4 stay white.
                if ((i % 2) == 1)
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251); 
                }
                else
                {
                    MainMater.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// 显示主材
        /// </summary>
        /// <param name="bid"></param>
        private void  dbMainMater(string bid)
        {
            //主材
            System.Windows.Forms.DataGridViewTextBoxColumn Main_pklei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // New column objects are created on every call, and Columns.Clear further down drops
            // the previous set, so no column keeps settings from an earlier rebuild.
            System.Windows.Forms.DataGridViewTextBoxColumn gId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mc_Real = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mf_Real = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn msmallCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn m_mg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn isSpecial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Hidden columns such as P, Main_pklei, gId and mSmallDate still carry their bound
            // values; del and updinge_TextChanged read Main_pklei by name.
            P.Visible = false;
            P.Name = "P";
            P.DataPropertyName = "P";
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // The equipment column only offers these two items, so a bound isSpecial value must
            // match one of them for the cell to show it.
            isSpecial.Items.Add("是");
            isSpecial.Items.Add("否");
            System.Windows.Forms.DataGridViewTextBoxColumn mWorkerSort1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mWorkerSort1.DataPropertyName = "mWorkerSort1";
            mWorkerSort1.Name = "mWorkerSort1";
            mWorkerSort1.Visible = false;
            System.Windows.Forms.DataGridViewTextBoxColumn smDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mc_Real.DataPropertyName = "";
            mc_Real.Name = "";
            mc_Real.Visible = false;
            smDate.Visible = false;
            smDate.DataPropertyName = "mSmallDate";
            smDate.Name = "mSmallDate";
            // mWorkerSort is a field of the form, not a local, so the same column object is set up
            // again and reused on every rebuild.
            mWorkerSort.DataPropertyName = "mWorkerSort";
            mWorkerSort.Name = "mWorkerSort";
            mWorkerSort.HeaderText = "类别";
            mWorkerSort.Width = 80;
            mWorkerSort.Visible = false;
            sManSort2.DataPropertyName="sManSort2";
            sManSort2.Name="sManSort2";
            sManSort2.HeaderText="材料名称";
            sManSort2.ReadOnly=true;
            sManSort2.Width=197;
            sManSort1.Name="sManSort1";
            sManSort1.DataPropertyName="sManSort1";
            sManSort1.HeaderText="规格型号";
            // The spec column narrows by jie; for example, jie 10 gives a width of 120.
            sManSort1.Width = 130-jie;
            sManSort1.ReadOnly=true;
            sManSort.DataPropertyName="sManSort";
            sManSort.Name="sManSort";
            sManSort.HeaderText="品牌/产地";
            sManSort.ReadOnly=true;
            sManSort.Width = 80;
            sUnit.DataPropertyName="sUnitmane";
            sUnit.Name="sUnitmane";
            sUnit.HeaderText="单位";
            sUnit.ReadOnly=true;
            sUnit.DefaultCellStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sUnit.Width = 60;
            msmallCount.DataPropertyName="msmallCount";
            msmallCount.Name = "msmallCount";
            msmallCount.HeaderText="单量";
            msmallCount.Width=60;
            m_mg.DataPropertyName = "m_mg";
            m_mg.Name = "m_mg";
            m_mg.HeaderText = "备注";
            // This format only changes how date values are shown; plain text remarks are displayed
            // as they are.
            m_mg.DefaultCellStyle.Format = "yyyy-MM-dd";
            m_mg.Width = 69;
            isSpecial.DataPropertyName = "isSpecial";
            isSpecial.Name = "isSpecial";
            isSpecial.HeaderText = "设备";
            isSpecial.Width = 69;
            mf_Real.DataPropertyName = "mf_Real";
            mf_Real.Name = "mf_Real";
            mf_Real.HeaderText = "单价";
            mf_Real.ReadOnly = true;
            mf_Real.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            mf_Real.Width = 80;
            gId.DataPropertyName = "gId";
            gId.Name = "gId";
            gId.Visible = false;

            Main_pklei.DataPropertyName = "Main_pklei";
            Main_pklei.Name = "Main_pklei";
            Main_pklei.Visible = false;

            msmallCount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            // The DataSource is assigned before the columns are replaced, so the explicit columns
            // below bind through their DataPropertyName to MainMaterDT.
            MainMater.DataSource = MainMaterDT;
            //列不显示
            this.MainMater.Columns.Clear();
            // The order of this array sets the visible column order, starting with the hidden
            // category column and then name, spec, brand, unit, quantity, remark, price and
            // equipment.
            this.MainMater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.mWorkerSort,
                    sManSort2,
                    sManSort1,
                    sManSort,
                    sUnit,
                    msmallCount,
                    m_mg,
                    mf_Real,
                    isSpecial,
                    Main_pklei,
                    smDate,
                    mWorkerSort1,
                    mc_Real,
                    gId,
                    P
                    });
            // Colouring runs after the columns are rebuilt, so every rebind gets the alternating
            // row colours again.
            installmm();
        }
        /// <summary>
        /// Same alternating colouring as installmm, applied to the sub-material grid and its
        /// DataTable.
        /// </summary>
        private void installsm()
        {

            ////设定表格交替行颜色
            DataTable currentTable = (DataTable)SubMater.DataSource;
            int i = 0;
            for (; i <currentTable.Rows.Count; i++)
            {
                if ((i % 2) == 1)
                {                       
                    SubMater.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                }
                else
                {                       
                    SubMater.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }


            }
        }

        /// <summary>
        /// 显示副材
        /// </summary>
        /// <param name="bid"></param>
        private void dbSubMater(string bid)
        {


            //副材
            System.Windows.Forms.DataGridViewTextBoxColumn Main_pklei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // Mirrors dbMainMater column for column, so code that looks cells up by name works the
            // same on either grid.
            System.Windows.Forms.DataGridViewTextBoxColumn gId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mc_Real = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn mf_Real = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn msmallCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn m_mg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn isSpecial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            P.Visible = false;
            P.Name = "P";

            P.DataPropertyName = "P";
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sManSort2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn sUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            isSpecial.Items.Add("是");
            isSpecial.Items.Add("否");
            // The local column keeps the bound name mWorkerSort1, so both grids expose the same
            // hidden column names.
            System.Windows.Forms.DataGridViewTextBoxColumn mWorkerSort3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mWorkerSort3.DataPropertyName = "mWorkerSort1";
            mWorkerSort3.Name = "mWorkerSort1";
            mWorkerSort3.Visible = false;
            System.Windows.Forms.DataGridViewTextBoxColumn smDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mc_Real.DataPropertyName = "";
            mc_Real.Name = "";
            mc_Real.Visible = false;
            smDate.Visible = false;
            smDate.DataPropertyName = "mSmallDate";
            smDate.Name = "mSmallDate";
            // The sub grid uses its own form-level category column, mWorkerSort2, because one
            // column object cannot sit in two grids.
            mWorkerSort2.DataPropertyName = "mWorkerSort";
            mWorkerSort2.Name = "mWorkerSort";
            mWorkerSort2.HeaderText = "类别";
            mWorkerSort2.Width = 80;
            mWorkerSort2.Visible = false;
            sManSort2.DataPropertyName = "sManSort2";
            sManSort2.Name = "sManSort2";
            sManSort2.HeaderText = "材料名称";
            sManSort2.ReadOnly = true;
            sManSort2.Width = 197;
            sManSort1.Name = "sManSort1";
            sManSort1.DataPropertyName = "sManSort1";
            sManSort1.HeaderText = "规格型号";
            sManSort1.Width = 130 - jie;
            sManSort1.ReadOnly = true;
            sManSort.DataPropertyName = "sManSort";
            sManSort.Name = "sManSort";
            sManSort.HeaderText = "品牌/产地";
            sManSort.ReadOnly = true;
            sManSort.Width = 80;
            sUnit.DataPropertyName = "sUnitmane";
            sUnit.Name = "sUnitmane";
            sUnit.HeaderText = "单位";
            sUnit.ReadOnly = true;
            sUnit.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sUnit.Width = 60;
            msmallCount.DataPropertyName = "msmallCount";
            msmallCount.Name = "msmallCount";
            msmallCount.HeaderText = "单量";
            msmallCount.Width = 60;
            m_mg.DataPropertyName = "m_mg";
            m_mg.Name = "m_mg";
            m_mg.HeaderText = "备注";
            m_mg.DefaultCellStyle.Format = "yyyy-MM-dd";
            m_mg.Width = 69;
            isSpecial.DataPropertyName = "isSpecial";
            isSpecial.Name = "isSpecial";
            isSpecial.HeaderText = "设备";
            isSpecial.Width = 69;
            mf_Real.DataPropertyName = "mf_Real";
            mf_Real.Name = "mf_Real";
            mf_Real.HeaderText = "单价";
            mf_Real.ReadOnly = true;
            mf_Real.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            mf_Real.Width = 80;
            gId.DataPropertyName = "gId";
            gId.Name = "gId";
            gId.Visible = false;

            Main_pklei.DataPropertyName = "Main_pklei";
            Main_pklei.Name = "Main_pklei";
            Main_pklei.Visible = false;

            msmallCount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            //列不显示
            SubMater.DataSource = SubMaterDT;
            // As in the main grid, the DataSource is set first and then the columns are replaced
            // by this explicit set.
            this.SubMater.Columns.Clear();
            this.SubMater.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.mWorkerSort2,
                    sManSort2,
                    sManSort1,
                    sManSort,
                    sUnit,
                    msmallCount,
                    m_mg,
                    mf_Real,
                    isSpecial,
                    Main_pklei,
                    smDate,
                    mWorkerSort3,
                    mc_Real,
                    gId,
                    P
                    });
            // Row colours are reapplied after every rebuild of the sub-material grid.
            installsm();
        }
               
        #endregion

        #region 主資料库操作相关
        private void GetDb()
        {
        }

        #endregion        

    }
}
