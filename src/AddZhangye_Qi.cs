/*
 * Reuses the 账页 form unchanged and only swaps the type list for three reward types; 总公司领取奖励 is
 * preselected for new entries.
 */
namespace dranoVia
{
    /// <summary>
    /// 账页（营业外收支）：一笔总公司、研究员或摆渡领取奖励（sm_account）的新增、审核与查看
    /// </summary>
    public class AddZhangye_Qi : AddZhangye_YY
    {
        public AddZhangye_Qi()
            : base("", false, new string[] { "总公司领取奖励", "研究员领取奖励", "摆渡领取奖励" })
        {
        }

        public AddZhangye_Qi(string uid, bool cha)
            : base(uid, cha, new string[] { "总公司领取奖励", "研究员领取奖励", "摆渡领取奖励" })
        {
        }
    }
}
