/*
 * Part of AddDe2 that binds and saves a quota item. dbMainMater and dbSubMater only attach
 * MainMaterDT and SubMaterDT to their grids, so those tables must already be filled. UpDate writes
 * the quota row: for a new item it inserts a bare row first, then the same update fills every
 * field. upDateTable runs the delete statements queued in DelSql as one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class AddDe2
    {
        /// <summary>
        /// 主材表（MainMaterDT）显示在主材页。
        /// </summary>
        private void dbMainMater(string bid)
        {
            MainMater.DataSource = MainMaterDT;
        }

        /// <summary>
        /// 辅材表（SubMaterDT）显示在辅材页。
        /// </summary>
        private void dbSubMater(string bid)
        {
            SubMater.DataSource = SubMaterDT;
        }

        /// <summary>
        /// 同 AddDe.GetDb：材料、人工、机械已由 getData 读进各表，这里不再读库。
        /// </summary>
        private void GetDb()
        {
        }

        /// <summary>
        /// 保存定额本身（tab_dinge），同 AddDe.UpDate：idd 为 -1 时新增（同库同名时返回空串），否则更新；返回定额 id。
        /// </summary>
        private string UpDate()
        {
            // idd of -1 marks a new item; once the insert sets idd and bid to the new id, a second
            // save updates instead of inserting again.
            if (idd == -1)
            {
                // A blank name skips the duplicate check. A name already used by an undeleted row
                // in the library chosen in comboBoxEx3 returns an empty string and writes nothing.
                if (dName.Text.Trim() != "" && smDb.GetSingle("select id from tab_dinge where p_id=@p0 and dname=@p1 and deleted<>'true'", comboBoxEx3.Text, dName.Text.Trim()) != null)
                {
                    return "";
                }
                idd = smDb.GetMaxID("tab_dinge", "id");
                bid = idd.ToString();
                // Only keys and blank columns are inserted here; the update below fills the rest.
                smDb.ExecuteSql("insert into tab_dinge(id,gid,companyid,p_id,deleted,ysh,ysh2,start_time,end_time) values(@p0,@p0,@p1,@p2,'0','','','','')", idd, UserInfo.CompanyId, comboBoxEx3.Text);
            }
            // dprice2 is main plus sub material; dprice4 is total market minus total cost, e.g.
            // 120 - 100 = 20.
            smDb.ExecuteSql("update tab_dinge set did=@p0,p_id=@p1,dbigsort=@p2,dsmallsort=@p3,dname=@p4,danweiname=@p5,dplan=@p6,dprice1=@p7,dprice2=@p8,dprice3=@p9,dprice4=@p10 where id=@p11",
                dNum.Text, comboBoxEx3.Text, dBigSort.Text, dSmallSort.Text, dName.Text.Trim(), dUnit.Text.Trim(), dStructExplain.Text,
                dManpowerMarket.Value, dMainMarket.Value + dSubMarket.Value, machMarket.Value, dTotalMarket.Value - dTotalCost.Value, idd);
            return idd.ToString();
        }

        /// <summary>
        /// 保存材料的改动：执行删去材料时记下的语句（DelSql）。
        /// </summary>
        private void upDateTable(string bid)
        {
            if (DelSql.Count > 0)
            {
                smDb.ExecuteSqlTran(DelSql);
                // Clearing after the transaction stops the same deletes from running on the next
                // save.
                DelSql.Clear();
            }
        }
    }
}
