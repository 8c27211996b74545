/*
 * Dialog that adds or edits one row of table xshyp, holding order number bh, content nr, owner bid
 * and type pj. The three-argument constructor stores bid, the edit flag and the row id. Load binds
 * the type combo to the xshpj rows for that bid and, in edit mode, renames the OK button "修改" and
 * fills the boxes from the stored row. OK builds an insert or an update according to that button
 * text and runs it through GalnoRa.smDb. After a successful run, the form closes, or it clears for
 * the next entry when the continuous-entry box is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace dranoVia
{
	public class AddPing : GalnoRa.WinForm
	{
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.ComboBoxEx t;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
		private DevComponents.DotNetBar.Controls.TextBoxX xuh;
		private DevComponents.DotNetBar.LabelX labelX3;
		public System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox xiangm;
        /// <summary>
        /// Owner key, written into new rows and used to filter the type list.
        /// </summary>
        string bid;
        bool m; // 是否修改原记录
        string id; //要修改记录的id

        #region 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPing));
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.t = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.xuh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.xiangm = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(218, 160);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(67, 160);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.Location = new System.Drawing.Point(8, 84);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(57, 17);
            this.labelX1.TabIndex = 21;
            this.labelX1.Text = "评价内容：";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.Location = new System.Drawing.Point(9, 49);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 17);
            this.labelX2.TabIndex = 26;
            this.labelX2.Text = "评价类型：";
            // 
            // t
            // 
            this.t.DisplayMember = "Text";
            this.t.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.t.FormattingEnabled = true;
            this.t.ItemHeight = 15;
            this.t.Location = new System.Drawing.Point(66, 45);
            this.t.Name = "t";
            this.t.Size = new System.Drawing.Size(287, 21);
            this.t.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.t.TabIndex = 2;
            // 
            // checkBoxX1
            // 
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.checkBoxX1.Location = new System.Drawing.Point(261, 12);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(74, 19);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
            this.checkBoxX1.TabIndex = 6;
            this.checkBoxX1.Text = "连续录入";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // xuh
            // 
            // 
            // 
            // 
            this.xuh.Border.Class = "";
            this.xuh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.xuh.Location = new System.Drawing.Point(67, 10);
            this.xuh.Name = "xuh";
            this.xuh.Size = new System.Drawing.Size(102, 21);
            this.xuh.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX3.Location = new System.Drawing.Point(9, 13);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 17);
            this.labelX3.TabIndex = 29;
            this.labelX3.Text = "顺序编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(296, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // xiangm
            // 
            this.xiangm.Location = new System.Drawing.Point(67, 80);
            this.xiangm.Name = "xiangm";
            this.xiangm.Size = new System.Drawing.Size(286, 72);
            this.xiangm.TabIndex = 3;
            this.xiangm.Text = "";
            // 
            // AddPing
            // 
            this.AcceptButton = this.buttonX1;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(359, 194);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.xiangm);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xuh);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.t);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AddPing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加入评价";
            this.Load += new System.EventHandler(this.AddPing_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		public AddPing()
		{			
			InitializeComponent();					
		}
        /// <summary>
        /// Values must be set before Load runs, since Load reads them.
        /// </summary>
        public AddPing(string bid2,bool modi,string id2)
        {
            InitializeComponent();
            bid = bid2;
            m = modi;
            id=id2;
        }

		/// <summary>
		/// Doubles single quotes so text stays inside its SQL literal, e.g. O'Neil becomes O''Neil;
		/// null stays null and concatenates as empty.
		/// </summary>
		private static string Sq(string s)
		{
			return s == null ? null : s.Replace("'", "''");
		}

		private void buttonX2_Click(object sender, System.EventArgs e)
		{					
			this.Close();
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{           
			string sql=null;
             // The mode comes from the button text set in Load, not from m directly.
             if (buttonX1.Text!="修改")
            sql="insert into xshyp(bh,nr,bid,pj) values('"+Sq(xuh.Text)+"','"+Sq(xiangm.Text)+"','"+Sq(bid)+"','"+Sq(t.Text)+"')";
            else
            sql="update xshyp set bh='"+Sq(xuh.Text)+"',nr='"+Sq(xiangm.Text)+"',pj='"+Sq(t.Text)+"' where id='"+Sq(id)+"'";
			
			
			int i=GalnoRa.smDb.ExecuteSql(sql);
			if(i>0)
			{
				label1.Text=sql;
				bool cc= checkBoxX1.Checked;				
				
				if(cc)
				{
					// Rebinding the combo resets its text, so the chosen type is saved and
					// restored afterwards.
					string temp=null;
					temp=t.Text;
								
					t.Text=null;					
					xiangm.Text=null;
					xuh.Text=null;

                    t.DataSource =GalnoRa.smDb.Query("select pj from xshpj where bid='"+Sq(bid) +"'").Tables[0];
					t.DisplayMember="pj";
					t.ValueMember="pj";
					t.Text=temp;
				}
				else
				{
					// The message below still shows after Close.
					this.Close();					
				}				 
				 
				MessageBox.Show("数据已添加");			
			}
			else
			{
				MessageBox.Show("数据错误");
			}		
			
			
		}

		private void AddPing_Load(object sender, System.EventArgs e)
		{
            t.DataSource = GalnoRa.smDb.Query("select pj from xshpj where bid='" + Sq(bid) + "'").Tables[0];
			t.DisplayMember="pj";			
			t.ValueMember="pj";
			/// 如果m為true,重填原內的內容:
			if(m)
			{
				buttonX1.Text="修改";				
				
				DataSet ds=GalnoRa.smDb.Query("select * from xshyp where id='"+Sq(id)+"'");
				// With no matching row the boxes stay empty but the button remains "修改".
				int k=ds.Tables[0].Rows.Count;
				if(k>0)
				{
					// Each field has its own try, so a failing column leaves only that box blank.
					try
					{
						t.Text=ds.Tables[0].Rows[0]["pj"].ToString().TrimEnd();
					}
					catch
					{}

					try
					{
						xiangm.Text=ds.Tables[0].Rows[0]["nr"].ToString().TrimEnd();
					}
					catch
					{}

					try
					{
						xuh.Text=ds.Tables[0].Rows[0]["bh"].ToString().TrimEnd();
					}
					catch
					{}
				}
			}
		}


		private void checkBoxX1_CheckedChanged(object sender, System.EventArgs e)
		{
		}

	}
}
