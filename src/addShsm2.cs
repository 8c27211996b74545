/*
 * A dialog that takes free text and two numeric values and, on confirm, records an entry and sends
 * a notification. The (type2, pid) constructor stores type and kid. The Load handler reads type to
 * hide buttonX3 and change two labels. buttonX1_Click looks up a target by the company id and
 * stops with a message box if none is found. Otherwise it executes an SQL statement built from the
 * user name and kid, optionally sends a text message through SendSms, always calls SendOneMsg, and
 * closes the form.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;



namespace dranoVia
{
	public class addShsm2 : DevComponents.DotNetBar.Office2007Form
	{
	
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.Editors.DoubleInput neikong;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.LabelX labelX35;
		private DevComponents.Editors.DoubleInput xiafu;
		private DevComponents.DotNetBar.ButtonX buttonX3;
		
	    /// <summary>
	    /// Set only by the (type2, pid) constructor; AddBu_Load compares it to choose the label
	    /// texts.
	    /// </summary>
	    public string type;
        
		/// <summary>
		/// Concatenated into SQL and passed through gett in buttonX1_Click; stays null unless the
		/// (type2, pid) constructor was used.
		/// </summary>
		private string kid;//用于参数传递
		public bool isqueren;
		
		string add=ba.mn("");
		private System.ComponentModel.IContainer components;
		public addShsm2()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			
			InitializeComponent();
		}
	
	
		public addShsm2(string type2,string pid)
		{
		 
		
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			type=type2;
			
			kid=pid;
			
		}
		
			
		/// <summary>
		/// Neither argument is stored, so type and kid stay null and the Load handler leaves the
		/// designer labels unchanged.
		/// </summary>
		public addShsm2(string kid2,bool cha)
		{
		
			
			//
			// Windows 窗体设计器支持所必需的
			//
			
			InitializeComponent();

						
		}
		
	
		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void AddBu_Load(object sender, System.EventArgs e)
		{
            if (type == ba.mn("zűɩ"))
            {
                buttonX3.Visible = false;
                labelX35.Text = ba.mn("忇甅䳵䱌");
                labelX4.Text = ba.mn("廾読悧䷶");
            }
		}
		
		/// <summary>
		/// Trims trailing whitespace, then keeps at most 16 characters. For example, a 19-letter id
		/// followed by two spaces becomes its first 16 letters, and shorter input only loses its
		/// trailing spaces.
		/// </summary>
		public string gett(string t)
        {
            t = t.TrimEnd();
            int lent = t.Length;
            if (lent > 16)
            {
                t = t.Remove(16);
            }
            return t;
        }
		private void buttonX1_Click(object sender, System.EventArgs e)
		{
            object og = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn(""));
            // A null lookup aborts before any SQL is executed or any message is sent.
            if (og == null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诬偒跂剽啻囮綴猒\uF71F顟畿晑瘄蚰煣\uF000耂珣認梟ᐨ瞣売䲥瀻垸\uE500"));
                return;
            }
            bool isTrueSendSms = false;

            // Any non-zero integer turns text sending on; a conversion exception is swallowed and
            // leaves it false.
            try
            {
                isTrueSendSms = Convert.ToBoolean(Convert.ToInt32(GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn(""))));
            }
            catch
            {
            }

           
			string sql2=ba.mn("")+GalnoRa.UserInfo.UserName.TrimEnd()+ba.mn("")+kid+ba.mn("&");
			// Runs before either message and whatever the flag is, so the statement is executed
			// even when no text is sent.
			GalnoRa.smDb.ExecuteSql(sql2);
			 if(isTrueSendSms)
             {
                 // The ToString call on the lookup keyed by gett(kid) throws if that lookup
                 // returns null.
                 string smscont = GalnoRa.UserInfo.UserName.Trim() + ba.mn("") + GalnoRa.smDb.GetSingle(ba.mn("") + gett(kid) + ba.mn("%ġ")).ToString() + ba.mn("") + richTextBox1.Text + ba.mn("") + xiafu.Value + ba.mn("") + neikong.Value + ba.mn("光ĩɕﰋ迱囏揲岢怺\uF600");
               
                 string serliphone = SendSms.mobile(og.ToString());

                 DateTime sendtimes = System.DateTime.Now;
                 SendSms.sendms(smscont, serliphone, sendtimes.ToString());

             }
             // Runs in every path that gets past the null check, with og as the target and a body
             // built from the same fields as the text message.
             GalnoRa.UserInfo.SendOneMsg(ba.mn("抡俴妣欹"), og.ToString(),GalnoRa.UserInfo.UserName.Trim()+ba.mn("")+GalnoRa.smDb.GetSingle(ba.mn("")+gett(kid)+ba.mn("%ġ")).ToString()+ba.mn("々饪瓼疕暵䯸䡨斨䛻努戲縺蟿\uF20B影䁖鯰眍尸⌑")+richTextBox1.Text+ba.mn("〛\uFE05妪愰寅焃䣳䡎皤㤑")+xiafu.Value+ba.mn("兊ㄙﴋ巼辫枡䣴䤸㠑")+neikong.Value+ba.mn("克ㄖ觱像懲庢渺\uF800"),ba.mn("")+kid+ba.mn("'Żɲ"));
			this.Close();
		}

		private void buttonX3_Click(object sender, System.EventArgs e)
		{
			
		}
	
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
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
		#endregion
		

#region Windows  组件设计器产生的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
   
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(addShsm2));
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.neikong = new DevComponents.Editors.DoubleInput();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX35 = new DevComponents.DotNetBar.LabelX();
			this.xiafu = new DevComponents.Editors.DoubleInput();
			this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
			((System.ComponentModel.ISupportInitialize)(this.neikong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xiafu)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX1.Location = new System.Drawing.Point(46, 141);
			this.buttonX1.Name = ba.mn("");
			this.buttonX1.Size = new System.Drawing.Size(80, 28);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 4;
			this.buttonX1.Text = ba.mn("由諶");
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX2.Location = new System.Drawing.Point(270, 141);
			this.buttonX2.Name = ba.mn("");
			this.buttonX2.Size = new System.Drawing.Size(80, 28);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 5;
			this.buttonX2.Text = ba.mn("叔沉");
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(34, 12);
			this.richTextBox1.Name = ba.mn("");
			this.richTextBox1.Size = new System.Drawing.Size(348, 94);
			this.richTextBox1.TabIndex = 1;
			this.richTextBox1.Text = ba.mn("");
			// 
			// labelX2
			// 
			this.labelX2.BackColor=System.Drawing.Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(11, 9);
			this.labelX2.Name = ba.mn("");
			this.labelX2.Size = new System.Drawing.Size(17, 98);
			this.labelX2.TabIndex = 11;
			this.labelX2.Text = ba.mn("");
			// 
			// labelX8
			// 
			this.labelX8.BackColor=System.Drawing.Color.Transparent;
			this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX8.Location = new System.Drawing.Point(367, 115);
			this.labelX8.Name = ba.mn("");
			this.labelX8.Size = new System.Drawing.Size(22, 18);
			this.labelX8.TabIndex = 203;
			this.labelX8.Text = ba.mn("兂");
			// 
			// labelX5
			// 
			this.labelX5.BackColor=System.Drawing.Color.Transparent;
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(174, 115);
			this.labelX5.Name = ba.mn("");
			this.labelX5.Size = new System.Drawing.Size(22, 18);
			this.labelX5.TabIndex = 202;
			this.labelX5.Text = ba.mn("兂");
			// 
			// neikong
			// 
			this.neikong.BackgroundStyle.Class = ba.mn("");
			this.neikong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.neikong.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.neikong.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.neikong.Increment = 1;
			this.neikong.Location = new System.Drawing.Point(261, 112);
			this.neikong.Name = ba.mn("");
			this.neikong.ShowUpDown = true;
			this.neikong.Size = new System.Drawing.Size(100, 21);
			this.neikong.TabIndex = 3;
			// 
			// labelX4
			// 
			this.labelX4.BackColor=System.Drawing.Color.Transparent;
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(197, 116);
			this.labelX4.Name = ba.mn("");
			this.labelX4.Size = new System.Drawing.Size(60, 16);
			this.labelX4.TabIndex = 200;
			this.labelX4.Text = ba.mn("同唏悧䷶");
			// 
			// labelX35
			// 
			this.labelX35.BackColor=System.Drawing.Color.Transparent;
			this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX35.Location = new System.Drawing.Point(7, 115);
			this.labelX35.Name = ba.mn("");
			this.labelX35.Size = new System.Drawing.Size(55, 18);
			this.labelX35.TabIndex = 199;
			this.labelX35.Text = ba.mn("丏汭鏓鮜");
			// 
			// xiafu
			// 
			this.xiafu.BackgroundStyle.Class = ba.mn("");
			this.xiafu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.xiafu.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.xiafu.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.xiafu.Increment = 1;
			this.xiafu.Location = new System.Drawing.Point(65, 112);
			this.xiafu.Name = ba.mn("}ŭɢͤѴ");
			this.xiafu.ShowUpDown = true;
			this.xiafu.Size = new System.Drawing.Size(103, 21);
			this.xiafu.TabIndex = 2;
			// 
			// buttonX3
			// 
			this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonX3.Location = new System.Drawing.Point(158, 141);
			this.buttonX3.Name = ba.mn("");
			this.buttonX3.Size = new System.Drawing.Size(80, 28);
			this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX3.TabIndex = 6;
			this.buttonX3.Text = ba.mn("由諶");
			this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
			// 
			// addShsm2
			// 
			this.AcceptButton = this.buttonX1;
			this.CancelButton = this.buttonX2;
			this.ClientSize = new System.Drawing.Size(393, 177);
			this.Controls.Add(this.labelX8);
			this.Controls.Add(this.labelX5);
			this.Controls.Add(this.neikong);
			this.Controls.Add(this.labelX4);
			this.Controls.Add(this.labelX35);
			this.Controls.Add(this.xiafu);
			this.Controls.Add(this.buttonX3);
			this.Controls.Add(this.labelX2);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.buttonX1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font(ba.mn("安乒"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ba.mn(""))));
			this.MaximizeBox = false;
			this.Name = ba.mn("");
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ba.mn("颃窑妤欼焰軵啔");
			this.Load += new System.EventHandler(this.AddBu_Load);
			((System.ComponentModel.ISupportInitialize)(this.neikong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xiafu)).EndInit();
			this.ResumeLayout(false);

		}
#endregion
	}
}
