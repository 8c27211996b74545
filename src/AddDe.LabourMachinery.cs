/*
 * Handles row deletion, numbering, the web page tab, machinery costs and saving for the same form.
 * Cell mouse clicks in each grid store iRows, which the delete and view menu handlers then use.
 * Labour and machinery deletions are only queued in DelManPower and DelMach, and UpPower's edit
 * branch runs the labour queue. select() and the save button derive a new number for dNum from the
 * highest existing one. buttonX3_Click_1 saves by calling UpDate, upDateTable, UpPower and UpMach
 * in that order, and it stops when UpDate returns an empty string. changeMach and the ValueChanged
 * handlers keep the machinery and total fields current.
 */
using GalnoRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI;
using System.Web;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class AddDe : WinForm
    {
        /// <summary>
        /// Uses the same quote doubling as SqlStr but accepts any object; null becomes an empty
        /// string.
        /// </summary>
        private static string sqlEsc(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing unless the labour tab is selected.
            if ((t.SelectedTab == ta))
            {
                frmDialog frm = new frmDialog("删除人工", "确认删除", "你确定要删除此人工吗？", "deleteSure");
                frm.ShowDialog();
                // The row is removed only when frm.b is true after the dialog closes.
                if (frm.b)
                {
                    String Def = "";
                    // iRows is the row last clicked in any grid, so the index is right only if
                    // that click was in ManPower.
                    String type = ManPower.Rows[iRows].Cells["user_id"].Value.ToString();
                    // The user_id followed by & is queued once in DelManPower. The database row
                    // stays until UpPower's edit branch passes the queue to ExecuteSqlTran.
                    Def = Def + type + "&";
                    bool Att = DelManPower.Contains(Def);
                    if (Att == false)
                    {
                        DelManPower.Add(Def);
                    }
                    // Removes the row from the bound table, then rebinds through dbMainPower.
                    ManPowerDT.Rows.RemoveAt(iRows);
                    dbMainPower(bid);
                }
                return;
            }
        }

        private void t_TabIndexChanged(object sender, EventArgs e)
        {
            // Only one delete item is visible at a time: labour on ta, materials on tab1 or tab2.
            // Other tabs leave both items as they were.
            if (t.SelectedTab == ta)
            {
                删除材料ToolStripMenuItem.Visible = false;
                删除人工ToolStripMenuItem.Visible = true;
            }
            else if (t.SelectedTab == tab1 || t.SelectedTab == tab2)
            {
                this.删除材料ToolStripMenuItem.Visible = true;
                删除人工ToolStripMenuItem.Visible = false;
            }
        }

        private void ManPower_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // All four grids share iRows, so the latest click in any of them wins. A header click
            // stores -1.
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

        private void tabItem3_Click(object sender, EventArgs e)
        {
            // If bid does not exist yet, UpDate creates it so the page link has an id to encrypt.
            if (bid == null)
            {
                bid = UpDate();
            }
            // Navigation happens only on the first click; later clicks keep the loaded page.
            if (webBrowser2.Url == null)
            {
                String PageUrl;
                // Builds ?id= + idd + &Level=user&c= + the encrypted bid and appends it to
                // smDb.mPhoto. With idd 42 the query begins ?id=42&Level=user&c=.
                object[] h = { "?id=", idd, "&Level=user&c=", smMd5.EnText(bid, "YOUR_ENCRYPTION_KEY") };
                PageUrl = string.Concat(h);
                webBrowser2.Navigate(smDb.mPhoto + PageUrl);
            }

        }

        private void webBrowser2_BeforeNewWindow(object sender, EventArgs e)
        {

            // New windows from the page open in imgBrowser with the same encrypted bid. The
            // request is then cancelled, so no separate browser window appears.
            WebBrowserExtendedNavigatingEventArgs ev = e as WebBrowserExtendedNavigatingEventArgs;

            imgBrowser img = new imgBrowser(ev.Url, smMd5.EnText(bid, "YOUR_ENCRYPTION_KEY"), "锚点观察括线");
            img.ShowDialog();
            ev.Cancel = true;
        }

        private void select()
        {
            // Nothing is numbered or loaded until bid exists.
            if (bid == null)
            {
                return;
            }
            string asd = this.dRegion.SelectedValue.ToString();
            short jknn = Convert.ToInt16(asd);
            // Single-digit region values get a 1 prefix, so 7 becomes 17 while 12 stays 12.
            if (jknn < 10)
            {
                asd = "1" + asd;
            }
            // 213 is kept when the lookup returns nothing or its text cannot be parsed.
            string j = "213";
            try
            {
                j = smDb.GetSingle("select MAX(Upper(sj_name)) from bas_sort where sj_level!=0 and sj_id!=-1 and sj_id!=-2 and sj_name like '%" + sqlEsc(asd) + "%' and sj_area='" + sqlEsc(this.comboBoxEx3.Text) + "'").ToString();
                // The first three characters are dropped and the rest is incremented: a maximum of
                // ABC045 gives 45 + 1, so j becomes 46.
                j = j.Remove(0, 3);
                int i = Convert.ToInt32(j) + 1;
                j = i.ToString();

            }
            catch
            {

            }
            // dNum takes the form region,sequence, such as 17,46, and the title shows it too.
            dNum.Text = asd + "," + j;
            this.Text = "新增定额  " + dNum.Text;
            // Reloads the labour table for bid, the company and the region, then rebinds all three
            // grids from bid.
            ManPowerDT.Clear();
            ManPowerDT = smDb.Query("SELECT * FROM bas_quota_man_power where quota_id='" + sqlEsc(bid) + "' and com_id='" + sqlEsc(UserInfo.CompanyId) + "' and quota_num='" + sqlEsc(asd) + "'").Tables[0];
            ManPower.Columns.Clear();
            MainMater.Refresh();
            SubMater.Refresh();
            ManPower.Refresh();
            String bidd = bid;
            dbMainMater(bidd);
            dbSubMater(bidd);
            dbMainPower(bidd);
        }
        private void dRegion_TextChanged(object sender, EventArgs e)
        {


            // Every text change in dRegion renumbers and reloads the grids through select.
            select();

        }

        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String matid = null;
            Boolean ck = false;
            // The material id comes from row iRows of whichever material tab is open. Only a
            // trimmed mat_isfk of 1 sets ck; a missing cell leaves it false.
            if (t.SelectedTab == tab1)
            {
                matid = MainMater.Rows[iRows].Cells["mat_id"].Value.ToString();
                try
                {
                    String mm = MainMater.Rows[iRows].Cells["mat_isfk"].Value.ToString().Trim();
                    if (mm == "1")
                    { ck = true; }
                }
                catch { }
            }
            if (t.SelectedTab == tab2)
            {
                matid = SubMater.Rows[iRows].Cells["mat_id"].Value.ToString();
                try
                {
                    String mm = SubMater.Rows[iRows].Cells["mat_isfk"].Value.ToString().Trim();
                    if (mm == "1")
                    { ck = true; }
                }
                catch { }
            }
            // Users whose Level lacks admin get the constructor that also takes true and ck.
            // Admins get the plain one with a fixed title.
            if (UserInfo.Level.IndexOf("admin") == -1)
            {
                decailiao glp = new decailiao(matid, true, ck);
                glp.ShowDialog();
            }
            else
            {
                decailiao glp = new decailiao(matid);
                glp.Text = "查看材料";
                glp.ShowDialog();
            }
        }

        private void labelX14_Click(object sender, EventArgs e)
        {

        }

        private void tabItem1_Click(object sender, EventArgs e)
        {
            // The options come from s_wz, filtered by the region text and the library in
            // comboBoxEx3. Clearing Text leaves no option preselected.
            comboBoxEx1.DataSource = smDb.Query("select sor_type from s_wz where sor_region='" + sqlEsc(dRegion.Text) + "' and SOR_MODULUS='" + sqlEsc(comboBoxEx3.Text) + "'").Tables[0];
            comboBoxEx1.DisplayMember = "sor_type";
            comboBoxEx1.ValueMember = "sor_type";
            comboBoxEx1.Text = null;
        }

        private void tabItem2_Click(object sender, EventArgs e)
        {
            // Works like tabItem1_Click, but reads s_zw into comboBoxEx2.
            comboBoxEx2.DataSource = smDb.Query("select sor_type from s_zw where sor_region='" + sqlEsc(dRegion.Text) + "' and SOR_MODULUS='" + sqlEsc(comboBoxEx3.Text) + "'").Tables[0];
            comboBoxEx2.ValueMember = "sor_type";
            comboBoxEx2.DisplayMember = "sor_type";
            comboBoxEx2.Text = null;
        }

        private void comboBoxEx1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Committing a choice copies its text into the explanation box.
            dStructExplain.Text = comboBoxEx1.Text;
        }

        private void comboBoxEx2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            dBudgetExplain.Text = comboBoxEx2.Text;
        }

        public void buttonX3_Click_1(object sender, EventArgs e)
        {

            // In huan mode the current entry is saved as a new one and the s_sort row given by
            // huanid and sortid99 is relinked to it. Otherwise a new entry is created with a fresh
            // number.
            isCancel = false;
            try
            {
                if (huan == true)
                {
                    // In huan mode the unit is required only when the name is unchanged.
                    if (dName.Text.Trim() == oldName && dUnit.Text.Trim() == "")
                    {
                        MessageBoxEx.Show("请输入单位");
                        return;
                    }
                    // Replace removes every ■, so equal lengths mean the name contains none, and
                    // one is prepended: Wall becomes ■Wall, while A■B is left alone.
                    int eee = dName.Text.Replace("■", "").Length;
                    int ef = dName.Text.Length;
                    if (eee == ef)
                    {
                        dName.Text = "■" + dName.Text;
                    }
                    // Resetting bid, idd and add makes the save treat the entry as new. add = true
                    // also sends UpPower down its transaction branch.
                    bid = "0";
                    idd = -1;
                    add = true;

                    // UpDate returns an empty string when the name already exists. The following
                    // steps all use bid, so they must not run in that case.
                    bid = UpDate();
                    if (bid == "")
                    {
                        MessageBoxEx.Show("该用户名已存在，请核实后操作");
                        return;
                    }
                    upDateTable(bid);
                    UpPower();
                    UpMach();
                    // Close does not end the method, so the s_sort update below still runs after
                    // the form closes.
                    this.Close();
                    if (source != null)
                    {
                        // When source is set, the library in comboBoxEx3 is also written to
                        // sor_modulus.
                        GalnoRa.smDb.ExecuteSql("update s_sort set sor_modulus='" + sqlEsc(this.comboBoxEx3.Text) + "',sor_region='" + sqlEsc(bid) + "',sor_type='" + sqlEsc(dName.Text) + "' where sor_id='" + sqlEsc(huanid) + "' and pid='" + sqlEsc(sortid99) + "'");
                    }
                    else
                    {
                        GalnoRa.smDb.ExecuteSql("update s_sort set sor_region='" + sqlEsc(bid) + "',sor_type='" + sqlEsc(dName.Text) + "' where sor_id='" + sqlEsc(huanid) + "' and pid='" + sqlEsc(sortid99) + "'");
                    }

                }
                else
                {
                    string hhh = dName.Text.Trim();
                    // Rejects the same name in the library the form was loaded with (oldku), since
                    // the new entry would duplicate the original.
                    if (hhh == oldName && oldku == comboBoxEx3.Text)
                    {
                        MessageBoxEx.Show("新增定额与被换算定额不能是同一库内同名定额");
                        return;
                    }
                    if (dUnit.Text.Trim() == "")
                    {
                        MessageBoxEx.Show("请输入单位");
                        return;
                    }
                    bid = "0";
                    idd = -1;
                    add = true;
                    // A number is regenerated only when an s_sort row in this library already
                    // matches dNum; otherwise the displayed number is kept.
                    Object countd22 = smDb.GetSingle("select sor_modulus from s_sort where sor_num like '%" + sqlEsc(this.dNum.Text) + "%' and pid='" + sqlEsc(comboBoxEx3.Text) + "'");
                    if (countd22 != null)
                    {
                        string str = dRegion.SelectedValue.ToString();
                        Int16 ww = Convert.ToInt16(str);
                        if (ww < 10)
                        {
                            str = "1" + str;
                        }
                        // With ls null, the region scheme from select is applied to
                        // s_sort.sor_type, with 213 as the fallback.
                        if (ls == null)
                        {
                            string j = "213";
                            try
                            {
                                j = smDb.GetSingle("select MAX(Upper(sor_type)) from s_sort where sor_level!=0 and sor_id!=-1 and sor_id!=-2 and sor_type like '%" + sqlEsc(str) + "%' and pid='" + sqlEsc(this.comboBoxEx3.Text) + "'").ToString();
                                j = j.Remove(0, 3);
                                int i = Convert.ToInt32(j) + 1;
                                j = i.ToString();
                            }
                            catch
                            {
                            }
                            dNum.Text = str + "," + j;
                        }

                        else
                        {
                            string j = "1";
                            try
                            {
                                // With ls set, the highest sor_num at that level loses ls, its
                                // first character, and everything from the last '-'. For ls A and
                                // A-12-3 this leaves 12, giving A,13. Without a '-', Remove(-1)
                                // throws and the text is kept whole; any other failure keeps 1.
                                j = smDb.GetSingle("select MAX(sor_num) from s_sort where sor_level='" + sqlEsc(ls) + "' and pid='" + sqlEsc(this.comboBoxEx3.Text) + "'").ToString();
                                try
                                {
                                    j = j.Replace(ls, "").Trim();
                                }
                                catch
                                { }
                                j = j.Remove(0, 1);
                                try
                                {
                                    j = j.Remove(j.LastIndexOf('-'));
                                }
                                catch
                                {
                                }
                                j = (Convert.ToInt32(j) + 1).ToString();
                            }
                            catch
                            {
                            }
                            dNum.Text = ls + "," + j;
                        }
                    }


                    this.Text = dNum.Text;
                    bid = UpDate();
                    if (bid == "")
                    {
                        MessageBoxEx.Show("该用户名已存在，请核实后操作");
                        return;
                    }
                    upDateTable(bid);
                    UpPower();
                    UpMach();
                    this.Close();
                }

            }
            catch
            {
                // Any exception in the save, including one from the helpers it calls, ends in this
                // prompt for complete input. Steps that already ran are not undone.
                MessageBoxEx.Show("请填写完整后再");
            }
        }

        private void AddDe_Click(object sender, EventArgs e)
        {

        }

        private void dBigSort_Click(object sender, EventArgs e)
        {

        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addmach();
        }
        private void addmach()
        {
            // The machinery cache is built first when it has no columns, so machCenter finds a
            // table to fill.
            if (GalnoRa.selreRen.CacheList.CacheMach.Columns.Count == 0)
            {
                GalnoRa.selreRen.CacheList.mach();
            }
            machCenter mach = new machCenter(bid);

            // machCenter reports changes by changing upMach's text. That reloads machDt from the
            // cache and rebinds the grid.
            mach.upMach.TextChanged += new System.EventHandler(upMach_TextChanged);
            mach.ShowDialog();
        }

        private void upMach_TextChanged(object sender, EventArgs e)
        {
            machDt = GalnoRa.selreRen.CacheList.CacheMach;
            dbMach();
        }

        private void t_Click(object sender, EventArgs e)
        {

        }

        private void tab2_Click(object sender, EventArgs e)
        {
            // Sub-materials load lazily, only while the table is empty and DelSql holds no queued
            // deletions, so a table emptied by deletions is not refilled from the database. Rows
            // are limited to the current year and month in yyyy-MM form.
            if (SubMaterDT.Rows.Count == 0 && DelSql.Count == 0)
            {
                SubMaterDT = smDb.Query("select * from bas_quota_submat where quota_id='" + sqlEsc(bid) + "' and com_id='" + sqlEsc(UserInfo.CompanyId) + "' and submat_active='" + System.DateTime.Now.ToString("yyyy-MM") + "'").Tables[0];
                dbSubMater(bid);
            }

        }

        private void tab5_Click(object sender, EventArgs e)
        {
            // Machinery is loaded for the company and bid only when the cache is empty; a
            // non-empty cache is reused as it is.
            if (GalnoRa.selreRen.CacheList.CacheMach.Rows.Count == 0)
            {
                object[] m = { "select * from bas_quota_machcenter where com_id='", sqlEsc(UserInfo.CompanyId), "'and quota_id='", sqlEsc(bid), "'" };
                GalnoRa.selreRen.CacheList.CacheMach = smDb.Query(string.Concat(m)).Tables[0];
                machDt = GalnoRa.selreRen.CacheList.CacheMach;
                dbMach();
            }

        }

        private void 删除机械ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String mach_id = "";
            String mach_num = "";
            try
            {
                mach_id = mach.Rows[iRows].Cells["machcen_id"].Value.ToString();
            }
            catch { }
            try
            {
                mach_num = mach.Rows[iRows].Cells["machcen_num"].Value.ToString();
            }
            catch { }
            // Both keys must read as non-empty before anything is removed. The cache row at iRows
            // is deleted, so the grid's row order must match the cache's.
            if (mach_id != "" && mach_num != "")
            {
                GalnoRa.selreRen.CacheList.CacheMach.Rows.RemoveAt(iRows);
                machDt = GalnoRa.selreRen.CacheList.CacheMach;
                dbMach();

                // The pair is queued once in DelMach in the form 'id','num'&.
                String Def = "'" + mach_id + "','" + mach_num + "'&";

                bool Def1 = DelMach.Contains(Def);
                if (Def1 == false)
                {
                    DelMach.Add(Def);
                }
            }
            // In huan mode the machinery dialog reopens after each delete.
            if (huan == true)
            {
                addmach();
            }
        }

        private void mach_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            // Checking shows and selects tab5; unchecking only hides it.
            if (checkBoxX3.Checked == true)
            {
                tab5.Visible = true;
                t.SelectedTab = tab5;
            }
            else
            {
                tab5.Visible = false;
            }
        }

        private void mach_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            changeMach();
        }
        private void changeMach()
        {
            double mach_ma = 0.00;
            double mach_co = 0.00;
            // Both loops share one try, so an unreadable cell stops summing but the partial sums
            // are still written. A failure in the first loop leaves the cost at 0.
            try
            {
                for (int r11 = 0; r11 < mach.Rows.Count; ++r11)
                {
                    // Market sums machcen_price × machcen_total and cost sums money ×
                    // machcen_total, rounding each factor and each product to 2 places: 3.456 and
                    // 2 give 3.46 × 2 = 6.92.
                    mach_ma = mach_ma +
               Math.Round(Math.Round(Convert.ToDouble(mach.Rows[r11].Cells["machcen_price"].Value), 2) *
               Math.Round(Convert.ToDouble(mach.Rows[r11].Cells["machcen_total"].Value), 2), 2);
                }
                for (int r11 = 0; r11 < mach.Rows.Count; ++r11)
                {
                    mach_co = mach_co +
               Math.Round(Math.Round(Convert.ToDouble(mach.Rows[r11].Cells["money"].Value), 2) *
               Math.Round(Convert.ToDouble(mach.Rows[r11].Cells["machcen_total"].Value), 2), 2);
                }
            }
            catch
            {

            }
            machCost.Value = mach_co;
            machMarket.Value = mach_ma;
        }

        private void mach_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // money is machcen_total × machcen_price rounded to 2 places, so 3 × 1.234 = 3.702
                // becomes 3.7. changeMach reads money as the row's cost.
                mach.Rows[e.RowIndex].Cells["money"].Value = Math.Round(
                   Convert.ToDouble(mach.Rows[e.RowIndex].Cells["machcen_total"].Value) *
                   Convert.ToDouble(mach.Rows[e.RowIndex].Cells["machcen_price"].Value), 2);

            }
            catch
            {

            }
        }

        private void fuzhugcb_ValueChanged(object sender, EventArgs e)
        {
            // The total cost is the sum of five part fields, and both this handler and
            // machCost_ValueChanged recompute it in full.
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value;

        }

        private void machCost_ValueChanged(object sender, EventArgs e)
        {
            dTotalCost.Value = dManpowerCost.Value + dMainCost.Value + dSubCost.Value + machCost.Value + fuzhugcb.Value;
        }

        private void fuzhugdj_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the total market in full, like the market handlers in the grid code.
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value;
        }

        private void machMarket_ValueChanged(object sender, EventArgs e)
        {
            dTotalMarket.Value = dManpowerMarket.Value + dSubMarket.Value + dMainMarket.Value + fuzhugdj.Value + machMarket.Value;

        }

        private void mach_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rebinding replaces the rows, so the totals are recomputed once binding completes.
            changeMach();
        }

    }
}
