namespace dranoVia
{
    /// <summary>
    /// 预算书打印（第三种）：与 printysh 同一表格，以 dgvyusuan3 的名字交给调用者
    /// </summary>
    public class printysh3 : printysh
    {
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvyusuan3
        {
            get { return dgvyusuan; }
        }
    }
}
