using System;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 查看材料选配模板内容：模板编号取自 UserInfo.projid3（AddMoban 打开前设好）。
    /// </summary>
    public class MoBancl : MoBan
    {
        public MoBancl()
            : base(UserInfo.projid3)
        {
            this.Text = "材料选配模板";
        }
    }
}
