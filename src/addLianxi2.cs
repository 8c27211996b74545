/*
 * Sets up the same contact form as addLianxi, but passes lei 2 to its protected constructor so
 * that new rows are inserted as type 2. Each constructor also retitles the window.
 */
namespace dranoVia
{
    /// <summary>
    /// 第二类联系单：同 addLianxi，存于 lianxi（lei=2）
    /// </summary>
    public class addLianxi2 : addLianxi
    {
        public addLianxi2()
            : base("", false, "", 2)
        {
            this.Text = "联系单（二）";
        }

        public addLianxi2(string projid)
            : base("", false, projid, 2)
        {
            this.Text = "联系单（二）";
        }

        public addLianxi2(string id, bool cha, string projid)
            : base(id, cha, projid, 2)
        {
            this.Text = "联系单（二）";
        }
    }
}
