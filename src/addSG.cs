/*
 * Drives a form that loads one order row from the dinggou table by id and shows its sender, dates,
 * checkboxes and status fields. The form can open in three ways: with a fresh id, with an id from
 * a mobile entry, or with a user and order id. The mobile-entry constructor also copies the
 * order's vendor list into dinggouGys and dinggouGysLog and then deletes the source row. On load,
 * ins fills the controls and the distinct dingName values from dingecai are appended to one
 * dash-separated string. Every SQL statement is built by concatenation, and text values pass
 * through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace dranoVia
{
    public partial class addSG : GalnoRa.WinForm
    {
        string main;
        System.Data.DataTable dt;
        System.Data.DataTable dt2;

        public List<string> upDateSql = new List<string>();

        /// <summary>
        /// Key of the dinggou row that ins reads. It is either generated from the clock or parsed
        /// from a caller's string.
        /// </summary>
        public long id;
        public string userid;
        int iRows = -1;
        bool isadd;

        /// <summary>
        /// Collects dingName values, each followed by "-", so names A and B give "A-B-". Nothing
        /// here clears it, so each load appends to what it already holds.
        /// </summary>
        string dingecai = "";

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Opens the form for a new order, with the sender set to the current user and the time set
        /// to now.
        /// </summary>
        public addSG()
        {
            InitializeComponent();

            // ToFileTimeUtc gives a 64-bit count of 100-nanosecond ticks since 1601 UTC, so the id
            // grows with the clock.
            id = DateTime.Now.ToFileTimeUtc();
            isadd = true;

            ZhiBiaoRen.Text = GalnoRa.UserInfo.UserName.TrimEnd();
            ZhiBiaoRent.Value = DateTime.Now;
        }

        /// <summary>
        /// Builds the form from a mobile-entry id. It reads that dinggou row, moves each vendor in
        /// its gyslist into dinggouGys and dinggouGysLog, then deletes the row. Convert.ToInt64
        /// throws if id2 is not numeric.
        /// </summary>
        public addSG(bool ismobile, string id2)
        {
            InitializeComponent();
            this.id = Convert.ToInt64(id2);

            isadd = true;

            ZhiBiaoRen.Text = GalnoRa.UserInfo.UserName.TrimEnd();
            ZhiBiaoRent.Value = DateTime.Now;

            // If no row matches, every step below is skipped and the form keeps the values set
            // above.
            DataTable dtc = GalnoRa.smDb.Query("select * from dinggou  WHERE id=" + id + " &").Tables[0];

            if (dtc.Rows.Count > 0)
            {
                try
                {
                    this.userTime.Value = Convert.ToDateTime(dtc.Rows[0]["date"]);
                }
                catch
                {

                }
                try
                {
                    this.ZhiBiaoRen.Text = dtc.Rows[0]["sender"].ToString().TrimEnd();
                }
                catch
                {

                }
                // A blank sender falls back to the current user and now, so the sender time is
                // only read from the row when a sender was stored.
                if (this.ZhiBiaoRen.Text.Length == 0)
                {
                    this.ZhiBiaoRen.Text = GalnoRa.UserInfo.UserName.TrimEnd();
                    ZhiBiaoRent.Value = DateTime.Now;
                }
                else
                {
                    try
                    {
                        this.ZhiBiaoRent.Value = Convert.ToDateTime(dtc.Rows[0]["userTime"]);
                    }
                    catch
                    {

                    }
                }
                try
                {
                    this.bName.Text = dtc.Rows[0]["customer"].ToString().TrimEnd();
                }
                catch
                {

                }
                try
                {
                    this.userid = dtc.Rows[0]["userid"].ToString().TrimEnd();
                }
                catch
                {

                }

                string gyslist = "";
                try
                {
                    gyslist = dtc.Rows[0]["gyslist"].ToString().TrimEnd();
                }
                catch
                {

                }
                // Keeps "8" if the users lookup throws, or returns null so that ToString throws.
                string yonghuId = "8";
                try
                {
                    yonghuId = GalnoRa.smDb.GetSingle2("select userId from users where userName='" + SqlText(userid) + "'").ToString();
                }
                catch
                {
                    
                }
                

                // gyslist holds entries split by "|", each shaped "vendorId-sendflag". For example
                // "12-1|34-0" gives vendors 12 and 34 with flags "1" and "0". An empty gyslist
                // splits to one empty entry, and the check below skips it.
                string[] gyslist1 = gyslist.Split('|');
                for (int i1 = 0; i1 < gyslist1.Length; i1++)
                {



                    try
                    {
                        string id1 = gyslist1[i1].Split('-')[0];
                        if (string.IsNullOrEmpty(id1))
                            continue;
                        long vendorId;
                        // Entries whose id part is not a whole number are skipped without any
                        // query.
                        if (!long.TryParse(id1, out vendorId))
                            continue;
                        string gyssql = "select * from v_vendor_user where isTest=0 and id=" + yonghuId+ " and vendorId=" + vendorId;
                        DataTable dts = GalnoRa.smDb.Query(gyssql).Tables[0];

                        // Each vendor field is read in its own try block. If v_vendor_user returns
                        // no row, every field stays null and the insert below still runs, writing
                        // empty strings, because C# concatenation treats null as empty.
                        string gysname = null; try { gysname = dts.Rows[0]["vendorName"].ToString().TrimEnd(); }
                        catch { }
                        string gysmain = null; try { gysmain = dts.Rows[0]["main"].ToString().TrimEnd(); }
                        catch { }
                        string gysqq = null; try { gysqq = dts.Rows[0]["vendorqq"].ToString().TrimEnd(); }
                        catch { }
                        string gystel = null; try { gystel = dts.Rows[0]["vendortel"].ToString().TrimEnd(); }
                        catch { }
                        string gysphone = null; try { gysphone = dts.Rows[0]["vendorPhone"].ToString().TrimEnd(); }
                        catch { }
                        string gysemail = null; try { gysemail = dts.Rows[0]["vendorEmail"].ToString().TrimEnd(); }
                        catch { }
                        string gysfax = null; try { gysfax = dts.Rows[0]["vendorFax"].ToString().TrimEnd(); }
                        catch { }

                        // An entry with no "-" throws here, after the vendor query. The outer
                        // catch then skips that entry, so no rows are written for it.
                        string sendflag = gyslist1[i1].Split('-')[1];

                        string flag = null; try { flag = dts.Rows[0]["flag"].ToString().TrimEnd(); }
                        catch { }

                        string gyscust = "1";


                        // One batch writes two rows: the order-linked row, carrying gysname and
                        // the order id, and a log row with the same vendor fields but without
                        // those two columns.
                        string sql1 = "insert into dinggouGys(gysname,id,gysid,gysmain,gysqq,gystel,gysphone,gysemail,gysfax,sendflag,flag,gyscust)";
                        sql1 += " values(";
                        sql1 = sql1 + "'" + SqlText(gysname) + "','" + id + "','" + SqlText(id1) + "','" + SqlText(gysmain) + "','" + SqlText(gysqq) + "','" + SqlText(gystel) + "','" + SqlText(gysphone) + "','" + SqlText(gysemail) + "','" + SqlText(gysfax) + "','" + SqlText(sendflag) + "','" + SqlText(flag) + "','" + SqlText(gyscust) + "')";
                        sql1 = sql1 + ";insert into dinggouGysLog(gysid,gysmain,gysqq,gystel,gysphone,gysemail,gysfax,sendflag,flag,gyscust) values('" + SqlText(id1) + "','" + SqlText(gysmain) + "','" + SqlText(gysqq) + "','" + SqlText(gystel) + "','" + SqlText(gysphone) + "','" + SqlText(gysemail) + "','" + SqlText(gysfax) + "','" + SqlText(sendflag) + "','" + SqlText(flag) + "','" + SqlText(gyscust) + "')";

                        // A failed insert is swallowed and the loop goes on to the next vendor.
                        try
                        {
                            GalnoRa.smDb.ExecuteSql(sql1);
                        }
                        catch
                        {

                        }
                    }
                    catch
                    {

                    }
                }
                // Runs after the loop, so the vendor rows are written before the source dinggou
                // row is removed. This runs even when some inserts failed.
                GalnoRa.smDb.ExecuteSql("delete from dinggou  WHERE id=" + id + " &");
            }
        }

        /// <summary>
        /// Opens the form for user m and order bid, showing that user's name in bName. bid must be
        /// numeric. The controls are filled later, by the load handler through ins.
        /// </summary>
        public addSG(string m, string bid)
        {
            InitializeComponent();

            userid = m;

            main = userid;
            id = Convert.ToInt64(bid);
            this.bName.Text = GalnoRa.smDb.GetSingle("select username from users where userid ='" + SqlText(m) + "'").ToString();
        }


        /// <summary>
        /// Does the same setup as the user-and-order constructor, then runs the same steps as the
        /// load handler. This lets an open form switch to another order.
        /// </summary>
        private void ins2(string m, string bid)
        {
            userid = m;

            main = userid;
            id = Convert.ToInt64(bid);
            this.bName.Text = GalnoRa.smDb.GetSingle("select username from users where userid ='" + SqlText(m) + "'").ToString();

            ins();
            //全部的物料
            try
            {
                DataTable dtwucc = GalnoRa.smDb.Query("select distinct dingName,flag from dingecai where isTest=0 ").Tables[0];
                for (int i = 0; i < dtwucc.Rows.Count; i++)
                {
                    try
                    {
                        // Rows whose dingName cannot be read are skipped, and the rest still
                        // append.
                        dingecai = dingecai + dtwucc.Rows[i]["dingName"].ToString().TrimEnd() + "-";

                    }
                    catch { }
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Load handler. It fills the controls from the current id, then appends the material names
        /// to dingecai.
        /// </summary>
        private void showKuC_Load(object sender, EventArgs e)
        {
            ins();
            //全部的物料
            try
            {
                DataTable dtwucc = GalnoRa.smDb.Query("select distinct dingName,flag from dingecai where isTest=0 ").Tables[0];
                for (int i = 0; i < dtwucc.Rows.Count; i++)
                {
                    try
                    {
                        dingecai = dingecai + dtwucc.Rows[i]["dingName"].ToString().TrimEnd() + "-";

                    }
                    catch { }
                }
            }
            catch
            {

            }
        }

        private void ins()
        {
            // Started before the query. RunWorkerAsync throws InvalidOperationException if the
            // worker is still busy, which would stop ins before any control is filled.
            this.backgroundWorker1.RunWorkerAsync();
            // With no matching row, ins returns and leaves every control at its current value.
            DataTable dtc = GalnoRa.smDb.Query("select * from dinggou  WHERE id=" + id).Tables[0];
            if (dtc.Rows.Count <= 0)
                return;

            try
            {
                // Convert.ToBoolean throws on DBNull or on text it cannot parse. The catch then
                // leaves that checkbox unchanged, and the same holds for y2 and y3.
                checkBox1.Checked = Convert.ToBoolean(dtc.Rows[0]["y1"]);
            }
            catch
            {

            }
            try
            {
                checkBox2.Checked = Convert.ToBoolean(dtc.Rows[0]["y2"]);
            }
            catch
            {

            }
            try
            {
                checkBox3.Checked = Convert.ToBoolean(dtc.Rows[0]["y3"]);
            }
            catch
            {

            }







            try
            {
                this.userTime.Value = Convert.ToDateTime(dtc.Rows[0]["date"]);
            }
            catch
            {

            }
            try
            {
                this.ZhiBiaoRen.Text = dtc.Rows[0]["sender"].ToString().TrimEnd();
            }
            catch
            {

            }
            if (this.ZhiBiaoRen.Text.Length == 0)
            {
                this.ZhiBiaoRen.Text = GalnoRa.UserInfo.UserName.TrimEnd();
                ZhiBiaoRent.Value = DateTime.Now;
            }
            else
            {
                try
                {
                    this.ZhiBiaoRent.Value = Convert.ToDateTime(dtc.Rows[0]["userTime"]);
                }
                catch
                {

                }
            }


            try
            {
                this.CaiLiaoYuan.Text = dtc.Rows[0]["name"].ToString().TrimEnd();
            }
            catch
            {

            }
            // Each role's timestamp is loaded only when that role's name is present, so an empty
            // name keeps the picker's default time.
            if (this.CaiLiaoYuan.Text.Length != 0)
            {
                try
                {
                    this.CaiLiaoYuant.Value = Convert.ToDateTime(dtc.Rows[0]["y1t"]);
                }
                catch
                {

                }
            }



            // Column y2 feeds both checkBox2, as a boolean, and this text box, as text.
            try
            {
                this.cangku.Text = dtc.Rows[0]["y2"].ToString().TrimEnd();
            }
            catch
            {

            }
            if (this.cangku.Text.Length != 0)
            {
                try
                {
                    this.cangkut.Value = Convert.ToDateTime(dtc.Rows[0]["y2t"]);
                }
                catch
                {

                }
            }



            try
            {
                this.userCai.Text = dtc.Rows[0]["y3cangku"].ToString().TrimEnd();
            }
            catch
            {

            }
            if (this.userCai.Text.Length != 0)
            {
                try
                {
                    this.userCait.Value = Convert.ToDateTime(dtc.Rows[0]["y3cangkut"]);
                }
                catch
                {

                }
            }


            try
            {
                this.XiangmuJinli.Text = dtc.Rows[0]["y4"].ToString().TrimEnd();
            }
            catch
            {

            }
                try
                {
                    // Dates more than 100 years before now are not copied into the picker. For
                    // example, a stored 1900-01-01 fails the check and the picker keeps its value.
                    // A DBNull value throws and is caught.
                    if (Convert.ToDateTime(dtc.Rows[0]["y4t"]) >= DateTime.Now.AddYears(-100))
                    {
                        this.XiangmuJinlit.Value = Convert.ToDateTime(dtc.Rows[0]["y4t"]);
                    }
                }
                catch
                {

                }

            try
            {
                // Status values 1 to 3 all show panel1 with radioButton2 checked and radioButton1
                // hidden, and each picks a buttonX10 label. Any other value, or an unreadable one,
                // leaves these controls as designed.
                int a = Convert.ToInt32(dtc.Rows[0]["userWZ"]);
                switch (a)
                {
                    case 1:
                        this.buttonX10.Visible = false;
                        this.panel1.Visible = true;
                        this.radioButton1.Visible = false;
                        this.radioButton1.Checked = false;
                        this.radioButton2.Visible = true;
                        this.radioButton2.Checked = true;

                        // With status 1 the button stays enabled, and its label shows whether
                        // userCai is assigned.
                        if (string.IsNullOrEmpty(this.userCai.Text))
                        {
                            this.buttonX10.Visible = true;
                            this.buttonX10.Text = "分派";
                        }
                        else
                        {
                            this.buttonX10.Visible = true;
                            this.buttonX10.Text = "已分派";
                        }
                        break;
                    case 2:
                        this.buttonX10.Visible = false;
                        this.panel1.Visible = true;
                        this.radioButton1.Visible = false;
                        this.radioButton1.Checked = false;
                        this.radioButton2.Visible = true;
                        this.radioButton2.Checked = true;

                        // With status 2 and no userCai, the button is shown disabled. Nothing in
                        // ins enables it again, so a later call for another order keeps it
                        // disabled.
                        if (string.IsNullOrEmpty(this.userCai.Text))
                        {
                            this.buttonX10.Visible = true;
                            this.buttonX10.Text = "未拿取";
                            this.buttonX10.Enabled = false;
                        }
                        else
                        {
                            this.buttonX10.Visible = true;
                            this.buttonX10.Text = "已分派";
                        }
                        break;
                    // Status 3 always shows a disabled button, whatever userCai holds.
                    case 3:
                        this.buttonX10.Visible = false;
                        this.panel1.Visible = true;
                        this.radioButton1.Visible = false;
                        this.radioButton1.Checked = false;
                        this.radioButton2.Visible = true;
                        this.radioButton2.Checked = true;
                        this.buttonX10.Visible = true;
                        this.buttonX10.Text = "已经拿取";
                        this.buttonX10.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
            
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so "O'Brien"
        /// becomes "O''Brien". Null comes back as null, and concatenation then writes it as an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
