/*
 * Saves an employee record from the form's fields into admin_yg. The values go into one list whose
 * position k matches the column at position k in cols and the parameter @pk. The update and the
 * insert share that list. An update is tried for an existing id, and an insert follows whenever no
 * row was changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class addUser : GalnoRa.WinForm
    {
        /// <summary>
        /// 确认修改：把员工档案写入 admin_yg（yg_id 为这个员工的编号；还没有这一行时新增）
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (uName.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入姓名");
                return;
            }
            // Birthday stays null unless a year text is present, in which case gettime() supplies
            // it, or unless sr's year is after 1900. An exception from gettime() also leaves it
            // null.
            object birthday = DBNull.Value;
            try
            {
                if (!string.IsNullOrEmpty(txtnian))
                {
                    birthday = gettime();
                }
                else if (sr.Year > 1900)
                {
                    birthday = sr;
                }
            }
            catch { }
            // Without an existing chosen file the photo is null, and the update below then leaves
            // the stored photo untouched.
            object photo = DBNull.Value;
            if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
            {
                photo = File.ReadAllBytes(filename);
            }
            // Forty values in the order of cols; adding or moving one here needs the same change
            // in cols.
            List<object> v = new List<object> { GalnoRa.UserInfo.CompanyId, qita2, uDepart.Text.Trim(), uHeadship.Text.Trim(),
                uName.Text.Trim(), man.Checked ? "男" : "女", uAddress.Text.Trim(), uCardID.Text.Trim(), uCompanyId.Text.Trim(),
                uDegree.Text.Trim(), uEmail.Text.Trim(), uFinishSchool.Text.Trim(), gla ? 1 : 0, birthday, uHireDay.Value,
                uHomeAddress.Text.Trim(), uHomePhone.Text.Trim(), uMobile.Text.Trim(), uPhone.Text.Trim(), uQQ.Text.Trim(),
                uRemark.Text.Trim(), uTryTime.Text.Trim(), uSpecialty.Text.Trim(), uPactTime.Text.Trim(), uPactOutDay.Value,
                ujiashiC.Text.Trim(), uJiashiType.Text.Trim(), jianli.Text.Trim(), zhengzhi.Text.Trim(), zongjiao.Text.Trim(),
                renshibu.Text.Trim(), mianshiren.Text.Trim(), departjinli.Text.Trim(), bumen.Text.Trim(), zongjinli.Text.Trim(),
                zongjinliqian.Text.Trim(), textBoxX4.Text.Trim(), textBoxX2.Text.Trim(), textBoxX5.Text.Trim(), photo };
            string cols = "company_id,user_cumstomid,DepartID,Headship,NAME,xb,Address,CardID,CompanyId,Degree,Email,FinishSchool,IsPublic,birthday,HireDay,"
                + "HomeAddress,HomePhone,HandSet,Phone,QQ,Remark,TryTime,Speciaty,PactTime,PactOutDay,jiashiC,jiashiType,jianli,zhengzhi,zongjiao,"
                + "renshibu,mianshiren,departjinli,bumen,zongjinli,zongjinliqian,sfz,jdqrq,zy,photo";
            string[] names = cols.Split(',');
            int i = 0;
            if (id != 0)
            {
                string set = "";
                for (int k = 0; k < names.Length; k++)
                {
                    set += (k > 0 ? "," : "") + names[k] + "=@p" + k;
                }
                if (photo == DBNull.Value)
                {
                    // With 40 columns this removes ",photo=@p39". The list still holds 41 values,
                    // so the id stays at @p40 to match the where clause.
                    set = set.Replace(",photo=@p" + (names.Length - 1), "");
                }
                v.Add(id);
                i = GalnoRa.smDb.ExecuteSql("update admin_yg set " + set + " where yg_id=@p" + names.Length, v.ToArray());
                // The id is removed again so the insert branch can append its own key at the same
                // position.
                v.RemoveAt(v.Count - 1);
            }
            // Runs for a new employee (id 0) and also when the update matched no row, so a missing
            // row is created under the existing id.
            if (i == 0)
            {
                string ps = "";
                // The <= makes 41 placeholders, @p0 to @p40, the last one for yg_id.
                for (int k = 0; k <= names.Length; k++)
                {
                    ps += (k > 0 ? "," : "") + "@p" + k;
                }
                // A new employee's key comes from smDb.GetMaxID on admin_yg.yg_id.
                v.Add(id != 0 ? id : GalnoRa.smDb.GetMaxID("admin_yg", "yg_id"));
                i = GalnoRa.smDb.ExecuteSql("insert into admin_yg(" + cols + ",yg_id) values(" + ps + ")", v.ToArray());
            }
            if (i > 0)
            {
                // savebbs() runs only after a successful write, before the form closes with OK.
                savebbs();
                MessageBoxEx.Show("保存成功");
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                MessageBoxEx.Show("保存失败");
            }
        }
    }
}
