/*
 * Reads one department's name and manager from dali by did when the form loads, and writes edits
 * back with an update on the same key. Save closes with OK only when the update reports more than
 * zero affected rows; otherwise a failure message keeps the form open. In view-only mode the text
 * boxes are read-only and save is hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 部门资料：一个部门（dali，did 为编号）的名称和经理；cha 为 true 时只看，否则可修改保存
    /// </summary>
    public class AddBuc : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX dname;
        private DevComponents.DotNetBar.Controls.TextBoxX dmanger;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string did;

        public AddBuc(string did2, bool cha)
        {
            InitializeComponent();
            // A null id becomes an empty string, so Trim cannot throw.
            did = (did2 ?? "").Trim();
            if (cha)
            {
                buttonX1.Visible = false;
                dname.ReadOnly = true;
                dmanger.ReadOnly = true;
            }
        }

        private void AddBuc_Load(object sender, EventArgs e)
        {
            DataTable t = smDb.Query("select dname,dmanger from dali where did=@p0", did).Tables[0];
            // With no match, both boxes stay empty.
            if (t.Rows.Count > 0)
            {
                dname.Text = t.Rows[0]["dname"].ToString().Trim();
                dmanger.Text = t.Rows[0]["dmanger"].ToString().Trim();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // No department is ever inserted here: a did with no row updates zero rows and ends in
            // the failure message.
            if (smDb.ExecuteSql("update dali set dname=@p0,dmanger=@p1 where did=@p2", dname.Text.Trim(), dmanger.Text.Trim(), did) > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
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
            this.dname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dmanger = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "部门名称";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "部门经理";
            // 
            // dname
            // 
            this.dname.Location = new System.Drawing.Point(78, 14);
            this.dname.Name = "dname";
            this.dname.Size = new System.Drawing.Size(180, 21);
            this.dname.TabIndex = 0;
            // 
            // dmanger
            // 
            this.dmanger.Location = new System.Drawing.Point(78, 46);
            this.dmanger.Name = "dmanger";
            this.dmanger.Size = new System.Drawing.Size(180, 21);
            this.dmanger.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 84);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(150, 84);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // AddBuc
            // 
            this.ClientSize = new System.Drawing.Size(280, 124);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dname);
            this.Controls.Add(this.dmanger);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddBuc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "部门资料";
            this.Load += new System.EventHandler(this.AddBuc_Load);
            this.ResumeLayout(false);
        }
    }
}
