/*
 * Loads and saves a contract row in shigongduihetong keyed by projid and type, plus payment rows
 * in cankaoshujubiao and income/expense rows in shigongduishouzhi, all through smDb. add updates
 * the contract row when one exists and inserts it otherwise. addlist2 saves one payment and then
 * reloads table, which zuida sums, so the total reflects the last reload. shouzhi saves income and
 * expense rows the same way but reloads nothing, and the grid's mouse-down handler stores the
 * pressed row in iRows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    public partial class dui : UserControl
    {
        /// <summary>
        /// 载入本项目这个施工队的承包合同（shigongduihetong）
        /// </summary>
        private void showData()
        {
            // Only the first returned row is read; @p0 is projid and @p1 is type.
            DataTable dt = smDb.Query("select * from shigongduihetong where projid=@p0 and shigongduiid=@p1", projid, type).Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With no contract saved yet, the controls keep whatever they already show.
                return;
            }
            DataRow r = dt.Rows[0];
            chengbaofangshi.Text = r["chengbaofangshi"].ToString().TrimEnd();
            // Each numeric field has its own try, so a null or unconvertible value leaves just
            // that control unchanged and the remaining fields still load.
            try { hetonggongqi.Value = Convert.ToDouble(r["hetonggongqi"]); }
            catch { }
            try { shijifabaojia.Value = Convert.ToDouble(r["shijifabaojia"]); }
            catch { }
            try { zjshijifabao.Value = Convert.ToDouble(r["zjshijifabao"]); }
            catch { }
            chengbaoren.Text = r["chengbaoren"].ToString().TrimEnd();
            jingli.Text = r["jingli"].ToString().TrimEnd();
        }

        /// <summary>
        /// 保存承包合同
        /// </summary>
        private void add()
        {
            // Counting first means a second save for the same projid and type updates the existing
            // row rather than inserting another.
            object o = smDb.GetSingle("select count(*) from shigongduihetong where projid=@p0 and shigongduiid=@p1", projid, type);
            int n;
            if (Convert.ToInt32(o) > 0)
            {
                n = smDb.ExecuteSql("update shigongduihetong set leixing=@p0,chengbaofangshi=@p1,hetonggongqi=@p2,shijifabaojia=@p3,zjshijifabao=@p4,chengbaoren=@p5,jingli=@p6 where projid=@p7 and shigongduiid=@p8",
                    leixing.Text, chengbaofangshi.Text, hetonggongqi.Value, shijifabaojia.Value, zjshijifabao.Value, chengbaoren.Text, jingli.Text, projid, type);
            }
            else
            {
                n = smDb.ExecuteSql("insert into shigongduihetong(projid,shigongduiid,leixing,chengbaofangshi,hetonggongqi,shijifabaojia,zjshijifabao,chengbaoren,jingli) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    projid, type, leixing.Text, chengbaofangshi.Text, hetonggongqi.Value, shijifabaojia.Value, zjshijifabao.Value, chengbaoren.Text, jingli.Text);
            }
            // A positive affected-row count is reported as success, anything else as failure.
            MessageBox.Show(n > 0 ? "保存成功！" : "保存失败！");
        }

        /// <summary>
        /// 已付款的累计
        /// </summary>
        private double zuida()
        {
            double jine = 0;
            // Returns 0 when table has not been loaded or has no jine column; rows whose jine
            // cannot be converted are skipped, so values 100, null and 250.5 total 350.5.
            if (table != null && table.Columns.Contains("jine"))
            {
                foreach (DataRow r in table.Rows)
                {
                    try { jine += Convert.ToDouble(r["jine"]); }
                    catch { }
                }
            }
            return jine;
        }

        /// <summary>
        /// 保存一条付款记录（id 为空时新增），成功后重新读出付款记录
        /// </summary>
        private bool addlist2(string id, string xuhao, string shijian, string jine, string pinzhen, string fangshi, string qianzi, string qianming, string zhaiyao, string shenheren)
        {
            int n;
            if (string.IsNullOrEmpty(id))
            {
                // The new id is the current time as twelve digits of yyMMddHHmmss followed by a
                // random number from 1000 to 9998, sixteen characters in all.
                n = smDb.ExecuteSql("insert into cankaoshujubiao(id,projid,meiginingchengid,xuhao,shijian,jine,pinzhen,fangshi,qianzi,qianming,zhaiyao,shenheren) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)",
                    DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999), projid, leixing.Text, xuhao, shijian, jine, pinzhen, fangshi, qianzi, qianming, zhaiyao, shenheren);
            }
            else
            {
                // Editing leaves projid, meiginingchengid and xuhao as they were stored.
                n = smDb.ExecuteSql("update cankaoshujubiao set shijian=@p0,jine=@p1,pinzhen=@p2,fangshi=@p3,qianzi=@p4,qianming=@p5,zhaiyao=@p6,shenheren=@p7 where id=@p8",
                    shijian, jine, pinzhen, fangshi, qianzi, qianming, zhaiyao, shenheren, id);
            }
            if (n <= 0)
            {
                MessageBox.Show("保存失败！");
                return false;
            }
            // table is reloaded only after a successful save, so zuida then includes the new or
            // edited amount.
            table = smDb.Query("select * from cankaoshujubiao where projid=@p0 and meiginingchengid=@p1", projid, leixing.Text).Tables[0];
            return true;
        }

        /// <summary>
        /// 保存一条包料收支记录（id 为空时新增）
        /// </summary>
        private bool shouzhi(string id, string leibie, string xuhao, string riqi, string jine, string mingxi, string piaohao, string fangshi, string lururen, string beizhu, string shenheren)
        {
            int n;
            if (string.IsNullOrEmpty(id))
            {
                // Uses the same time-plus-random id as addlist2.
                n = smDb.ExecuteSql("insert into shigongduishouzhi(id,projid,leibie,xuhao,riqi,jine,mingxi,piaohao,fangshi,lururen,beizhu,shenheren) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11)",
                    DateTime.Now.ToString("yyMMddHHmmss") + new Random().Next(1000, 9999), projid, leibie, xuhao, riqi, jine, mingxi, piaohao, fangshi, lururen, beizhu, shenheren);
            }
            else
            {
                n = smDb.ExecuteSql("update shigongduishouzhi set riqi=@p0,jine=@p1,mingxi=@p2,piaohao=@p3,fangshi=@p4,lururen=@p5,beizhu=@p6,shenheren=@p7 where id=@p8",
                    riqi, jine, mingxi, piaohao, fangshi, lururen, beizhu, shenheren, id);
            }
            if (n <= 0)
            {
                MessageBox.Show("保存失败！");
                return false;
            }
            return true;
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 when the header row is pressed, and any mouse button updates iRows.
            iRows = e.RowIndex;
        }
    }
}
