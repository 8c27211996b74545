using System;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 从材料选配模板挑选行（模板编号取自 UserInfo.projid3）：dgvyusuan2 是带“选”列的模板内容表。
    /// </summary>
    public class MoBancls : MoBan3
    {
        public MoBancls()
            : base(UserInfo.projid3)
        {
            this.Text = "选择材料选配项目";
        }

        public DevComponents.DotNetBar.Controls.DataGridViewX dgvyusuan2
        {
            get { return dgvyusuan; }
        }
    }
}
