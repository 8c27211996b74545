/*
 * A dialog that edits four sign-off names for the current project (UserInfo.projid) in 工程基础. Load
 * copies an existing row into the four boxes. OK first tries an update and, if no row matched,
 * inserts one. On success it sets sure and closes with OK, and on failure it shows a message and
 * stays open. The Label and Box helpers build each label/box pair at the same y.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 设置当前工程（UserInfo.projid）预算会审单的四位签字人，存在工程基础中；确定后 sure 为 true。
    /// </summary>
    public class SetYshShi : GalnoRa.WinForm
    {
        /// <summary>
        /// Read by the caller after the dialog closes. It is true only after a save that affected a
        /// row.
        /// </summary>
        public bool sure = false;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX yusuanyuan;
        private DevComponents.DotNetBar.Controls.TextBoxX shejishi;
        private DevComponents.DotNetBar.Controls.TextBoxX xmjinli;
        private DevComponents.DotNetBar.Controls.TextBoxX shenheren;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public SetYshShi()
        {
            InitializeComponent();
        }

        private void SetYshShi_Load(object sender, EventArgs e)
        {
            DataTable dt = GalnoRa.smDb.Query("select yusuanyuan,shejishi,xmjinli,shenheren from 工程基础 where ProjectId=@p0", GalnoRa.UserInfo.projid).Tables[0];
            // If there is no row, the boxes stay empty. Only the first row is used, with trailing
            // padding removed.
            if (dt.Rows.Count > 0)
            {
                yusuanyuan.Text = dt.Rows[0]["yusuanyuan"].ToString().TrimEnd();
                shejishi.Text = dt.Rows[0]["shejishi"].ToString().TrimEnd();
                xmjinli.Text = dt.Rows[0]["xmjinli"].ToString().TrimEnd();
                shenheren.Text = dt.Rows[0]["shenheren"].ToString().TrimEnd();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The return value is used as the affected-row count. A result of 0 means the project
            // has no row yet, so the insert below follows.
            int i = GalnoRa.smDb.ExecuteSql("update 工程基础 set yusuanyuan=@p0,shejishi=@p1,xmjinli=@p2,shenheren=@p3 where ProjectId=@p4",
                yusuanyuan.Text.Trim(), shejishi.Text.Trim(), xmjinli.Text.Trim(), shenheren.Text.Trim(), GalnoRa.UserInfo.projid);
            if (i == 0)
            {
                i = GalnoRa.smDb.ExecuteSql("insert into 工程基础(ProjectId,yusuanyuan,shejishi,xmjinli,shenheren) values(@p0,@p1,@p2,@p3,@p4)",
                    GalnoRa.UserInfo.projid, yusuanyuan.Text.Trim(), shejishi.Text.Trim(), xmjinli.Text.Trim(), shenheren.Text.Trim());
            }
            // If neither statement affected a row, the dialog stays open with the same input.
            if (i > 0)
            {
                sure = true;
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
            // buttonX2 is also the CancelButton and carries DialogResult Cancel, so Esc takes this
            // path too.
            sure = false;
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

        private LabelX Label(string text, int y)
        {
            LabelX l = new LabelX();
            l.BackColor = Color.Transparent;
            l.Location = new Point(12, y);
            l.Size = new Size(66, 17);
            l.Text = text;
            return l;
        }

        private DevComponents.DotNetBar.Controls.TextBoxX Box(string name, int y, int tab)
        {
            DevComponents.DotNetBar.Controls.TextBoxX t = new DevComponents.DotNetBar.Controls.TextBoxX();
            // The box is shifted up 3 px so its text lines up with the label at the same y. Labels
            // start at x 12 and are 66 wide, and boxes start at x 82.
            t.Location = new Point(82, y - 3);
            t.Name = name;
            t.Size = new Size(160, 21);
            // Boxes take tab stops 1 to 4, ahead of the buttons at 5 and 6.
            t.TabIndex = tab;
            return t;
        }

        private void InitializeComponent()
        {
            this.labelX1 = Label("预算员：", 15);
            this.labelX2 = Label("设计师：", 45);
            this.labelX3 = Label("项目经理：", 75);
            this.labelX4 = Label("审核人：", 105);
            this.yusuanyuan = Box("yusuanyuan", 15, 1);
            this.shejishi = Box("shejishi", 45, 2);
            this.xmjinli = Box("xmjinli", 75, 3);
            this.shenheren = Box("shenheren", 105, 4);
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(40, 140);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(150, 140);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // SetYshShi
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(266, 182);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelX1, this.labelX2, this.labelX3, this.labelX4,
            this.yusuanyuan, this.shejishi, this.xmjinli, this.shenheren, this.buttonX1, this.buttonX2});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SetYshShi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会审签字人";
            this.Load += new System.EventHandler(this.SetYshShi_Load);
            this.ResumeLayout(false);
        }
    }
}
