/*
 * Loads per-user tab captions, runs a period-based query of arranged jobs into table3, filters
 * three cached tables by IF_Name text, and opens detail dialogs for the selected grid row. When
 * the form is shown, timer1 fires once, reveals tabControl1 and starts backgroundWorker1, 2 and 4;
 * backgroundWorker4 reads comboBoxEx4.Text to pick one query and stores the result in table3, and
 * buttonX9 reruns it when the worker is idle. backgroundWorker3 fills UserInfo.tab1 to tab10 from
 * menu1. Each TextChanged handler copies matching rows from table, table2 or table3 into tempdt,
 * tempdt2 or tempdt3 and then calls a rebind method. The view handlers read the current selection
 * through getCId, getCId2, iRows and the shouzhi2 grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    public partial class zhangye : WinForm
    {

        /// <summary>
        /// Fills UserInfo.tab1 through tab10 with the trimmed name of one fixed menu1 row each, but
        /// only when the current user's role lists that menu. Each query looks up the user's
        /// powerId in [user], collects the showm menu ids that showMenu lists for that powerNameId,
        /// and keeps the row only if its parentid is null or non-zero. Every lookup has its own try
        /// block, so a failure in one leaves that tab field unchanged and the remaining lookups
        /// still run.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Prefixing with "" turns a null userName into an empty string. Doubling each single
            // quote follows the SQL rule for a quote inside a quoted literal, so a name like ab'c
            // is sent as ab''c.
            string userName = ("" + UserInfo.userName).Replace("'", "''");
            try
            {
                // Menu id 1209 goes to tab1. If GetSingle returns null, calling ToString on it
                // throws. The `=` before the [user] subquery also raises a SQL error when more
                // than one row matches. In either case the empty catch keeps tab1's previous
                // value.
                UserInfo.tab1 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1209").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                // Same lookup for menu id 1214 into tab2. Only the id and the target field differ
                // between these ten blocks, so adding a tab means copying one block with its own
                // id and field.
                UserInfo.tab2 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1214").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab3 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1210").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab4 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1211").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab5 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1215").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab6 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1212").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                // Id 1208 is the lowest of the ten ids but fills tab7, so tab position follows
                // these assignments, not the numeric order of the ids.
                UserInfo.tab7 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1208").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab8 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1218").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                UserInfo.tab9 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1216").ToString().TrimEnd();
            }
            catch
            {
            }
            try
            {
                // Last lookup, id 1221 into tab10. The method ends here without reporting which
                // lookups failed.
                UserInfo.tab10 = GalnoRa.smDb.GetSingle(
                    " select menu1.name from menu1 where menu1.Id in (SELECT showm  from showMenu where powerNameId=(select powerId from  [user] where userName='" +
                    userName + "')) and(parentid is null  or parentid !=0) and id=1221").ToString().TrimEnd();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the cailb dialog for the id returned by getCId, passing false and the caption
        /// "巡视详情". If getCId throws, CorpId stays empty and nothing opens. A null CorpId makes the
        /// Length access throw, and the outer catch absorbs that along with any exception raised
        /// while the dialog is built or shown.
        /// </summary>
        private void 用材明细ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                string CorpId = "";
                try
                {
                    CorpId = getCId();
                }
                catch
                {
                }
                while (CorpId.Length > 0)
                {
                    cailb yong = new cailb(CorpId, false, "巡视详情");

                    // ShowDialog blocks this handler until the dialog closes. The break after it
                    // is what ends the loop, because CorpId never changes inside it; without the
                    // break the dialog would reopen indefinitely.
                    yong.ShowDialog();
                    break;
                }
            }
            catch
            {
            }
   
            
        }

        /// <summary>
        /// Same as the 用材明细 handler but takes the id from getCId2, so both menu items open cailb
        /// with identical arguments and differ only in where the id comes from.
        /// </summary>
        private void 材料明细ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {

                string CorpId = "";
                try
                {
                    CorpId = getCId2();
                }
                catch
                {
                }
                while (CorpId.Length > 0)
                {
                    // As above, the loop body runs at most once, because the break follows the
                    // modal dialog.
                    cailb yong = new cailb(CorpId, false, "巡视详情");

                    yong.ShowDialog();
                    break;
                }
            }
            catch
            {
            }
      
            
        }


      

      

        /// <summary>
        /// Rebuilds tempdt from table, keeping only the rows whose IF_Name contains the typed text,
        /// then calls datab. It runs on every keystroke and rescans all of table each time. table
        /// must already be loaded, since nothing here catches the exception that a null table
        /// raises.
        /// </summary>
        private void textBoxX3_TextChanged(object sender, System.EventArgs e)
        {
            tempdt = null;
            tempdt = new DataTable();
            // Clone copies the columns and constraints but no rows, so tempdt starts empty with
            // table's schema.
            tempdt = table.Clone();
            // The filter is a DataColumn expression, not SQL. Typing ab gives IF_Name like '%ab%',
            // which matches any IF_Name containing ab, and an empty box gives '%%'. Single quotes
            // are doubled so the typed text stays one string literal inside the expression.
            DataRow[] dr = table.Select("IF_Name like '%" + textBoxX3.Text.Replace("'", "''") + "%'");
            for (int i = 0; i < dr.Length; i++)
            {
                // Copying ItemArray creates new rows in tempdt. Adding the DataRow objects from
                // table directly would fail, because a row cannot belong to two tables.
                tempdt.Rows.Add(dr[i].ItemArray);
            }
            // datab also runs when no row matched, and tempdt is empty in that case.
            datab();
           
        }

        /// <summary>
        /// Applies the same contains-filter to table2, writes the result into tempdt2, then calls
        /// databq. The same rule holds: table2 must be non-null before any text changes.
        /// </summary>
        private void textBoxX4_TextChanged(object sender, System.EventArgs e)
        {
            tempdt2 = null;
            tempdt2 = new DataTable();
            tempdt2 = table2.Clone();
            DataRow[] dr = table2.Select("IF_Name like '%" + textBoxX4.Text.Replace("'", "''") + "%'");
            for (int i = 0; i < dr.Length; i++)
            {
                tempdt2.Rows.Add(dr[i].ItemArray);
            }
            databq();
        }

        /// <summary>
        /// Opens a detail form for the selected shouzhi2 row and chooses the form by that row's
        /// corpType. getCId is called before the selection check, and any exception from it is
        /// ignored, so CorpId can still be empty when a form opens.
        /// </summary>
        private void 查看工程信息ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string CorpId = "";
            try
            {
                CorpId = getCId();
            }
            catch
            {
            }
            // When iRows is -1 the handler shows a prompt and returns without opening anything.
            // Each while in this handler returns on its first pass, so each one acts as an if.
            while (iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一行工程");
                return;
            }
            // TrimEnd lets a corpType padded with trailing spaces still match. A null cell value
            // makes ToString throw, and no catch in this handler covers that.
            while (shouzhi2.Rows[iRows].Cells["corpType"].Value.ToString().TrimEnd() == "巡视工程")
            {
                // The true and 2 arguments are the same in all three form constructors in this
                // handler; only the type text and the form class change.
                Addgzhuang yong10 = new Addgzhuang(true, 2, CorpId, "巡视工程");
                yong10.ShowDialog();
                return;
            }
            while (shouzhi2.Rows[iRows].Cells["corpType"].Value.ToString().TrimEnd() == "报修工程")
            {
                Addgzhuang yong2 = new Addgzhuang(true, 2, CorpId, "报修工程");

                yong2.ShowDialog();
                return;
            }
            // Any other corpType opens AddBooking. The untrimmed cell text is passed as the type
            // here, while the comparisons above use the trimmed text.
            AddBooking test222 = new AddBooking(true, 2, CorpId, shouzhi2.Rows[iRows].Cells["corpType"].Value.ToString());
            test222.ShowDialog();
            return;
        }

        /// <summary>
        /// Always opens Addgzhuang with "报修工程", whatever the row's type, using the id from getCId2.
        /// The selection test reads iRows, the same field that the 查看工程信息 handler checks.
        /// </summary>
        private void 查看客户信息ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string CorpId = "";
            try
            {
                CorpId = getCId2();
            }
            catch
            {
            }
            while (iRows == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择一行工程");
                return;
            }
            Addgzhuang yong10 = new Addgzhuang(true, 2, CorpId, "报修工程");
            yong10.ShowDialog();
        }


        /// <summary>
        /// Enabling timer1 here defers loading until the form has been shown; the tick handler does
        /// the loading and then turns the timer off.
        /// </summary>
        private void zhangye_Shown(object sender, System.EventArgs e)
        {
            timer1.Enabled = true;
            timer1.Start();

        }

        /// <summary>
        /// Runs once. It reveals tabControl1, starts three workers, then disables timer1, so later
        /// ticks do not call RunWorkerAsync on a busy worker, which throws
        /// InvalidOperationException. The workers run concurrently, so they can finish in any
        /// order.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            tabControl1.Visible = true;
            backgroundWorker1.RunWorkerAsync();

            backgroundWorker2.RunWorkerAsync();
            backgroundWorker4.RunWorkerAsync();
            timer1.Enabled = false;
            timer1.Stop();
        }


        /// <summary>
        /// Loads table3 with jobs from arrange2 and arrangement2 for the period named by
        /// comboBoxEx4.Text. Every branch uses the same outer query and differs only in the filters
        /// of its two inner selects. The first matching while runs once and returns. If the text
        /// matches no branch, table3 keeps its previous contents.
        /// </summary>
        private void backgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // RoleId is placed inside parentheses as the third argument of json_split_by_table,
            // with quotes doubled. Both tables keep only rows whose dataId is among the DataId
            // values that call returns.
            string roleId = ("" + UserInfo.RoleId).Replace("'", "''");
            // Keeps rows dated today in yyyy-MM-dd form, using preRecDate for arrange2 and
            // arrangeTime for arrangement2. Both inner selects drop '巡视工程' rows. arrange2 rows
            // also need custtype '01'; arrangement2 rows need state below 15 and custtype '01' or
            // null.
            while (comboBoxEx4.Text == "本日工程")
            {
                // This outer shape is shared by every branch. The CASE sits only in the arrange2
                // select: it keeps comName for types other than '巡视工程' and otherwise picks a
                // bracketed label from rcorpType, with the third label for any other report type.
                // NEWID() gives every row a fresh value, so UNION never finds duplicates and keeps
                // every row. The RIGHT JOIN to purgLine keeps purgLine rows that have no matching
                // job, with null job columns. Rows are limited to PR_IDs in outPurgLine and
                // ordered by lastVisitTime descending.
                table3 =
                    GalnoRa.smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ,"+
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+           
                        "from " +
                        " ( " +
  "    select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
     "              (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   custtype='01' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程') and  (preRecDate =FORMAT(getdate(),'yyyy-MM-dd'))  ) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and  (arrangeTime =FORMAT(getdate(),'yyyy-MM-dd') ) and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine)  order by A.lastVisitTime desc  ").Tables[0];

                // Returning here ends the worker, so no later branch is tested.
                return;
            }
            // Same filter as today's, but the date is moved back one day with
            // DATEADD(day,-1,getdate()) before being formatted as yyyy-MM-dd.
            while (comboBoxEx4.Text == "昨日工程")
            {
                // The second inner select aliases tel as RTEL. A UNION takes its column names from
                // the first select, so the result column is still named tel.
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        "( " +
  "          select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   custtype='01' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程') and  (preRecDate =FORMAT(DATEADD(day,-1,getdate()), 'yyyy-MM-dd'))  ) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and  (arrangeTime =FORMAT(DATEADD(day,-1,getdate()), 'yyyy-MM-dd') ) and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Unlike today and yesterday, both tables here filter on arrangeTime. They keep values
            // from today's style-23 string up to tomorrow's, inclusive at both ends.
            while (comboBoxEx4.Text == "明日工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        "( " +
  "         select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
    "              from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   custtype='01' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程') and  ( arrangeTime<=( CONVERT(VARCHAR(10), DATEADD(d, 1, getdate()), 23) ) and arrangeTime>=( CONVERT(VARCHAR(10),getdate(), 23) ) )  ) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and  ( arrangeTime<=( CONVERT(VARCHAR(10), DATEADD(d, 1, getdate()), 23) ) and arrangeTime>=( CONVERT(VARCHAR(10),getdate(), 23) ) ) and (custtype='01' or custtype is null) ) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Builds a week filter from year, month and day parts. With today's day number d and w
            // from DATEPART(weekday), a row must be in today's year and month, have day equal to d
            // + w - 1, and have day greater than d - w. For d = 10 and w = 3 that selects day 12
            // only. w depends on the server's DATEFIRST setting. The arrange2 select in this
            // branch has no custtype test.
            while (comboBoxEx4.Text == "本周工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name ,includePN "+
                        "from " +
                        " ( " +
  "         select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where corpType !='巡视工程' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")')) and year(preRecDate)=( CONVERT(VARCHAR(4), getdate(), 23) ) and month(preRecDate)=(( CONVERT(VARCHAR(2),month(getdate()), 23) )) and (day(preRecDate)=(( CONVERT(VARCHAR(2),day(getdate()), 23) ))+ DATEPART(weekday, getdate())-1) and (day(preRecDate)>(( CONVERT(VARCHAR(2),day(getdate()), 23) ))-DATEPART(weekday, getdate())) )  arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and  (year(arrangeTime)=( CONVERT(VARCHAR(4), getdate(), 23) ) and month(arrangeTime)=(( CONVERT(VARCHAR(2),month(getdate()), 23) )) and (day(arrangeTime)=(( CONVERT(VARCHAR(2),day(getdate()), 23) ))+ DATEPART(weekday, getdate())-1) and (day(arrangeTime)>(( CONVERT(VARCHAR(2),day(getdate()), 23) ))-DATEPART(weekday, getdate()))) and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // The range runs from today plus w days to today plus 7 - w days, with w from
            // DATEPART(weekday). For w = 2 that is today+2 through today+5. Neither bound is
            // truncated, so both keep getdate()'s time of day.
            while (comboBoxEx4.Text == "下周工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        "( " +
  "           select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where corpType !='巡视工程' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")')) and (CONVERT(date,preRecDate)>=dateadd(day,DATEPART(weekday, getdate()),getdate()) ) and (CONVERT(date,preRecDate)<=dateadd(day,(7-DATEPART(weekday, getdate())),getdate())) ) arrange2   "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and  (CONVERT(date,arrangeTime)>=dateadd(day,DATEPART(weekday, getdate()),getdate()) ) and (CONVERT(date,arrangeTime)<=dateadd(day,(7-DATEPART(weekday, getdate())),getdate()))  and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Keeps the current month. The lower bound is CONVERT(varchar(7),getdate(),23) plus
            // '-01', today's yyyy-MM with day 01. For the upper bound, DATEADD(mm,
            // DATEDIFF(m,0,getdate())+1, 0) is the first instant of next month; subtracting 3 ms
            // lands on this month's last moment, and DATEPART(day) of that gives, for example, 30
            // in a 30-day month.
            while (comboBoxEx4.Text == "本月工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                        "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        " ( " +
  "           select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   corpType != '巡视工程' and (dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))) and ( preRecDate>=(select  CONVERT(varchar(7),getdate(),23)+'-'+'01' ) and preRecDate<=(select  CONVERT(varchar(7),getdate(),23)+'-'+ DATEPART(day,DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+1,0))) ) ) )  arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  (dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")'))) "+
     "                       and (corpType !='巡视工程' ) and ( arrangeTime>=(select  CONVERT(varchar(7),getdate(),23)+'-'+'01' ) and arrangeTime<=(select  CONVERT(varchar(7),getdate(),23)+'-'+ DATEPART(day,DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+1,0))) ) ) and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Same construction moved one month on. Adding 2 to the month count and subtracting 3
            // ms lands on the last moment of next month, and that value supplies both the yyyy-MM
            // and the last day number. When next month has 31 days, the upper day is 31.
            while (comboBoxEx4.Text == "下月工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                          "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        " ( " +
  "           select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   corpType != '巡视工程' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")')) and ( preRecDate >=(select  CONVERT(varchar(7),DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0)),23)+'-'+'01' and preRecDate <=(select  CONVERT(varchar(7),DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0)),23)+'-'+DATEPART(day,DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0)))))))) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (corpType !='巡视工程' ) and (arrangeTime >=(select  CONVERT(varchar(7),DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0)),23)+'-'+'01' and arrangeTime <=(select  CONVERT(varchar(7),DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0)),23)+'-'+DATEPART(day,DATEADD(ms,-3,DATEADD(mm, DATEDIFF(m,0,getdate())+2,0))))) ) and (custtype='01' or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Applies no date filter. arrange2 rows need custtype '01' and a type other than
            // '巡视工程'. arrangement2 rows need state below 15 and have no custtype test in this
            // branch.
            while (comboBoxEx4.Text == "未完工工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij, A.caishid, "+
                        "B.IF_ID,B.IF_Name,B.zNum "+
                        " ,C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        "( " +
  "         select cId, state,arrangeTime lastVisitTime,CASE when corpType !='巡视工程' THEN comName else ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   custtype='01' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程')) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state<15  and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程 ')) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Both tables keep only state 15 rows with a non-empty arrangeTime and a recordDate
            // earlier than arrangeTime. At least one of these must also hold: preRecDate,
            // receiveDate, recCostTime, recordDur or recordDate is null, or recordDur is zero or
            // less. Neither select filters on corpType or custtype here.
            while (comboBoxEx4.Text == "已完工工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum ," +
                          "C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                        "from " +
                        " ( " +
  "         select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
      "                 (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")')) and state=15 and (preRecDate is null or receiveDate is null or recCostTime is null or recordDur is null or recordDur<=0 or recordDate is null) and arrangeTime is not null and arrangeTime !='' and recordDate<arrangeTime   and (state=15)) arrange2 "+
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where state=15 and dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) and (preRecDate is null or receiveDate is null or recCostTime is null or recordDur is null or recordDur<=0 or recordDate is null) and arrangeTime is not null and arrangeTime !='' and recordDate<arrangeTime ) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // arrange2 rows need only custtype '01', so its '巡视工程' rows are included and get the
            // CASE labels. arrangement2 rows need a non-null preRecDate or a type other than
            // '巡视工程'. They also need either custtype '01' with state below 15, or a null custtype.
            while (comboBoxEx4.Text == "全部工程")
            {
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum "+
                              " ,C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                          "from " +
                        "( " +
  "          select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "            from "+
       "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where custtype='01' and dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  ) arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where     dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")')) "+
     "                       and (preRecDate is not null or corpType !='巡视工程') and ( (custtype='01' and  state<15 ) or custtype is null)) arrangement2 "+
     "               )  A "  +
      "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
	  "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
            // Uses a fixed date, the 15th of the current month. Both inner selects compare
            // preRecDate against it, not arrangeTime.
            while (comboBoxEx4.Text == "15日工程")
            {
                // This date comes from the client's DateTime.Now, formatted with the current
                // culture, while every other branch computes its dates from the server's
                // getdate().
                string datetmp = DateTime.Now.ToString("yyyy-MM") + "-15";
                table3 =
                    smDb.Query2(
                        "select  A.cId,A.state,A.lastVisitTime,A.comName,A.tel,A.corpType,A.newTime,A.iDay,A.wangD,A.corpDW,A.corpMoney,A.fuD,A.caishij,  A.caishid,"+
                        "B.IF_ID,B.IF_Name,B.zNum "+
                            " ,C.PR_ID, C.PR_RGN_ID,C.PR_Name,includePN "+
                            "from " +
                        "( " +
  "           select cId, state,arrangeTime lastVisitTime,CASE when  corpType !='巡视工程' THEN comName else  ( " +
  "    case when  (rcorpType = '农网故障抢修工单') THEN '【农网故障抢修工单）'  else ( "  +
  "    case when  (rcorpType = '10kV电压质量不合格工单')  then '【10kV电压质量不合格工单）' else '【80次用户停电工单）' end ) end END as comName ,tel,corpType ,arrangeTime newTime,iDay,wangD, " +
   "             corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
       "             from "+
        "          (select arrange2.*,customerReport.tel RTEL,customerReport.custname comName ,customerReport.reporttype rcorpType  ,isNull(customerReport.corpMoney,arrange2.corpMoney) RCORPMONEY from arrange2 left join customerReport on arrange2.corpIds=customerReport.cid where   custtype='01'  and  dataId in (select DataId from json_split_by_table('arrange2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程') and  (preRecDate ='" + datetmp + "') )  arrange2 "  +
       "        union             "  +
      "   select cId, state ,arrangeTime lastVisitTime ,comName, tel RTEL, corpType ,arrangeTime newTime,iDay,wangD, " +
      "     corpDW,corpMoney,fuD,caishij, caishid, NEWID() AS mynewid  " +
         "                 from "+

     "              (select * from arrangement2 left join customerReport on arrangement2.corpIds=customerReport.cid where  state<15 and  dataId in (select DataId from json_split_by_table('arrangement2','dataId', '(" + roleId + ")'))  and (corpType !='巡视工程' ) and  (preRecDate ='" + datetmp + "') and (custtype='01' or custtype is null)) arrangement2 "+
                "               )  A "  +
         "              LEFT JOIN InvalidType D ON A.corpType =D.IF_Name  "  +
         "              RIGHT JOIN purgLine B ON D.IF_ID =B.IF_ID  "  +
     "                left join purgeRegion C on C.PR_ID=B.PR_ID" +
        " where B.PR_ID in (select PR_ID from outPurgLine) order by A.lastVisitTime desc  ").Tables[0];
                ;
                return;



            }
        }


        /// <summary>
        /// Starts backgroundWorker4 only when it is idle, because RunWorkerAsync on a busy worker
        /// throws InvalidOperationException; a click during a running query does nothing. The while
        /// with break acts as an if.
        /// </summary>
        private void buttonX9_Click(object sender, System.EventArgs e)
        {
            while (!backgroundWorker4.IsBusy)
            {
                backgroundWorker4.RunWorkerAsync();
                break;
            }
        }


        /// <summary>
        /// Same contains-filter over table3, the table backgroundWorker4 fills, followed by
        /// databfw. Until that worker has stored a result, table3 may be null and Clone would
        /// throw. After the worker replaces table3, the filter reads the new table only when the
        /// text changes again.
        /// </summary>
        private void textBoxX5_TextChanged(object sender, System.EventArgs e)
        {
            tempdt3 = null;
            tempdt3 = new DataTable();
            tempdt3 = table3.Clone();
            DataRow[] dr = table3.Select("IF_Name like '%" + textBoxX5.Text.Replace("'", "''") + "%'");
            for (int i = 0; i < dr.Length; i++)
            {
                tempdt3.Rows.Add(dr[i].ItemArray);
            }
            databfw();

        }
     
    }
}
