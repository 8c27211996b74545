/*
 * Declares the private fields of a form derived from GalnoRa.WinForm: WinForms and DevComponents
 * DotNetBar controls (tabs, grids, date pickers, combo boxes, buttons, context menus), two
 * DataTable fields, a timer and a background worker. Because the fields are private members of the
 * partial class, every part of that class can reach them. Dispose releases the components
 * container before handing off to the base form's cleanup.
 */
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.Data;

namespace dranoVia
{
    public partial class ShowRi2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Container that Dispose releases; it stays null unless something assigns it, which is why
        /// Dispose checks for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ButtonX buttonX1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private PanelEx panelEx1;
        private LabelX labelX3;
        private LabelX labelX2;
        /// <summary>
        /// jieshu and kaishi are DevComponents date-time inputs; the names are kept exactly as
        /// declared.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput jieshu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaishi;
        private PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zhangm;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zhangy;
        private LabelX labelX1;
        private LabelX labelX4;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch these controls directly; progress and completion events are the place to
        /// update the UI.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tabItem1;
        private TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX5;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX4;
        private TabItem tabItem5;
        private TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
        private TabItem tabItem3;
        private TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        /// <summary>
        /// liushui, xianjin and yinhang are context menus of the same type as contextMenuStrip1 and
        /// contextMenuStrip2, which gives this form five context menus.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip liushui;
        private System.Windows.Forms.ContextMenuStrip xianjin;
        private System.Windows.Forms.ContextMenuStrip yinhang;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// dt and dt2 are not assigned in their declarations, so they are null until code assigns
        /// them.
        /// </summary>
        private DataTable dt;
        private DataTable dt2;
        private System.Windows.Forms.ToolStripMenuItem 查看详细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看详细ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 查看详细ToolStripMenuItem1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private LabelX labelX7;
        private LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private ButtonX buttonX13;
        private ButtonX buttonX14;
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;
        private LabelX labelX23;
        private ButtonX buttonX8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private LabelX labelX8;
        private LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private ButtonX buttonX6;
        private ButtonX buttonX7;
        private System.Windows.Forms.ToolStripMenuItem 导出当前数据到ExcelToolStripMenuItem;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not on finalization; managed
            // objects such as the container are released only on that path.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it.
                components.Dispose();
            }
            // Runs on both paths so the base form can release its window handle and child controls
            // even when the container is null.
            base.Dispose(disposing);
        }
    }
}
