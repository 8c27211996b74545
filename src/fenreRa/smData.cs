/*
 * Evaluates formulas in a fee table. For each row from index 2 onward, getjiage, getjiage2,
 * getjiage3 and getjiage3tc take the row's formula text, replace references to earlier rows'
 * values and to values from fixed rows of a second table, pass the result to smCal.strout and
 * write the returned string back into that row. Rows are processed in order, and each result is
 * stored before the next row is read, so a formula can use values computed earlier in the same
 * pass. select extracts the row numbers a formula refers to. Each method collects one string per
 * row that evaluates without error, hands the list to smDb.ExecuteSqlTran after the loop, and
 * returns the same DataTable it received.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalnoRa.Cal;

namespace dranoVia.fenreRa
{
    public class smData
    {
        /// <summary>
        /// 取得费用标准表的报价
        /// </summary>
        /// <param name="dtfei">需要查询的报价表</param>
        /// <param name="jiage">报价对象</param>
        /// <param name="uid">费用标准表的uid</param>
        /// <returns>处理完报价的表</returns>
        public static DataTable  getjiage(DataTable dtfei, DataTable jiage,string uid)
        {
            // One smCal instance serves every row in the pass.
            GalnoRa.Cal.smCal test = new GalnoRa.Cal.smCal();
            List<string> arri = new List<string>();
            //自定义报价替换
            for (int j = 2; j < dtfei.Rows.Count; j++)
            {
                string formulatj = dtfei.Rows[j]["formula"].ToString();
                // Row numbers referenced by this formula, in the order they appear. If select
                // throws (see below), the exception is not caught here and leaves getjiage.
                int[] order = select(formulatj);
                // This is a 1-based lookup: sj[k] holds the value of row k-1, and sj[0] is never
                // set, so a reference to 0 becomes "0". For example, at j=4 the array has length 5
                // and sj[1] through sj[4] come from rows 0 to 3.
                double[] sj = new double[j + 1];
                for (int i = 0; i < j; i++)
                {
                    try
                    {
                        // A value that is not numeric, such as DBNull or an empty string, throws
                        // and is swallowed, so that reference becomes 0. Rows at or after j are
                        // never read.
                        sj[i + 1] = Convert.ToDouble(dtfei.Rows[i][ba.mn("nŪɬͤ")]);
                    }
                    catch
                    {
                    }
                }
                for (int i = order.Length - 1; i >= 0; i--)
                {
                    // References are replaced from the last match back to the first, and each
                    // Replace swaps every occurrence of that token. Numbers are written with
                    // double.ToString in the current culture.
                    formulatj = formulatj.Replace(ba.mn("u") + order[i].ToString(), sj[order[i]].ToString());
                }
                try
                {
                    // The token and the column name are the same ba.mn string, so the token is
                    // replaced by this row's own value in that column. A missing column throws, is
                    // ignored, and leaves the token in place.
                    formulatj = formulatj.Replace(ba.mn("fŪɮͨ"), dtfei.Rows[j][ba.mn("fŪɮͨ")].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    // Each price token maps to a fixed row of jiage (here rows 2, 5 and 4 of the
                    // "value" column). If jiage has too few rows, the replacement is skipped and
                    // the token stays in the formula.
                    formulatj = formulatj.Replace(ba.mn("亹峧輸"), jiage.Rows[2]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("朹榲輸"), jiage.Rows[5]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("斸峡覽袣褸"), jiage.Rows[4]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    // This token receives the sum of jiage rows 2 and 0. For example, 100 and 20
                    // give "120". If either value is not numeric, the token stays.
                    formulatj = formulatj.Replace(ba.mn("亼峠輽̨䩛䪚"), Convert.ToString(Convert.ToDouble(jiage.Rows[2]["value"]) + Convert.ToDouble(jiage.Rows[0]["value"])));
                }
                catch
                {
                }
                try
                {
                    // The row-0 replacement shares a try block with the evaluation, so if it fails
                    // the row is skipped entirely: its value stays unchanged and no entry is
                    // collected.
                    formulatj = formulatj.Replace(ba.mn("乛亚"), jiage.Rows[0]["value"].ToString());
                    string ajz = test.strout(formulatj.Trim());
                    dtfei.Rows[j][ba.mn("nŪɬͤ")] = ajz;
                    // Each entry combines the computed value, the project id and the 1-based row
                    // number (j+1). For example, row index 2 is recorded as 3.
                    arri.Add("" + ajz + "" + GalnoRa.UserInfo.projid + "" + (j + 1).ToString());
                }
                catch {; }
            }
            // This runs once per call, even when no row succeeded and the list is empty.
            GalnoRa.smDb.ExecuteSqlTran(arri);
             // The input table is modified in place and returned as the same instance.
             return dtfei;
        }

        /// <summary>
        /// 取得费用标准表的报价
        /// </summary>
        /// <param name="dtfei">需要查询的报价表</param>
        /// <param name="jiage">报价对象</param>
        /// <param name="uid">费用标准表的uid</param>
        /// <returns>处理完报价的表</returns>
        public static DataTable getjiage3(DataTable dtfei, DataTable jiage, string uid)
        {
            // Follows the same steps as getjiage. The only difference is the project id added to
            // each collected entry (UserInfo.projid3 instead of UserInfo.projid).
            GalnoRa.Cal.smCal test = new GalnoRa.Cal.smCal();
            List<string> arri = new List<string>();
            //自定义报价替换
            for (int j = 2; j < dtfei.Rows.Count; j++)
            {
                string formulatj = dtfei.Rows[j]["formula"].ToString();
                int[] order = select(formulatj);
                double[] sj = new double[j + 1];
                for (int i = 0; i < j; i++)
                {
                    try
                    {
                        sj[i + 1] = Convert.ToDouble(dtfei.Rows[i][ba.mn("nŪɬͤ")]);
                    }
                    catch (Exception)
                    {
                        ;
                    }
                }
                for (int i = order.Length - 1; i >= 0; i--)
                {
                    formulatj = formulatj.Replace(ba.mn("u") + order[i].ToString(), sj[order[i]].ToString());
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("fŪɮͨ"), dtfei.Rows[j][ba.mn("fŪɮͨ")].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("亹峧輸"), jiage.Rows[2]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("朹榲輸"), jiage.Rows[5]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("斸峡覽袣褸"), jiage.Rows[4]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("亼峠輽̨䩛䪚"), Convert.ToString(Convert.ToDouble(jiage.Rows[2]["value"]) + Convert.ToDouble(jiage.Rows[0]["value"])));
                }
                catch
                {
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("乛亚"), jiage.Rows[0]["value"].ToString());
                    string ajz = test.strout(formulatj.Trim());
                    dtfei.Rows[j][ba.mn("nŪɬͤ")] = ajz;
                    arri.Add("" + ajz + "" + GalnoRa.UserInfo.projid3 + "" + (j + 1).ToString());
                }
                catch { ; }
            }
            GalnoRa.smDb.ExecuteSqlTran(arri);
            return dtfei;
        }
        /// <summary>
        /// 取得费用标准表的报价
        /// </summary>
        /// <param name="dtfei">需要查询的报价表</param>
        /// <param name="jiage">报价对象</param>
        /// <param name="uid">费用标准表的uid</param>
        /// <returns>处理完报价的表</returns>
        public static DataTable getjiage3tc(DataTable dtfei, DataTable jiage, string uid)
        {
            // Follows the same row loop and row references as getjiage, but uses a different set
            // of price tokens, filled from jiage rows 0, 1, 2 and 3 in that order, and has no
            // summed token. It records entries with UserInfo.projid3.
            GalnoRa.Cal.smCal test = new GalnoRa.Cal.smCal();
            List<string> arri = new List<string>();
            //自定义报价替换
            for (int j = 2; j < dtfei.Rows.Count; j++)
            {
                string formulatj = dtfei.Rows[j]["formula"].ToString();
                int[] order = select(formulatj);
                double[] sj = new double[j + 1];
                for (int i = 0; i < j; i++)
                {
                    try
                    {
                        sj[i + 1] = Convert.ToDouble(dtfei.Rows[i][ba.mn("nŪɬͤ")]);
                    }
                    catch
                    {
                    }
                }
                for (int i = order.Length - 1; i >= 0; i--)
                {
                    formulatj = formulatj.Replace(ba.mn("u") + order[i].ToString(), sj[order[i]].ToString());
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("fŪɮͨ"), dtfei.Rows[j][ba.mn("fŪɮͨ")].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("奓頓戹袠"), jiage.Rows[0]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("十羢䰮挤搹躠"), jiage.Rows[1]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("亹峧輸"), jiage.Rows[2]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    // The row-3 replacement shares a try block with the evaluation, so if jiage
                    // has fewer than four rows, every row is skipped and none is updated.
                    formulatj = formulatj.Replace(ba.mn("斸峡覽袣褸"), jiage.Rows[3]["value"].ToString());
                    string ajz = test.strout(formulatj.Trim());
                    dtfei.Rows[j][ba.mn("nŪɬͤ")] = ajz;
                    arri.Add("" + ajz + "" + GalnoRa.UserInfo.projid3 + "" + (j + 1).ToString());
                }
                catch { ; }
            }
            GalnoRa.smDb.ExecuteSqlTran(arri);
            return dtfei;
        }

        /// <summary>
        /// 取得费用标准表的报价
        /// </summary>
        /// <param name="dtfei">需要查询的报价表</param>
        /// <param name="jiage">报价对象</param>
        /// <param name="uid">费用标准表的uid</param>
        /// <returns>处理完报价的表</returns>
        public static DataTable getjiage2(DataTable dtfei, DataTable jiage, string uid)
        {
            // Matches getjiage except for two points: the second price token comes from jiage row
            // 4 instead of row 5, and the evaluation has its own try block.
            GalnoRa.Cal.smCal test = new GalnoRa.Cal.smCal();
            List<string> arri = new List<string>();
            //自定义报价替换
            for (int j = 2; j < dtfei.Rows.Count; j++)
            {
                string formulatj = dtfei.Rows[j]["formula"].ToString();
                int[] order = select(formulatj);
                double[] sj = new double[j + 1];
                for (int i = 0; i < j; i++)
                {
                    try
                    {
                        sj[i + 1] = Convert.ToDouble(dtfei.Rows[i][ba.mn("nŪɬͤ")]);
                    }
                    catch
                    {
                    }
                }
                for (int i = order.Length - 1; i >= 0; i--)
                {
                    formulatj = formulatj.Replace(ba.mn("u") + order[i].ToString(), sj[order[i]].ToString());
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("fŪɮͨ"), dtfei.Rows[j][ba.mn("fŪɮͨ")].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("亹峧輸"), jiage.Rows[2]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("朹榲輸"), jiage.Rows[4]["value"].ToString());
                }
                catch
                {
                    ;
                }
                try
                {
                    formulatj = formulatj.Replace(ba.mn("亼峠輽̨䩛䪚"), Convert.ToString(Convert.ToDouble(jiage.Rows[2]["value"]) + Convert.ToDouble(jiage.Rows[0]["value"])));
                }
                catch
                {
                }
                try
                {
                    // A failure here is swallowed on its own, so the row is still evaluated with
                    // that token left unreplaced.
                    formulatj = formulatj.Replace(ba.mn("乛亚"), jiage.Rows[0]["value"].ToString());
                }
                catch{;}
                try
                {
                    string ajz = test.strout(formulatj.Trim());
                    dtfei.Rows[j][ba.mn("nŪɬͤ")] = ajz;
                    arri.Add("" + ajz + "" + GalnoRa.UserInfo.projid + "" + (j + 1).ToString());
                }
                catch { ; }
            }
            GalnoRa.smDb.ExecuteSqlTran(arri);
            return dtfei;
        }

        /// <summary>
        /// 分解字符串中的s[]
        /// </summary>
        /// <param name="text">需要分解的字符串</param>
        /// <returns>返回分解后的数字数组</returns>
        public static int[] select(string text) 
        {
            // The buffer is sized by the trimmed text length, and the matches found are then
            // copied into an array of exactly the match count. Empty text gives an empty array.
            int[] num = new int[text.Trim().Length];
            int num2;
            string expr = ba.mn("-Řɧ̩Ш");
	        // Matching ignores case. Capture group 1 of each match is taken as the row number.
	        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(expr, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
	        System.Text.RegularExpressions.Match match = regex.Match(text);
            num2 = 0;
	        while(match.Success)
	        {
		        System.Text.RegularExpressions.Group group = (System.Text.RegularExpressions.Group)match.Groups[1];
		        // Convert.ToInt16 throws on text that is not numeric or lies outside -32768 to
		        // 32767. There is no handler here, so the exception reaches the caller.
		        num[num2] = Convert.ToInt16(group.ToString());
                num2++;
                match = match.NextMatch();
	        }
            int[] result = new int[num2];
            for (int j = 0; j < num2; j++)
            {
                // Only positive numbers are copied, and any other value leaves 0 at its position.
                // For example, captures 3, -2 and 5 give {3, 0, 5}, so the result length always
                // equals the match count.
                if (num[j] > 0)
                {
                    result[j] = num[j];
                }
            }
            return result;
        }
       
    }
}
