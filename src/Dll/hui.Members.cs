/*
 * Shows the current project's income and expense totals. hui_Load copies one sm_shou row into the
 * amount inputs, and jisuan derives the summary boxes from them. Every amount box's change event
 * calls jisuan, and jisuan writes to boxes whose events call it too. The jisuanzhong flag is what
 * stops that loop, and it also stops a recalculation after each field during load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    public partial class hui : UserControl
    {
        //正在计算或加载，金额变动时不再重算
        private bool jisuanzhong = false;

        public hui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入当前项目（UserInfo.projid）的收支金额（sm_shou），再算合计
        /// </summary>
        private void hui_Load(object sender, EventArgs e)
        {
            // Raised first so the fourteen assignments below do not each start a recalculation.
            jisuanzhong = true;
            // Only the first row is read; with no row, the inputs keep their current values and
            // only the totals are refreshed.
            DataTable dt = smDb.Query("select * from sm_shou where projid=@p0", UserInfo.projid).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                zongkuang.Value = shu(r["gczjf"]);
                qitashouru.Value = shu(r["qtsr"]);
                jia1.Value = shu(r["jia1"]);
                jia2.Value = shu(r["jia2"]);
                jia3.Value = shu(r["jia3"]);
                fabaokuan.Value = shu(r["fbk"]);
                tichengkuan.Value = shu(r["tck"]);
                qitazhichu.Value = shu(r["qtzc"]);
                huaizhang.Value = shu(r["hzk"]);
                yishoukuan.Value = shu(r["ysgck"]);
                yizhifabao.Value = shu(r["yz1"]);
                yizhiticheng.Value = shu(r["yz2"]);
                yizhiqita.Value = shu(r["yz3"]);
                yizhicailiao.Value = shu(r["yz4"]);
            }
            // Lowered before the single jisuan call, which would otherwise return without
            // computing anything.
            jisuanzhong = false;
            jisuan();
        }

        static double shu(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToDouble(o);
        }

        /// <summary>
        /// 合计：收入合计、已收合计、应收款、乙方支出合计、当前结余
        /// </summary>
        private void jisuan()
        {
            // The writes below raise change events on the summary boxes, whose handlers come back
            // here and stop at this check.
            if (jisuanzhong)
            {
                return;
            }
            jisuanzhong = true;
            // Later lines read totals set by earlier ones, so this order must be kept. Example:
            // zongkuang 1000, jia1 200 and qitashouru 50, with the other terms 0, give shouruheji
            // 1250; yishoukuan 600 gives yishouheji 600 and yingshoukuan 650.
            shouruheji.Value = zongkuang.Value + jia1.Value + jia2.Value + jia3.Value + qitashouru.Value;
            yishouheji.Value = yishoukuan.Value + yishouqita.Value;
            yingshoukuan.Value = shouruheji.Value - yishouheji.Value;
            // Example: paid amounts 300, 100, 50 and 40, with doubleInput14, doubleInput15 and
            // huaizhang 0, give yizhiheji 490. Then fabaokuan 500, tichengkuan 150 and qitazhichu
            // 0 give yingfukuan 160, and dangqianjieyu is 600 − 490 = 110.
            yizhiheji.Value = yizhifabao.Value + yizhiticheng.Value + yizhiqita.Value + yizhicailiao.Value + doubleInput14.Value + doubleInput15.Value + huaizhang.Value;
            yingfukuan.Value = fabaokuan.Value + tichengkuan.Value + qitazhichu.Value - yizhiheji.Value;
            dangqianjieyu.Value = yishouheji.Value - yizhiheji.Value;
            jisuanzhong = false;
        }

        //同步转款：重新载入
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Re-reads sm_shou for UserInfo.projid and recomputes; when a row exists, values typed
            // since the last load are replaced.
            hui_Load(sender, e);
        }

        //打印：打印统计面板的图像
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Captures panel1 at its on-screen size into a field, so the PrintPage handler can
            // draw it each time the preview renders a page.
            mBitmap = new Bitmap(panel1.Width, panel1.Height);
            panel1.DrawToBitmap(mBitmap, new Rectangle(0, 0, panel1.Width, panel1.Height));
            PrintDocument pd = new PrintDocument();
            // Draws the bitmap at its own size at the top-left of the margins; HasMorePages stays
            // false, so the output is a single page.
            pd.PrintPage += delegate(object s, PrintPageEventArgs pe) { pe.Graphics.DrawImage(mBitmap, pe.MarginBounds.Location); };
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = pd;
            dlg.ShowDialog();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change handler from here through doubleInput10 just calls jisuan, so any amount
        /// edit recomputes every total.
        /// </summary>
        private void zongkuang_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yizhiticheng_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yizhiqita_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yizhiheji_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yizhifabao_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yizhicailiao_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yishouqita_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yishoukuan_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void yishouheji_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void tichengkuan_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void shouruheji_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void qitazhichu_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void qitashouru_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void huaizhang_ValueObjectChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void huaizhang_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void fabaokuan_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput9_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput7_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput6_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput5_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput4_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput3_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput2_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput1_ValueChanged_1(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput15_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput14_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput13_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput12_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput11_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void doubleInput10_ValueChanged(object sender, EventArgs e)
        {
            jisuan();
        }

        private void 已收工程款_Click(object sender, EventArgs e)
        {
        }

        private void labelX38_Click(object sender, EventArgs e)
        {
        }

        private void labelX37_Click(object sender, EventArgs e)
        {
        }

        private void labelX36_Click(object sender, EventArgs e)
        {
        }

        private void labelX35_Click(object sender, EventArgs e)
        {
        }

        private void labelX2_Click(object sender, EventArgs e)
        {
        }

        private void labelX29_Click(object sender, EventArgs e)
        {
        }

        private void groupPanel5_Click(object sender, EventArgs e)
        {
        }

        private void groupPanel4_Click(object sender, EventArgs e)
        {
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
        }
    }
}
