/*
 * This partial class handles the material tabs, material menus, totals and unit labels of the
 * AddDe form. Both material lists live in the shared selreRen.CacheList tables, and MainMaterDT
 * and SubMaterDT point at those same tables. iRows, set on mouse down in dataGridViewX1, is the
 * row index both menu handlers act on. The conversion menu deletes the picked row in the database
 * at once and reloads both lists. The delete menu removes the row only from the cached table and
 * adds a delete statement to DelSql instead of running it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web.Services;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using GalnoRa;
using selreRen = GalnoRa.selreRen;

namespace dranoVia
{
    /// <summary>
    /// 造价表"添加分项"界面
    /// </summary>
    public partial class AddDe : GalnoRa.WinForm
    {
        /// <summary>
        /// 主要材料table点击时刷新查询数据
        /// </summary>
        void tab1_Click(object sender, EventArgs e)
        {
            // The main list loads only when it is empty and no deletes are queued in DelSql. A
            // reload after queued deletes would bring back rows already removed from the cached
            // table. The query keeps rows for this bid and company whose note is not 已替换, whose
            // quantity is not '0.00', that are dated before today and whose Status is '0'.
            if (MainMaterDT.Rows.Count == 0 && DelSql.Count == 0)
            {
                MainMaterDT = smDb.Query("SELECT * FROM meiye_zaojia.材料费材料 where FBSID='" + bid + "' and 公司ID = '" + GalnoRa.UserInfo.CompanyId + "' and 备注<>'已替换' and 数量<>'0.00' and 修改日期<'" + DateTime.Now.ToString("yyyy-MM-dd") + "' and Status='0'").Tables[0];
                dbMainMater(bid);
            }
        }
        /// <summary>
        /// 小类选择变化
        /// </summary>
        void dSmallSort_TextChanged(object sender, EventArgs e)
        {
        }

        void ta_Click(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Both menu handlers read this index, so the right-clicked row must come from this
            // mouse-down.
            iRows = e.RowIndex;
        }
        /// <summary>
        /// 主辅材转换
        /// </summary>
        void 主辅材转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row is matched by comparing 材料ID with the grid's AutoIds cell. The delete runs
            // at once, not through DelSql, and both lists are reloaded afterwards. Any exception
            // in this branch is caught and ignored.
            if (t.SelectedTab == tab1)//主要材料进行替换
            {
                try
                {
                    //替换过程
                    smDb.ExecuteSql("delete from 材料费材料 where 材料ID='" + MainMater.Rows[iRows].Cells["AutoIds"].Value.ToString() + "'");
                    //动态刷新材料list
                    selreRen.CacheList.CacheDt = smDb.Query("SELECT * FROM meiye_zaojia.材料费材料 where FBSID='" + bid + "' and 公司ID = '" + GalnoRa.UserInfo.CompanyId + "' and 备注<>'已替换' and 数量<>'0.00' and 修改日期<'" + DateTime.Now.ToString("yyyy-MM-dd") + "' and Status='0'").Tables[0];
                    // After this assignment MainMaterDT and the cache are the same table, so a
                    // later RemoveAt on the cache also changes MainMaterDT.
                    MainMaterDT = selreRen.CacheList.CacheDt;
                    dbMainMater(bid);


                    //动态刷新辅助材料list
                    selreRen.CacheList.CacheSub = smDb.Query("SELECT * FROM meiye_zaojia.辅材费材料 where FBSID='" + bid + "' and 公司ID = '" + GalnoRa.UserInfo.CompanyId + "' and AutoIds <> '7777777' and 修改日期<'" + DateTime.Now.ToString("yyyy-MM-dd") + "' and Status='0'").Tables[0];
                    // The auxiliary reload uses its own filters, including the AutoIds exclusion,
                    // and has no note or quantity condition.
                    SubMaterDT = selreRen.CacheList.CacheSub;
                    dbSubMater(bid);
                }
                catch
                {

                }
            }
            else if (t.SelectedTab == tab2)//辅助材料需要进行替换
            {
                // Same steps for the auxiliary grid: delete the row in 辅材费材料, then reload both
                // lists.
                smDb.ExecuteSql("delete from 辅材费材料 where 材料ID='" + SubMater.Rows[iRows].Cells["AutoIds"].Value.ToString() + "'");
                //动态刷新材料list
                selreRen.CacheList.CacheDt = smDb.Query("SELECT * FROM meiye_zaojia.材料费材料 where FBSID='" + bid + "' and 公司ID = '" + GalnoRa.UserInfo.CompanyId + "' and 备注<>'已替换' and 数量<>'0.00' and 修改日期<'" + DateTime.Now.ToString("yyyy-MM-dd") + "' and Status='0'").Tables[0];
                MainMaterDT = selreRen.CacheList.CacheDt;
                dbMainMater(bid);
                //动态刷新辅助材料list
                selreRen.CacheList.CacheSub = smDb.Query("SELECT * FROM meiye_zaojia.辅材费材料 where FBSID='" + bid + "' and 公司ID = '" + GalnoRa.UserInfo.CompanyId + "' and AutoIds <> '7777777' and 修改日期<'" + DateTime.Now.ToString("yyyy-MM-dd") + "' and Status='0'").Tables[0];
                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater(bid);
            }
            else 
            {
                // Reached when neither tab1 nor tab2 is selected.
                MessageBoxEx.Show("请选择要替换的材料");
            }
        }

        private void doubleInput2_ValueChanged(object sender, EventArgs e)
        {
            // Market total is the plain sum of five inputs, for example 100 + 20 + 300 + 0 + 50 =
            // 470.
            dTotalMarket.Value=dManpowerMarket.Value+dSubMarket.Value+dMainMarket.Value+fuzhugdj.Value+machMarket.Value;
        }

        private void doubleInput1_ValueChanged(object sender, EventArgs e)
        {
            // Cost total is the sum of the five cost inputs, added the same way.
            dTotalCost.Value=dManpowerCost.Value+dMainCost.Value+dSubCost.Value+machCost.Value+fuzhugcb.Value;
        }

        private void dBigSort_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除材料
        /// </summary>
        void 删除材料ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //记录删除的id
            l.Clear();
            // Before the row is removed, three strings are appended to l in this order: quantity,
            // name, type.
            if (t.SelectedTab == tab1)
            {
                string selectMarid="";
                try
                {
                    // If the AutoIds cell has no value, ToString throws and selectMarid stays
                    // empty. The row then leaves the cache without a delete statement.
                    selectMarid = MainMater.Rows[iRows].Cells["AutoIds"].Value.ToString();
                }
                catch
                {
                }
                if (selectMarid!="")
                {
                    DelSql.Add("delete from " + "材料费材料" + " where AutoIds='" + MainMater.Rows[iRows].Cells["AutoIds"].Value.ToString() + "'");
                }
                l.Add(Convert.ToDecimal(MainMater.Rows[iRows].Cells["数量"].Value).ToString());
                l.Add(MainMater.Rows[iRows].Cells["名称"].Value.ToString());//名称
                l.Add(MainMater.Rows[iRows].Cells["类型"].Value.ToString());
                // RemoveAt uses the grid index, so grid row order must match the row order of the
                // cached table.
                selreRen.CacheList.CacheDt.Rows.RemoveAt(iRows);
                MainMaterDT = selreRen.CacheList.CacheDt;
                dbMainMater(bid);
            }
            else if (t.SelectedTab == tab2)
            {
                string selectMarid = "";
                try
                {
                    selectMarid = SubMater.Rows[iRows].Cells["AutoIds"].Value.ToString();
                }
                catch
                {

                }
                if (selectMarid != "")
                {
                    // Same rule for auxiliary rows: a delete is queued only when the row has an
                    // AutoIds value.
                    DelSql.Add("delete from 辅材费材料 where AutoIds='" + SubMater.Rows[iRows].Cells["AutoIds"].Value.ToString() + "'");
                }
                l.Add(Convert.ToDecimal(SubMater.Rows[iRows].Cells["数量"].Value).ToString());
                l.Add(SubMater.Rows[iRows].Cells["名称"].Value.ToString());//名称
                l.Add(SubMater.Rows[iRows].Cells["类型"].Value.ToString());
                selreRen.CacheList.CacheSub.Rows.RemoveAt(iRows);
                SubMaterDT = selreRen.CacheList.CacheSub;
                dbSubMater(bid);
            }
        }

        private void dUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both unit handlers copy the unit text to the two labels. The labels follow the unit
            // whether it is picked from the list or typed.
            labelX50.Text = dUnit.Text;
            labelX53.Text = dUnit.Text;
        }

        private void dUnit_TextChanged(object sender, EventArgs e)
        {
            labelX50.Text = dUnit.Text;
            labelX53.Text = dUnit.Text;
        }

        private void labelX54_Click(object sender, EventArgs e)
        {
        }
    }
}
