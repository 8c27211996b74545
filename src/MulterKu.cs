/*
 * Lists the current company's stock detail rows with quantity above zero for the material id given
 * to the constructor. The user ticks any number of them, and on confirm each ticked row is copied
 * into a Ku in setrkid. The tick is read from an unbound check column by name, and the values come
 * from the bound DataRow behind the grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 一种材料在几个库位都有库存时，选出要出库的库存（库存明细表的行）
    /// </summary>
    public partial class MulterKu : WinForm
    {
        /// <summary>
        /// 一条选中的库存
        /// </summary>
        public class Ku
        {
            public string rkid, name, pinpai, danwei, danjia, yanse, shengchanriqi, youxiaoqi, kufang, kuhao;
        }

        public List<Ku> setrkid = new List<Ku>();

        public MulterKu(string mid)
        {
            InitializeComponent();
            DataTable dt = smDb.Query("select ID,名称,规格,单位,单价,颜色,库号,库房,数量 from 库存明细表 where 公司Id=@p0 and 数量>0 and 料品=@p1", UserInfo.CompanyId, mid).Tables[0];
            DataGridViewCheckBoxColumn xuan = new DataGridViewCheckBoxColumn();
            xuan.Name = "xuan";
            xuan.HeaderText = "选择";
            xuan.Width = 40;
            dataGridViewX1.DataSource = dt;
            // Inserting after binding puts the check column first. The loop then starts at index
            // 1, making every bound column read-only so that only the tick can be edited.
            dataGridViewX1.Columns.Insert(0, xuan);
            for (int i = 1; i < dataGridViewX1.Columns.Count; i++)
            {
                dataGridViewX1.Columns[i].ReadOnly = true;
            }
        }

        //确定
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box still in edit mode, so the last tick is counted.
            // Clearing the list means a repeated confirm holds only the current selection.
            dataGridViewX1.EndEdit();
            setrkid.Clear();
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["xuan"].Value))
                {
                    DataRow r = ((DataRowView)row.DataBoundItem).Row;
                    Ku k = new Ku();
                    k.rkid = r["ID"].ToString();
                    k.name = r["名称"].ToString().Trim();
                    k.pinpai = r["规格"].ToString().Trim();
                    k.danwei = r["单位"].ToString().Trim();
                    k.danjia = r["单价"].ToString().Trim();
                    k.yanse = r["颜色"].ToString().Trim();
                    k.kufang = r["库号"].ToString().Trim();
                    k.kuhao = r["库房"].ToString().Trim();
                    setrkid.Add(k);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
