using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 客户（projid）的第二类联系单列表（lianxi，lei=2），双击查看
    /// </summary>
    public class ShowLianxi2 : ShowLianxi
    {
        public ShowLianxi2(string projid)
            : base(projid, 2)
        {
            this.Text = "联系单（二）";
        }

        protected override Form xiangqing(string id)
        {
            return new addLianxi2(id, true, projid);
        }
    }
}
