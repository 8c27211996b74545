using GalnoRa;

namespace dranoVia
{
    public partial class SJMessage
    {
        /// <summary>
        /// 升级程序所在的服务器：projUrl 是其地址（App.config 的 projUrl），新版客户端在其 download/ 下
        /// </summary>
        private static class IP
        {
            public static string projUrl = DbHelperSQL.Setting("projUrl");
        }
    }
}
