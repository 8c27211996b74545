/*
 * Creates or edits one item of a schedule in z_p_gt, storing the owning schedule key bid as zfid.
 * The single-argument constructor leaves id null for a new item. The two-argument constructor sets
 * id, so the Load handler reads that row into the controls and relabels the save button. The save
 * handler validates the name and the date order, then inserts or updates by the same id test and
 * closes with OK when a row was written. The item's colour lives in the yanse button's background
 * and is saved as an ARGB integer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    /// <summary>
    /// 制作/修改进度表的一项（z_p_gt，zfid 为进度表 z_p_xm 的 kid），ShowjinDu2 列出，mZongJ 画成甘特图。
    /// </summary>
    public class AddJinDu2 : GalnoRa.WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX mingcheng;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaishi;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput jieshu;
        private DevComponents.DotNetBar.Controls.TextBoxX gongqi;
        private DevComponents.DotNetBar.Controls.TextBoxX leixing;
        private DevComponents.DotNetBar.Controls.TextBoxX beizhu;
        private System.Windows.Forms.RichTextBox shuoming;
        private DevComponents.DotNetBar.ButtonX yanse;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Set by both constructors but written only on insert, so an update never moves an item to
        /// another schedule.
        /// </summary>
        string bid; //进度表
        /// <summary>
        /// Null means a new item; Load and the save handler both branch on it.
        /// </summary>
        string id; //要修改的项

        public AddJinDu2(string bid2)
        {
            InitializeComponent();
            bid = bid2;
        }

        public AddJinDu2(string id2, string bid2)
        {
            InitializeComponent();
            id = id2;
            bid = bid2;
        }

        private void AddJinDu2_Load(object sender, EventArgs e)
        {
            // Both dates start at today's midnight, so a new item defaults to a same-day span,
            // which the date check allows.
            kaishi.Value = DateTime.Now.Date;
            jieshu.Value = DateTime.Now.Date;
            if (id == null)
            {
                return;
            }
            buttonX1.Text = "修改";
            DataTable dt = GalnoRa.smDb.Query("select * from z_p_gt where id=@p0", id).Tables[0];
            if (dt.Rows.Count > 0)
            {
                mingcheng.Text = dt.Rows[0]["g_name"].ToString().TrimEnd();
                // Both dates share one try block, so a bad g_start also leaves g_end at today.
                try
                {
                    kaishi.Value = Convert.ToDateTime(dt.Rows[0]["g_start"]);
                    jieshu.Value = Convert.ToDateTime(dt.Rows[0]["g_end"]);
                }
                catch
                { }
                gongqi.Text = dt.Rows[0]["g_time"].ToString().TrimEnd();
                leixing.Text = dt.Rows[0]["g_type"].ToString().TrimEnd();
                beizhu.Text = dt.Rows[0]["g_ps"].ToString().TrimEnd();
                shuoming.Text = dt.Rows[0]["g_script"].ToString().TrimEnd();
                try
                {
                    // gcolor holds the integer written by ToArgb on save, and FromArgb restores
                    // it, for example -1 back to white; a DBNull or non-numeric value leaves the
                    // button white.
                    yanse.BackColor = Color.FromArgb(Convert.ToInt32(dt.Rows[0]["gcolor"]));
                }
                catch
                { }
            }
        }

        private void yanse_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and the button changes only when the user
            // confirms with OK.
            ColorDialog cd = new ColorDialog();
            cd.Color = yanse.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                yanse.BackColor = cd.Color;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (mingcheng.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入名称！");
                return;
            }
            // The comparison uses the full values while saving keeps only their Date part; equal
            // dates pass.
            if (jieshu.Value < kaishi.Value)
            {
                MessageBoxEx.Show("结束日期不能早于开始日期！");
                return;
            }
            int i;
            if (id == null)
            {
                // The default white background is stored as -1, because ToArgb of opaque white is
                // 0xFFFFFFFF read as a signed int.
                i = GalnoRa.smDb.ExecuteSql("insert into z_p_gt(zfid,g_name,g_start,g_end,g_time,g_type,g_ps,g_script,gcolor) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    bid, mingcheng.Text.Trim(), kaishi.Value.Date, jieshu.Value.Date, gongqi.Text, leixing.Text, beizhu.Text, shuoming.Text, yanse.BackColor.ToArgb());
            }
            else
            {
                i = GalnoRa.smDb.ExecuteSql("update z_p_gt set g_name=@p0,g_start=@p1,g_end=@p2,g_time=@p3,g_type=@p4,g_ps=@p5,g_script=@p6,gcolor=@p7 where id=@p8",
                    mingcheng.Text.Trim(), kaishi.Value.Date, jieshu.Value.Date, gongqi.Text, leixing.Text, beizhu.Text, shuoming.Text, yanse.BackColor.ToArgb(), id);
            }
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
        /// Builds a transparent label at x 9 and the given y; each y sits three pixels below its
        /// field's top, for example 13 for the name box at 10.
        /// </summary>
        private LabelX Label(string text, int y)
        {
            LabelX l = new LabelX();
            l.BackColor = Color.Transparent;
            l.Location = new Point(9, y);
            l.Size = new Size(66, 17);
            l.Text = text;
            return l;
        }

        /// <summary>
        /// AcceptButton sends Enter to save, and CancelButton sends Escape to buttonX2, whose
        /// Cancel DialogResult also closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = Label("名称：", 13);
            this.labelX2 = Label("开始日期：", 41);
            this.labelX3 = Label("结束日期：", 69);
            this.labelX4 = Label("工期：", 97);
            this.labelX5 = Label("类型：", 125);
            this.labelX6 = Label("备注：", 153);
            this.labelX7 = Label("说明：", 181);
            this.mingcheng = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.kaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.jieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.gongqi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.leixing = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.beizhu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.shuoming = new System.Windows.Forms.RichTextBox();
            this.yanse = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(78, 10);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.Size = new System.Drawing.Size(200, 21);
            this.mingcheng.TabIndex = 1;
            // 
            // yanse
            // 
            this.yanse.Location = new System.Drawing.Point(286, 9);
            this.yanse.Name = "yanse";
            this.yanse.Size = new System.Drawing.Size(60, 23);
            this.yanse.BackColor = System.Drawing.Color.White;
            this.yanse.TabIndex = 2;
            this.yanse.Text = "颜色";
            this.yanse.Click += new System.EventHandler(this.yanse_Click);
            // 
            // kaishi
            // 
            this.kaishi.Location = new System.Drawing.Point(78, 38);
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new System.Drawing.Size(120, 21);
            this.kaishi.TabIndex = 3;
            // 
            // jieshu
            // 
            this.jieshu.Location = new System.Drawing.Point(78, 66);
            this.jieshu.Name = "jieshu";
            this.jieshu.Size = new System.Drawing.Size(120, 21);
            this.jieshu.TabIndex = 4;
            // 
            // gongqi
            // 
            this.gongqi.Location = new System.Drawing.Point(78, 94);
            this.gongqi.Name = "gongqi";
            this.gongqi.Size = new System.Drawing.Size(120, 21);
            this.gongqi.TabIndex = 5;
            // 
            // leixing
            // 
            this.leixing.Location = new System.Drawing.Point(78, 122);
            this.leixing.Name = "leixing";
            this.leixing.Size = new System.Drawing.Size(268, 21);
            this.leixing.TabIndex = 6;
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(78, 150);
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(268, 21);
            this.beizhu.TabIndex = 7;
            // 
            // shuoming
            // 
            this.shuoming.Location = new System.Drawing.Point(78, 178);
            this.shuoming.Name = "shuoming";
            this.shuoming.Size = new System.Drawing.Size(268, 70);
            this.shuoming.TabIndex = 8;
            this.shuoming.Text = "";
            // 
            // buttonX1
            // 
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(90, 260);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(210, 260);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddJinDu2
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(358, 300);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelX1, this.labelX2, this.labelX3, this.labelX4, this.labelX5, this.labelX6, this.labelX7,
            this.mingcheng, this.yanse, this.kaishi, this.jieshu, this.gongqi, this.leixing, this.beizhu, this.shuoming,
            this.buttonX1, this.buttonX2});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddJinDu2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进度表项目";
            this.Load += new System.EventHandler(this.AddJinDu2_Load);
            this.ResumeLayout(false);
        }
    }
}
