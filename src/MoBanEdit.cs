using System;

namespace dranoVia
{
    /// <summary>
    /// 选择模板：按名称和类型（同 ys）列出公司的模板，确定后 moid 为所选模板的编号，isCancel 为 false。
    /// </summary>
    public class MoBanEdit : ys
    {
        public MoBanEdit(string name2, int type2)
            : base("", name2, type2)
        {
            this.Text = "选择模板";
        }

        public string moid
        {
            get { return sid; }
        }
    }
}
