/*
 * Declares the controls and form-level state for a WinForms window derived from GalnoRa.WinForm.
 * The window is built from DotNetBar tab panels, tab items and super tabs, several DataGridViewX
 * grids with their column objects, buttons, labels, text boxes, a track bar, context menus with
 * their items, and background workers. Alongside the controls sit flags, counters, row buffers and
 * references to helper objects that other parts of the class share. Dispose releases the designer
 * component container before handing off to the base form. A static Kernel32 Beep import is also
 * exposed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Web.UI.WebControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Excel = Microsoft.Office.Interop.Excel;
namespace dranoVia
{
    public partial class GaiSuanDe2 : GalnoRa.WinForm
    {
        /// <summary>
        /// Each TabControlPanel holds the content shown when its TabItem is selected. Public
        /// members here can be read and changed from other classes, so renaming or narrowing them
        /// can break code outside this class.
        /// </summary>
        public DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        public DevComponents.DotNetBar.TabItem ProjClb;
        public DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        public DevComponents.DotNetBar.TabItem ProjCgb;
        public DevComponents.DotNetBar.TabItem ProjJsb;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel54;
        /// <summary>
        /// Grids are DataGridViewX, the DotNetBar subclass of DataGridView, so the standard grid
        /// API for rows, cells and events applies to them.
        /// </summary>
        public DataGridViewX dataGridViewX9;
        public DevComponents.DotNetBar.TabItem ProjLrfx;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel58;
        public DataGridViewX dtrengong2;
        public DevComponents.DotNetBar.TabItem ProjRgb;
        public DevComponents.DotNetBar.TabItem ProjJsh;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel60;
        public DataGridViewX jx2;
        public DevComponents.DotNetBar.TabItem ProjJX;
        public DevComponents.DotNetBar.TabItem ProjYszb;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel48;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel19;
        public DevComponents.DotNetBar.TabItem ProjFHB;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel49;
        private System.Windows.Forms.Panel panel7;
        public DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        public DataGridViewX zjzongbiao;
        public TabItem ProjZjx;
        public TabItem ProjZm;
        private TabItem tabItem4;
        public DataGridViewX dgvyusuan;
        /// <summary>
        /// The menu items declared after this strip are plain fields; which strip shows them is
        /// decided where the controls are built, not by the order of declaration.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加母区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加子区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移动子区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移动母区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示基价详细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        /// <summary>
        /// Holds designer-created components that are not controls, such as a ContextMenuStrip or
        /// BackgroundWorker created with it. It stays null when the designer created none, which is
        /// why Dispose checks for null first.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private ButtonX buttonX7;
        private ButtonX buttonX4;
        private ButtonX buttonX8;
        private ButtonX buttonX9;
        private ButtonX buttonX10;
        private System.Windows.Forms.ToolStripMenuItem 从报价书添加项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 隐藏成品ToolStripMenuItem;
        private TabItem tabItem2;
        private System.Windows.Forms.ToolStripMenuItem 到处定额ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ToolStripMenuItem 从概算书添加模块ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem1;
        private ButtonX buttonX16;
        private ButtonX buttonX17;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private ButtonX buttonX6;
        private ButtonX buttonX18;
        private ButtonX buttonX19;
        private LabelX labelX93;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private ButtonX buttonX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private LabelX labelX80;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private LabelX labelX94;
        /// <summary>
        /// A TrackBar value always stays within its Minimum and Maximum; assigning a value outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1;
        private TabItem 材料选配;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem 添加材料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excel导入模板ToolStripMenuItem1;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, where controls must not be
        /// touched. ProgressChanged and RunWorkerCompleted are raised on the thread that called
        /// RunWorkerAsync, which is normally the UI thread. A worker that is still busy throws
        /// InvalidOperationException if RunWorkerAsync is called on it again.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private TabItem tabItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private TabItem tabItem5;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private System.ComponentModel.BackgroundWorker backgroundWorker5;
        /// <summary>
        /// These columns belong to one grid. The block from idfb to q15fb repeats the same names
        /// with an fb suffix, so a change to one set of columns usually has to be matched in the
        /// other.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pid;
        private System.Windows.Forms.DataGridViewTextBoxColumn xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn SortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dExplain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dTotalMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn yigong;
        private System.Windows.Forms.DataGridViewTextBoxColumn jixie;
        private System.Windows.Forms.DataGridViewTextBoxColumn rengong;
        private System.Windows.Forms.DataGridViewTextBoxColumn sun;
        private System.Windows.Forms.DataGridViewTextBoxColumn jijia;
        private System.Windows.Forms.DataGridViewTextBoxColumn oNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn djiagongPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dStructExplain;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizhu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ord;
        private System.Windows.Forms.DataGridViewTextBoxColumn gs;
        private System.Windows.Forms.DataGridViewTextBoxColumn sm;
        private System.Windows.Forms.DataGridViewTextBoxColumn hs3;
        /// <summary>
        /// q1 through q15 form a run of fifteen like-named columns; code that loops over them by
        /// name depends on this exact numbering.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn q1;
        private System.Windows.Forms.DataGridViewTextBoxColumn q2;
        private System.Windows.Forms.DataGridViewTextBoxColumn q3;
        private System.Windows.Forms.DataGridViewTextBoxColumn q4;
        private System.Windows.Forms.DataGridViewTextBoxColumn q5;
        private System.Windows.Forms.DataGridViewTextBoxColumn q6;
        private System.Windows.Forms.DataGridViewTextBoxColumn q7;
        private System.Windows.Forms.DataGridViewTextBoxColumn q8;
        private System.Windows.Forms.DataGridViewTextBoxColumn q9;
        private System.Windows.Forms.DataGridViewTextBoxColumn q10;
        private System.Windows.Forms.DataGridViewTextBoxColumn q11;
        private System.Windows.Forms.DataGridViewTextBoxColumn q12;
        private System.Windows.Forms.DataGridViewTextBoxColumn q13;
        private System.Windows.Forms.DataGridViewTextBoxColumn q14;
        private System.Windows.Forms.DataGridViewTextBoxColumn q15;
        private TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        public DataGridViewX fbgrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn idfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn pidfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn xuhaofb;
        private System.Windows.Forms.DataGridViewTextBoxColumn SortNamefb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dNamefb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dExplainfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dTotalMarketfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn yigongfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn jixiefb;
        private System.Windows.Forms.DataGridViewTextBoxColumn rengongfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn sunfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn jijiafb;
        private System.Windows.Forms.DataGridViewTextBoxColumn oNumfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dUnitfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn bPricefb;
        private System.Windows.Forms.DataGridViewTextBoxColumn djiagongPricefb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dStructExplainfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizhufb;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn gsfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn smfb;
        private System.Windows.Forms.DataGridViewTextBoxColumn hs3fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q1fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q2fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q3fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q4fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q5fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q6fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q7fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q8fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q9fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q10fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q11fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q12fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q13fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q14fb;
        private System.Windows.Forms.DataGridViewTextBoxColumn q15fb;
        /// <summary>
        /// Three context menus, named with the suffixes nk, fb and sg, each carry a single item
        /// declared right after them.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4nk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4fb;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4sg;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private TabItem tabItem6;
        /// <summary>
        /// The super tab control is public so outside code can switch or inspect its tabs.
        /// </summary>
        public SuperTabControl superTabControl1;
        private LabelX labelX20;
        bool gz=false;//区分求出与项目管理
        gsXM1 g;
        gsXM3 g2;
        /// <summary>
        /// Like every int field here without an initializer, these start at 0 until code assigns
        /// them.
        /// </summary>
        int selectRows, scol;
        int yshPs,yuanshi,yuanshi2;
        /// <summary>
        /// Int32 is the same type as int.
        /// </summary>
        Int32 fuzhiint;
        /// <summary>
        /// Stays null until code fills it, so any reader must handle the null case before the first
        /// assignment.
        /// </summary>
        DataGridViewRow[] source;
        bool iszantie;
        /// <summary>
        /// Two fields of the same type can hold separate instances or the same one, depending on
        /// how they are assigned.
        /// </summary>
        dingegxz d;
        dingegxz dxz;
        public bool xiugai;//修改标志
        bool sh;
        MoBan3 m3;
        MoBan3 m3s;
        MoBancls mcls;
        bool isshg;
        public printysh printy;
        public printysh3 printy3;
        /// <summary>
        /// The explicit 0 matches the default value of an int field, so both counters start from
        /// zero either way.
        /// </summary>
        public int dang=0;
        public int dang2 = 0;
        /// <summary>
        /// Both floats start at 0f until they are assigned.
        /// </summary>
        private float oldsize, oldsize2;
        /// <summary>
        /// Public, so callers outside the class can set it; it defaults to false.
        /// </summary>
        public bool dr;

        /// <summary>
        /// The disposing flag is true when the call comes through Dispose() and false when it comes
        /// from the finalizer. Only in the first case may managed objects such as the components
        /// container be touched. base.Dispose runs in both cases and releases the form's own
        /// resources, including its window handle. The components are disposed first, so they are
        /// released before the base form tears itself down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 声明api
        /// <summary>
        /// Declares the Win32 Beep function from Kernel32, with frequency in hertz and duration in
        /// milliseconds. Windows accepts frequencies from 37 to 32767; the call returns false when
        /// it fails. Being static and public, it can be called without a form instance. For
        /// example, Beep(1000, 200) plays a 1 kHz tone for 0.2 seconds and blocks the calling
        /// thread until the tone ends, so a call on the UI thread freezes the window for that time.
        /// </summary>
        [DllImport("Kernel32.dll")]
        public static extern bool Beep(int frequency, int duration);
        #endregion
    }
}
