/*
 * A dialog that creates or edits one row of table a40_ysbzb for the current company. The row holds
 * a name, a remark and six numeric values. The two-argument constructor stores a row id and a
 * flag. The Load handler uses the id to fill the controls from that row. When the flag is also
 * set, Load changes the save button's caption. The save handler reads that caption to choose
 * between an UPDATE of the loaded row and an INSERT under a newly computed id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace dranoVia
{
	public class addysjb : Office2007Form
	{
        #region 组件变量
        /// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

		/// <summary>
		/// Takes effect only together with a non-null bid. Load then relabels buttonX1, and that
		/// caption is what turns saving into an update.
		/// </summary>
		private bool cha=false;
        /// <summary>
        /// Id of the row to load and, in edit mode, to update. Null means the form opens with its
        /// designer defaults.
        /// </summary>
        private string bid=null;

        private DevComponents.Editors.DoubleInput bwcost;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput bgcost;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX bremark;
        private DevComponents.DotNetBar.Controls.TextBoxX bname;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DoubleInput bwratio;
        private DevComponents.Editors.DoubleInput bgratio;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DoubleInput bmcost;
        private DevComponents.Editors.DoubleInput bmratio;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;

		public addysjb()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }
        /// <summary>
        /// Use this overload to open an existing row. With cha2 false, the loaded values are saved
        /// as a new row rather than overwriting the original.
        /// </summary>
        public addysjb(string bid2, bool cha2)
        {
            InitializeComponent();
            bid = bid2;
            cha = cha2;
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }


        private void addysjb_Load(object sender, EventArgs e)
        {
            if (bid != null)
            {
                // The query matches both the id and the user's company, so a row belonging to
                // another company returns no rows.
                DataTable t = GalnoRa.smDb.Query("select * from a40_ysbzb where id='" + bid.Replace("'", "''") + "' and coid=@p0", GalnoRa.UserInfo.CompanyId).Tables[0];

                // Each field is read in its own try block. A missing column or an empty result
                // (where Rows[0] throws) leaves that control at its designer value, which is 1 for
                // every numeric input.
                try { bname.Text = t.Rows[0]["yuanshuliaozhong"].ToString(); }
                catch { };
                try { bgcost.Value = Convert.ToDouble(t.Rows[0]["gongsijiage"]); }
                catch { };
                try { bwcost.Value = Convert.ToDouble(t.Rows[0]["waibujiage"]); }
                catch { };
                try { bgratio.Value = Convert.ToDouble(t.Rows[0]["gongsiyoujianleng"]); }
                catch { };
                try { bwratio.Value = Convert.ToDouble(t.Rows[0]["waibuyoujianleng"]); }
                catch { };
                try { bmratio.Value = Convert.ToDouble(t.Rows[0]["miaobiyoujianleng"]); }
                catch { };
                try { bmcost.Value = Convert.ToDouble(t.Rows[0]["miaobijiage"]); }
                catch { };
                try { bremark.Text = t.Rows[0]["beizhu"].ToString(); }
                catch { }
                // This button caption is the only record of edit mode. buttonX1_Click compares
                // against this exact text, so the two strings must stay identical.
                if (cha) buttonX1.Text = "确定(&Y)"; 
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Starts as bid so the update targets the loaded row. The insert branch replaces it
            // with the next free id.
            object m = bid;
            if (buttonX1.Text == "确定(&Y)")
            {
                int ret = GalnoRa.smDb.ExecuteSql("update a40_ysbzb set " +
                    "miaobijiage='" + bmcost.Value + "'," +
                    "miaobiyoujianleng='" + bmratio.Value + "'," +
                    "gongsijiage='" + bgcost.Value + "'," +
                    "gongsiyoujianleng='" + bgratio.Value + "'," +
                    "waibujiage='" + bwcost.Value + "'," +
                    "waibuyoujianleng='" + bwratio.Value + "'," +
                    "yuanshuliaozhong='" + bname.Text.Replace("'", "''") + "'," +
                    "beizhu='" + bremark.Text.Replace("'", "''") + "' " +
                     " where Id='" + m.ToString().Replace("'", "''") + "' and coid='" + GalnoRa.UserInfo.CompanyId + "'");

                // The dialog closes only when at least one row was affected. Otherwise it stays
                // open so the user can retry.
                if (ret > 0)
                {
                    this.Close();
                }
                else
                    MessageBoxEx.Show("存盘时出错");
            }
            else
            {
                try
                {
                    // The new id is the company's highest existing id plus one, for example 41
                    // gives 42. If this lookup throws, m keeps bid. When bid is null as well, the
                    // check below skips the insert and no message is shown.
                    m = Convert.ToInt32(GalnoRa.smDb.GetSingle("select Id from a40_ysbzb where coid='" + GalnoRa.UserInfo.CompanyId + "' order by id desc ")) + 1;
                }
                catch { }

                if (m != null)
                {
                    int ret = GalnoRa.smDb.ExecuteSql("insert a40_ysbzb (id,coid,miaobiyoujianleng,miaobijiage," +
                         "gongsiyoujianleng,gongsijiage,waibuyoujianleng,waibujiage,yuanshuliaozhong,beizhu) " +
                        " values('" + m.ToString().Replace("'", "''") + "','" + GalnoRa.UserInfo.CompanyId + "','" +
                        bmratio.Value + "','" + bmcost.Value + "','" + bgratio.Value + "','" + bgcost.Value + "','"
                        + bwratio.Value + "','" + bwcost.Value + "','" + bname.Text.Replace("'", "''") + "','" + bremark.Text.Replace("'", "''") + "')");

                    if (ret > 0)
                    {
                        this.Close();
                    }
                    else
                        MessageBoxEx.Show("存盘时出错");
                }
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Closing here discards unsaved edits. This button is also the form's CancelButton, so
            // Esc does the same.
            this.Close();
        }

        private void labelX8_Click(object sender, EventArgs e)
        {

        }

		
        #region Windows 窗体设计器生成的代码
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dranoVia.addysjb));
            this.bwcost = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.bgcost = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.bremark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.bwratio = new DevComponents.Editors.DoubleInput();
            this.bgratio = new DevComponents.Editors.DoubleInput();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.bmcost = new DevComponents.Editors.DoubleInput();
            this.bmratio = new DevComponents.Editors.DoubleInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.bwcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmratio)).BeginInit();
            this.SuspendLayout();
            // 
            // bwcost
            // 
            this.bwcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bwcost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bwcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bwcost.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bwcost.Increment = 0.01;
            this.bwcost.Location = new System.Drawing.Point(97, 61);
            this.bwcost.MaxValue = 9;
            this.bwcost.MinValue = 0.01;
            this.bwcost.Name = "bwcost";
            this.bwcost.ShowUpDown = true;
            this.bwcost.Size = new System.Drawing.Size(74, 21);
            this.bwcost.TabIndex = 4;
            this.bwcost.Value = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(191, 39);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 15);
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = "公司价格(元)";
            // 
            // bgcost
            // 
            this.bgcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bgcost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bgcost.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bgcost.Increment = 0.01;
            this.bgcost.Location = new System.Drawing.Point(97, 33);
            this.bgcost.MaxValue = 9;
            this.bgcost.MinValue = 0.01;
            this.bgcost.Name = "bgcost";
            this.bgcost.ShowUpDown = true;
            this.bgcost.Size = new System.Drawing.Size(74, 21);
            this.bgcost.TabIndex = 2;
            this.bgcost.Value = 1;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(15, 37);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(82, 18);
            this.labelX5.TabIndex = 33;
            this.labelX5.Text = "公司价格(元)";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(11, 200);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 16);
            this.labelX10.TabIndex = 32;
            this.labelX10.Text = "备注(&B)";
            // 
            // bremark
            // 
            this.bremark.Border.Class = "TextBoxBorder";
            this.bremark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bremark.Location = new System.Drawing.Point(71, 183);
            this.bremark.Multiline = true;
            this.bremark.Name = "bremark";
            this.bremark.Size = new System.Drawing.Size(278, 47);
            this.bremark.TabIndex = 8;
            // 
            // bname
            // 
            this.bname.Border.Class = "TextBoxBorder";
            this.bname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bname.Location = new System.Drawing.Point(71, 5);
            this.bname.Name = "bname";
            this.bname.Size = new System.Drawing.Size(278, 21);
            this.bname.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(14, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(54, 19);
            this.labelX6.TabIndex = 29;
            this.labelX6.Text = "名称(&M)";
            // 
            // bwratio
            // 
            this.bwratio.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bwratio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bwratio.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bwratio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bwratio.Increment = 0.01;
            this.bwratio.Location = new System.Drawing.Point(275, 61);
            this.bwratio.MaxValue = 9;
            this.bwratio.MinValue = 0.01;
            this.bwratio.Name = "bwratio";
            this.bwratio.ShowUpDown = true;
            this.bwratio.Size = new System.Drawing.Size(74, 21);
            this.bwratio.TabIndex = 5;
            this.bwratio.Value = 1;
            // 
            // bgratio
            // 
            this.bgratio.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bgratio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bgratio.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bgratio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bgratio.Increment = 0.01;
            this.bgratio.Location = new System.Drawing.Point(275, 33);
            this.bgratio.MaxValue = 9;
            this.bgratio.MinValue = 0.01;
            this.bgratio.Name = "bgratio";
            this.bgratio.ShowUpDown = true;
            this.bgratio.Size = new System.Drawing.Size(74, 21);
            this.bgratio.TabIndex = 3;
            this.bgratio.Value = 1;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(213, 239);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 10;
            this.buttonX2.Text = "关闭(&X)";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(70, 239);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 9;
            this.buttonX1.Text = "保存(&F)";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(191, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(82, 18);
            this.labelX3.TabIndex = 24;
            this.labelX3.Text = "外部价格(元)";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(14, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(83, 17);
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "外部价格(元)";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(15, 92);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(82, 17);
            this.labelX1.TabIndex = 37;
            this.labelX1.Text = "描笔价格(元)";
            // 
            // bmcost
            // 
            this.bmcost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bmcost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bmcost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bmcost.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bmcost.Increment = 0.01;
            this.bmcost.Location = new System.Drawing.Point(97, 89);
            this.bmcost.MaxValue = 9;
            this.bmcost.MinValue = 0.01;
            this.bmcost.Name = "bmcost";
            this.bmcost.ShowUpDown = true;
            this.bmcost.Size = new System.Drawing.Size(74, 21);
            this.bmcost.TabIndex = 6;
            this.bmcost.Value = 1;
            // 
            // bmratio
            // 
            this.bmratio.BackgroundStyle.Class = "DateTimeInputBackground";
            this.bmratio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bmratio.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.bmratio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bmratio.Increment = 0.01;
            this.bmratio.Location = new System.Drawing.Point(275, 89);
            this.bmratio.MaxValue = 9;
            this.bmratio.MinValue = 0.01;
            this.bmratio.Name = "bmratio";
            this.bmratio.ShowUpDown = true;
            this.bmratio.Size = new System.Drawing.Size(74, 21);
            this.bmratio.TabIndex = 7;
            this.bmratio.Value = 1;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(191, 94);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(82, 17);
            this.labelX7.TabIndex = 39;
            this.labelX7.Text = "描笔外部价格(元)";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX8.Location = new System.Drawing.Point(17, 115);
            this.labelX8.Name = "labelX8";
            this.labelX8.SingleLineColor = System.Drawing.SystemColors.ControlText;
            this.labelX8.Size = new System.Drawing.Size(338, 62);
            this.labelX8.TabIndex = 40;
            this.labelX8.Text = "";
            // 
            // addysjb
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(359, 274);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.bmratio);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.bmcost);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.bwcost);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.bgcost);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.bremark);
            this.Controls.Add(this.bname);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.bwratio);
            this.Controls.Add(this.bgratio);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "addysjb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建原书版价表";
            this.Load += new System.EventHandler(this.addysjb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bwcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bwratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmratio)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
