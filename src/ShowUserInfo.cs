/*
 * Shows one employee record and saves the fields as a new employee record. Load fills the store
 * list, then calls databd to copy an existing record into the fields when a nonzero card number
 * was given, and only then sets first, so changes to the store text reload the position list only
 * after setup. Saving checks the store, the application date and the name, inserts into smDb, and
 * repeats the insert into smDbLT when that has a connection string. Typing an ID number of 18 or
 * more characters fills the birthday from it if the birthday still looks unset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using GalnoRa;
namespace dranoVia
{
    public partial class ShowUserInfo : WinForm
    {
        /// <summary>
        /// Card number of the record to show; the parameterless constructor leaves it 0, and databd
        /// then loads nothing.
        /// </summary>
        int id;
        /// <summary>
        /// Stays false until openProj_Load finishes, so uDepart_TextChanged ignores the text
        /// changes made while the lists and the record are being filled.
        /// </summary>
        bool first;
        /// <summary>
        /// Only stores the card number; the record is read later, in openProj_Load.
        /// </summary>
        public ShowUserInfo(int iid,bool cha)
        {
            id = iid;
            InitializeComponent();
         
        }
        public ShowUserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside a quoted SQL literal by doubling single quotes, so O'Brien
        /// becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Reads the record for the current company and card number and copies its columns into the
        /// controls; it expects the query to return at least one row, since Rows[0] is read
        /// directly.
        /// </summary>
        private void databd()
        {    if (id != 0)
        {
            DataTable sdt = smDb.Query("select *  from 员工档案 where 公司代号='"+SqlText(UserInfo.CompanyId)+"' and 卡号 ='" + id + "'").Tables[0];
            uAddress.Text = sdt.Rows[0]["家庭地址"].ToString();
            uBirthday.Text = sdt.Rows[0]["出生年月日"].ToString();
            uCardID.Text = sdt.Rows[0]["身份证号"].ToString();
            uCompanyId.Text = sdt.Rows[0]["公司代号"].ToString();
            uDegree.Text = sdt.Rows[0]["文化程度"].ToString();
            uEmail.Text = sdt.Rows[0]["电子邮箱"].ToString();
            uFinishSchool.Text = sdt.Rows[0]["毕业院校"].ToString();
            uyingpinTime.Text = sdt.Rows[0]["应聘时间"].ToString();
            uHomeAddress.Text = sdt.Rows[0]["区县"].ToString();
            uName.Text = sdt.Rows[0]["姓名"].ToString();
            uMobile.Text = sdt.Rows[0]["移动电话"].ToString();
            uPhone.Text = sdt.Rows[0]["固定电话"].ToString();
            uQQ.Text = sdt.Rows[0]["QQ"].ToString();
            uRemark.Text = sdt.Rows[0]["备注"].ToString();
            uSpecialty.Text = sdt.Rows[0]["特长"].ToString();
            uDepart.Text = sdt.Rows[0]["所属门店"].ToString().TrimEnd();
            // The 职务 value found for the store name is then used as the company code that filters
            // the position list.
            object o = smDb.GetSingle("SELECT  职务  FROM  职务  where  门店名称='" + SqlText(uDepart.Text) + "'");
            uHeadship.DataSource = smDb.Query("select *  from 职务  where  公司代号='" + SqlText(o.ToString().TrimEnd()) + "'").Tables[0];
            uHeadship.DisplayMember = "职务";
            uHeadship.ValueMember = "职务";
            // The stored position is set after DataSource, so it is matched against the newly
            // loaded list.
            uHeadship.Text = sdt.Rows[0]["职务"].ToString().TrimEnd();
            uzyname.Text = sdt.Rows[0]["在营销人员"].ToString().TrimEnd();
        }
        }

		private void openProj_Load(object sender, EventArgs e)
		{
            // ValueMember is the 职务 column, so uDepart.SelectedValue is that column of the chosen
            // store row; both the position reload and the insert use it.
            uDepart.DataSource = smDb.Query("select * from 门店 where 公司代号='" + SqlText(UserInfo.CompanyId) + "'").Tables[0];
            uDepart.DisplayMember = "门店名称";
            uDepart.ValueMember = "职务";
            // Clears the text so that no store is preselected; first is still false here, so the
            // position list is not reloaded.
            uDepart.Text = null;
            uCompanyId.Text = UserInfo.CompanyName;
		    databd();
            first = true;
           
           
		}

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void openProj_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (uDepart.Text.Length > 0)
            {
                // The application time must be strictly later than two years before now, compared
                // to the second, and its date must not be after today; today passes, tomorrow
                // fails, and exactly two years ago fails.
                if (uyingpinTime.Value > DateTime.Now.AddYears(-2) && Convert.ToDateTime(uyingpinTime.Value.ToString("yyyy-MM-dd")) <= Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")))
                {
                    if (uName.Text.Length >= 2)
                    {
                        string xb = "女";
                        if (man.Checked)
                        {
                            xb = "男";
                        }
                        else
                        {
                            xb = "女";
                        }
                        string sql = "";
                        // The values are positional, so they must follow the column order of 员工档案;
                        // uzyname appears twice, and the last value is smMd5.EnText of two fixed
                        // arguments.
                        sql = "insert into 员工档案   values('" + SqlText(uzyname.Text) + "','" + SqlText(UserInfo.CompanyId) + "','" + SqlText(uName.Text) + "','" + SqlText(uBirthday.Text) + "','" + xb + "','" + SqlText(uCardID.Text) + "','" + SqlText(uAddress.Text) + "','" + SqlText(uPhone.Text) + "','" + SqlText(uMobile.Text) + "','" + SqlText(uEmail.Text) + "','" + SqlText(uQQ.Text) + "','" + SqlText(uHomeAddress.Text) + "','" + SqlText(uCompanyId.SelectedValue) + "','" + SqlText(uDepart.SelectedValue) + "','" + SqlText(uHeadship.SelectedValue) + "','" + SqlText(uDegree.Text) + "','" + SqlText(uFinishSchool.Text) + "','" + SqlText(uSpecialty.Text) + "','" + SqlText(uyingpinTime.Text) + "','" + SqlText(uRemark.Text) + "','" + SqlText(uzyname.Text) + "','" + SqlText(ujiashiC.Text) + "','" + SqlText(ujiashitype.Text) + "','" + SqlText(ujianli.Text) + "','" + smMd5.EnText("DEFAULT_PASSWORD", "ENCRYPT_KEY") + "')";
                        int result = smDb.ExecuteSql(sql);
                        if (result > 0)
                        {
                            // The second database gets a copy only when its connection string is
                            // set; its result is not checked.
                            if (!System.String.IsNullOrEmpty(smDbLT.connectionString))
                            {
                                // The new card number is looked up by the employee name alone.
                                object c = smDb.GetSingle("SELECT 卡号 FROM 员工档案 WHERE  姓名='" + SqlText(uName.Text) + "' ");
                                string sql1 = "";
                                // This row starts with '1', the card number, UserInfo.cName, the
                                // store text and the position text, then repeats every value of
                                // the first insert.
                                sql1 = "insert into 员工档案   values('1','" + SqlText(c) + "','" + SqlText(UserInfo.cName) + "','" + SqlText(uDepart.Text) + "','" + SqlText(uHeadship.Text) + "','" + SqlText(uzyname.Text) + "','" + SqlText(UserInfo.CompanyId) + "','" + SqlText(uName.Text) + "','" + SqlText(uBirthday.Text) + "','" + xb + "','" + SqlText(uCardID.Text) + "','" + SqlText(uAddress.Text) + "','" + SqlText(uPhone.Text) + "','" + SqlText(uMobile.Text) + "','" + SqlText(uEmail.Text) + "','" + SqlText(uQQ.Text) + "','" + SqlText(uHomeAddress.Text) + "','" + SqlText(uCompanyId.SelectedValue) + "','" + SqlText(uDepart.SelectedValue) + "','" + SqlText(uHeadship.SelectedValue) + "','" + SqlText(uDegree.Text) + "','" + SqlText(uFinishSchool.Text) + "','" + SqlText(uSpecialty.Text) + "','" + SqlText(uyingpinTime.Text) + "','" + SqlText(uRemark.Text) + "','" + SqlText(uzyname.Text) + "','" + SqlText(ujiashiC.Text) + "','" + SqlText(ujiashitype.Text) + "','" + SqlText(ujianli.Text) + "','" + smMd5.EnText("DEFAULT_PASSWORD", "ENCRYPT_KEY") + "')";
                                smDbLT.ExecuteSql(sql1);
                            }
                            // The form closes only after the main insert reports at least one
                            // affected row.
                            this.Close();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("请联系系统管理员");
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("姓名至少2个字符");
                    }
                }
                else
                {
                    MessageBoxEx.Show("请输入正确的应聘时间");
                }
            }
            else
            {
                MessageBoxEx.Show("请选择所属门店");
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        private void uDepart_SelectionChangeCommitted(object sender, EventArgs e)
        {
          
             
        }

        private void uDepart_TextChanged(object sender, EventArgs e)
        {
            if (first)
            {
                // Reloads positions for the chosen store's SelectedValue, which is that store's 职务
                // column.
                uHeadship.DataSource = smDb.Query("select * from 职务 where 门店名称='" + SqlText(uDepart.SelectedValue) + "'").Tables[0];
                uHeadship.DisplayMember = "职务";
                uHeadship.ValueMember = "职务";
            }
        }

        private void buttonX1_Click_2(object sender, EventArgs e)
        {
            // Passes a CardNumber filter built from the ID text to Pinzheng and shows it as a
            // modal dialog.
            Pinzheng frm = new Pinzheng("where CardNumber='" + SqlText(uCardID.Text));
            frm.ShowDialog();
        }

        private void uCardID_TextChanged(object sender, EventArgs e)
        {
            // Characters 6–9, 10–11 and 12–13 of the ID are taken as year, month and day, so an ID
            // holding yyyyMMdd there yields "yyyy,MM,dd" for TryParse; the 18-character minimum
            // keeps the Substring calls in range.
            if (uCardID.Text.Length >= 18)
            {
                // Only a birthday more than 100 years back counts as unset, so a birthday already
                // entered or loaded is not overwritten.
                if (uBirthday.Value < DateTime.Now.AddYears(-100))
                {

                    string birthday = uCardID.Text;
                    string year = birthday.Substring(6, 4);
                    string month = birthday.Substring(10, 2);
                    string date = birthday.Substring(12, 2);
                    string str_birthday = year + "," + month + "," + date;
                    DateTime birthdayValue;
                    // If the digits do not parse as a date, the birthday is left as it was.
                    if (DateTime.TryParse(str_birthday, out birthdayValue))
                    {
                        uBirthday.Value = birthdayValue;
                    }
                }
            }
        }
	}
}
