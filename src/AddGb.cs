/*
 * Edits one purchase row in smoa_goumai, keyed by msgrid. The constructor first fills the category
 * with leixing, then load() overwrites every field from an existing row and clears xin, so saving
 * updates rather than inserts. Saving writes the amount jine as quantity × unit price, the date as
 * yyyy-MM-dd and the current user name, then closes with DialogResult.OK. When bianji is false,
 * zhidu() locks the inputs and hides the save button, leaving a view-only form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 购买：一笔购买（类别、名称、数量、单价、日期、备注，金额=数量×单价），按 msgrid 存于 smoa_goumai；
    /// leixing 是新单的类别；没有该单时保存即新建；bianji 为 false 时只能查看
    /// </summary>
    public class AddGb : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string msgrid;
        /// <summary>
        /// Stays true until load() finds a row; buttonX1_Click uses it to choose between insert and
        /// update.
        /// </summary>
        private bool xin = true;

        public AddGb(string msgrid, string leixing, bool bianji)
        {
            InitializeComponent();
            this.msgrid = msgrid;
            // Set before load(), so a found row's leixing replaces it; for a new record this is
            // the only preset field.
            textBoxX1.Text = leixing;
            load();
            if (!bianji)
            {
                zhidu();
            }
        }

        private void load()
        {
            // Only Rows[0] is read, so any further rows with the same msgrid are ignored.
            DataTable dt = smDb.Query("select * from smoa_goumai where msgrid=@p0", msgrid).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            xin = false;
            DataRow row = dt.Rows[0];
            textBoxX1.Text = row["leixing"].ToString();
            textBoxX2.Text = row["mingcheng"].ToString();
            // A NULL quantity or price shows as 0, and saving then writes 0 back.
            doubleInput1.Value = row["shuliang"] == DBNull.Value ? 0 : Convert.ToDouble(row["shuliang"]);
            doubleInput2.Value = row["danjia"] == DBNull.Value ? 0 : Convert.ToDouble(row["danjia"]);
            DateTime riqid;
            // The date is parsed from the column's string form; if it is NULL or unparsable, the
            // control keeps its default value.
            if (DateTime.TryParse(row["riqi"].ToString(), out riqid))
            {
                dateTimeInput1.Value = riqid;
            }
            textBoxX3.Text = row["beizhu"].ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (xin)
            {
                // Text fields are trimmed and numbers are stored as entered, with jine computed
                // here. For example, quantity 3 and price 2.5 store jine 7.5.
                smDb.ExecuteSql("insert into smoa_goumai(msgrid,leixing,mingcheng,shuliang,danjia,riqi,beizhu,jine,username) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    msgrid, textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), doubleInput1.Value, doubleInput2.Value, dateTimeInput1.Value.ToString("yyyy-MM-dd"), textBoxX3.Text.Trim(), doubleInput1.Value * doubleInput2.Value, UserInfo.UserName);
            }
            else
            {
                // The update also replaces username with the current user. msgrid goes last
                // because it fills @p8 in the where clause.
                smDb.ExecuteSql("update smoa_goumai set leixing=@p0,mingcheng=@p1,shuliang=@p2,danjia=@p3,riqi=@p4,beizhu=@p5,jine=@p6,username=@p7 where msgrid=@p8",
                    textBoxX1.Text.Trim(), textBoxX2.Text.Trim(), doubleInput1.Value, doubleInput2.Value, dateTimeInput1.Value.ToString("yyyy-MM-dd"), textBoxX3.Text.Trim(), doubleInput1.Value * doubleInput2.Value, UserInfo.UserName, msgrid);
            }
            // OK tells the caller that a save happened; the cancel handler closes without setting
            // it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void zhidu()
        {
            textBoxX1.ReadOnly = true;
            textBoxX2.ReadOnly = true;
            doubleInput1.Enabled = false;
            doubleInput2.Enabled = false;
            dateTimeInput1.Enabled = false;
            textBoxX3.ReadOnly = true;
            // Hiding save is what makes the form view-only; cancel stays visible so the form can
            // still be closed.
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

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.doubleInput2 = new DevComponents.Editors.DoubleInput();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "类别";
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
            this.labelX2.Text = "名称";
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
            this.labelX3.Text = "数量";
            // 
            // doubleInput1
            // 
            this.doubleInput1.Location = new System.Drawing.Point(96, 70);
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.Size = new System.Drawing.Size(260, 21);
            this.doubleInput1.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "单价";
            // 
            // doubleInput2
            // 
            this.doubleInput2.Location = new System.Drawing.Point(96, 99);
            this.doubleInput2.Name = "doubleInput2";
            this.doubleInput2.Size = new System.Drawing.Size(260, 21);
            this.doubleInput2.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 128);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "购买日期";
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.Location = new System.Drawing.Point(96, 128);
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new System.Drawing.Size(260, 21);
            this.dateTimeInput1.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(12, 157);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "备注";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Location = new System.Drawing.Point(96, 157);
            this.textBoxX3.Multiline = true;
            this.textBoxX3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(260, 60);
            this.textBoxX3.TabIndex = 5;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(96, 231);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(200, 231);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddGb
            // 
            this.ClientSize = new System.Drawing.Size(372, 271);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.doubleInput2);
            this.Controls.Add(this.dateTimeInput1);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddGb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "购买";
            this.ResumeLayout(false);
        }
    }
}
