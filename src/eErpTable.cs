namespace dranoVia
{
    /// <summary>
    /// 用料清表（ShowQingb）所用的列名
    /// </summary>
    public static class eErpTable
    {
        /// <summary>
        /// Both constants name the same column, so change them together.
        /// </summary>
        public const string sZeroHao = "zBillno";   //单据号（k_cailiao）
        public const string zBillNo = "zBillno";    //单据号
    }
}
