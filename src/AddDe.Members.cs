/*
 * Loads, edits and saves one quota row of tab_dinge for the quota form. A constructor first sets
 * idd (-1 means a new quota) and the mode flags before InitializeComponent runs. dbData then fills
 * the fields from that row. UpDate inserts the row if needed and writes the field values back. The
 * delete statements queued in DelSql and DelMach are run as transactions by upDateTable and
 * UpMach.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class AddDe
    {
        public int iRows = -1;
        /// <summary>
        /// Stays -1 until UpDate inserts a row; it then holds the new id, so a second save updates
        /// that row instead of inserting again.
        /// </summary>
        public int idd = -1;
        public bool isCancel = true;
        private int jie = 4;
        private int sortid99 = -1;
        /// <summary>
        /// The material, manpower and machine grids show these tables directly, so a row edited in
        /// a grid changes the table itself.
        /// </summary>
        private DataTable MainMaterDT = new DataTable();
        private DataTable SubMaterDT = new DataTable();
        private DataTable ManPowerDT = new DataTable();
        private DataTable machDt = new DataTable();
        private DataGridViewTextBoxColumn mWorkerSort = new DataGridViewTextBoxColumn();
        private DataGridViewTextBoxColumn mWorkerSort2 = new DataGridViewTextBoxColumn();
        /// <summary>
        /// Delete statements queued here are run together only by upDateTable and are then cleared.
        /// </summary>
        private List<string> DelSql = new List<string>();
        private List<string> DelManPower = new List<string>();
        /// <summary>
        /// Queued machine deletes, run together by UpMach.
        /// </summary>
        private List<string> DelMach = new List<string>();
        public DataSet ds = new DataSet();
        public List<string> l = new List<string>();

        /// <summary>
        /// 新增定额。
        /// </summary>
        public AddDe()
        {
            this.InitializeComponent();
            this.Center = false;
        }

        /// <summary>
        /// 只看定额 id。
        /// </summary>
        public AddDe(bool ch, int id)
        {
            // Both flags are set before InitializeComponent, so they are already in place once the
            // controls exist.
            this.xg = true;
            this.cha = true;
            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }

        /// <summary>
        /// 修改定额 id。
        /// </summary>
        public AddDe(int id)
        {
            this.xg = true;
            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }

        /// <summary>
        /// 以定额 id 为底增加类似定额，type 为它的大类。
        /// </summary>
        public AddDe(int id, string type)
        {
            this.xg = true;
            this.ls = type;
            this.idd = id;
            this.bid = id.ToString();
            this.InitializeComponent();
        }

        /// <summary>
        /// 修改或查看时把定额（tab_dinge 的一行）填进各栏；只看时不能保存。
        /// </summary>
        private void dbData()
        {
            // Without the flag, or when no row has id idd, nothing is loaded and the fields keep
            // their designer values.
            if (!xg)
            {
                return;
            }
            DataTable dt = smDb.Query("select * from tab_dinge where id=@p0", idd).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            dNum.Text = r["did"].ToString().Trim();
            comboBoxEx3.Text = r["p_id"].ToString().Trim();
            dBigSort.Text = r["dbigsort"].ToString().Trim();
            dSmallSort.Text = r["dsmallsort"].ToString().Trim();
            dName.Text = r["dname"].ToString().Trim();
            oldName = dName.Text;
            dUnit.Text = r["danweiname"].ToString().Trim();
            dStructExplain.Text = r["dplan"].ToString().Trim();
            try
            {
                dManpowerMarket.Value = Convert.ToDouble(r["dprice1"]);
            }
            catch { }
            try
            {
                dMainMarket.Value = Convert.ToDouble(r["dprice2"]);
            }
            catch { }
            try
            {
                machMarket.Value = Convert.ToDouble(r["dprice3"]);
            }
            catch { }
            // In view-only mode buttonX3 is hidden, so no save can start from this form.
            if (cha)
            {
                buttonX3.Visible = false;
            }
            this.Text = this.Text + "  " + dNum.Text;
        }

        /// <summary>
        /// 机械表（machDt）显示在机械页。
        /// </summary>
        public void dbMach()
        {
            mach.DataSource = machDt;
        }

        /// <summary>
        /// 人工表（ManPowerDT）显示在人工页。
        /// </summary>
        private void dbMainPower(string bid)
        {
            ManPower.DataSource = ManPowerDT;
        }

        /// <summary>
        /// 保存定额本身（tab_dinge）：idd 为 -1 时新增一行（同库已有同名定额时不存，返回空串），
        /// 否则更新 idd 这一行。返回定额的 id。人工费、材料费（主材加辅材）、机械费和管理费利润（单价减成本）取自价格栏。
        /// </summary>
        private string UpDate()
        {
            if (idd == -1)
            {
                // A blank name skips the duplicate check. Rows with deleted set to 'true' don't
                // count, so a deleted quota's name can be used again in the same library.
                if (dName.Text.Trim() != "" && smDb.GetSingle("select id from tab_dinge where p_id=@p0 and dname=@p1 and deleted<>'true'", comboBoxEx3.Text, dName.Text.Trim()) != null)
                {
                    return "";
                }
                idd = smDb.GetMaxID("tab_dinge", "id");
                // Inserts only the key columns with empty time fields; the update below then
                // writes every other column, including for the row just made.
                smDb.ExecuteSql("insert into tab_dinge(id,gid,companyid,p_id,deleted,ysh,ysh2,start_time,end_time) values(@p0,@p0,@p1,@p2,'0','','','','')", idd, UserInfo.CompanyId, comboBoxEx3.Text);
            }
            // dprice2 is main plus sub material and dprice4 is total price minus total cost. For
            // example, main 30 and sub 10 give 40; a total of 120 with cost 100 gives 20.
            smDb.ExecuteSql("update tab_dinge set did=@p0,p_id=@p1,dbigsort=@p2,dsmallsort=@p3,dname=@p4,danweiname=@p5,dplan=@p6,dprice1=@p7,dprice2=@p8,dprice3=@p9,dprice4=@p10 where id=@p11",
                dNum.Text, comboBoxEx3.Text, dBigSort.Text, dSmallSort.Text, dName.Text.Trim(), dUnit.Text.Trim(), dStructExplain.Text,
                dManpowerMarket.Value, dMainMarket.Value + dSubMarket.Value, machMarket.Value, dTotalMarket.Value - dTotalCost.Value, idd);
            return idd.ToString();
        }

        /// <summary>
        /// 保存材料的改动：执行删去材料时记下的语句（DelSql）。
        /// </summary>
        private void upDateTable(string bid)
        {
            // With nothing queued, no transaction runs. Clearing after the run stops a later save
            // from repeating the same deletes.
            if (DelSql.Count > 0)
            {
                smDb.ExecuteSqlTran(DelSql);
                DelSql.Clear();
            }
        }

        /// <summary>
        /// 保存机械的改动：执行删去机械时记下的语句（DelMach）。
        /// </summary>
        private void UpMach()
        {
            if (DelMach.Count > 0)
            {
                smDb.ExecuteSqlTran(DelMach);
                DelMach.Clear();
            }
        }
    }
}
