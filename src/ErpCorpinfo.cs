/*
 * Fixed Chinese captions and message texts, kept as const fields. The compiler copies const values
 * into every caller, so a changed text only takes effect in assemblies rebuilt against it.
 */
namespace dranoVia
{
    /// <summary>
    /// 用料清表（ShowQingb）的列标题与提示
    /// </summary>
    public static class ErpCorpinfo
    {
        public const string DingDan = "订单号";
        public const string XiaDan = "下单日期";
        public const string HeTa = "合同号";
        public const string HeTaGui = "合同规格";
        public const string HeTaBei = "合同备注";
        public const string S = "数量";
        public const string DanJia = "单价";
        public const string JinHe = "进货合同";
        public const string gongyingshang = "供应商";
        public const string danhao = "单号";
        public const string mingcheng = "名称";
        /// <summary>
        /// These two headers name a column shared by sale-batch and return quantities and unit
        /// prices.
        /// </summary>
        public const string XiaoPiOrTuiHuoShul = "销批/退货数量";
        public const string XiaoPiOrTuiHuoDanj = "销批/退货单价";
        public const string hanshuijinE = "含税金额";
        public const string shuie = "税额";
        public const string buwobianhao = "部位编号";
        public const string caigouleixing = "采购类型";
        public const string zhuangtai = "状态";
        public const string xiaopi = "销批";
        public const string zhanghao = "账号";
        public const string HeTaYongliao = "合同用料";
        /// <summary>
        /// Text for confirming the deletion of a document; Tishis is the dialog caption, and the
        /// next three are the outcome messages.
        /// </summary>
        public const string querenshanchu = "确认删除该单据吗？";
        public const string Tishis = "提示";
        public const string bunewei = "单号不能为空！";
        public const string shanchucheng = "删除成功！";
        public const string shanchushibai = "删除失败！";
        public const string shengchaqingbiaodan = "用料清表";
        public const string zhizhanqingbiaoshuaxin = "清表";
        public const string YueFen = "全部月份";
    }
}
