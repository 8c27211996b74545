/*
 * Builds the column layouts for the labour grid ManPower and the machinery grid mach, and handles
 * the form's events around them. Choosing a region reloads ManPowerDT for bid and rebuilds all
 * three grids. Grid clicks record the row in iRows, which the delete and view menus then use, and
 * deleting labour queues its code in DelManPower for UpPower to run later. The save button creates
 * a new record and runs upDateTable, UpPower and UpMach in add mode before closing, and closing
 * the form clears the shared caches in selreRen.CacheList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;
using Microsoft.Win32;
namespace dranoVia  
{
    public partial class AddDe2 : WinForm
    {
        /// <summary>
        /// Rebuilds the labour grid's eleven columns, each bound by DataPropertyName to a column of
        /// the query in select().
        /// </summary>
        private void dbMainPower(string bid)
        {

            #region CreateTable
            DataGridViewTextBoxColumn mWorkerClass1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn confirmAmount = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn quantity = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn amount = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn DauDel = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn confirmQuantity = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn cmt = new DataGridViewTextBoxColumn();


            mWorkerClass1.Visible = false;
            mWorkerClass1.DataPropertyName = "mWorkerClass1";
            mWorkerClass1.Name = "mWorkerClass1";

            // The local is named mWorkerClass3, but the grid column is named mWorkerClass2, and
            // cell lookups go by that Name.
            DataGridViewTextBoxColumn mWorkerClass3 = new DataGridViewTextBoxColumn();
            mWorkerClass3.Name = "mWorkerClass2";
            mWorkerClass3.DataPropertyName = "mWorkerClass2";
            mWorkerClass3.Visible = false;

            //人工材料编码
            mWorkerSort3.DataPropertyName = "mWorkerSort3";
            // mWorkerSort3 is not created in this method, so the same column object is set up
            // again on every rebuild. The delete menu reads its cell to queue the code.
            mWorkerSort3.Name = "mWorkerSort3";
            mWorkerSort3.HeaderText = "编码";

            mWorkerSort3.Width = 80;

            quantity.DataPropertyName = "quantity";
            quantity.Name = "quantity";
            quantity.HeaderText = "定额工日";
            // c3 and c2 are currency formats with three and two decimals, using the current
            // culture's symbol.
            quantity.DefaultCellStyle.Format = "c3";
            quantity.Width = 80;

            quantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            confirmQuantity.DataPropertyName = "confirmQuantity";
            confirmQuantity.Name = "confirmQuantity";
            confirmQuantity.HeaderText = "定额人数";

            confirmQuantity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            confirmQuantity.Width = 80;

            price.DataPropertyName = "price";
            price.Name = "price";
            price.HeaderText = "单价(元)";
            price.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            price.Width = 80;
            price.DefaultCellStyle.Format = "c2";

            amount.DataPropertyName = "amount";
            amount.Name = "amount";
            amount.HeaderText = "定额价(元)";
            amount.DefaultCellStyle.Format = "c2";
            amount.Width = 80;

            confirmAmount.DataPropertyName = "confirmAmount";
            confirmAmount.Name = "confirmAmount";
            confirmAmount.HeaderText = "合价(元)";
            confirmAmount.DefaultCellStyle.Format = "c2";
            confirmAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            confirmAmount.Width = 80;

            DauDel.DataPropertyName = "DauDel";
            DauDel.Name = "DauDel";
            DauDel.HeaderText = "DauDel";
            DauDel.DefaultCellStyle.Format = "c2";
            DauDel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DauDel.Width = 80;

            cmt.Name = "cmt";
            cmt.DataPropertyName = "cmt";
            cmt.HeaderText = "备注";
            // The remark column's width shrinks by jie; the machine grid's remark column below
            // does the same.
            cmt.Width = 185 - jie;

     

            DataGridViewTextBoxColumn iId = new DataGridViewTextBoxColumn();
            iId.Name = "iId";
            iId.DataPropertyName = "iId";
            iId.Visible = false;
            //巡检不需要显示单价和总价
            if (GalnoRa.UserInfo.Level.IndexOf("2") != -1) { price.Visible = false; }
            // UserInfo.Level is tested digit by digit as text: 2 hides price, 3 hides amount, 4
            // hides confirmQuantity and 5 hides confirmAmount. A level of 23 therefore hides both
            // price and amount.
            if (GalnoRa.UserInfo.Level.IndexOf("3") != -1) amount.Visible = false;

            if (GalnoRa.UserInfo.Level.IndexOf("4") != -1) confirmQuantity.Visible = false;

            if (GalnoRa.UserInfo.Level.IndexOf("5") != -1) confirmAmount.Visible = false;

            amount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            confirmAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // The source is set before the columns are cleared, so any columns generated on
            // binding are dropped and only the list below remains, in that order.
            ManPower.DataSource = ManPowerDT;

            ManPower.Columns.Clear();

            ManPower.Columns.AddRange(new DataGridViewColumn[]{mWorkerClass1,mWorkerClass3,
mWorkerSort3,quantity,confirmQuantity,  price,  amount,confirmAmount,  DauDel,  cmt,  iId});
            #endregion
        }

        /// <summary>
        /// Follows the same pattern for the machinery grid: thirteen columns, bound to machDt,
        /// cleared and re-added after binding. Sid shows the mWorkerSort3 field and stays hidden,
        /// as do iSort3, price, mPrice, Name, subSort and iId.
        /// </summary>
        public void dbMach()
        {
            DataGridViewTextBoxColumn Sid = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn iSort3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Name = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn confirmAmount1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn price = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn mPrice = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn confirmmPirce = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn subSort = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn Type = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn Brand = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn Unit = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn cCmt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn iId = new DataGridViewTextBoxColumn();

            Sid.DataPropertyName = "mWorkerSort3";
            Sid.Name = "mWorkerSort3";
            Sid.Visible = false;
            iSort3.Visible = false;
            
            iSort3.DataPropertyName = "iSort3";
            iSort3.Name = "iSort3";

            Type.Name = "vType";
            Type.Width = 150;
            Type.DataPropertyName = "vType";
            Type.HeaderText = "机械类型";


            confirmmPirce.Name = "confirmmPirce";
            confirmmPirce.Width = 79;
            confirmmPirce.DataPropertyName = "confirmmPirce";
            confirmmPirce.HeaderText = "定额单价";

            mPrice.DataPropertyName = "mPrice";
            mPrice.Width = 79;
            mPrice.Name = "mPrice";
            mPrice.Visible = false;


            Brand.DataPropertyName = "cBrand";
            Brand.Name = "cBrand";
            Brand.Width = 79;
            Brand.HeaderText = "品牌";


            Unit.Name = "iUnit";
            Unit.Width = 79;
            Unit.DataPropertyName = "iUnit";
            Unit.HeaderText = "单位";

            Name.DataPropertyName = "Name";
            Name.Name = "Name";
            Name.Width = 79;
            Name.HeaderText = "名称";
            Name.Visible = false;

            price.DataPropertyName = "price";
            price.Name = "price";
            price.Visible = false;

            subSort.Name = "subSort";
            subSort.DataPropertyName = "subSort";
            subSort.HeaderText = "类别";
            subSort.Visible = false;

            confirmAmount1.DataPropertyName = "confirmAmount";
            confirmAmount1.Name = "confirmAmount";
            confirmAmount1.HeaderText = "合价";
            confirmAmount1.Width = 79;

            cCmt.Name = "cCmt";
            cCmt.Width = 239 - jie;
            cCmt.DataPropertyName = "cCmt";
            cCmt.HeaderText = "备注";

            iId.DataPropertyName = "iId";
            iId.Name = "iId";
            iId.Visible = false;


            Unit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            confirmAmount1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Brand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            mach.DataSource = machDt;

            mach.Columns.Clear();

            mach.Columns.AddRange(new DataGridViewColumn[]{Sid,iSort3,price,Type,confirmmPirce,mPrice,Brand,Unit,
Name,subSort,confirmAmount1,cCmt,iId});

        }
        public void install(int s)
        {
        }

        private void ManPower_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

     

        private void MainMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void SubMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void ManPower_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Picking a region reloads the labour data and rebuilds the grids through select().
        /// </summary>
        private void dRegion_SelectionChangeCommitted(object sender, EventArgs e)
        {
            select();
        }

        /// <summary>
        /// Recomputes the sub-material totals once binding completes, so loading data updates
        /// dSubCost and dSubMarket without an edit.
        /// </summary>
        private void SubMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangeSub();
            
        }

        private void MainMater_DataMemberChanged(object sender, EventArgs e)
        {

        }

        

       
        /// <summary>
        /// Recomputes the main-material totals once binding completes.
        /// </summary>
        private void MainMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangeMain();
        }

        /// <summary>
        /// Recomputes the labour totals via ChangePower once binding completes.
        /// </summary>
        private void ManPower_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ChangePower();
        }

        private void AddDe_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }

        /// <summary>
        /// When neither Center nor xg is set, rows in ChengBen_Artifitial for this bid with
        /// cBiaoDuan 0 are deleted on close. The three shared cache tables are then cleared and
        /// disposed.
        /// </summary>
        private void AddDe_FormClosing(object sender, FormClosingEventArgs e)
        {
      
            if (   !Center && !this.xg)
            {

                smDb.ExecuteSql("delete from ChengBen_Artifitial where cBiaoDuan='0' and iOrderid='" + SqlText(bid) + "'"); //如果是在新增的时候点击了关闭按钮，那么就清空数据
            }
            smDb.State = 1;
            GalnoRa.selreRen.CacheList.CacheDt.Clear();
            GalnoRa.selreRen.CacheList.CacheDt.Dispose();
            GalnoRa.selreRen.CacheList.CacheSub.Clear();
            GalnoRa.selreRen.CacheList.CacheSub.Dispose();
            GalnoRa.selreRen.CacheList.CacheMach.Clear();
            GalnoRa.selreRen.CacheList.CacheMach.Dispose();

        }

     
        

        /// <summary>
        /// Works only while tab ta is shown and the dialog is confirmed. The mWorkerSort3 code of
        /// row iRows plus &amp; is queued once in DelManPower (e.g. R01 becomes R01&amp;), the row
        /// is removed from ManPowerDT and the grid is rebuilt. The database row is deleted only
        /// when UpPower later runs in edit mode.
        /// </summary>
        private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (t.SelectedTab == ta)
            {
                frmDialog d = new frmDialog("确定删除", "取消删除", "确定要删除选择人工材料么?", "删除人工");
                d.ShowDialog();
                if (d.b)
                {
                    string s = null;
                    s += ManPower.Rows[iRows].Cells["mWorkerSort3"].Value.ToString() + "&";
                    if (DelManPower.Contains(s) == false)
                    {
                        DelManPower.Add(s);
                    }
                    ManPowerDT.Rows.RemoveAt(iRows);
                    dbMainPower(bid);
                }
            }
        }

        /// <summary>
        /// Shows the labour delete item on tab ta and the material delete item on tab1 or tab2. On
        /// any other tab, both keep their current visibility.
        /// </summary>
        private void t_TabIndexChanged(object sender, EventArgs e)
        {
            if (t.SelectedTab == ta)
            {
                删除人工ToolStripMenuItem.Visible = true;
                this.删除材料ToolStripMenuItem.Visible = false;
                return;
            }
            if (t.SelectedTab == tab1 || t.SelectedTab == tab2)
            {
                 this.删除材料ToolStripMenuItem.Visible = true;
                 删除人工ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// iRows is shared by all three grids, so it holds the row last clicked in whichever grid;
        /// a header click stores -1.
        /// </summary>
        private void ManPower_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void SubMater_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void MainMater_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        /// <summary>
        /// Makes sure a record id exists by calling UpDate when bid is null, then loads webBrowser2
        /// only once, while its Url is still null. The address starts from smDb.mReadfile when cha
        /// is set and smDb.mPhoto otherwise, followed by idd and bid passed through smMd5.EnText.
        /// </summary>
        private void tabItem3_Click(object sender, EventArgs e)
        {
            if (bid == null)
            {
                bid = UpDate();
            }
            if (webBrowser2.Url == null)
            {
                if (cha)
                {
                    this.webBrowser2.Navigate(smDb.mReadfile + ":OrderCode=" + idd + "#code=" + smMd5.EnText(bid, "&"));
                }
                else
                {
                    this.webBrowser2.Navigate(smDb.mPhoto + ":OrderCode=" + idd + "#code=" + smMd5.EnText(bid, "&"));

                }

            }

        }





        /// <summary>
        /// A new-window request from the browser is shown in an imgBrowser dialog instead, and the
        /// new window is cancelled.
        /// </summary>
        private void webBrowser2_BeforeNewWindow(object sender, EventArgs e)
        {
            WebBrowserExtendedNavigatingEventArgs ee = e as WebBrowserExtendedNavigatingEventArgs;

            imgBrowser m = new imgBrowser((ee).Url, smMd5.EnText(bid, "&"), "image");
            m.ShowDialog();
            ee.Cancel = true;
        }
        /// <summary>
        /// Does nothing until bid is set. Builds a region prefix, asks the database for the highest
        /// matching cBiaoduan suffix, and shows the prefix and next number in dNum and the title.
        /// It then reloads ManPowerDT for this bid, the user's company and the prefix, and rebuilds
        /// the main, sub and labour grids.
        /// </summary>
        private void select()
        {
            if (bid == null)
            {
                return;
            }
            string se_region = dRegion.SelectedValue.ToString();
            short region = Convert.ToInt16(se_region);
            // Regions below 10 get a leading 1, so 5 becomes 15 while 12 stays 12.
            if (region < 10)
            {
                se_region = "1" + se_region;
            }
            string dh = "10";

            // The query's result plus one becomes the next number, e.g. 10 gives 11. If the query
            // throws, dh stays 10 without the increment.
            try
            {
                dh = GalnoRa.smDb.GetSingle("select case when right(max(cBiaoduan),3)='' then 10 when right(max(cBiaoduan),3)<10 then '10' else right(max(cBiaoduan),3) end from ChengBen_Artifitial where cBiaoduan like '" + SqlText(se_region) + "%' group by (cBiaoduan)").ToString();
                int m = (Convert.ToInt32(dh) + 1);
                dh = m.ToString();
            }
            catch { }


            // For example, prefix 15 and number 11 show as 15,11.
            this.dNum.Text = se_region + "," + dh;
            this.Text = "工艺编辑-" + this.dNum.Text;
            // The old table is emptied before being replaced by the freshly queried one.
            ManPowerDT.Clear();
            ManPowerDT = GalnoRa.smDb.Query("select [mWorkerClass1]=a.cReserved1,[mWorkerClass2]=a.cReserved2,[mWorkerSort3],cast(ROUND(i4Quantity,3)as numeric(18,3)) as quantity,[iPrice] as price,[amount]=ROUND(i4Quantity*iPrice,2),[cmt]=a.cCmt,iId,[confirmQuantity],[confirmAmount]=cast(ROUND(i4Quantity*iPrice,2) as money) from dbo.ChengBen_Artifitial as a inner join dbo.S_x_person as b on a.CreateUsr=b.iId where iOrderId='" + SqlText(bid) + "' and cReserved4='" + SqlText(Convert.ToString(GalnoRa.UserInfo.CompanyId)) + "' and a.cBiaoduan like '" + SqlText(se_region) + "%'").Tables[0];
      
            // Columns are cleared before the grids are rebuilt from the new data.
            ManPower.Columns.Clear();
         
            MainMater.Refresh();
            SubMater.Refresh();
            ManPower.Refresh();

            string bid2 = bid;

            dbMainMater(bid2);
            dbSubMater(bid2);
            dbMainPower(bid2);
        }


        /// <summary>
        /// Escapes the same way as QuoteSql: quotes are doubled and null is treated as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void dRegion_TextChanged(object sender, EventArgs e)
        {
            select();
        }

        /// <summary>
        /// Opens the material detail for row iRows of the main or sub tab, using its cSid. dec is
        /// set when cSort1 reads as anything but 1; if that read throws, dec stays false. Users
        /// whose Level lacks 2 get the three-argument dialog, and the rest get a dialog titled
        /// 浏览单价备注. On another tab, id stays null.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = null; bool dec = false;
            if (t.SelectedTab == tab1)
            {
                id = MainMater.Rows[iRows].Cells["cSid"].Value.ToString();

                try
                {
                    string ss = MainMater.Rows[iRows].Cells["cSort1"].Value.ToString().Trim();
                    if ((ss == "1") == false)
                    {
                        dec = true;
                    }
                }
                catch { }
            }
            if (t.SelectedTab == tab2)
            {
                id = SubMater.Rows[iRows].Cells["cSid"].Value.ToString();
                try
                {
                    string ss = SubMater.Rows[iRows].Cells["cSort1"].Value.ToString().Trim();
                    if ((ss == "1") == false)
                    {
                        dec = true;
                    }
                }
                catch { }
            }

            if (UserInfo.Level.IndexOf("2") == -1)
            {
                decailiao der1 = new decailiao(id, true, dec);
                der1.ShowDialog();
            }
            else
            {
                 decailiao der1 = new decailiao(id);
                 der1.Text = "浏览单价备注";
                der1.ShowDialog();
            }
        }

        private void labelX14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills comboBoxEx1 with iinnerindex values from efficiency for the current region and
        /// struct name, and clears the text so nothing is picked. The next handler does the same
        /// for comboBoxEx2.
        /// </summary>
        private void tabItem1_Click(object sender, EventArgs e)
        {
            comboBoxEx1.DataSource = smDb.Query("select iinnerindex from efficiency where cregion='" + dRegion.Text.Replace("'", "''") + "' and cstructname='" + this.comboBoxEx3.Text.Replace("'", "''") + "'").Tables[0];
            comboBoxEx1.DisplayMember = "iinnerindex";
            comboBoxEx1.ValueMember = "iinnerindex";
            comboBoxEx1.Text = null;
        }

        private void tabItem2_Click(object sender, EventArgs e)
        {
            comboBoxEx2.DataSource = smDb.Query("select iinnerindex from efficiency where cregion='" + dRegion.Text.Replace("'", "''") + "' and cstructname='" + this.comboBoxEx3.Text.Replace("'", "''") + "'").Tables[0];
            comboBoxEx2.ValueMember = "iinnerindex";
            comboBoxEx2.DisplayMember = "iinnerindex";
            comboBoxEx2.Text = null;
        }

        /// <summary>
        /// Copies the chosen index into the matching explanation box; the next handler does this
        /// for the budget box.
        /// </summary>
        private void comboBoxEx1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dStructExplain.Text = comboBoxEx1.Text;
        }

        private void comboBoxEx2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dBudgetExplain.Text = comboBoxEx2.Text;
        }


        
        


        /// <summary>
        /// Saves as a new record. The flags are set first so the later saves run in add mode, which
        /// means UpPower inserts everything and the DelManPower queue is not run. The (人工) and (机械)
        /// markers are stripped from dNum and jiaf is appended. An empty id from UpDate stops with
        /// a message; otherwise the tables, labour and machinery are saved and the form closes. Any
        /// exception is swallowed.
        /// </summary>
        public void buttonX3_Click_1(object sender, EventArgs e)
        {
            try
            {
                bid = "0"; idd = -1;
                add = true;
                dNum.Text = dNum.Text.Replace("(人工)","").Replace("(机械)","")+","+jiaf;

                this.Text = dNum.Text;
                bid = UpDate();
                if (bid == "")
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("新增信息失败,请更换或者进做价管部门检查数据库问题");
                    return;
                }
                
                upDateTable(bid);
                
                UpPower();
                UpMach();

                this.Close();
                
            }
            catch
            { }
            // Runs after the try even when it threw, but not after the empty-id return. Sets
            // budget.sort to bid, a plus sign and the childbudget row count for bid (e.g. 57 with
            // 3 rows gives 57+3), on the row matching oldtid, sidd and sort2.
            string sss = "update budget set sort='" + SqlText(bid) + "+" + SqlText(smDb.GetSingle("select count(*) from childbudget where orderid='" + SqlText(bid) + "'").ToString().TrimEnd()) + "' where tid='" + (oldtid ?? "").Replace("'", "''") + "'  and sort='" + (sidd ?? "").Replace("'", "''") + "' and sort2='" + (sort2 ?? "").Replace("'", "''") + "'";
            smDb.ExecuteSql(sss);
        }


    
        private void AddDe_Click(object sender, EventArgs e)
        {

        }




        private void dBigSort_Click(object sender, EventArgs e)
        {

        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.addmach();
        }

        /// <summary>
        /// Loads the machine cache if it has no columns yet, then opens machCenter for bid. A text
        /// change on its upMach is the signal to rebind the grid, handled below.
        /// </summary>
        private void addmach()
        {
           if (GalnoRa.selreRen.CacheList.CacheMach.Columns.Count == 0)
            {
                GalnoRa.selreRen.CacheList.mach();
            }
            machCenter m1 = new machCenter(bid);
            m1.upMach.TextChanged += new EventHandler(upMach_TextChanged);
            m1.ShowDialog();
            
        }

        /// <summary>
        /// Points machDt at the shared machine cache and rebuilds the machinery grid's columns.
        /// </summary>
        void upMach_TextChanged(object sender, EventArgs e)
        {
            machDt = GalnoRa.selreRen.CacheList.CacheMach;

            dbMach();
        }

        private void t_Click(object sender, EventArgs e)
        {

        }

       
    }
}
