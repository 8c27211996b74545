namespace dranoVia
{
    /// <summary>
    /// 修改（cha 为 true 时查看）一条计件提成记录（selviTia_gzlxba 的 id），界面与新增的 Addgzlxlx 相同
    /// </summary>
    public class Addtcjf : Addgzlxlx
    {
        public Addtcjf(string id, bool cha)
            : base(id, cha)
        {
        }
    }
}
