/*
 * Dialog that edits the six date columns of one SH_102 row picked by cid. The constructor reads
 * the row and set checks each input whose stored value converts to a date and unchecks the rest.
 * On save, get turns each checked input into date text and each unchecked one into null. The row
 * is updated, or inserted when no row matched.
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
    /// 工程各日期（SH_102：frq、sjrq、wjr、gzjs、jcpws、dcrq）的修改；shownfw 按这些日期查询。未勾选的日期存为空
    /// </summary>
    public class AddFx : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelX labelX1;
        private DateTimeInput frq;
        private LabelX labelX2;
        private DateTimeInput sjrq;
        private LabelX labelX3;
        private DateTimeInput wjr;
        private LabelX labelX4;
        private DateTimeInput gzjs;
        private LabelX labelX5;
        private DateTimeInput jcpws;
        private LabelX labelX6;
        private DateTimeInput dcrq;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string cid;

        /// <summary>
        /// cid：要修改的工程（SH_102）
        /// </summary>
        public AddFx(string cid)
        {
            InitializeComponent();
            this.cid = cid;
            DataTable dt = smDb.Query("select * from SH_102 where cid=@p0", cid).Tables[0];
            // With no row, each input keeps its designer defaults.
            if (dt.Rows.Count > 0)
            {
                set(frq, dt.Rows[0]["frq"]);
                set(sjrq, dt.Rows[0]["sjrq"]);
                set(wjr, dt.Rows[0]["wjr"]);
                set(gzjs, dt.Rows[0]["gzjs"]);
                set(jcpws, dt.Rows[0]["jcpws"]);
                set(dcrq, dt.Rows[0]["dcrq"]);
            }
        }

        /// <summary>
        /// Any value Convert.ToDateTime rejects, such as DBNull or empty text, leaves the input
        /// unchecked, so saving stores null for it.
        /// </summary>
        private static void set(DateTimeInput d, object o)
        {
            try
            {
                d.Value = Convert.ToDateTime(o);
                d.Checked = true;
            }
            catch
            {
                d.Checked = false;
            }
        }

        private static object get(DateTimeInput d)
        {
            if (!d.Checked)
            {
                return null;
            }
            // Only the date part is kept; the time part is dropped.
            return d.Value.ToString("yyyy-MM-dd");
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The update returns 0 when SH_102 has no row for cid; the insert then creates it with
            // the same values.
            if (smDb.ExecuteSql("update SH_102 set frq=@p0,sjrq=@p1,wjr=@p2,gzjs=@p3,jcpws=@p4,dcrq=@p5 where cid=@p6", get(frq), get(sjrq), get(wjr), get(gzjs), get(jcpws), get(dcrq), cid) == 0)
            {
                smDb.ExecuteSql("insert into SH_102(cid,frq,sjrq,wjr,gzjs,jcpws,dcrq) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)", cid, get(frq), get(sjrq), get(wjr), get(gzjs), get(jcpws), get(dcrq));
            }
            // The dialog closes with OK without checking the insert's result.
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
            this.frq = new DateTimeInput();
            this.labelX2 = new LabelX();
            this.sjrq = new DateTimeInput();
            this.labelX3 = new LabelX();
            this.wjr = new DateTimeInput();
            this.labelX4 = new LabelX();
            this.gzjs = new DateTimeInput();
            this.labelX5 = new LabelX();
            this.jcpws = new DateTimeInput();
            this.labelX6 = new LabelX();
            this.dcrq = new DateTimeInput();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 12);
            this.labelX1.Size = new Size(70, 21);
            this.labelX1.Text = "frq";
            this.frq.Location = new Point(86, 12);
            this.frq.Name = "frq";
            this.frq.ShowCheckBox = true;
            this.frq.Size = new Size(200, 21);
            this.frq.TabIndex = 0;
            this.labelX2.Location = new Point(12, 42);
            this.labelX2.Size = new Size(70, 21);
            this.labelX2.Text = "sjrq";
            this.sjrq.Location = new Point(86, 42);
            this.sjrq.Name = "sjrq";
            this.sjrq.ShowCheckBox = true;
            this.sjrq.Size = new Size(200, 21);
            this.sjrq.TabIndex = 1;
            this.labelX3.Location = new Point(12, 72);
            this.labelX3.Size = new Size(70, 21);
            this.labelX3.Text = "wjr";
            this.wjr.Location = new Point(86, 72);
            this.wjr.Name = "wjr";
            this.wjr.ShowCheckBox = true;
            this.wjr.Size = new Size(200, 21);
            this.wjr.TabIndex = 2;
            this.labelX4.Location = new Point(12, 102);
            this.labelX4.Size = new Size(70, 21);
            this.labelX4.Text = "gzjs";
            this.gzjs.Location = new Point(86, 102);
            this.gzjs.Name = "gzjs";
            this.gzjs.ShowCheckBox = true;
            this.gzjs.Size = new Size(200, 21);
            this.gzjs.TabIndex = 3;
            this.labelX5.Location = new Point(12, 132);
            this.labelX5.Size = new Size(70, 21);
            this.labelX5.Text = "jcpws";
            this.jcpws.Location = new Point(86, 132);
            this.jcpws.Name = "jcpws";
            this.jcpws.ShowCheckBox = true;
            this.jcpws.Size = new Size(200, 21);
            this.jcpws.TabIndex = 4;
            this.labelX6.Location = new Point(12, 162);
            this.labelX6.Size = new Size(70, 21);
            this.labelX6.Text = "dcrq";
            this.dcrq.Location = new Point(86, 162);
            this.dcrq.Name = "dcrq";
            this.dcrq.ShowCheckBox = true;
            this.dcrq.Size = new Size(200, 21);
            this.dcrq.TabIndex = 5;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(118, 196);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 26);
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(206, 196);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 26);
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(300, 234);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.frq);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.sjrq);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.wjr);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.gzjs);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.jcpws);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.dcrq);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddFx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "工程日期";
            this.ResumeLayout(false);
        }
    }
}
