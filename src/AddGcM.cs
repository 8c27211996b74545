/*
 * Edits the single gcm note for one project on one date. load() looks up projid on the picker's
 * date and remembers the row id, and every date change reloads, so one open form can move between
 * days of the same project. Save inserts a new row, including jid, when no id was found; otherwise
 * it updates only ren and neirong by id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 工程记事：工程某一天的情况（gcm，每个工程每天一条），有则编辑，无则新增
    /// </summary>
    public class AddGcM : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DateTimeInput riqi;
        private LabelX labelX2;
        private TextBoxX ren;
        private LabelX labelX3;
        private TextBoxX neirong;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string projid;
        /// <summary>
        /// Written only on insert; an update leaves the stored jid unchanged.
        /// </summary>
        private string jid = "";
        /// <summary>
        /// Empty means no note exists for the current date; only load() sets it.
        /// </summary>
        private string id = "";

        /// <summary>
        /// 工程 projid 在 riqi 这一天的记事
        /// </summary>
        public AddGcM(string riqi, string projid)
            : this(riqi, projid, "")
        {
        }

        /// <summary>
        /// 工程 projid（进度 jid）在 riqi 这一天的记事
        /// </summary>
        public AddGcM(string riqi, string projid, string jid)
        {
            InitializeComponent();
            this.projid = projid;
            this.jid = jid ?? "";
            try
            {
                // A date string that cannot be parsed falls back to now. Setting Value can fire
                // riqi_ValueChanged and run load() before ren is filled below, which is why load()
                // is called again afterwards.
                this.riqi.Value = Convert.ToDateTime(riqi);
            }
            catch
            {
                this.riqi.Value = DateTime.Now;
            }
            this.ren.Text = UserInfo.UserName;
            load();
        }

        private void load()
        {
            // The date is matched as a yyyy-MM-dd string, the same format the insert writes.
            DataTable dt = smDb.Query("select * from gcm where projid=@p0 and riqi=@p1", projid, riqi.Value.ToString("yyyy-MM-dd")).Tables[0];
            // Resetting prevents a date with no note from keeping the previous date's id and text.
            // ren is not reset, so it keeps the last value shown.
            id = "";
            neirong.Text = "";
            if (dt.Rows.Count > 0)
            {
                id = dt.Rows[0]["id"].ToString();
                ren.Text = dt.Rows[0]["ren"].ToString().TrimEnd();
                neirong.Text = dt.Rows[0]["neirong"].ToString().TrimEnd();
            }
        }

        private void riqi_ValueChanged(object sender, EventArgs e)
        {
            load();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (id.Length == 0)
            {
                smDb.ExecuteSql("insert into gcm(projid,jid,riqi,ren,neirong) values(@p0,@p1,@p2,@p3,@p4)", projid, jid, riqi.Value.ToString("yyyy-MM-dd"), ren.Text, neirong.Text);
            }
            else
            {
                smDb.ExecuteSql("update gcm set ren=@p0,neirong=@p1 where id=@p2", ren.Text, neirong.Text, id);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            this.labelX1 = new LabelX();
            this.riqi = new DateTimeInput();
            this.labelX2 = new LabelX();
            this.ren = new TextBoxX();
            this.labelX3 = new LabelX();
            this.neirong = new TextBoxX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "日期";
            this.riqi.Location = new Point(86, 12);
            this.riqi.Name = "riqi";
            this.riqi.Size = new Size(320, 21);
            this.riqi.TabIndex = 0;
            this.riqi.ValueChanged += new EventHandler(this.riqi_ValueChanged);
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(70, 21);
            this.labelX2.Text = "记录人";
            this.ren.Location = new Point(86, 42);
            this.ren.Name = "ren";
            this.ren.Size = new Size(320, 21);
            this.ren.TabIndex = 1;
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(70, 21);
            this.labelX3.Text = "当日情况";
            this.neirong.Location = new Point(86, 72);
            this.neirong.Multiline = true;
            this.neirong.Name = "neirong";
            this.neirong.Size = new Size(320, 120);
            this.neirong.TabIndex = 2;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(238, 205);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(326, 205);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(420, 243);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.ren);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.neirong);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddGcM";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "工程记事";
            this.ResumeLayout(false);
        }
    }
}
