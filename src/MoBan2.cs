using System;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 查看报价书模板内容：模板编号取自 UserInfo.projid3（AddMoban 打开前设好）。
    /// </summary>
    public class MoBan2 : MoBan
    {
        public MoBan2()
            : base(UserInfo.projid3)
        {
            this.Text = "报价书模板";
        }
    }
}
