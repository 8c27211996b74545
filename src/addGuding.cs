/*
 * Declares the fields of a DotNetBar-based Windows Forms dialog derived from GalnoRa.WinForm:
 * labels, text, numeric and date inputs grouped in panels, a data grid, buttons and a shortcut
 * menu. It also holds four private flags that record which mode the form is in. Because the class
 * is partial, every other declaration of addGuding shares these fields and flags. The Dispose
 * override releases the components container before the base form does its own cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using GalnoRa;

namespace dranoVia
{
	/// <summary>
	/// addGuding 的摘要说明。
	/// </summary>
	public partial class addGuding : GalnoRa.WinForm
	{
		/// <summary>
		/// Container for non-control components; it is the only object this class disposes itself,
		/// and Dispose checks it for null before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.GroupPanel jibenxingxi;
		private DevComponents.DotNetBar.LabelX labelX21;
		private DevComponents.DotNetBar.LabelX labelX20;
		private DevComponents.DotNetBar.LabelX labelX18;
		private DevComponents.DotNetBar.LabelX labelX17;
		private DevComponents.DotNetBar.LabelX labelX16;
		private DevComponents.DotNetBar.LabelX labelX15;
		private DevComponents.DotNetBar.LabelX labelX14;
		private DevComponents.DotNetBar.LabelX labelX13;
		private DevComponents.DotNetBar.LabelX labelX12;
		private DevComponents.DotNetBar.LabelX labelX11;
		private DevComponents.DotNetBar.LabelX labelX9;
		private DevComponents.DotNetBar.LabelX labelX10;
		private DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.Controls.TextBoxX gbrand;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.Controls.TextBoxX guige;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.Controls.TextBoxX xinghao;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.Controls.TextBoxX gonghuoshang;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		/// <summary>
		/// DataGridViewX is the DotNetBar grid built on the standard DataGridView, so the usual
		/// row, column and DataSource members apply.
		/// </summary>
		private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput baoxiuqizhi;
		private DevComponents.DotNetBar.LabelX labelX19;
		private DevComponents.DotNetBar.Controls.TextBoxX hzhiwu;
		private DevComponents.DotNetBar.LabelX labelX27;
		private DevComponents.DotNetBar.Controls.TextBoxX hchuanzhen;
		private DevComponents.DotNetBar.LabelX labelX26;
		private DevComponents.DotNetBar.Controls.TextBoxX hdizhi;
		private DevComponents.DotNetBar.LabelX labelX25;
		private DevComponents.DotNetBar.Controls.TextBoxX hdianhua;
		private DevComponents.DotNetBar.LabelX labelX24;
		private DevComponents.DotNetBar.Controls.TextBoxX hshouji;
		private DevComponents.DotNetBar.LabelX labelX23;
		private DevComponents.DotNetBar.Controls.TextBoxX hlianxiren;
		private DevComponents.DotNetBar.LabelX labelX22;
		/// <summary>
		/// IntegerInput holds whole numbers, while the DoubleInput fields below hold floating-point
		/// values and the DateTimeInput fields hold dates.
		/// </summary>
		private DevComponents.Editors.IntegerInput yijiacishu;
		private DevComponents.DotNetBar.LabelX labelX28;
		private DevComponents.DotNetBar.LabelX labelX35;
		private DevComponents.DotNetBar.LabelX labelX34;
		private DevComponents.DotNetBar.LabelX labelX33;
		private DevComponents.DotNetBar.LabelX labelX32;
		private DevComponents.DotNetBar.LabelX labelX31;
		private DevComponents.DotNetBar.LabelX labelX30;
		private DevComponents.DotNetBar.LabelX labelX29;
		private DevComponents.Editors.DoubleInput zhichanyijia;
		private DevComponents.Editors.DoubleInput zhejiuqisuanzhi;
		private DevComponents.Editors.DoubleInput yuezhejiuyushe;
		private DevComponents.Editors.DoubleInput yingfukuan;
		private DevComponents.Editors.DoubleInput zhidangqianzhejiu;
		private DevComponents.Editors.DoubleInput jingzhi;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput zhejiuqisuanri;
		private DevComponents.DotNetBar.LabelX labelX36;
		private DevComponents.DotNetBar.ButtonX buttonX3;
		private DevComponents.DotNetBar.ButtonX buttonX4;
		private DevComponents.DotNetBar.LabelX labelX38;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.Editors.DoubleInput jia;
		private DevComponents.DotNetBar.LabelX labelX37;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private DevComponents.DotNetBar.ButtonX buttonX13;
		private DevComponents.DotNetBar.ButtonX buttonX14;
		private DevComponents.DotNetBar.Controls.TextBoxX pass2;
		private DevComponents.DotNetBar.LabelX labelX39;
		private DevComponents.DotNetBar.LabelX labelX40;
		private DevComponents.DotNetBar.ButtonX buttonX12;
		private DevComponents.DotNetBar.ButtonX buttonX5;
		/// <summary>
		/// Shortcut menu from System.Windows.Forms; it only appears when assigned to a control's
		/// ContextMenuStrip property.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
		/// <summary>
		/// The fields from here to beizhu are public, unlike every other field in this class, so
		/// code outside the class can read or set these controls directly.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX danwei;
		public DevComponents.DotNetBar.Controls.TextBoxX gname;
		public DevComponents.Editors.DoubleInput yuanzhi;
		public DevComponents.DotNetBar.Controls.TextBoxX gid;
		public DevComponents.DotNetBar.Controls.TextBoxX num;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput goumairiqi;
		public DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
		public DevComponents.DotNetBar.Controls.TextBoxX fujian;
		public DevComponents.DotNetBar.Controls.TextBoxX shiyongren;
		public DevComponents.DotNetBar.Controls.TextBoxX beizhu;
		private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 付款凭证ToolStripMenuItem;
		
		#region 设计器生成的代码
		/// <summary>
		/// Each of the four flags starts at its default of false or 0, so a new form begins with
		/// all special modes off.
		/// </summary>
		private bool cha=false;  //指明是否是插促模式
		/// <summary>
		/// An int rather than a bool; only 0 and 1 are given a meaning, so any other value has no
		/// stated behaviour.
		/// </summary>
		private int update=0 ;//等于0是普通模式。等于1是修改模式。
		private bool first=false;//是否是首次保存
		private bool zf=false;//是否是作废模式
		#endregion

		/// <summary>
		/// Standard Windows Forms dispose pattern: Dispose() calls this with true, and a finalizer
		/// would call it with false.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects such as the components container may only be touched when disposing
			// is true; during finalization they may already have been collected.
			if( disposing )
			{
				// Skips disposal when the container was never assigned, so disposing the form does
				// not throw on a null reference.
				if(components != null)
					components.Dispose();

			}
			// Runs in both cases so the base form still releases its window handle and child
			// controls.
			base.Dispose( disposing );
		}


	}
}
