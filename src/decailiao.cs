/*
 * Adds, edits or views one row of the material table, keyed by autoID. The parameterless
 * constructor switches on add mode and reserves an id. The id constructor fills the fields from
 * the stored row, and the three-argument one runs it first and then locks fields or hides prices.
 * Save checks the name, then inserts or updates according to add. Only when a row changes does it
 * clear quxiao, set DialogResult to OK and close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 材料：新增、修改或查看一条材料（表 material，材料库 cailzs 列出它，按 autoID）
    /// </summary>
    public partial class decailiao : WinForm
    {
        public string mid;          //材料 autoID；新增时为将要写入的号
        public bool quxiao = true;  //未保存
        /// <summary>
        /// Set only by the parameterless constructor, so both id constructors save through the
        /// update.
        /// </summary>
        bool add;

        /// <summary>
        /// 新增材料
        /// </summary>
        public decailiao()
        {
            InitializeComponent();
            add = true;
            // The id is fixed when the form opens and is written as autoID by the insert.
            mid = smDb.GetMaxID("material", "autoID").ToString();
            expirydate.Value = DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// 修改材料 id
        /// </summary>
        public decailiao(string id)
        {
            InitializeComponent();
            mid = id;
            DataTable dt = smDb.Query("select * from material where autoID=@p0", id).Tables[0];
            // With no matching row the fields stay blank; a later save then updates no row and
            // shows the failure message.
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                materialName.Text = r["materialName"].ToString().TrimEnd();
                pinpai.Text = r["pinpai"].ToString().TrimEnd();
                unit.Text = r["unit"].ToString().TrimEnd();
                spec.Text = r["spec"].ToString().TrimEnd();
                danwei.Text = r["danwei"].ToString().TrimEnd();
                materialType.Text = r["materialType"].ToString().TrimEnd();
                // A null column makes Convert throw, and the empty catch leaves the control at its
                // default value.
                try { price.Value = Convert.ToDouble(r["price"]); }
                catch { }
                try { price2.Value = Convert.ToDouble(r["price2"]); }
                catch { }
                try { expirydate.Value = Convert.ToDateTime(r["expirydate"]); }
                catch { }
            }
        }

        /// <summary>
        /// cha 为只查看；jia 为显示价格
        /// </summary>
        public decailiao(string id, bool cha, bool jia)
            : this(id)
        {
            if (cha)
            {
                materialName.ReadOnly = true;
                pinpai.ReadOnly = true;
                unit.ReadOnly = true;
                spec.ReadOnly = true;
                danwei.ReadOnly = true;
                materialType.ReadOnly = true;
                price.IsInputReadOnly = true;
                price2.IsInputReadOnly = true;
                expirydate.Enabled = false;
                buttonX1.Visible = false;
            }
            // Hiding the prices does not stop saving: the update still writes back the loaded
            // price values.
            if (!jia)
            {
                labelX6.Visible = false;
                price.Visible = false;
                labelX7.Visible = false;
                price2.Visible = false;
            }
        }

        //保存
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (materialName.Text.Trim() == "")
            {
                MessageBoxEx.Show("请填写材料名称！");
                return;
            }
            int n;
            if (add)
            {
                n = smDb.ExecuteSql("insert into material(autoID,cid,materialName,pinpai,unit,spec,danwei,price,price2,expirydate,upStatus,updateTime,materialType) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,1,@p10,@p11)",
                    mid, UserInfo.CompanyId, materialName.Text.Trim(), pinpai.Text, unit.Text, spec.Text, danwei.Text, price.Value, price2.Value, expirydate.Value, DateTime.Now, materialType.Text.Trim());
            }
            else
            {
                // Parameters bind by position, so mid comes tenth as @p9 and materialType last as
                // @p10.
                n = smDb.ExecuteSql("update material set materialName=@p0,pinpai=@p1,unit=@p2,spec=@p3,danwei=@p4,price=@p5,price2=@p6,expirydate=@p7,updateTime=@p8,materialType=@p10 where autoID=@p9",
                    materialName.Text.Trim(), pinpai.Text, unit.Text, spec.Text, danwei.Text, price.Value, price2.Value, expirydate.Value, DateTime.Now, mid, materialType.Text.Trim());
            }
            // n is the number of changed rows; on zero the form stays open for another try.
            if (n > 0)
            {
                quxiao = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败！");
            }
        }

        //取消
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closing here leaves quxiao true.
            Close();
        }
    }
}
