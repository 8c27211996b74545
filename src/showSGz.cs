/*
 * Shows a read-only grid of all shigongduixinxibiao rows, ordered by id.
 */
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 查看施工队（表 shigongduixinxibiao）
    /// </summary>
    public partial class showSGz : WinForm
    {
        public showSGz()
        {
            InitializeComponent();
            // The query runs in the constructor, so the grid is filled before the form is first
            // shown.
            dataGridViewX1.DataSource = smDb.Query("select shigongduiid as 编号,shigongduimingcheng as 施工队,类型 from shigongduixinxibiao order by shigongduiid").Tables[0];
        }
    }
}
