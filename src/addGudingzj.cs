/*
 * Declares the controls that make up this form and the few state fields it keeps, and overrides
 * Dispose so the form's component container is released when the form is disposed. The controls
 * are DotNetBar text, date, integer and double inputs, labels, group panels, buttons and a data
 * grid, plus a standard WinForms context menu and group box. They are only declared here and
 * nothing shown assigns them. Dispose frees the container first and then hands off to the base
 * form, in that order.
 */
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;


namespace dranoVia
{
	public partial class addGudingzj : WinForm
	{
        /// <summary>
        /// Holds the components that Dispose releases. It can be null, so Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel jibenxingxi;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX danwei;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX gbrand;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX guige;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX xinghao;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// goumairiqi, baoxiuqizhi and zhejiuqisuanri are DateTimeInput controls, so they hold
        /// DateTime values rather than free text.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput goumairiqi;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX gonghuoshang;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX gname;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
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
        /// yijiacishu is an IntegerInput, so it yields whole numbers, unlike the DoubleInput fields
        /// declared after it.
        /// </summary>
        private DevComponents.Editors.IntegerInput yijiacishu;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        /// <summary>
        /// zhichanyijia, yuanzhi, yingfukuan and zhidangqianzhejiu are DoubleInput controls, as are
        /// jia, jingzhi, zhejiuqisuanzhi and yuezhejiuyushe further down; all of them hold double
        /// values.
        /// </summary>
        private DevComponents.Editors.DoubleInput zhichanyijia;
        private DevComponents.Editors.DoubleInput yuanzhi;
        private DevComponents.Editors.DoubleInput yingfukuan;
        private DevComponents.Editors.DoubleInput zhidangqianzhejiu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput zhejiuqisuanri;
        private DevComponents.DotNetBar.Controls.TextBoxX gid;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.Editors.DoubleInput jia;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX shiyongren;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.Controls.TextBoxX pass2;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.Controls.TextBoxX num;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        /// <summary>
        /// A standard WinForms context menu. The five ToolStripMenuItem fields below use Chinese
        /// identifiers, which C# allows, and code must refer to them by exactly those names.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 审核ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private GroupBox groupBox1;
        private DevComponents.Editors.DoubleInput jingzhi;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.Editors.DoubleInput zhejiuqisuanzhi;
        private DevComponents.Editors.DoubleInput yuezhejiuyushe;
        /// <summary>
        /// pingzheng and fujian are the only public control fields, so code outside this class can
        /// reach these two text boxes directly. Making them private would break any such caller.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX pingzheng;
        public DevComponents.DotNetBar.Controls.TextBoxX fujian;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 付款凭证ToolStripMenuItem;
        /// <summary>
        /// cha, update and first have no access modifier and are therefore private. As fields they
        /// start at false, 0 and false.
        /// </summary>
        bool cha;
        int update;
        bool first;

		/// <summary>
		/// disposing is true when called through Dispose() and false when called from a finalizer.
		/// Managed components are released only in the first case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
                // Skips the call when no container exists, which avoids a NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
			}
			// Runs whether or not disposing is true, so the base form always frees its own window
			// handle and resources. Leaving it out would leak them.
			base.Dispose(disposing);
		}



	}
}
