/*
 * Modal dialog that only closes with OK, setting isqd, once a title is entered; callers then read
 * the public text boxes and date picker.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 提交采购单：填写标题、订单号、收货地址、联系人、到货日期，isqd 为已确认提交（材料库 cailzs 写入 caigouliebiao）
    /// </summary>
    public partial class cailzcg : WinForm
    {
        public bool isqd;

        public cailzcg()
        {
            InitializeComponent();
        }

        //提交
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A title of only spaces counts as empty and keeps the dialog open.
            if (textBoxX3.Text.Trim() == "")
            {
                MessageBoxEx.Show("请填写采购标题！");
                return;
            }
            isqd = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
