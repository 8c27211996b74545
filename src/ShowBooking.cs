/*
 * Declares the state of the ShowBooking form, a partial class derived from GalnoRa.WinForm. It
 * holds a context menu with many menu items, a DotNetBar tab control whose panels host several
 * data grids, and filter inputs, buttons, labels and pictures. It also holds four BackgroundWorker
 * components, two timers, and a set of data tables, flags and strings that keep view state. The
 * only fields given a value in this file are those with initializers, so every other field must be
 * assigned before use. Dispose is the one method here: it releases the components container and
 * then defers to the base form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class ShowBooking : GalnoRa.WinForm
    {
        /// <summary>
        /// Container for non-control components. It starts as null, and Dispose checks for null
        /// before using it, so a form that never creates a container still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 增加定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 详细信息ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 添加跟进信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改客户信息ToolStripMenuItem;
        /// <summary>
        /// DotNetBar tab control. The TabControlPanel and TabItem fields below are declared in
        /// panel-then-item pairs, such as 施工客户 with tabItem2 and 数据客户 with tabItem1. The numbers in
        /// the item names do not follow declaration order, since tabItem2 is declared before
        /// tabItem1.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel 施工客户;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel 数据客户;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel 中断客户;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel 竣工客户;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel 暂停客户;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel 洽谈客户;
        private DevComponents.DotNetBar.TabItem tabItem3;
        /// <summary>
        /// Five DataGridViewX grids are declared in all: dataGridViewX1 to dataGridViewX4 and
        /// shouzhi2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.TabControlPanel 重点客户;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private System.Windows.Forms.ToolStripMenuItem 删除客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标记客户ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.TabControlPanel 纯设计;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem 工装其他;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
        /// <summary>
        /// Four BackgroundWorker fields are declared, numbered 1 to 4. DoWork runs off the UI
        /// thread, so any grid or control update must happen in ProgressChanged or
        /// RunWorkerCompleted. The worker raises those two events through the synchronization
        /// context captured when RunWorkerAsync is called.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.ToolStripMenuItem 对账单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文件管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 财物管理ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private System.Windows.Forms.ToolStripMenuItem 设定营销员ToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox radioButton2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripMenuItem 发送短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字短信ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 彩信ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox s1;
        private System.Windows.Forms.ComboBox s2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox e2;
        private System.Windows.Forms.ComboBox e1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.ToolStripMenuItem 导入客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户导入模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配营销员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配设计师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配预算员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预算造价ToolStripMenuItem;
        /// <summary>
        /// label6 is the only control declared public, so code outside the form can read or change
        /// it directly on an instance.
        /// </summary>
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem 对公客户模板导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.Controls.DataGridViewX shouzhi2;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private System.Windows.Forms.ToolStripMenuItem 取消隐藏ToolStripMenuItem;
        private ColorPicker colorPicker1;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// timer1 and timer2 are Windows Forms timers. Their Tick handlers therefore run on the UI
        /// thread and may touch controls directly, but a slow handler freezes the form while it
        /// runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        /// <summary>
        /// Thirteen ComboItem fields are declared: comboItem13 first, then comboItem1 to
        /// comboItem12.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX4;
        private System.Windows.Forms.ToolStripMenuItem aPP施工监控ToolStripMenuItem;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private System.Windows.Forms.ToolStripMenuItem 分配高级管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配次级管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配项目经理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配施工管理员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分配材料员ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private System.Windows.Forms.ToolStripMenuItem 收款ToolStripMenuItem;
        private DevComponents.Editors.DoubleInput mj2;
        private DevComponents.Editors.DoubleInput mj1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ToolStripMenuItem 分配工程监理ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        /// <summary>
        /// None of the state fields from here down has an initializer, so each starts from the
        /// language default. cha, isbutton, isysgs and istc start false, selectRows and scol start
        /// at 0, and every DataTable and string field starts null. Code that reads any of them
        /// before assignment must cope with those values.
        /// </summary>
        private bool cha;
        private System.Data.DataTable table;
        private System.Data.DataTable tempdt;
        /// <summary>
        /// isysgs, istc, s and setruku are public fields rather than properties. Other classes can
        /// set them directly on an instance, and setting them runs no code in the form.
        /// </summary>
        public bool isysgs;
        public bool istc;
        public string s;
        /// <summary>
        /// BookDt, BookDt2, gzhuangdt, qita, table and tempdt are separate DataTable references.
        /// Assigning one does not affect the others unless the same table object is assigned to
        /// more than one field.
        /// </summary>
        private System.Data.DataTable BookDt;
        private System.Data.DataTable BookDt2;
        private System.Data.DataTable gzhuangdt;
        private System.Data.DataTable qita;
        /// <summary>
        /// selectRows and scol are plain ints with no range enforced here. A value taken from them
        /// as a grid index must be checked against the grid's current row or column count before
        /// use.
        /// </summary>
        private int selectRows;
        private int scol;
        public string setruku;
        private string ruzhang;
        private bool isbutton;
        private string st2;

        /// <summary>
        /// Follows the standard dispose pattern. disposing is true when called through Dispose()
        /// and false when called from a finalizer. On the finalizer path, other managed objects may
        /// already have been finalized, so the container is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. The disposing check keeps the finalizer path away from
            // managed objects, and the null check covers a container that was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component added to it. A component that
                // was never added to this container is not released by this call.
                components.Dispose();
            }
            // Runs on both paths and runs last, so the base class does its own cleanup after this
            // class's components are released. Leaving it out would skip that cleanup entirely.
            base.Dispose(disposing);
        }
    }
}
