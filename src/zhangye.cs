/*
 * Declares the fields of the zhangye form, which derives from GalnoRa.WinForm and uses DotNetBar
 * controls, and releases the form's component container when the form is disposed. The fields
 * cover a tab control whose panels and tab items come in pairs, several DataGridViewX grids each
 * with a ContextMenuStrip and its menu items, four BackgroundWorker instances, a Timer, and date,
 * combo and text inputs with buttons and labels. Six DataTable fields and four bool flags hold
 * state that any method of the class can read or replace. Dispose is the only method: it disposes
 * the components container before handing off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using DevComponents.DotNetBar;

using Excel = Microsoft.Office.Interop.Excel;
namespace dranoVia
{
    public partial class zhangye : GalnoRa.WinForm
    {
        /// <summary>
        /// Container for non-control components; it is the only field Dispose touches, and it may
        /// be null, which Dispose checks before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// No control field here has an initializer, so each stays null until some code assigns it,
        /// and touching one earlier throws a NullReferenceException.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        /// <summary>
        /// Each TabControlPanel is declared next to a TabItem; in DotNetBar a tab shows its content
        /// through a panel attached to its TabItem, so the two are kept in step.
        /// </summary>
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so any handler that
        /// reads or writes these grids or inputs from DoWork has to marshal back to the UI thread;
        /// ProgressChanged and RunWorkerCompleted are raised on the thread that called
        /// RunWorkerAsync.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Grid fields use the DevComponents DataGridViewX type; shouzhi2 and chengben2 are named
        /// differently from the numbered dataGridViewX grids.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX shouzhi2;
        /// <summary>
        /// Each ContextMenuStrip field is followed by the ToolStripMenuItem fields declared with
        /// it; the menu item fields keep their Chinese text as identifiers, with numeric suffixes
        /// such as 1, 2 and 3 where the same text would otherwise repeat.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看对账单ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX chengben2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 查看详细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 支付余款ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        /// <summary>
        /// Unlike the other tab items, which are named tabItem1 to tabItem6, this TabItem field is
        /// named 营业外收支 and is declared after tabControlPanel5.
        /// </summary>
        private DevComponents.DotNetBar.TabItem 营业外收支;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip6;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip5;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem5;
        /// <summary>
        /// A second BackgroundWorker; because each worker throws InvalidOperationException if
        /// RunWorkerAsync is called while it is still busy, separate workers let separate jobs run
        /// at the same time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Buttons are numbered buttonX1 to buttonX16, but the declarations are not in numeric
        /// order.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RadioButton radioButton3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        /// <summary>
        /// DateTimeInput fields, declared here in pairs, can serve as the start and end of a date
        /// range; dateTimeInput1 and dateTimeInput2 sit next to label1.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput3;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput4;
        private PictureBox pictureBox2;
        private RadioButton radioButton4;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private RadioButton radioButton5;
        private System.Windows.Forms.ToolStripMenuItem 查看出库单ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// ComboItem entries for the DevComponents ComboBoxEx fields; comboItem1 to comboItem13 are
        /// declared before comboBoxEx2.
        /// </summary>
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
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        /// <summary>
        /// Numbering is out of order here: comboItem26 comes before comboItem14 to comboItem25,
        /// then comboBoxEx3 follows.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.ToolStripMenuItem 用材明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 材料明细ToolStripMenuItem;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripMenuItem 查看工程信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看客户信息ToolStripMenuItem;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so its handler can touch controls
        /// directly, unlike code running inside a BackgroundWorker's DoWork.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput5;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// This DateTimeInput is named tim, outside the dateTimeInputN pattern of the others.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tim;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX5;
        /// <summary>
        /// Fourth BackgroundWorker, declared beside dataGridViewX5 and the inputs of the tab panel
        /// added with tabControlPanel7.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private DevComponents.Editors.ComboItem comboItem33;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private System.Windows.Forms.ToolStripMenuItem 整装主材明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软装家居明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 整装主材明细ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 软装家居明细ToolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        /// <summary>
        /// table, table2 and table3 name System.Data.DataTable in full while tempdt and its
        /// siblings use the imported name; both forms are the same type, and all six start as null.
        /// </summary>
        private System.Data.DataTable table;
        private System.Data.DataTable table2;
        private System.Data.DataTable table3;
        /// <summary>
        /// Since no DataTable field is created here, code reading Rows or Columns from one must run
        /// after it has been assigned.
        /// </summary>
        private DataTable tempdt;
        private DataTable tempdt2;
        private DataTable tempdt3;
        private DevComponents.DotNetBar.LabelX labelX11;
        /// <summary>
        /// Four flags on the form instance; the explicit false matches the default for bool, so
        /// each starts false when the form is constructed.
        /// </summary>
        private bool bd1 = false;
        private bool bd2 = false;
        private bool cha = false;
        private bool riqi = false;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose is called directly and false on the finalizer path,
            // where other managed objects may already have been finalized, so the container is
            // released only in the first case.
            if (disposing)
            {
                // components can be null when no component was ever added to it, and calling
                // Dispose on null would throw.
                if (components != null)
                {
                    // Disposing the container disposes the components it holds, so they are
                    // released with the form rather than left to the finalizer.
                    components.Dispose();
                }
            }
            // The base call comes last so the form's own window handle and child controls are
            // released after the components above, and it runs on both the disposing and finalizer
            // paths.
            base.Dispose(disposing);
        }
    }
}
