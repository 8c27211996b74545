/*
 * Shows a read-only grid that totals quantity and amount for each part number and name across one
 * supplier's bills dated within a range, with the range shown in the label above.
 */
using System;
using System.Data;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 供应商用料汇总：供应商在一段日期内各单（k_cailiao）的材料（k_manages）按编号、名称合计数量与金额
    /// </summary>
    public partial class cailb2 : WinForm
    {
        public cailb2(DateTime kaishi, DateTime jieshu, string sname)
        {
            InitializeComponent();
            labelX1.Text = kaishi.ToString("yyyy-MM-dd") + " ― " + jieshu.ToString("yyyy-MM-dd");
            // Both date bounds are inclusive, and the arguments bind to @p0, @p1 and @p2 in the
            // order given.
            DataTable dt = smDb.Query("select m.zPartno as 编号,m.zHouzhui as 名称,sum(m.jQty) as 数量,sum(m.zjyje) as 金额 from k_manages m inner join k_cailiao c on m.zBillno=c.zBillno where c.zCailiaono=@p0 and c.zRiqi>=@p1 and c.zRiqi<=@p2 group by m.zPartno,m.zHouzhui order by m.zPartno",
                sname, kaishi, jieshu).Tables[0];
            dataGridViewX1.DataSource = dt;
        }
    }
}
