namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Windows.Forms;

    public partial class Showkhhz : Office2007Form
    {
        private ButtonX buttonX11;
        private ButtonX buttonX6;
        private ButtonX buttonX7;
        private ButtonX buttonX8;
        private ButtonX buttonX5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox radioButton2;
        private ColorPicker colorPicker1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX shouzhi2;
        private System.Windows.Forms.ComboBox e1;
        private System.Windows.Forms.ComboBox e2;
        private GroupPanel groupPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private LabelX labelX3;
        private LabelX labelX8;
        private DevComponents.Editors.DoubleInput mj1;
        private DevComponents.Editors.DoubleInput mj2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox s1;
        private System.Windows.Forms.ComboBox s2;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private System.Data.DataTable dt;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加跟进信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改客户信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aPP施工监控ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设定营销员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配营销员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配设计师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配预算员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配高级管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配次级管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配项目经理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配施工管理员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配材料员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配客服售后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标记客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收款ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;         private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 彩信ToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
