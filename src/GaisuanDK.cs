/*
 * Lets the user create a budget library record in sm_moban or rename an existing one. The
 * constructor decides the mode: with an id, it reads the stored name into the text box and Save
 * updates that row; without one, Save inserts a new row. The form closes with DialogResult OK only
 * when the statement reports at least one affected row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 新建/改名一个概算定额库。概算库记在 sm_moban 中（类型“概算书模板”，MoBanEdit(…, 4) 列出的就是它们）；
    /// GaisuanDK(编号) 修改该库的名称，GaisuanDK() 新建一个。
    /// </summary>
    public class GaisuanDK : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private string id;

        public GaisuanDK()
        {
            InitializeComponent();
            this.Text = "添加概算库";
        }

        public GaisuanDK(string id2)
        {
            InitializeComponent();
            id = id2;
            this.Text = "修改库名称";
            object n = smDb.GetSingle("select mingcheng from sm_moban where id=@p0", id);
            if (n != null)
            {
                mingcheng.Text = n.ToString().TrimEnd();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A name made only of whitespace is refused, but a valid name is saved untrimmed.
            if (mingcheng.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入库名称");
                return;
            }
            int i;
            if (id == null)
            {
                // The new id is the 14-digit local time followed by a random number from 1000 to
                // 9998, 18 characters long.
                string nid = DateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(1000, 9999).ToString();
                // @p4 is reused, so the creation and modification times are the same text.
                i = smDb.ExecuteSql("insert into sm_moban(id,type,l,cid,mingcheng,jianli,xiugai) values(@p0,'概算书模板',@p1,@p2,@p3,@p4,@p4)",
                    nid, UserInfo.UserName, UserInfo.CompanyId, mingcheng.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                i = smDb.ExecuteSql("update sm_moban set mingcheng=@p0,xiugai=@p1 where id=@p2", mingcheng.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), id);
            }
            // A result of zero or less keeps the dialog open so the user can try again.
            if (i > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers Save and Esc triggers Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(9, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 17);
            this.labelX1.Text = "库名称：";
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(78, 10);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(220, 21);
            this.mingcheng.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(138, 44);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(223, 44);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 25);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // GaisuanDK
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(312, 80);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.mingcheng);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GaisuanDK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
