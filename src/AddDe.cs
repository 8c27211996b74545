/*
 * Holds the control fields and the working state of the WinForms form AddDe, which derives from
 * GalnoRa.WinForm, plus a Dispose override. The controls are DotNetBar tab panels, combo boxes,
 * text boxes, DataGridViewX grids, DoubleInput editors and check boxes, along with context menus
 * and a timer. The state fields at the end are plain strings, ints and flags. Most members are
 * private. A few are public, so code outside the form can read or set them directly.
 */
using System.Windows.Forms;
using System.Threading;

namespace dranoVia
{
    public partial class AddDe : GalnoRa.WinForm
    {
        /// <summary>
        /// Container for designer-created components such as timer1. Only Dispose touches it here.
        /// It stays null unless something assigns it, and Dispose checks for that before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, unlike almost every other control field, so code holding an AddDe reference can
        /// reach this panel directly.
        /// </summary>
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.TabControl t;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem ta;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dUnit;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dExplain;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dSmallSort;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dBigSort;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX dStructExplain;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX dBudgetExplain;
        private DevComponents.DotNetBar.LabelX labelX20;
        /// <summary>
        /// Each ContextMenuStrip carries its own set of ToolStripMenuItem entries. The menu item
        /// field names are kept exactly as declared, non-ASCII characters included, because
        /// renaming them means changing every reference to them.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加材料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除材料ToolStripMenuItem;
        /// <summary>
        /// Fully qualified because the file imports both System.Windows.Forms and System.Threading,
        /// and each of those namespaces defines a Timer type. A bare Timer here would be ambiguous
        /// and fail to compile. This is the Forms timer, which raises Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.ToolStripMenuItem 删除人工ToolStripMenuItem;
        private GalnoRa.smWeb webBrowser2;
        private System.Windows.Forms.ToolStripMenuItem 查看材料ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dRegion;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        /// <summary>
        /// Four DataGridViewX grids are declared through this block: ManPower, SubMater, MainMater2
        /// and MainMater. A fifth, mach, follows below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX ManPower;
        private DevComponents.DotNetBar.Controls.DataGridViewX SubMater;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX MainMater2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tab1;
        private DevComponents.DotNetBar.Controls.DataGridViewX MainMater;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.Controls.DataGridViewX mach;
        private DevComponents.DotNetBar.TabItem tab5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除机械ToolStripMenuItem;
        /// <summary>
        /// Public label, so callers outside the form can read or change what it shows.
        /// </summary>
        public DevComponents.DotNetBar.LabelX up;
        private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem;
        private DevComponents.DotNetBar.TabItem 定额;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除定额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看定额ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// DoubleInput editors hold numeric values as double. The form keeps several of them side
        /// by side, for example machCost and machMarket, and dMainCost and dMainMarket.
        /// </summary>
        private DevComponents.Editors.DoubleInput machCost;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput dMainCost;
        private DevComponents.Editors.DoubleInput dSubCost;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.DoubleInput dManpowerCost;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput fuzhugcb;
        private DevComponents.Editors.DoubleInput dTotalCost;
        private DevComponents.DotNetBar.LabelX labelX26;
        /// <summary>
        /// Check boxes checkBoxX1 to checkBoxX3 are declared apart from one another among the
        /// editor fields. Their declaration order has no effect on layout or tab order.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.Editors.DoubleInput machMarket;
        private DevComponents.Editors.DoubleInput fuzhugdj;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX dProfit;
        private DevComponents.Editors.DoubleInput dTotalMarket;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DoubleInput dManpowerMarket;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DoubleInput dSubMarket;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput dMainMarket;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.ToolStripMenuItem 主辅材转换ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.Controls.TextBoxX dNum;
        private System.Windows.Forms.ToolStripMenuItem 删除材料ToolStripMenuItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx4;
        private DevComponents.DotNetBar.LabelX labelX30;

        /// <summary>
        /// Standard Component dispose pattern. When disposing is true the call comes from
        /// Dispose(), and the components container is released. When disposing is false the call
        /// comes from the finalizer, and managed members are not touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check means a form whose container was never assigned skips straight to the
            // base call instead of throwing NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both branches so that GalnoRa.WinForm, and through it the Form machinery,
            // can release its own resources, including the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Private string state. Like the other string fields below, it starts as null until
        /// assigned.
        /// </summary>
        private string ls;

        /// <summary>
        /// Public counters that start at 0 and are readable and writable from outside the form.
        /// </summary>
        public int loaddata = 0;
        public int loaddata2 = 0;
        /// <summary>
        /// bid, oldName and the later string fields are reference fields with no initializer. Code
        /// that reads them before assignment gets null, not an empty string.
        /// </summary>
        private string bid;
        private string oldName;
        
        /// <summary>
        /// These bool flags (cha, add, Center, huan, xg) have no initializer, so each starts false.
        /// </summary>
        private bool cha;
        private bool add;
        private bool Center;
        private bool huan;
        private string huanid;
        private string source;
        /// <summary>
        /// Public string with no initializer. Outside callers see null until something sets it.
        /// </summary>
        public string dingebst;
        private bool xg;
        private string oldku;
        /// <summary>
        /// Public flag, explicitly initialized to false. That matches the default a bool field gets
        /// anyway.
        /// </summary>
        public bool isclick = false;
    }
}
