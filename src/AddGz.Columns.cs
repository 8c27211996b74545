/*
 * Builds the column set for dataGridViewX1: two visible columns, three hidden ones, and fifty
 * optional columns in five groups of ten, whose visibility and header text come from the first row
 * of d. Every optional column starts hidden. It is shown only when d.Rows[0] holds a non-blank
 * value under the same field name, and that value becomes its header. The grid is then bound to
 * one of two queries through GalnoRa.smDb, chosen by the add flag. Whatever columns the binding
 * created are then cleared and replaced by the built columns in a fixed order. The method reads d,
 * width, add, sid and the didian text box, so these must hold their values before it runs, and it
 * calls install only once the final columns are in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;


namespace dranoVia
{  
    public partial class AddGz : Office2007Form
    {

        #region
        /// <summary>
        /// Call this only after d, width, add, sid and didian hold the values for the current load,
        /// because every shared width, optional header and the query text are read from them at
        /// call time. Calling it again rebuilds all 55 columns from scratch, since the grid's
        /// columns are cleared before the new set is added.
        /// </summary>
        private void datab()
        {
            #region
            // The first of the two always-visible columns; it binds to GzzbmName and keeps a fixed
            // width of 100 instead of the shared width value given to the optional columns.
            DataGridViewTextBoxColumn aa = new DataGridViewTextBoxColumn();
            aa.DataPropertyName = "GzzbmName";
            aa.Name = "GzzbmName";
            aa.HeaderText = "工种";
            aa.Width = 100;
            // Binds to TaskName. Although it is created second, it is placed after all fifty
            // optional columns in the final AddRange, so it shows near the right-hand end of the
            // grid.
            DataGridViewTextBoxColumn ab = new DataGridViewTextBoxColumn();
            ab.Name = "TaskName";
            ab.Width = 75;
            ab.DataPropertyName = "TaskName";
            ab.HeaderText = "规格型号";
            ab.Width = width;
            // This column and the next are created hidden, and nothing below ever shows them: the
            // checks touch only the fifty named optional columns. They end up as the last two
            // columns of the grid.
            DataGridViewTextBoxColumn ac = new DataGridViewTextBoxColumn();
            ac.Name = "";
            ac.DataPropertyName = "";
            ac.HeaderText = "";

            ac.Visible = false;
            ac.Width = 120;

            DataGridViewTextBoxColumn ad = new DataGridViewTextBoxColumn();
            ad.Name = "";
            ad.DataPropertyName = "";
            ad.Visible = false;

            // The assess1 to assess10 columns form the first optional group. Each binds to the
            // field of the same name and takes the shared width, so changing width resizes all
            // fifty optional columns and ab together.
            DataGridViewTextBoxColumn xa = new DataGridViewTextBoxColumn();
            xa.Name = "assess1";
            xa.DataPropertyName = "assess1";
            xa.Width = width;

            DataGridViewTextBoxColumn xb = new DataGridViewTextBoxColumn();
            xb.Name = "assess2";
            xb.DataPropertyName = "assess2";
            xb.Width = width;

            DataGridViewTextBoxColumn xc = new DataGridViewTextBoxColumn();
            xc.Name = "assess3";
            xc.DataPropertyName = "assess3";
            xc.Width = width;

            DataGridViewTextBoxColumn xd = new DataGridViewTextBoxColumn();
            xd.Name = "assess4";
            xd.DataPropertyName = "assess4";
            xd.Width = width;

            DataGridViewTextBoxColumn xe = new DataGridViewTextBoxColumn();
            xe.Name = "assess5";
            xe.DataPropertyName = "assess5";
            xe.Width = width;

            DataGridViewTextBoxColumn xf = new DataGridViewTextBoxColumn();
            xf.Name = "assess6";
            xf.DataPropertyName = "assess6";
            xf.Width = width;

            DataGridViewTextBoxColumn xg = new DataGridViewTextBoxColumn();
            xg.Name = "assess7";
            xg.DataPropertyName = "assess7";
            xg.Width = width;

            DataGridViewTextBoxColumn xh = new DataGridViewTextBoxColumn();
            xh.Name = "assess8";
            xh.DataPropertyName = "assess8";
            xh.Width = width;

            DataGridViewTextBoxColumn xi = new DataGridViewTextBoxColumn();
            xi.Name = "assess9";
            xi.DataPropertyName = "assess9";
            xi.Width = width;

            DataGridViewTextBoxColumn xj = new DataGridViewTextBoxColumn();
            xj.Name = "assess10";
            xj.DataPropertyName = "assess10";
            xj.Width = width;


            // Second group, evaluation1 to evaluation10. As in every group, Name and
            // DataPropertyName are the same string, and that string is also the key looked up in
            // d.Rows[0] to decide visibility and header.
            DataGridViewTextBoxColumn ya = new DataGridViewTextBoxColumn();
            ya.Name = "evaluation1";
            ya.DataPropertyName = "evaluation1";
            ya.Width = width;

            DataGridViewTextBoxColumn yb = new DataGridViewTextBoxColumn();
            yb.Name = "evaluation2";
            yb.DataPropertyName = "evaluation2";
            yb.Width = width;

            DataGridViewTextBoxColumn yc = new DataGridViewTextBoxColumn();
            yc.Name = "evaluation3";
            yc.DataPropertyName = "evaluation3";
            yc.Width = width;

            DataGridViewTextBoxColumn yd = new DataGridViewTextBoxColumn();
            yd.Name = "evaluation4";
            yd.DataPropertyName = "evaluation4";
            yd.Width = width;

            DataGridViewTextBoxColumn ye = new DataGridViewTextBoxColumn();
            ye.Name = "evaluation5";
            ye.DataPropertyName = "evaluation5";
            ye.Width = width;

            DataGridViewTextBoxColumn yf = new DataGridViewTextBoxColumn();
            yf.Name = "evaluation6";
            yf.DataPropertyName = "evaluation6";
            yf.Width = width;

            DataGridViewTextBoxColumn yg = new DataGridViewTextBoxColumn();
            yg.Name = "evaluation7";
            yg.DataPropertyName = "evaluation7";
            yg.Width = width;

            DataGridViewTextBoxColumn yh = new DataGridViewTextBoxColumn();
            yh.Name = "evaluation8";
            yh.DataPropertyName = "evaluation8";
            yh.Width = width;

            DataGridViewTextBoxColumn yi = new DataGridViewTextBoxColumn();
            yi.Name = "evaluation9";
            yi.DataPropertyName = "evaluation9";
            yi.Width = width;

            DataGridViewTextBoxColumn yj = new DataGridViewTextBoxColumn();
            yj.Name = "evaluation10";
            yj.DataPropertyName = "evaluation10";
            yj.Width = width;

            // Third group, evaluationName1 to evaluationName10, built the same way; in the final
            // order its ten columns sit directly after the evaluation columns.
            DataGridViewTextBoxColumn yk = new DataGridViewTextBoxColumn();
            yk.Name = "evaluationName1";
            yk.DataPropertyName = "evaluationName1";
            yk.Width = width;

            DataGridViewTextBoxColumn yl = new DataGridViewTextBoxColumn();
            yl.Name = "evaluationName2";
            yl.DataPropertyName = "evaluationName2";
            yl.Width = width;

            DataGridViewTextBoxColumn ym = new DataGridViewTextBoxColumn();
            ym.Name = "evaluationName3";
            ym.DataPropertyName = "evaluationName3";
            ym.Width = width;

            DataGridViewTextBoxColumn yn = new DataGridViewTextBoxColumn();
            yn.Name = "evaluationName4";
            yn.DataPropertyName = "evaluationName4";
            yn.Width = width;

            DataGridViewTextBoxColumn yo = new DataGridViewTextBoxColumn();
            yo.Name = "evaluationName5";
            yo.DataPropertyName = "evaluationName5";
            yo.Width = width;

            DataGridViewTextBoxColumn yp = new DataGridViewTextBoxColumn();
            yp.Name = "evaluationName6";
            yp.DataPropertyName = "evaluationName6";
            yp.Width = width;

            DataGridViewTextBoxColumn yq = new DataGridViewTextBoxColumn();
            yq.Name = "evaluationName7";
            yq.DataPropertyName = "evaluationName7";
            yq.Width = width;

            DataGridViewTextBoxColumn yr = new DataGridViewTextBoxColumn();
            yr.Name = "evaluationName8";
            yr.DataPropertyName = "evaluationName8";
            yr.Width = width;

            DataGridViewTextBoxColumn ys = new DataGridViewTextBoxColumn();
            ys.Name = "evaluationName9";
            ys.DataPropertyName = "evaluationName9";
            ys.Width = width;

            DataGridViewTextBoxColumn yt = new DataGridViewTextBoxColumn();
            yt.Name = "evaluationName10";
            yt.DataPropertyName = "evaluationName10";
            yt.Width = width;

            // Fourth group, situation1 to situation10; these come after the evaluationName columns
            // in the grid.
            DataGridViewTextBoxColumn za = new DataGridViewTextBoxColumn();
            za.Name = "situation1";
            za.DataPropertyName = "situation1";
            za.Width = width;

            DataGridViewTextBoxColumn zb = new DataGridViewTextBoxColumn();
            zb.Name = "situation2";
            zb.DataPropertyName = "situation2";
            zb.Width = width;

            DataGridViewTextBoxColumn zc = new DataGridViewTextBoxColumn();
            zc.Name = "situation3";
            zc.DataPropertyName = "situation3";
            zc.Width = width;

            DataGridViewTextBoxColumn zd = new DataGridViewTextBoxColumn();
            zd.Name = "situation4";
            zd.DataPropertyName = "situation4";
            zd.Width = width;

            DataGridViewTextBoxColumn ze = new DataGridViewTextBoxColumn();
            ze.Name = "situation5";
            ze.DataPropertyName = "situation5";
            ze.Width = width;

            DataGridViewTextBoxColumn zf = new DataGridViewTextBoxColumn();
            zf.Name = "situation6";
            zf.DataPropertyName = "situation6";
            zf.Width = width;

            DataGridViewTextBoxColumn zg = new DataGridViewTextBoxColumn();
            zg.Name = "situation7";
            zg.DataPropertyName = "situation7";
            zg.Width = width;

            DataGridViewTextBoxColumn zh = new DataGridViewTextBoxColumn();
            zh.Name = "situation8";
            zh.DataPropertyName = "situation8";
            zh.Width = width;

            DataGridViewTextBoxColumn zi = new DataGridViewTextBoxColumn();
            zi.Name = "situation9";
            zi.DataPropertyName = "situation9";
            zi.Width = width;

            DataGridViewTextBoxColumn zj = new DataGridViewTextBoxColumn();
            zj.Name = "situation10";
            zj.DataPropertyName = "situation10";
            zj.Width = width;
            // Fifth group, situationName1 to situationName10, held in the variables zk to zn and
            // then zp to zu. Those same variables must be used in the hide lines, the checks and
            // the AddRange list.
            DataGridViewTextBoxColumn zk = new DataGridViewTextBoxColumn();
            zk.Name = "situationName1";
            zk.DataPropertyName = "situationName1";
            zk.Width = width;

            DataGridViewTextBoxColumn zl = new DataGridViewTextBoxColumn();
            zl.Name = "situationName2";
            zl.DataPropertyName = "situationName2";
            zl.Width = width;

            DataGridViewTextBoxColumn zm = new DataGridViewTextBoxColumn();
            zm.Name = "situationName3";
            zm.DataPropertyName = "situationName3";
            zm.Width = width;

            DataGridViewTextBoxColumn zn = new DataGridViewTextBoxColumn();
            zn.Name = "situationName4";
            zn.DataPropertyName = "situationName4";
            zn.Width = width;

            DataGridViewTextBoxColumn zp = new DataGridViewTextBoxColumn();
            zp.Name = "situationName5";
            zp.DataPropertyName = "situationName5";
            zp.Width = width;

            DataGridViewTextBoxColumn zq = new DataGridViewTextBoxColumn();
            zq.Name = "situationName6";
            zq.DataPropertyName = "situationName6";
            zq.Width = width;

            DataGridViewTextBoxColumn zr = new DataGridViewTextBoxColumn();
            zr.Name = "situationName7";
            zr.DataPropertyName = "situationName7";
            zr.Width = width;

            DataGridViewTextBoxColumn zs = new DataGridViewTextBoxColumn();
            zs.Name = "situationName8";
            zs.DataPropertyName = "situationName8";
            zs.Width = width;

            DataGridViewTextBoxColumn zt = new DataGridViewTextBoxColumn();
            zt.Name = "situationName9";
            zt.DataPropertyName = "situationName9";
            zt.Width = width;

            DataGridViewTextBoxColumn zu = new DataGridViewTextBoxColumn();
            zu.Name = "situationName10";
            zu.DataPropertyName = "situationName10";
            zu.Width = width; 

            // All fifty optional columns are hidden here, before any check runs, so a column shows
            // only if its own check below succeeds. A field that d.Rows[0] leaves blank, or a
            // lookup that fails, keeps its column hidden.
            xa.Visible = false;
            xb.Visible = false;
            xc.Visible = false;
            xd.Visible = false;
            xe.Visible = false;
            xf.Visible = false;
            xg.Visible = false;
            xh.Visible = false;
            xi.Visible = false;
            xj.Visible = false;
            ya.Visible = false;
            yb.Visible = false;
            yc.Visible = false;
            yd.Visible = false;
            ye.Visible = false;
            yf.Visible = false;
            yg.Visible = false;
            yh.Visible = false;
            yi.Visible = false;
            yj.Visible = false;
            yk.Visible = false;
            yl.Visible = false;
            ym.Visible = false;
            yn.Visible = false;
            yo.Visible = false;
            yp.Visible = false;
            yq.Visible = false;
            yr.Visible = false;
            ys.Visible = false;
            yt.Visible = false;
            za.Visible = false;
            zb.Visible = false;
            zc.Visible = false;
            zd.Visible = false;
            ze.Visible = false;
            zf.Visible = false;
            zg.Visible = false;
            zh.Visible = false;
            zi.Visible = false;
            zj.Visible = false;
            zk.Visible = false;
            zl.Visible = false;
            zm.Visible = false;
            zn.Visible = false;
            zp.Visible = false;
            zq.Visible = false;
            zr.Visible = false;
            zs.Visible = false;
            zt.Visible = false;
            zu.Visible = false;
            // Each of these blocks reads one field of d.Rows[0] and trims it. When any text is
            // left, it shows the matching column with that trimmed text as its header. Example: a
            // value of "  Score " gives the header "Score" and the column is shown, while a value
            // of "   " trims to length 0 and the column stays hidden.
            try
            {
                // A DBNull field turns into an empty string through ToString, so a database null
                // counts as blank and leaves the column hidden.
                if (d.Rows[0]["assess1"].ToString().Trim().Length > 0)
                {
                    xa.Visible = true;
                    xa.HeaderText = d.Rows[0]["assess1"].ToString().Trim();
                }
            }
            catch
            {
            }
            // The empty catch above swallows any exception from the lookup, for example when d has
            // no rows, when d has no column named assess1, or when d is null. One failure hides
            // only that column, and the next block still runs.
            try
            {
                if (d.Rows[0]["assess2"].ToString().Trim().Length > 0)
                {
                    xb.Visible = true;
                    xb.HeaderText = d.Rows[0]["assess2"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess3"].ToString().Trim().Length > 0)
                {
                    xc.Visible = true;
                    xc.HeaderText = d.Rows[0]["assess3"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess4"].ToString().Trim().Length > 0)
                {
                    xd.Visible = true;
                    xd.HeaderText = d.Rows[0]["assess4"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess5"].ToString().Trim().Length > 0)
                {
                    xe.Visible = true;
                    xe.HeaderText = d.Rows[0]["assess5"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess6"].ToString().Trim().Length > 0)
                {
                    xf.Visible = true;
                    xf.HeaderText = d.Rows[0]["assess6"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess7"].ToString().Trim().Length > 0)
                {
                    xg.Visible = true;
                    xg.HeaderText = d.Rows[0]["assess7"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess8"].ToString().Trim().Length > 0)
                {
                    xh.Visible = true;
                    xh.HeaderText = d.Rows[0]["assess8"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess9"].ToString().Trim().Length > 0)
                {
                    xi.Visible = true;
                    xi.HeaderText = d.Rows[0]["assess9"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["assess10"].ToString().Trim().Length > 0)
                {
                    xj.Visible = true;
                    xj.HeaderText = d.Rows[0]["assess10"].ToString().Trim();
                }
            }
            catch
            {
            }
            // The evaluation group follows the same pattern: the header for evaluation1 comes from
            // the evaluation1 field of the same first row of d, while the grid's data rows come
            // from the query bound further down.
            try
            {
                if (d.Rows[0]["evaluation1"].ToString().Trim().Length > 0)
                {
                    ya.Visible = true;
                    ya.HeaderText = d.Rows[0]["evaluation1"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation2"].ToString().Trim().Length > 0)
                {
                    yb.Visible = true;
                    yb.HeaderText = d.Rows[0]["evaluation2"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation3"].ToString().Trim().Length > 0)
                {
                    yc.Visible = true;
                    yc.HeaderText = d.Rows[0]["evaluation3"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation4"].ToString().Trim().Length > 0)
                {
                    yd.Visible = true;
                    yd.HeaderText = d.Rows[0]["evaluation4"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation5"].ToString().Trim().Length > 0)
                {
                    ye.Visible = true;
                    ye.HeaderText = d.Rows[0]["evaluation5"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation6"].ToString().Trim().Length > 0)
                {
                    yf.Visible = true;
                    yf.HeaderText = d.Rows[0]["evaluation6"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation7"].ToString().Trim().Length > 0)
                {
                    yg.Visible = true;
                    yg.HeaderText = d.Rows[0]["evaluation7"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation8"].ToString().Trim().Length > 0)
                {
                    yh.Visible = true;
                    yh.HeaderText = d.Rows[0]["evaluation8"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation9"].ToString().Trim().Length > 0)
                {
                    yi.Visible = true;
                    yi.HeaderText = d.Rows[0]["evaluation9"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluation10"].ToString().Trim().Length > 0)
                {
                    yj.Visible = true;
                    yj.HeaderText = d.Rows[0]["evaluation10"].ToString().Trim();
                }
            }
            catch
            {
            }
            // The checks are independent, so the shown columns need not be next to each other. If
            // evaluationName1 and evaluationName3 are filled but evaluationName2 is blank, columns
            // 1 and 3 appear and column 2 stays hidden between them.
            try
            {
                if (d.Rows[0]["evaluationName1"].ToString().Trim().Length > 0)
                {
                    yk.Visible = true;
                    yk.HeaderText = d.Rows[0]["evaluationName1"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName2"].ToString().Trim().Length > 0)
                {
                    yl.Visible = true;
                    yl.HeaderText = d.Rows[0]["evaluationName2"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName3"].ToString().Trim().Length > 0)
                {
                    ym.Visible = true;
                    ym.HeaderText = d.Rows[0]["evaluationName3"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName4"].ToString().Trim().Length > 0)
                {
                    yn.Visible = true;
                    yn.HeaderText = d.Rows[0]["evaluationName4"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName5"].ToString().Trim().Length > 0)
                {
                    yo.Visible = true;
                    yo.HeaderText = d.Rows[0]["evaluationName5"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName6"].ToString().Trim().Length > 0)
                {
                    yp.Visible = true;
                    yp.HeaderText = d.Rows[0]["evaluationName6"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName7"].ToString().Trim().Length > 0)
                {
                    yq.Visible = true;
                    yq.HeaderText = d.Rows[0]["evaluationName7"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName8"].ToString().Trim().Length > 0)
                {
                    yr.Visible = true;
                    yr.HeaderText = d.Rows[0]["evaluationName8"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName9"].ToString().Trim().Length > 0)
                {
                    ys.Visible = true;
                    ys.HeaderText = d.Rows[0]["evaluationName9"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["evaluationName10"].ToString().Trim().Length > 0)
                {
                    yt.Visible = true;
                    yt.HeaderText = d.Rows[0]["evaluationName10"].ToString().Trim();
                }
            }
            catch
            {
            }
            // Only d.Rows[0] is read. Values in any later row of d have no effect on which columns
            // show or what their headers say.
            try
            {
                if (d.Rows[0]["situation1"].ToString().Trim().Length > 0)
                {
                    za.Visible = true;
                    za.HeaderText = d.Rows[0]["situation1"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation2"].ToString().Trim().Length > 0)
                {
                    zb.Visible = true;
                    zb.HeaderText = d.Rows[0]["situation2"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation3"].ToString().Trim().Length > 0)
                {
                    zc.Visible = true;
                    zc.HeaderText = d.Rows[0]["situation3"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation4"].ToString().Trim().Length > 0)
                {
                    zd.Visible = true;
                    zd.HeaderText = d.Rows[0]["situation4"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation5"].ToString().Trim().Length > 0)
                {
                    ze.Visible = true;
                    ze.HeaderText = d.Rows[0]["situation5"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation6"].ToString().Trim().Length > 0)
                {
                    zf.Visible = true;
                    zf.HeaderText = d.Rows[0]["situation6"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation7"].ToString().Trim().Length > 0)
                {
                    zg.Visible = true;
                    zg.HeaderText = d.Rows[0]["situation7"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation8"].ToString().Trim().Length > 0)
                {
                    zh.Visible = true;
                    zh.HeaderText = d.Rows[0]["situation8"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation9"].ToString().Trim().Length > 0)
                {
                    zi.Visible = true;
                    zi.HeaderText = d.Rows[0]["situation9"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situation10"].ToString().Trim().Length > 0)
                {
                    zj.Visible = true;
                    zj.HeaderText = d.Rows[0]["situation10"].ToString().Trim();
                }
            }
            catch
            {
            }
            // These last ten checks pair zk to zn and zp to zu with situationName1 to
            // situationName10 in order. A change to any group must be made in four places
            // together: the creation, the hide line, the check and the AddRange list.
            try
            {
                if (d.Rows[0]["situationName1"].ToString().Trim().Length > 0)
                {
                    zk.Visible = true;
                    zk.HeaderText = d.Rows[0]["situationName1"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName2"].ToString().Trim().Length > 0)
                {
                    zl.Visible = true;
                    zl.HeaderText = d.Rows[0]["situationName2"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName3"].ToString().Trim().Length > 0)
                {
                    zm.Visible = true;
                    zm.HeaderText = d.Rows[0]["situationName3"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName4"].ToString().Trim().Length > 0)
                {
                    zn.Visible = true;
                    zn.HeaderText = d.Rows[0]["situationName4"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName5"].ToString().Trim().Length > 0)
                {
                    zp.Visible = true;
                    zp.HeaderText = d.Rows[0]["situationName5"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName6"].ToString().Trim().Length > 0)
                {
                    zq.Visible = true;
                    zq.HeaderText = d.Rows[0]["situationName6"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName7"].ToString().Trim().Length > 0)
                {
                    zr.Visible = true;
                    zr.HeaderText = d.Rows[0]["situationName7"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName8"].ToString().Trim().Length > 0)
                {
                    zs.Visible = true;
                    zs.HeaderText = d.Rows[0]["situationName8"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName9"].ToString().Trim().Length > 0)
                {
                    zt.Visible = true;
                    zt.HeaderText = d.Rows[0]["situationName9"].ToString().Trim();
                }
            }
            catch
            {
            }
            try
            {
                if (d.Rows[0]["situationName10"].ToString().Trim().Length > 0)
                {
                    zu.Visible = true;
                    zu.HeaderText = d.Rows[0]["situationName10"].ToString().Trim();
                }
            }
            catch
            {
            }

            // The add flag picks the data source. When it is set, the query text is built from the
            // user's company id and didian's text; otherwise it is built from sid. In both cases
            // the first table of the returned DataSet becomes the grid's DataSource.
            if (add)
            {
                // Single quotes in didian.Text are doubled before the text is joined in, so an
                // entry such as a'b is passed as a''b. The company id is joined without this step.
                dataGridViewX1.DataSource = GalnoRa.smDb.Query("" + GalnoRa.UserInfo.CompanyId + "" + didian.Text.Replace("'", "''") + "").Tables[0];
                // On the add path only, the row at index 1 (the second row) is drawn with red text
                // on a grey background. Rows[1] is read directly and outside any try block, so the
                // bound table must give the grid at least two rows here.
                dataGridViewX1.Rows[1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dataGridViewX1.Rows[1].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // In the other case sid is joined into the query text as it is, with no quote
                // doubling.
                dataGridViewX1.DataSource = GalnoRa.smDb.Query("" + sid + "").Tables[0];
            }

            // This hidden column becomes the first column of the grid, ahead of aa, and keeps a
            // width of 80.
            DataGridViewTextBoxColumn dv = new DataGridViewTextBoxColumn();
            dv.HeaderText = "";
            dv.Name = "";
            dv.DataPropertyName = "";
            dv.Visible = false;
            dv.Width = 80;

            // Clearing after the DataSource is set removes whatever columns the binding created,
            // leaving the grid with exactly the 55 columns added next. The DataSource itself is
            // not changed, and each new column finds its field through its DataPropertyName.
            dataGridViewX1.Columns.Clear();
            // The order of this array is the display order: dv, aa, then ten assess, ten
            // evaluation, ten evaluationName, ten situation and ten situationName columns, then
            // ab, ac and ad. A column created above but left out of this list never reaches the
            // grid.
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { dv, aa, xa, xb, xc, xd, xe, xf, xg, xh, xi, xj, ya, yb, yc, yd, ye, yf, yg, yh, yi, yj, yk, yl, ym, yn, yo, yp, yq, yr, ys, yt, za, zb, zc, zd, ze, zf, zg, zh, zi, zj, zk, zl, zm, zn, zp, zq, zr, zs, zt, zu, ab, ac, ad });
            // install runs last, once the grid holds its final columns and its bound data.
            this.install();
            #endregion
        }
        #endregion
      
    }

}
