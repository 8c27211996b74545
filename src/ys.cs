/*
 * Lists the company's sm_moban rows, filtered by key and optionally by name and type, and returns
 * the user's pick through public fields. The constructors only set the filters, and ys_Load
 * queries with them. Confirming writes sid, isysgs and istc and clears isCancel; any other close
 * leaves isCancel true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 选择预算书/报价书：列出 sm_moban 中编号以 key 开头（或名称含 key）的文件，可按名称和类型
    /// （1 预算书模板，2 报价书模板，3 材料选配模板，4 概算书模板）再筛选。选中后确定：sid 为所选编号，isCancel 为 false，
    /// isysgs 表示选的是预算书，istc 表示选的是套餐。
    /// </summary>
    public class ys : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        public bool isCancel = true;
        public string sid;
        public bool isysgs;
        public bool istc;
        private string key;
        private string name = "";
        private string type = "";

        public ys(string key2)
        {
            InitializeComponent();
            // A null key becomes empty, which gives the patterns % and %%, and these match every
            // non-null id and name.
            key = key2 ?? "";
        }

        public ys(string key2, bool ysh)
            : this(key2)
        {
            if (ysh)
            {
                // When ysh is false, type stays empty, and the @p4='' test in the query treats an
                // empty type as no type filter.
                type = TypeName(1);
            }
        }

        public ys(string key2, string name2, int type2)
            : this(key2)
        {
            name = name2 ?? "";
            // A type2 outside 1 to 4 maps to the empty string, which disables the type filter.
            type = TypeName(type2);
        }

        private static string TypeName(int i)
        {
            switch (i)
            {
                case 1: return "预算书模板";
                case 2: return "报价书模板";
                case 3: return "材料选配模板";
                case 4: return "概算书模板";
            }
            return "";
        }

        private void ys_Load(object sender, EventArgs e)
        {
            // The key matches as an id prefix or a name substring, so key A1 gives A1% and %A1%.
            // The name filter must also match, and rows are sorted newest first.
            dataGridViewX1.DataSource = smDb.Query("select id as 编号, mingcheng as 名称, type as 类型, mianji as 面积, jianli as 建立时间 from sm_moban where cid=@p0 and (id like @p1 or mingcheng like @p2) and mingcheng like @p3 and (@p4='' or type=@p4) order by jianli desc",
                UserInfo.CompanyId, key + "%", "%" + key + "%", "%" + name + "%", type).Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            sid = dataGridViewX1.CurrentRow.Cells["编号"].Value.ToString().TrimEnd();
            string t = dataGridViewX1.CurrentRow.Cells["类型"].Value.ToString();
            isysgs = t.IndexOf("预算") != -1;
            // Both flags come from substrings of the stored type text, so type 1 text makes isysgs
            // true.
            istc = t.IndexOf("套餐") != -1;
            isCancel = false;
            this.Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            isCancel = true;
            this.Close();
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has RowIndex -1, so it does not confirm.
            if (e.RowIndex >= 0)
            {
                buttonX1_Click(sender, e);
            }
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
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(560, 300);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(416, 322);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(497, 322);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // ys
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(584, 358);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择预算书";
            this.Load += new System.EventHandler(this.ys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
