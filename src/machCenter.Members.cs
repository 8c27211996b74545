/*
 * Gathers string constants, each equal to its own identifier, into two nested static classes of
 * the partial machCenter class, so the level names and the window name are spelled in one place.
 */
namespace dranoVia
{
    public partial class machCenter
    {
        /// <summary>
        /// 权限：UserInfo.Level 中含这些名称时显示对应的操作与列
        /// </summary>
        static class UnitState
        {
            public const string 管理 = "管理";
            public const string 采购 = "采购";
            public const string 销售 = "销售";
        }

        /// <summary>
        /// 本窗口在 UserInfo.tab 中的名称
        /// </summary>
        static class MenuState
        {
            public const string 设备中心 = "设备中心";
        }
    }
}
