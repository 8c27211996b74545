/*
 * Lists and adds inspection records (xunjian) for one project, identified by the pid passed to the
 * constructor. The constructor loads the grid at once, and each added record triggers a reload.
 * New records take the chosen date, the current user as inspector and the typed text. Records are
 * never edited or deleted here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 工程（pid）的巡检记录（xunjian）：列出并添加
    /// </summary>
    public class Xuan3 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;
        private LabelX labelX1;
        private DateTimeInput riqi;
        private LabelX labelX2;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        /// <summary>
        /// Every query and insert on this form is limited to this project id.
        /// </summary>
        private string pid;

        public Xuan3(string pid)
        {
            InitializeComponent();
            this.pid = pid;
            riqi.Value = DateTime.Now;
            // The grid is loaded before the form is shown, so it already holds the project's
            // records when it opens.
            datab();
        }

        private void datab()
        {
            // With auto-generation off, only the four columns defined below appear. Clearing first
            // keeps repeated reloads from stacking duplicate columns.
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.Columns.Clear();
            DataGridViewTextBoxColumn c_id = new DataGridViewTextBoxColumn();
            c_id.Name = "id";
            c_id.DataPropertyName = "id";
            // The id is bound but kept hidden.
            c_id.Visible = false;
            dataGridViewX1.Columns.Add(c_id);
            DataGridViewTextBoxColumn c_riqi = new DataGridViewTextBoxColumn();
            c_riqi.Name = "riqi";
            c_riqi.DataPropertyName = "riqi";
            c_riqi.HeaderText = "巡检日期";
            dataGridViewX1.Columns.Add(c_riqi);
            DataGridViewTextBoxColumn c_jcren = new DataGridViewTextBoxColumn();
            c_jcren.Name = "jcren";
            c_jcren.DataPropertyName = "jcren";
            c_jcren.HeaderText = "巡检人";
            dataGridViewX1.Columns.Add(c_jcren);
            DataGridViewTextBoxColumn c_neirong = new DataGridViewTextBoxColumn();
            c_neirong.Name = "neirong";
            c_neirong.DataPropertyName = "neirong";
            c_neirong.HeaderText = "巡检情况";
            // Only the text column fills the remaining width, so long descriptions get the most
            // space.
            c_neirong.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewX1.Columns.Add(c_neirong);
            // Newest inspections come first.
            dataGridViewX1.DataSource = smDb.Query("select id,riqi,jcren,neirong from xunjian where pid=@p0 order by riqi desc", pid).Tables[0];
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Text made only of spaces is refused, but the text is inserted untrimmed.
            if (neirong.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入巡检情况");
                return;
            }
            // The date is stored as yyyy-MM-dd text, so the time of day from riqi is dropped. The
            // inspector is always the logged-in user, not a typed name.
            smDb.ExecuteSql("insert into xunjian(pid,riqi,jcren,neirong) values(@p0,@p1,@p2,@p3)", pid, riqi.Value.ToString("yyyy-MM-dd"), UserInfo.UserName, neirong.Text);
            neirong.Text = "";
            datab();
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

        private void InitializeComponent()
        {
            this.dataGridViewX1 = new DataGridViewX();
            this.labelX1 = new LabelX();
            this.riqi = new DateTimeInput();
            this.labelX2 = new LabelX();
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.Location = new Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new Size(560, 220);
            this.labelX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelX1.Location = new Point(12, 232);
            this.labelX1.Size = new Size(60, 21);
            this.labelX1.Text = "巡检日期";
            this.riqi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.riqi.Location = new Point(78, 232);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(130, 21);
            this.riqi.TabIndex = 0;
            this.labelX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelX2.Location = new Point(12, 262);
            this.labelX2.Size = new Size(60, 21);
            this.labelX2.Text = "巡检情况";
            this.neirong.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.neirong.Location = new Point(78, 262);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(470, 50);
            this.neirong.TabIndex = 1;
            this.buttonX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(380, 322);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "添加";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(468, 322);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "关闭";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Name = "Xuan3";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "巡检记录";
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
