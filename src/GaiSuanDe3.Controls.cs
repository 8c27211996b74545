/*
 * Holds the field declarations and cleanup for the GaiSuanDe3 form, a subclass of GalnoRa.WinForm.
 * It declares tab panels and tab items, several DataGridViewX grids, context menus with their
 * items, five BackgroundWorker instances, a SuperTabControl with its panels, and plain state
 * fields. The grids nkgrid, fbgrid and sggrid each have a matching set of 37 text-box column
 * fields that share the same stems and differ only by the suffix nk, fb or sg. None of these
 * fields is assigned here, so control references stay null, bools false and numbers zero until
 * other code sets them. Dispose releases the components container before handing off to the base
 * form.
 */
namespace dranoVia {
		using System;
		using System.ComponentModel;
		using System.Windows.Forms;
		using Microsoft.Office.Interop;

		using System.Data.SqlClient;

		using Microsoft.Office.Interop.Excel;
		using DevComponents.DotNetBar;
		using System.Net.Sockets;
		using DevComponents.DotNetBar.Controls;


		using System.Windows.Forms.DataVisualization.Charting;
		using System.Web.Services.Description;
		using System.Drawing.Drawing2D;








		public partial class GaiSuanDe3 :GalnoRa.WinForm
		{

				/// <summary>
				/// Container for components registered with the form, released in Dispose. Every
				/// field type is written with its full namespace because the imports bring in
				/// clashing short names: Chart exists in both the Excel interop and
				/// DataVisualization.Charting, and Application in both Excel and Windows Forms, so
				/// a short name could be ambiguous and fail to compile.
				/// </summary>
				private System.ComponentModel.IContainer components;
				/// <summary>
				/// Tab panels and tab items mix public and private access. The public ones, such as
				/// the Proj tab items and several grids, can be read and replaced by any code
				/// holding a reference to the form, so making them private would stop any such
				/// outside code from compiling.
				/// </summary>
				public DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
				public DevComponents.DotNetBar.TabItem ProjClb;
				public DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
				public DevComponents.DotNetBar.TabItem ProjCgb;
				public DevComponents.DotNetBar.TabItem ProjJsb;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel54;
				/// <summary>
				/// dataGridViewX9, dtrengong2, jx2 and zjzongbiao are public DataGridViewX grids.
				/// DataGridViewX derives from the standard DataGridView, so its rows, columns and
				/// events follow that control's rules.
				/// </summary>
				public DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX9;
				public DevComponents.DotNetBar.TabItem ProjLrfx;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel58;
				public DevComponents.DotNetBar.Controls.DataGridViewX dtrengong2;
				public DevComponents.DotNetBar.TabItem ProjRgb;
				public DevComponents.DotNetBar.TabItem ProjJsh;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel60;
				public DevComponents.DotNetBar.Controls.DataGridViewX jx2;
				public DevComponents.DotNetBar.TabItem ProjJX;
				public DevComponents.DotNetBar.TabItem ProjYszb;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel48;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel19;
				public DevComponents.DotNetBar.TabItem ProjFHB;
				private DevComponents.DotNetBar.TabControlPanel tabControlPanel49;
				private System.Windows.Forms.Panel panel7;
				public DevComponents.DotNetBar.LabelX labelX49;
				private DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
				public DevComponents.DotNetBar.Controls.DataGridViewX zjzongbiao;
				public DevComponents.DotNetBar.TabItem ProjZjx;
				public DevComponents.DotNetBar.TabItem ProjZm;
				private DevComponents.DotNetBar.TabItem tabItem4;
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
				/// <summary>
				/// These menu item fields have Chinese names, which is legal because C# identifiers
				/// accept Unicode letters; any code that uses them must refer to them by exactly
				/// these names.
				/// </summary>
				private System.Windows.Forms.ToolStripMenuItem 添加母区域ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 添加子区域ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 添加项目ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 移动子区域ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 移动母区域ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 显示基价详细ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 从ExcelToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 从报价书添加项目ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 隐藏成品ToolStripMenuItem;
				private DevComponents.DotNetBar.TabItem tabItem2;
				private System.Windows.Forms.ToolStripMenuItem 到处定额ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 从概算书添加模块ToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem 添加定额ToolStripMenuItem1;
				private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
				private DevComponents.DotNetBar.ButtonX buttonX6;
				private DevComponents.DotNetBar.ButtonX buttonX18;
				private DevComponents.DotNetBar.ButtonX buttonX19;
				/// <summary>
				/// contextMenuStrip2 and its numbered toolStripMenuItem fields; the numbers skip
				/// values, so the highest number says nothing about how many items exist.
				/// </summary>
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
				/// BackgroundWorker runs its DoWork handler on a thread-pool thread, so that
				/// handler must not touch the form's grids or menus directly. When a worker is
				/// started from the UI thread, its ProgressChanged and RunWorkerCompleted events
				/// are raised back on that thread. Calling RunWorkerAsync while IsBusy is true
				/// throws InvalidOperationException.
				/// </summary>
				private System.ComponentModel.BackgroundWorker backgroundWorker1;
				private System.ComponentModel.BackgroundWorker backgroundWorker2;
				private System.Windows.Forms.ToolStripMenuItem 下载报价书模板ToolStripMenuItem;
				private DevComponents.DotNetBar.TabItem tabItem3;
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
				private DevComponents.DotNetBar.TabItem tabItem5;
				/// <summary>
				/// backgroundWorker3 to backgroundWorker5 follow the same threading rules; each
				/// worker runs only one job at a time, so jobs that must overlap need separate
				/// workers.
				/// </summary>
				private System.ComponentModel.BackgroundWorker backgroundWorker3;
				private System.ComponentModel.BackgroundWorker backgroundWorker4;
				private System.ComponentModel.BackgroundWorker backgroundWorker5;
				/// <summary>
				/// superTabControl1 comes with five panel fields but only four SuperTabItem fields;
				/// the numbers alone do not show which panel belongs to which item.
				/// </summary>
				private DevComponents.DotNetBar.SuperTabControl superTabControl1;
				private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
				private DevComponents.DotNetBar.SuperTabItem superTabItem3;
				private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
				private DevComponents.DotNetBar.SuperTabItem superTabItem2;
				private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
				private DevComponents.DotNetBar.SuperTabItem superTabItem1;
				private DevComponents.DotNetBar.SuperTabItem superTabItem4;
				private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
				/// <summary>
				/// nkgrid, fbgrid and sggrid are public grids whose column field sets share stems.
				/// Code that reaches columns through these fields must pick the field whose suffix
				/// matches the grid, for example dNamenk for nkgrid rather than dNamefb.
				/// </summary>
				public DevComponents.DotNetBar.Controls.DataGridViewX nkgrid;
				public DevComponents.DotNetBar.Controls.DataGridViewX fbgrid;
				public DevComponents.DotNetBar.Controls.DataGridViewX sggrid;
				/// <summary>
				/// One context menu field per grid suffix (nk, fb, sg), each declared with a single
				/// menu item field.
				/// </summary>
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip4nk;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip4fb;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip4sg;
				private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
				private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
				/// <summary>
				/// First of the fb column fields. There are 37 in a fixed order: id, pid, xuhao,
				/// SortName, dName and so on through hs3, then q1 to q15. The sg and nk sets repeat
				/// exactly this order, so a change made to one set leaves the three out of step
				/// unless it is repeated in the other two.
				/// </summary>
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
				/// <summary>
				/// q1fb to q15fb are fifteen fields told apart only by the number in their names.
				/// </summary>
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
				/// The sg set, with the same 37 stems as the fb set, running from idsg to q15sg.
				/// </summary>
				private System.Windows.Forms.DataGridViewTextBoxColumn idsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn pidsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn xuhaosg;
				private System.Windows.Forms.DataGridViewTextBoxColumn SortNamesg;
				private System.Windows.Forms.DataGridViewTextBoxColumn dNamesg;
				private System.Windows.Forms.DataGridViewTextBoxColumn dExplainsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn dTotalMarketsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn yigongsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn jixiesg;
				private System.Windows.Forms.DataGridViewTextBoxColumn rengongsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn sunsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn jijiasg;
				private System.Windows.Forms.DataGridViewTextBoxColumn oNumsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn dUnitsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn bPricesg;
				private System.Windows.Forms.DataGridViewTextBoxColumn djiagongPricesg;
				private System.Windows.Forms.DataGridViewTextBoxColumn dStructExplainsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn beizhusg;
				private System.Windows.Forms.DataGridViewTextBoxColumn ordsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn gssg;
				private System.Windows.Forms.DataGridViewTextBoxColumn smsg;
				private System.Windows.Forms.DataGridViewTextBoxColumn hs3sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q1sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q2sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q3sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q4sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q5sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q6sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q7sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q8sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q9sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q10sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q11sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q12sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q13sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q14sg;
				private System.Windows.Forms.DataGridViewTextBoxColumn q15sg;
				/// <summary>
				/// The nk set, with the same 37 stems, ending at q15nk; across the three sets the
				/// form declares 111 column fields.
				/// </summary>
				private System.Windows.Forms.DataGridViewTextBoxColumn idnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn pidnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn xuhaonk;
				private System.Windows.Forms.DataGridViewTextBoxColumn SortNamenk;
				private System.Windows.Forms.DataGridViewTextBoxColumn dNamenk;
				private System.Windows.Forms.DataGridViewTextBoxColumn dExplainnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn dTotalMarketnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn yigongnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn jixienk;
				private System.Windows.Forms.DataGridViewTextBoxColumn rengongnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn sunnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn jijiank;
				private System.Windows.Forms.DataGridViewTextBoxColumn oNumnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn dUnitnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn bPricenk;
				private System.Windows.Forms.DataGridViewTextBoxColumn djiagongPricenk;
				private System.Windows.Forms.DataGridViewTextBoxColumn dStructExplainnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn beizhunk;
				private System.Windows.Forms.DataGridViewTextBoxColumn ordnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn gsnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn smnk;
				private System.Windows.Forms.DataGridViewTextBoxColumn hs3nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q1nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q2nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q3nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q4nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q5nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q6nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q7nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q8nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q9nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q10nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q11nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q12nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q13nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q14nk;
				private System.Windows.Forms.DataGridViewTextBoxColumn q15nk;
				private DevComponents.DotNetBar.TabItem tabItem6;
				/// <summary>
				/// Plain state fields start at C# defaults: bools false, ints 0, floats 0 and
				/// references null. Any code that reads them before assignment sees those values.
				/// </summary>
				private bool gz;
				private gsXM1 g;
				private gsXM3 g2;
				private int selectRows;
				private int scol;
				private int yshPs;
				private int yuanshi;
				private int yuanshi2;
				private int fuzhiint;
				/// <summary>
				/// source is a DataGridViewRow array that starts null; indexing it or reading
				/// Length before it is assigned throws NullReferenceException.
				/// </summary>
				private System.Windows.Forms.DataGridViewRow[] source;
				private bool iszantie;
				/// <summary>
				/// These two dingegxz fields have no access modifier, so C# makes them private.
				/// </summary>
				dingegxz d;
				dingegxz dxz;
				/// <summary>
				/// xiugai is a public field rather than a property, so outside code can read and
				/// set it directly and no change notification is raised.
				/// </summary>
				public bool xiugai;
				private bool sh;
				private MoBan3 m3;
				private MoBan3 m3s;
				private MoBancls mcls;
				private bool isshg;
				/// <summary>
				/// printy and printy3 are public references to printysh and printysh3 objects and
				/// start null.
				/// </summary>
				public printysh printy;
				public printysh3 printy3;
				/// <summary>
				/// dang and dang2 are public ints starting at 0.
				/// </summary>
				public int dang;
				public int dang2;
				/// <summary>
				/// oldsize and oldsize2 start at 0.0f; a float division by either before assignment
				/// gives infinity or NaN rather than throwing.
				/// </summary>
				private float oldsize;
				private float oldsize2;
				/// <summary>
				/// dr is public and starts false.
				/// </summary>
				public bool dr;
				/// <summary>
				/// Imports the Win32 Beep function from Kernel32.dll, taking a frequency in hertz
				/// and a duration in milliseconds. The call blocks the calling thread for that
				/// duration, so calling it on the UI thread freezes the form until the beep ends.
				/// The default bool marshalling maps the return value to a Win32 BOOL, where false
				/// means the call failed.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint="Beep")]
				public static extern System.Boolean Beep(System.Int32 frequency, System.Int32 duration);

				/// <summary>
				/// Standard dispose pattern: disposing is true when reached through Dispose() and
				/// false when reached from a finalizer, and only the true path touches the managed
				/// components container.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
						// components stays null if it is never assigned, so the null check avoids
						// a NullReferenceException during disposal.
						if (disposing && components != null)
						{
								// Disposing the container disposes each component it holds.
								components.Dispose();
						}
						// Base disposal runs last, so the form's own resources are released only
						// after its components; leaving out this call would leave the base form
						// undisposed.
						base.Dispose(disposing);
				}
		}
}
