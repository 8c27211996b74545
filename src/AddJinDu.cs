/*
 * Shows one row of the jinDu table, found by id, for viewing or editing. The constructor loads the
 * row into seven fields, then locks them all and hides save when bianji is false. load clears the
 * xin flag only when the row exists. The save handler relies on that flag to refuse writing when
 * nothing was found; otherwise it updates every field of that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 进度：查看或修改进度表 jinDu 的一道工序（名称、编号、工序、前置工序、负责人、开始日、已启动），
    /// 按 id 找到该行；bianji 为 false 时只能查看
    /// </summary>
    public class AddJinDu : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string id;
        /// <summary>
        /// Stays true when load finds no row with this id, which blocks saving.
        /// </summary>
        private bool xin = true;

        public AddJinDu(string id, bool bianji)
        {
            InitializeComponent();
            this.id = id;
            load();
            if (!bianji)
            {
                zhidu();
            }
        }

        private void load()
        {
            DataTable dt = smDb.Query("select * from jinDu where id=@p0", id).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["pcode"].ToString();
            textBoxX2.Text = row["num"].ToString();
            textBoxX3.Text = row["item"].ToString();
            textBoxX4.Text = row["pro"].ToString();
            textBoxX5.Text = row["manager"].ToString();
            DateTime timed;
            // A DBNull time becomes an empty string, which TryParse rejects, so the picker keeps
            // its default value.
            if (DateTime.TryParse(row["time"].ToString(), out timed))
            {
                dateTimeInput1.Value = timed;
            }
            textBoxX6.Text = row["isStart"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xin)
            {
                MessageBoxEx.Show("该工序已不存在");
                return;
            }
            // Text is trimmed before writing, and the date is stored as a yyyy-MM-dd string that
            // matches the picker's custom format, so any time of day is dropped.
            smDb.ExecuteSql("update jinDu set pcode=@p0,num=@p1,item=@p2,pro=@p3,manager=@p4,time=@p5,isStart=@p6 where id=@p7",
                textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), textBoxX3.Text.Trim(), textBoxX4.Text.Trim(), textBoxX5.Text.Trim(), dateTimeInput1.Value.ToString("yyyy-MM-dd"), textBoxX6.Text.Trim(), id);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In read-only mode the text fields stay selectable but cannot be edited, the date picker
        /// is disabled outright, and with save hidden only cancel remains.
        /// </summary>
        private void zhidu()
        {
            textBoxX1.ReadOnly = true;
            textBoxX2.ReadOnly = true;
            textBoxX3.ReadOnly = true;
            textBoxX4.ReadOnly = true;
            textBoxX5.ReadOnly = true;
            dateTimeInput1.Enabled = false;
            textBoxX6.ReadOnly = true;
            buttonX1.Visible = false;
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
        /// Seven label and field pairs sit 29 pixels apart vertically, from y 12 to y 186, with
        /// both buttons below at y 221.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX5 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "名称";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Location = new System.Drawing.Point(96, 12);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(260, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "编号";
            // 
            // textBoxX2
            // 
            this.textBoxX2.Location = new System.Drawing.Point(96, 41);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(260, 21);
            this.textBoxX2.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "工序";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 70);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(260, 21);
            this.textBoxX3.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "前置工序";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Location = new System.Drawing.Point(96, 99);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(260, 21);
            this.textBoxX4.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 128);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "负责人";
            // 
            // textBoxX5
            // 
            this.textBoxX5.Location = new System.Drawing.Point(96, 128);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(260, 21);
            this.textBoxX5.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 157);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "开始日";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.Location = new System.Drawing.Point(96, 157);
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput1.TabIndex = 5;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 186);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 21);
            this.labelX7.Text = "已启动";
            // 
            // textBoxX6
            // 
            this.textBoxX6.Location = new System.Drawing.Point(96, 186);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(260, 21);
            this.textBoxX6.TabIndex = 6;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 221);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 221);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddJinDu
            // 
            this.ClientSize = new System.Drawing.Size(372, 261);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.textBoxX5);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.textBoxX6);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddJinDu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工序进度";
            this.ResumeLayout(false);
        }
    }
}
