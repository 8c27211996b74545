using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dranoVia.fenreRa;

namespace dranoVia
{
    public class Form1 : GalnoRa.WinForm
    {
        // Fields
        private IContainer components = null;
        public DataGridViewX yszongbiao;
        private BackgroundWorker backgroundWorker1;
        // Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form1));
            yszongbiao = new DataGridViewX();
            backgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)yszongbiao).BeginInit();
            ((Control)this).SuspendLayout();
            yszongbiao.AllowUserToAddRows = false;
            yszongbiao.AllowUserToResizeRows = false;
            yszongbiao.BackgroundColor = Color.White;
            yszongbiao.BorderStyle = BorderStyle.None;
            yszongbiao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(@"宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            yszongbiao.DefaultCellStyle = defaultCellStyle;
            yszongbiao.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            yszongbiao.Location = new Point(-1, 2);
            yszongbiao.Name = "";
            yszongbiao.RowHeadersVisible = false;
            yszongbiao.RowTemplate.Height = 0x1b;
            yszongbiao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            yszongbiao.Size = new Size(0x33a, 550);
            yszongbiao.TabIndex = 3;
            yszongbiao.UseCustomBackgroundColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x339, 0x227);
            base.Controls.Add(yszongbiao);
            this.DoubleBuffered = true;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "Form1";
            this.Text = "估算分析";
            base.Load += new EventHandler(Form1_Load);
            ((ISupportInitialize)yszongbiao).EndInit();
            ((Control)this).ResumeLayout(false);
        }

        public Form1()
        {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            LoadZb();
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadZb()
        {
            string projid = GalnoRa.UserInfo.projid;
            if (projid != null)
            {
                string strSQL = "select * from Company where CompanyId = '" + EscapeSql(GalnoRa.UserInfo.CompanyId.ToString()) + "' and CompanyType = 4 and ProjLevel = " + GalnoRa.UserInfo.projLevel + " and ItemID = '" + EscapeSql(GalnoRa.UserInfo.projid) + "';"
                + "select RsOverView.ItemPlan,Item.Name,Item.ParentID,RsOverView.ExecItem,Item.Unit,Rsoverview.Idx,'' as Formula,1 as '会计期',Dica,Dist,isnull((select sum(Work) from Sbip where Sbip.ItemId = Rsoverview.ItemPlan and year = "+DateTime.Now.Year+"),0) as LJ from Item,RsOverView where Item.ItemTypeID = '1' and Item.TopLevelId = '1' and Item.ItemID = Rsoverview.ItemPlan order by idx,rsoverview.itemplan";
                DataSet ds = GalnoRa.smDb.Query(strSQL);
                if (ds.Tables.Count > 0)
                {
                    smData.getjiage(ds.Tables[1],ds.Tables[0],GalnoRa.UserInfo.projid);
                }
                DataGridViewTextBoxColumn code = new DataGridViewTextBoxColumn();
                code.Name = "Code";
                code.DataPropertyName = "Code";
                code.HeaderText = "造价节";
                code.Width = 69;
                code.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewTextBoxColumn EngName = new DataGridViewTextBoxColumn();
                EngName.DataPropertyName = "EngName";
                EngName.HeaderText = "清单子目名称";
                EngName.Name = "EngName";
                EngName.Width = 180;
                EngName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                EngName.Visible = false;

                DataGridViewTextBoxColumn UsEngName = new DataGridViewTextBoxColumn();
                UsEngName.DataPropertyName = "UsEngName";
                UsEngName.HeaderText = "工程管理单位";
                UsEngName.Name = "UsEngName";
                UsEngName.Width = 150;

                DataGridViewTextBoxColumn UOM = new DataGridViewTextBoxColumn();
                UOM.DataPropertyName = "UOM";
                UOM.HeaderText = "单位";
                UOM.Name = "UOM";
                UOM.Width = 125;
                UOM.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn UsEngNameId = new DataGridViewTextBoxColumn();
                UsEngNameId.DataPropertyName = "UsEngNameId";
                UsEngNameId.HeaderText = "工程管理简码";
                UsEngNameId.Name = "UsEngNameId";
                UsEngNameId.Width = 210;
                DataGridViewTextBoxColumn columnFormula = new DataGridViewTextBoxColumn();
                columnFormula.DataPropertyName = "Formula";
                columnFormula.HeaderText = null;
                columnFormula.Visible = false;
                columnFormula.Name = "Formula";
                DataGridViewTextBoxColumn columnColumnDist = new DataGridViewTextBoxColumn();
                columnColumnDist.DataPropertyName = "Dist";
                columnColumnDist.HeaderText = null;
                columnColumnDist.Visible = false;
                columnColumnDist.Name = "Dist";
                columnColumnDist.DefaultCellStyle.Format = "n2";
                DataGridViewTextBoxColumn plantype = new DataGridViewTextBoxColumn();
                plantype.Name = "plantype";
                plantype.DataPropertyName = "PlanType";
                plantype.HeaderText = "业主预估价";
                plantype.Width = 210;
                yszongbiao.DataSource = GalnoRa.smDb.Query("select RsOverView.ItemPlan,Item.Name,Item.ParentID,RsOverView.ExecItem,Item.Unit,Rsoverview.Idx,'' as Formula,1 as '会计期',Dica,Dist from Item,RsOverView where Rsoverview.ItemPlan = '" + EscapeSql(GalnoRa.UserInfo.projid) + "' and Item.ItemTypeID = '1' and Item.TopLevelId !='1' and Item.ItemID = Rsoverview.ItemPlan order by idx,rsoverview.itemplan").Tables[0];
                if (yszongbiao.Rows.Count > 0)
                {
                    yszongbiao.Rows[0].Selected = false;
                }
                yszongbiao.Columns.Clear();
                yszongbiao.Columns.AddRange(new DataGridViewColumn[] { code, EngName, UsEngNameId, UsEngName, plantype, UOM, columnFormula, columnColumnDist });
                installzb();
            }
        }

        private void installzb()
        {
            for (int m = 0; m < this.yszongbiao.Rows.Count; m++)
            {
                int flag1 = m % 2;
                if (flag1 != 1)
                {
                    yszongbiao.Rows[m].DefaultCellStyle.BackColor =
                                        Color.FromArgb(233, 244, 251);
                }
                else
                {
                    DataGridViewRow row = this.yszongbiao.Rows[m];
                    row.DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
    }
}
