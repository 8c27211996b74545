/*
 * Shows a project's tables as tab pages and sends them to print. Show(n) maps a page number to a
 * tab through Page, reloads the project name and sign-off grid with refs, then selects that tab.
 * installprint and installprint3 copy the budget grid into new print forms held in printy and
 * printy3. The audit button writes an audited mark to the 工程基础 row keyed by UserInfo.projid,
 * inserting that row if it does not exist.
 */
namespace dranoVia.Dll
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    /// <summary>
    /// 工程（UserInfo.projid）的各张表：frmProject 左边的按钮用 Show(n) 翻到一页，
    /// 再把当前页的表导出、打印。
    /// </summary>
    public partial class ProjEdit : UserControl
    {
        /// <summary>
        /// 正在编预算书（frmProject 打开预算书时置 false）
        /// </summary>
        public bool bysh;
        /// <summary>
        /// 有审核权（frmProject.setsh 置 true）
        /// </summary>
        public bool issh;
        /// <summary>
        /// These stay null until installprint or installprint3 runs, and each call replaces the
        /// previous form.
        /// </summary>
        public printysh printy;
        public printysh3 printy3;

        public ProjEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show(n) 的第 n 页；左边按钮的图标说明各页：0 客户信息与 4 工程概况同在概况页，
        /// 1 预算会审，2 材料表，3 材料分析，7 利润分析，8 人工表，9 材料复核表，10 预算书，
        /// 11 预算总表，13 增减项，15 机械表，17 预算封面；其余编号没有对应的页。
        /// </summary>
        private TabItem Page(int n)
        {
            switch (n)
            {
                case 0: return gk;
                case 1: return tabItem1;
                case 2: return ProjClb;
                case 3: return ProjCgb;
                case 4: return gk;
                case 5: return ProjZp;
                case 6: return ProjZm;
                case 7: return ProjLrfx;
                case 8: return ProjRgb;
                case 9: return ProjFHB;
                case 10: return ProjYsh;
                case 11: return ProjYszb;
                case 12: return ProjJsh;
                case 13: return ProjZjx;
                case 15: return ProjJX;
                case 17: return ProjZjZB;
                default: return null;
            }
        }

        public void Show(int n)
        {
            TabItem t = Page(n);
            // For a number with no page, such as 14 or -1, Show returns before refs runs, so
            // neither the header nor the sign-off grid is reloaded and the current tab stays
            // selected.
            if (t == null)
            {
                return;
            }
            // refs runs before the tab switch, so the page already carries the current project's
            // name and sign-offs; each Show call therefore costs one query.
            refs();
            ProjEdit2.SelectedTab = t;
        }

        /// <summary>
        /// 重读工程名称与会审签字人
        /// </summary>
        public void refs()
        {
            gcming.Text = GalnoRa.UserInfo.ProjName;
            gkzbtitle.Text = GalnoRa.UserInfo.ProjName + "预算总表";
            // The grid is cleared first, so repeated calls never stack rows. If the project has no
            // 工程基础 row, the grid stays empty and buttonX18 keeps its caption.
            huishen.Rows.Clear();
            DataTable dt = GalnoRa.smDb.Query("select yusuanyuan,shejishi,xmjinli,shenheren,audited from 工程基础 where ProjectId=@p0", GalnoRa.UserInfo.projid).Tables[0];
            if (dt.Rows.Count > 0)
            {
                huishen.Rows.Add("预算员", dt.Rows[0]["yusuanyuan"].ToString().TrimEnd());
                huishen.Rows.Add("设计师", dt.Rows[0]["shejishi"].ToString().TrimEnd());
                huishen.Rows.Add("项目经理", dt.Rows[0]["xmjinli"].ToString().TrimEnd());
                huishen.Rows.Add("审核人", dt.Rows[0]["shenheren"].ToString().TrimEnd());
                string audited = dt.Rows[0]["audited"].ToString().TrimEnd();
                // An empty audited value leaves the button caption as it was.
                if (audited.Length > 0)
                {
                    buttonX18.Text = audited;
                }
            }
        }

        /// <summary>
        /// 把预算书复制到打印用的表
        /// </summary>
        public void installprint()
        {
            printy = new printysh();
            Copy(dgvyusuan, printy.dgvyusuan);
        }

        public void installprint3()
        {
            printy3 = new printysh3();
            Copy(dgvyusuan, printy3.dgvyusuan3);
        }

        private static void Copy(DataGridView from, DataGridView to)
        {
            // The target's columns are cleared first, then rows are copied by column index, so
            // both grids must share one column order.
            to.Columns.Clear();
            for (int i = 0; i < from.Columns.Count; i++)
            {
                to.Columns.Add((DataGridViewColumn)from.Columns[i].Clone());
                to.Columns[i].Name = from.Columns[i].Name;
            }
            for (int r = 0; r < from.Rows.Count; r++)
            {
                // The placeholder new row is skipped. A grid with 5 data rows plus that row gives
                // 5 rows in the print copy.
                if (from.Rows[r].IsNewRow)
                {
                    continue;
                }
                int k = to.Rows.Add();
                for (int c = 0; c < from.Columns.Count; c++)
                {
                    // Only cell values are copied; the cloned columns carry the column templates.
                    to.Rows[k].Cells[c].Value = from.Rows[r].Cells[c].Value;
                }
            }
        }

        /// <summary>
        /// 打印预算会审单
        /// </summary>
        public void printysh()
        {
            PrintDataGrid.PrintDGV.Print_DataGridView(huishen, gcming.Text + "预算会审单", true, true, false, false, "预算会审单");
        }

        /// <summary>
        /// 打印工程造价汇总
        /// </summary>
        public void printyshZb()
        {
            PrintDataGrid.PrintDGV.Print_DataGridView(zjzongbiao, gcming.Text + "工程造价汇总", true, true, true, true, "工程造价汇总");
        }

        /// <summary>
        /// 结束预算书中正在编辑的单元格
        /// </summary>
        public void saveysh()
        {
            // Committing the pending edit makes the typed value part of the grid before anything
            // reads dgvyusuan, such as Copy.
            dgvyusuan.EndEdit();
        }

        /// <summary>
        /// 审核本工程的预算
        /// </summary>
        public void buttonX18_Click(object sender, EventArgs e)
        {
            // The permission check comes before any database write.
            if (!issh)
            {
                MessageBoxEx.Show("您没有审核权限！");
                return;
            }
            // An update that touches zero rows means the project has no 工程基础 row yet, so one is
            // inserted holding only ProjectId and audited.
            int i = GalnoRa.smDb.ExecuteSql("update 工程基础 set audited=@p0 where ProjectId=@p1", "已审核", GalnoRa.UserInfo.projid);
            if (i == 0)
            {
                GalnoRa.smDb.ExecuteSql("insert into 工程基础(ProjectId,audited) values(@p0,@p1)", GalnoRa.UserInfo.projid, "已审核");
            }
            // The caption is set directly without re-reading, and a later refs reads the same
            // value back.
            buttonX18.Text = "已审核";
        }
    }
}
