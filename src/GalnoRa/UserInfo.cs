/*
 * Holds the logged-in user's session state as static fields shared by the whole program, plus a
 * few database helpers that read that state. User(groupid) loads the denied-menu lists for a role
 * from wwww into notr and notw, and copies company details from the first row of wwww. It must run
 * before notr or notw are read, since both start null. SendOneMsg builds an insert into message
 * from its arguments plus CompanyId and UserName, and getbu looks up bbbb for a key within the
 * current CompanyId. Every string argument placed inside a quoted SQL literal passes through
 * EscapeSql first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using dranoVia;
using System.Net.Mail;



namespace GalnoRa
{
    /// <summary>
    /// 存储登陆人的权限和系统变量信息
    /// </summary>
    public static class UserInfo
    {
        /// <summary>
        /// smsAdmin removes the key "SM-Admin_Web_Default" from this list when its window closes.
        /// </summary>
        public static List<string> tab = new List<string>();
        public static List<string> liaotian = new List<string>();

        public static List<liaotianw> lt = new List<liaotianw>();

        public static string zm = "无清单";

        /// <summary>
        /// 登录用户的角色（权限组）Id
        /// </summary>
        public static string RoleId = null;

        /// <summary>
        /// 读取公司打印列设置的查询（后接 where 条件）
        /// </summary>
        public static string SQLUserDataPath = "select PrintColumns from UserData ";

        /// <summary>
        /// Read-only view of the UserName field, so it returns null until UserName has been set.
        /// </summary>
        public static string userName
        {
            get { return UserName; }
        }

        /// <summary>
        /// 原样返回隐藏的字符串，不解码
        /// </summary>
        public static string mn(string s)
        {
            return s;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null stays null, and concatenating null adds nothing to the
        /// query text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts one message row whose start is now and whose end is 30 days later, and returns
        /// true only when ExecuteSql reports a value above zero. UserName must be non-null, because
        /// TrimEnd is called on it while the query is built.
        /// </summary>
        public static bool SendOneMsg(string title, string ren, string con,string oid)
        {

                // The fields are joined with the separator token into two quoted literals: the
                // first carries title, start, end, ren and con, and the second carries CompanyId,
                // the trimmed UserName and oid, followed by a closing token.
                int k = GalnoRa.smDb.ExecuteSql("insert into message (message_title,start,over,message_people,message_value,company_id,message_fb,fb_id) values('"
+ EscapeSql(title) + "$ĮȦ" + DateTime.Now.ToString() + "$ĮȦ" + (DateTime.Now.AddDays(30)).ToString() + "$ĮȦ" + EscapeSql(ren) + "$ĮȦ" + EscapeSql(con) + "','"
+ GalnoRa.UserInfo.CompanyId + "$ĮȦ" + EscapeSql(GalnoRa.UserInfo.UserName.TrimEnd()) + "$ĮȦ" + EscapeSql(oid) + "%Ĩ')");
              
              if (k > 0)
            {
                return true;

            }

            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取项目id的前16位
        /// </summary>
        public static string projid2
        {
            get
            {
                try
                {
                    // Length is tested on the trimmed value, but Remove(16) cuts the untrimmed
                    // one. For example, 14 characters plus 4 trailing spaces return the 14
                    // characters, while 20 significant characters return the first 16. A null
                    // projid makes TrimEnd throw, and the catch turns that into null.
                    if (projid.TrimEnd().Length<= 16)
                    {
                        return projid.TrimEnd();
                    }
                    return projid.Remove(16);
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// 获取复杂项目id的前16位
        /// </summary>
        public static string projid4
        {
            get
            {
                try
                {
                    // Same rule as projid2, applied to projid3.
                    if (projid3.TrimEnd().Length <= 16)
                    {
                        return projid3.TrimEnd();
                    }
                    return projid3.Remove(16);
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// Same insert as the other overload, but start and end come from the caller and are
        /// written with DateTime's default ToString, so their text follows the current culture.
        /// </summary>
        public static bool SendOneMsg(string title, string ren, string con,string oid, DateTime start, DateTime end)
        {

                int k = GalnoRa.smDb.ExecuteSql("insert into message (message_title,start,over,message_people,message_value,company_id,message_fb,fb_id) values('"
+ EscapeSql(title) + "$ĮȦ" + start + "$ĮȦ" + end + "$ĮȦ" + EscapeSql(ren) + "$ĮȦ" + EscapeSql(con) + "','"
+ GalnoRa.UserInfo.CompanyId + "$ĮȦ" + EscapeSql(GalnoRa.UserInfo.UserName.TrimEnd()) + "$ĮȦ" + EscapeSql(oid) + "%Ĩ')");
              
                if (k > 0)
            {
                return true;

            }

            else
            {
                return false;
            }

        }

        public static string getbu(string c)
        {
                // Returns the trimmed bbbb of the row whose cccc equals c within the current
                // CompanyId, or null when GetSingle finds nothing.
                object s = GalnoRa.smDb.GetSingle("select bbbb from wwww where cccc='" + EscapeSql(c) + "' and CompanyId=" + CompanyId);
            if (s != null)
            {
                return s.ToString().TrimEnd();
            }
            return null;

        }


        #region 登陆用户的权限 -- 菜单   
        /// <summary>
        /// Rebuilds notr and notw for the given role. Both lists are replaced by new ones, so
        /// entries from an earlier call never carry over.
        /// </summary>
        public static void User(int groupid)
        {

            string deniedWrite;
            string deniedRead;
            notr = new List<string>();
             notw = new List<string>();
            
            // caiDanR and caiDanW are read as comma-separated lists; the raw values stay in
            // inotread and inotwrite.
            inotread = GalnoRa.smDb.GetSingle("select caiDanR from wwww where cccc=" + groupid);

           inotwrite = GalnoRa.smDb.GetSingle("select caiDanW from wwww where cccc=" + groupid);

            // Company details come from the first row of the whole wwww table, not from the row
            // for groupid.
            DataTable fcj=smDb.Query("select * from wwww").Tables[0];

            if (fcj != null)
            {

                // Each field is read in its own try, so a missing column or an empty table leaves
                // that field at its previous value without stopping the others.
                try
                {
                    UserInfo.comshuom = (Object)fcj.Rows[0]["说明"];
                    
                }
                catch { }

                try
                {
                    UserInfo.CompanyProfile = fcj.Rows[0]["简介"];
                  
                }
                catch { }
                try
                {
                    UserInfo.ComAddress = fcj.Rows[0]["地址"].ToString();
                  
                }
                catch { }
                try
                {
                    UserInfo.CompanyName = fcj.Rows[0]["bbbb"].ToString();
                   
                }
                catch { }
                try
                {
                    UserInfo.ComPhone = fcj.Rows[0]["tel"].ToString();
                  
                }
                catch { }
                
            }

            if (inotread != null)
            {
                // Every comma-separated item is trimmed before it is added, so "a, b" yields "a"
                // and "b".
                string[] array = inotread.ToString().Split(',');
                for (int i = 0; i < array.Length; i++)
                {
                    deniedRead = array[i];
                    notr.Add(deniedRead.Trim());
                }
            }

            if (inotwrite != null)
            {
                string[] array1 = inotwrite.ToString().Split(',');
                for (int i = 0; i < array1.Length; i++)
                {
                    deniedWrite = array1[i];
                    try
                    {
                        // An item already in notr is not added to notw, so no item sits in both
                        // lists; repeats within the write list itself are still added again.
                        if (!notr.Contains(deniedWrite.Trim()))
                        {
                            notw.Add(deniedWrite.Trim());
                        }
                    }
                    catch { }
                }
            }

        }
        #endregion

        public static string zhiwu = "";

        #region 登陆基本信息
        public static string cName=null;

        
        public static bool sy =false;
        public static bool sy2 = false;
        public static string UserName=null;
        public static string Level="";
        public static int UserId=0;
        public static string loginName=null;
        /// <summary>
        /// 当前登录用户的公司Id，默认为10000
        /// </summary>
        public static int CompanyId=10000;
        public static string CompanyName="州市测绘地理信息数字化管理系统";
        public static string ComPhone=null;
        public static object CompanyProfile=null;
        public static string ComAddress=null;
        #endregion
        #region 权限角色
        /// <summary>
        /// Both stay null until User has run.
        /// </summary>
        public static List<string> notr=null;
        public static List<string> notw=null;
        
        public static object inotread=null;
        
        public static object inotwrite=null;

        public static object comshuom = null;
        #endregion

        #region  项目全局变量
        /// <summary>
        /// 当前登录用户能管理的根项目
        /// </summary>
        public static string projid="0";
        /// <summary>
        /// 负责进行项目维护的人员对应的复杂工程
        /// </summary>
        public static string projid3 = "0";
        /// <summary>
        /// 成果登记属于1级还是2级
        /// </summary>
        public static int projLevel = 1;
        /// <summary>
        /// 首页左边文档管理属于1级还是2级
        /// </summary>
        public static int projLevel2 = 1;

        #endregion
        public static int msg = 0;
        public static string msgid = "/İ";
        /// <summary>
        /// 登录密码
        /// </summary>
        public static string Pass=null;
        /// <summary>
        /// 次级菜单显示的文字
        /// </summary>
        public static string ProjName="农网改造";
        public static string ProjName2 = "农网改造";

        public static bool tishi = false;

        public static bool msj;

        public static bool mpr;

        public static bool mue;

        public static bool sfsh;

        public static List<string> userlist = new List<string>();


        /// <summary>
        /// 农网改造界面反选项目信息传过来的项目参数
        /// </summary>
        public static string tab1=null;

        public static string tab2 = null;
        public static string tab3 = null;
        public static string tab4 = null;
        public static string tab5 = null;
        public static string tab6 = null;
        public static string tab7 = null;
        public static string tab8 = null;
        public static string tab9 = null;
        public static string tab10 = null;
        /// <summary>
        /// 当前登录用户能管理的任务类型集
        /// </summary>
        public static string da = "";

        /// <summary>
        /// 选择框反选功能使用的数据，农网改造项目
        /// </summary>
        public static  DateTime kq1 = DateTime.Now;
        public static  DateTime kq2 = DateTime.Now;
        public static DateTime kq3 = DateTime.Now;
        public static DateTime kq4 = DateTime.Now;
        public static  DateTime kq11 = DateTime.Now;
        public static DateTime kq21 = DateTime.Now;
        public static DateTime kq31 = DateTime.Now;
        public static DateTime kq41 = DateTime.Now ;

        public static DateTime kqtime =DateTime.Now;
        public static DateTime kqtime2 = DateTime.Now; 
        public static DateTime kqtimex =DateTime.Now;
        public static DateTime kqtimex2 = DateTime.Now;

        public static string fangj1 = "";
        public static string fangj2 = "";
        public static string fangj3 = "";
        public static string fangj4 = "";
        public static string rukua = "";


        /// <summary>
        /// 领款操作记录当前被汇款人手机
        /// </summary>
        public static string phone = "";


        public static int tongjiid=0;

      
     /// <summary>
        ///数据导出判断
        /// </summary>
        public static bool dc = false;

        /// <summary>
        /// 数据导出哪一种 where
        /// </summary>
        public static string where = "";


    }
}
