/*
 * Holds one fixed address fragment, nested privately so only dingex can reach it.
 */
namespace dranoVia
{
    public partial class dingex
    {
        /// <summary>
        /// 读定额图片的地址参数（在图片序号和加密的定额编号之间），同 dinge 看图用的那一段。
        /// </summary>
        private static class FrmMain
        {
            public static readonly string readme = "&soft=&rid=";
        }
    }
}
