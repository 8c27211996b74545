/*
 * Shows a project's statement for the id cid in one of two layouts. The one-argument constructor
 * builds a Dll.Shou and a Dll.DuiXiangxi control from cid and puts one in each tab. The
 * two-argument constructor hides the tabs and docks a Dll.dui, built from cid and type, over the
 * whole form. On Load, a non-null dui1 marks the second layout. Otherwise iskh and isgb each hide
 * one tab, and they only take effect if set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 对账单：一个项目的收款（Dll.Shou）与对账明细（Dll.DuiXiangxi）；给出施工队时为该施工队的对账（Dll.dui）。
    /// iskh：只看收款；isgb：只看对账明细
    /// </summary>
    public class ShowDui : WinForm
    {
        public bool iskh = false;
        public bool isgb = false;
        /// <summary>
        /// Assigned only in the two-argument constructor, so it stays null in the tabbed layout.
        /// </summary>
        private Dll.dui dui1;

        private IContainer components = null;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;

        public ShowDui(string cid)
        {
            InitializeComponent();
            Dll.Shou shou = new Dll.Shou(cid);
            shou.Dock = DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(shou);
            Dll.DuiXiangxi xiangxi = new Dll.DuiXiangxi(cid);
            xiangxi.Dock = DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(xiangxi);
        }

        public ShowDui(string cid, string type)
        {
            InitializeComponent();
            this.tabControl1.Visible = false;
            dui1 = new Dll.dui(cid, type);
            dui1.Dock = DockStyle.Fill;
            this.Controls.Add(dui1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "收款";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "对账明细";
            // 
            // ShowDui
            // 
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ShowDui";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "对账单";
            this.Load += new System.EventHandler(this.ShowDui_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void ShowDui_Load(object sender, EventArgs e)
        {
            if (dui1 != null)
            {
                dui1.ins();
                return;
            }
            // If both flags are true, both tabs are hidden.
            if (iskh)
            {
                tabItem2.Visible = false;
            }
            if (isgb)
            {
                tabItem1.Visible = false;
            }
        }
    }
}
