/*
 * Dialog for editing or adding a row in the jdk table under a project id. The three-argument
 * constructor loads an existing row by id into the controls and, when cha is false, relabels
 * buttonX1. That label later marks a save as an update. buttonX10 checks the fields, then either
 * updates that row and closes, or inserts a new row. On insert it reads back the project's highest
 * id, stores a message row built from the fields and may send an SMS.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace dranoVia
{
	public partial class jdkshouk : Office2007Form
	{
		/// <summary>
		/// Row id of the record being edited; stays empty unless the three-argument constructor
		/// ran.
		/// </summary>
		private string add = "";
		private string projid = "";

		public jdkshouk()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		public jdkshouk(string bid)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			projid = bid;
		}
		public jdkshouk(string bid,string id,bool cha):this()
		{
			projid = bid;
			add = id;
			if(!cha){
				// buttonX10 compares buttonX1.Text with this same literal to choose an update over
				// an insert.
				buttonX1.Text = "俬搸";
			}else{
				// Hiding the button keeps its designer text, so a save from this form takes the
				// insert path.
				buttonX1.Visible = false;
			}
			DataTable dt = GalnoRa.smDb.Query("select * from jdk where id ="+add+"&").Tables[0];
			if(dt.Rows.Count>0)
			{
				// Each column is copied in its own try block, so a null or malformed value leaves
				// only that control at its default.
				try
				{
					xu.Value                     = Convert.ToInt32(dt.Rows[0]["zŴ"]);
				}catch{}
				try
				{
					mingcheng.Text               = dt.Rows[0]["name"].ToString().TrimEnd();
				}catch{}
				try
				{
					jine.Value                   = Convert.ToDouble(dt.Rows[0]["nŪɬͤ"]);
				}catch{}
				try
				{
					ren.Text               = dt.Rows[0]["qŧɯ"].ToString().TrimEnd();
				}catch{}
				try
				{
					riqi.Value = Convert.ToDateTime(dt.Rows[0]["vŪɳͨ"]);
				}catch{}
				try
				{
					// flg is stored as an integer: 0 leaves the box unchecked and any other number
					// checks it.
					duanxin.Checked = Convert.ToBoolean(Convert.ToInt32(dt.Rows[0]["flg"]));
				}catch{}
			}
		}
		private void buttonX2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			
		}
		private void AddBu_Load(object sender, System.EventArgs e)
		{
			
		}

		private void ren_MouseClick(object sender, MouseEventArgs e)
		{
			MulterUser user = new MulterUser();
			user.ShowDialog();
			// setUser is copied only when non-null, so closing the picker without a choice keeps
			// the current text.
			if(user.setUser!=null)
				ren.Text = user.setUser;
		}

		private void buttonX10_Click(object sender, EventArgs e)
		{
			if(riqi.Value<DateTime.Now.AddYears(-10))
			{
				MessageBoxEx.Show("诽鄀惡儷挙曕鞖拵鷶\uF600");
				return;
			}
			if(string.IsNullOrEmpty(ren.Text))
			{
				MessageBoxEx.Show("诰鄏惬惔閑䮸豈");
				return;
			}
			if(string.IsNullOrEmpty(mingcheng.Text))
			{
				MessageBoxEx.Show("诿佡原賞媢儎翲\uF800");
				return;
			}
			if(jine.Value==0)
			{
				MessageBoxEx.Show("诿躔卣昳漺铒麟\uF800");
				return;
			}
			string sql1;
			// The update branch closes and returns early, so edits produce no message row and no
			// SMS.
			if(buttonX1.Text == "俬搸")
			{
				GalnoRa.smDb.ExecuteSql("update jdk set xu = "+xu.Value+",name ='"+mingcheng.Text.Replace("'","''")+"',jine="+jine.Value+",sdate='"+riqi.Value+"',czy='"+ren.Text.Replace("'","''")+"',flg="+Convert.ToInt32(duanxin.Checked)+" where id = "+add+"&");
				this.Close();
				return;
			}else{
				GalnoRa.smDb.ExecuteSql("insert into jdk (pid,xu,name,jine,sdate,czy,flg)values("+projid+"$ĮȦ"+xu.Value+"$ĮȦ"+mingcheng.Text.Replace("'","''")+"$ĮȦ"+jine.Value+"$ĮȦ"+riqi.Value+"$ĮȦ"+ren.Text.Replace("'","''")+"$ĮȦ"+Convert.ToInt32(duanxin.Checked)+"$ĢȨ");
			}
			string irId = "";
			
			try{
				// The new row's id is taken as the largest id under this project. If the query
				// fails, irId stays empty and the message is still built.
				irId = GalnoRa.smDb.GetSingle("select max(id) from jdk where pid = "+projid+"&").ToString();
			}catch{
			}
			string sendmessage = "";
			sendmessage = "Siya["+riqi.Value.AddDays(-2)+"$ĮȦ"+riqi.Value+"$ĮȦ"+ren.Text+"\"ĨȤ͙С"+riqi.Value.ToString("yyyy-MM-dd")+"%ř搬̢њ"+irId+"%ř璇͙С"+mingcheng.Text+"<ņ跁嶿漦怡洨拣鷠\uF61F臥壛槦吋稈\uF00Cါᄧር濲櫗蔝懣ᜢᠨᤳᨮᬦ"+GalnoRa.UserInfo.CompanyId+"$ĮȦ"+GalnoRa.UserInfo.UserName.TrimEnd()+","+projid+"%Ĩ";
			string md5str =  GalnoRa.smMd5.EnText(sendmessage,"");
			// The message row is stamped two days before riqi: a riqi on the 10th gives the 8th.
			sql1 = "insert into message (sendbind,plist,groupname,arrivetime,tosmessage,tochatqq,stime)values('"+md5str+"',"+projid+"$ĮȦ"+riqi.Value.AddDays(-2)+"%Ĩ";
			GalnoRa.smDb.ExecuteSql(sql1);
			if(duanxin.Checked)
			{
				string msm  = "Yġ"+riqi.Value.ToString("yyyy-MM-dd")+"%ř搬̢њ"+irId+"%ř璇͙С"+mingcheng.Text+"0Œ跕嶫漲怽洴拿鷼\uF60B臱壏槲吇稄\uF000";
				// The phone number is looked up from the name text in ren.
				SendSms.sendms(msm,SendSms.mobile(ren.Text),riqi.Value.ToString("yyyy-MM-dd")+"");
			}
			this.Close();
		}
	}
}
