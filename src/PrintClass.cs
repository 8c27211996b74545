namespace dranoVia
{
    /// <summary>
    /// 打印预算书时表头、封面上的公司与工程资料（frmProject.loadCompanyInfo 填写）
    /// </summary>
    public class PrintClass
    {
        /// <summary>
        /// Every field starts as an empty string, not null, so an item that is never filled prints
        /// blank. Area and total price are held as text like the others; nothing here parses them.
        /// </summary>
        public string cName = "";          //公司名称
        public string cPhone = "";         //公司电话
        public string caddress = "";       //公司地址
        public string cjianjie = "";       //公司简介
        public string pName = "";          //工程名称
        public string pbianhao = "";       //工程编号
        public string pyusuanyuan = "";    //预算员
        public string pbjriqi = "";        //报价日期
        public string pyouxiaoqi = "";     //报价有效期
        public string phuxing = "";        //户型
        public string parea = "";          //面积
        public string paddress = "";       //工程地址
        public string pyezhu = "";         //业主
        public string pyezhujianli = "";   //业主监理
        public string pshejishi = "";      //设计师
        public string psjsphone = "";      //设计师电话
        public string pxmjinli = "";       //项目经理
        public string pxmjlphone = "";     //项目经理电话
        public string pzongjia = "";       //工程总价
        public string pjiagong = "";       //加工
        public string pjizhang = "";       //记账
        public string pbianzhi = "";       //编制
        public string pyusuanshuoming = "";//预算说明
    }
}
