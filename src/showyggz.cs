/*
 * Shows a salary detail grid for one reviewer, held in uname. Each constructor loads a per-company
 * header configuration into d. The Load handler fills the period combo box and calls datab, which
 * rebuilds the grid's columns, binds it to a query on ft8 and calls install. install colours the
 * rows and writes each row's r011, sj and hejia figures, and cal then overwrites row 0 with column
 * totals; cal runs again on every mouse press in a cell. The column order fixed in datab is state
 * the other methods share, since install and cal address cells by index and rely on it.
 */
using System;
using System.Windows.Forms;
using GalnoRa;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class showyggz : Office2007Form
    {
        /// <summary>
        /// Pixel width given to every data column datab creates, hejia included, whose first width
        /// of 75 is replaced by this value.
        /// </summary>
        int width = 79;
        /// <summary>
        /// Set from the second constructor's cha2 argument; stays true when the parameterless
        /// constructor is used.
        /// </summary>
        bool cha = true;
        /// <summary>
        /// Used when no id is supplied. sid is built from the current time and a random number, add
        /// is set to true, and d is loaded. uname keeps its initial empty string, so datab's
        /// queries then compare jdusername with ''.
        /// </summary>
        public showyggz()
        {
            InitializeComponent();
            Random xx = new Random();
            // Twelve digits of time in yyMMddHHmmss form, down to the second.
            String kk = System.DateTime.Now.ToString("yyMMddHHmmss");
            // Next(1000, 9999) returns 1000 to 9998 because its upper bound is exclusive, so four
            // digits are always appended and the id is always 16 characters long.
            kk += xx.Next(1000, 9999).ToString();
            sid = kk;
            add = true;
            // d holds this company's header configuration for bbid 8, and datab reads only its
            // first row. It must be loaded before the Load event calls datab; if the query returns
            // no rows, every configurable column stays hidden.
            d = smDb.Query("select * from columname where gs=" + UserInfo.CompanyId + " and bbid=8").Tables[0];
        }
        /// <summary>
        /// Opens the grid for a given id. The id becomes both sid and uname, so every datab query
        /// filters on jdusername equal to it, and the detail button passes it on to showtichengc.
        /// </summary>
        public showyggz(String id,bool cha2)
        {           
            sid = id;
            this.cha = cha2;
            InitializeComponent();
            Random xx = new Random();
            uname = id;
            // Same configuration query as the other constructor, run after InitializeComponent so
            // the grid exists before Load fires.
            d = smDb.Query("select * from columname where gs=" + UserInfo.CompanyId + " and bbid=8").Tables[0];
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
        }
        int iRows = -1;
        int shangyue = 1;
        /// <summary>
        /// Reviewer name used in datab's filters and handed to showtichengc; only the second
        /// constructor changes it from "".
        /// </summary>
        string uname = "";
        DataTable d;
        bool first;
        string keid;
        bool first2;

        /// <summary>
        /// Doubles each single quote so the value fits inside a single-quoted SQL literal; for
        /// example a'b becomes a''b. A null value becomes "", which matches rows whose field is an
        /// empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the grid for one period. When str is "全部", all approved rows for uname are
        /// loaded; for any other value, the period filter reads zhangy.Text rather than str. It
        /// creates 55 text columns and shows only those given a header in d. It then binds the
        /// query result, replaces the columns in a fixed order and ends with install, which depends
        /// on that order.
        /// </summary>
        private void datab(String str)
        {


            // xm and hejia are the fixed visible columns; username and sid are bound but hidden,
            // and xmid is created after the query.
            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            column8.DataPropertyName = "xm";
            column8.Name = "xm";
            column8.HeaderText = "员工";
            column8.Width = 100;
            // hejia receives the net amount install computes; its Width of 75 is overwritten two
            // lines later by width.
            DataGridViewTextBoxColumn column0 = new DataGridViewTextBoxColumn();
            column0.Name = "hejia";
            column0.Width = 75;
            column0.DataPropertyName = "hejia";
            column0.HeaderText = "合计工资";
            column0.Width = width;
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            column1.Name = "username";
            column1.DataPropertyName = "username";
            column1.HeaderText = "账期";
            // Hidden columns still carry their bound values, so cal's loop over every column from
            // index 2 reaches username and sid as well.
            column1.Visible = false;
            column1.Width = 120;
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            column2.Name = "sid";
            column2.DataPropertyName = "sid";
            column2.Visible = false;
            // col1 to col10 and the sz, sb, si and sj families below are configurable. Each is
            // shown only when d's first row gives it a non-blank header.
            DataGridViewTextBoxColumn columna = new DataGridViewTextBoxColumn();
            columna.Name = "col1";
            columna.DataPropertyName = "col1";
            columna.Width = width;
            DataGridViewTextBoxColumn columnb = new DataGridViewTextBoxColumn();
            columnb.Name = "col2";
            columnb.DataPropertyName = "col2";
            columnb.Width = width;
            DataGridViewTextBoxColumn columnc = new DataGridViewTextBoxColumn();
            columnc.Name = "col3";
            columnc.DataPropertyName = "col3";
            columnc.Width = width;
            DataGridViewTextBoxColumn columnd = new DataGridViewTextBoxColumn();
            columnd.Name = "col4";
            columnd.DataPropertyName = "col4";
            columnd.Width = width;
            DataGridViewTextBoxColumn columne = new DataGridViewTextBoxColumn();
            columne.Name = "col5";
            columne.DataPropertyName = "col5";
            columne.Width = width;
            DataGridViewTextBoxColumn columnf = new DataGridViewTextBoxColumn();
            columnf.Name = "col6";
            columnf.DataPropertyName = "col6";
            columnf.Width = width;
            DataGridViewTextBoxColumn columng = new DataGridViewTextBoxColumn();
            columng.Name = "col7";
            columng.DataPropertyName = "col7";
            columng.Width = width;
            DataGridViewTextBoxColumn columnh = new DataGridViewTextBoxColumn();
            columnh.Name = "col8";
            columnh.DataPropertyName = "col8";
            columnh.Width = width;
            DataGridViewTextBoxColumn columni = new DataGridViewTextBoxColumn();
            columni.Name = "col9";
            columni.DataPropertyName = "col9";
            columni.Width = width;
            DataGridViewTextBoxColumn columnj = new DataGridViewTextBoxColumn();
            columnj.Name = "col10";
            columnj.DataPropertyName = "col10";
            columnj.Width = width;

            DataGridViewTextBoxColumn coly = new DataGridViewTextBoxColumn();
            coly.Name = "sz1";
            coly.DataPropertyName = "sz1";
            coly.Width = width;
            DataGridViewTextBoxColumn colz = new DataGridViewTextBoxColumn();
            colz.Name = "sz2";
            colz.DataPropertyName = "sz2";
            colz.Width = width;
            DataGridViewTextBoxColumn colap = new DataGridViewTextBoxColumn();
            colap.Name = "sz3";
            colap.DataPropertyName = "sz3";
            colap.Width = width;
            DataGridViewTextBoxColumn colas = new DataGridViewTextBoxColumn();
            colas.Name = "sz4";
            colas.DataPropertyName = "sz4";
            colas.Width = width;
            DataGridViewTextBoxColumn colax = new DataGridViewTextBoxColumn();
            colax.Name = "sz5";
            colax.DataPropertyName = "sz5";
            colax.Width = width;
            DataGridViewTextBoxColumn colay = new DataGridViewTextBoxColumn();
            colay.Name = "sz6";
            colay.DataPropertyName = "sz6";
            colay.Width = width;
            DataGridViewTextBoxColumn colbb = new DataGridViewTextBoxColumn();
            colbb.Name = "sz7";
            colbb.DataPropertyName = "sz7";
            colbb.Width = width;
            DataGridViewTextBoxColumn colbd = new DataGridViewTextBoxColumn();
            colbd.Name = "sz8";
            colbd.DataPropertyName = "sz8";
            colbd.Width = width;
            DataGridViewTextBoxColumn colbm = new DataGridViewTextBoxColumn();
            colbm.Name = "sz9";
            colbm.DataPropertyName = "sz9";
            colbm.Width = width;
            DataGridViewTextBoxColumn colbn = new DataGridViewTextBoxColumn();
            colbn.Name = "sz";
            colbn.DataPropertyName = "sz";
            colbn.Width = width;
            DataGridViewTextBoxColumn colbs = new DataGridViewTextBoxColumn();
            colbs.Name = "sz10";
            colbs.DataPropertyName = "sz10";
            colbs.Width = width;
            DataGridViewTextBoxColumn colbt = new DataGridViewTextBoxColumn();
            colbt.Name = "sz11";
            colbt.DataPropertyName = "sz11";
            colbt.Width = width;
            DataGridViewTextBoxColumn colbu = new DataGridViewTextBoxColumn();
            colbu.Name = "sz12";
            colbu.DataPropertyName = "sz12";
            colbu.Width = width;
            DataGridViewTextBoxColumn colsz13 = new DataGridViewTextBoxColumn();
            colsz13.Name = "sz13";
            colsz13.DataPropertyName = "sz13";
            colsz13.Width = width;
            DataGridViewTextBoxColumn colsz14 = new DataGridViewTextBoxColumn();
            colsz14.Name = "sz14";
            colsz14.DataPropertyName = "sz14";
            colsz14.Width = width;
            DataGridViewTextBoxColumn colsz15 = new DataGridViewTextBoxColumn();
            colsz15.Name = "sz15";
            colsz15.DataPropertyName = "sz15";
            colsz15.Width = width;
            DataGridViewTextBoxColumn colsz16 = new DataGridViewTextBoxColumn();
            colsz16.Name = "sz16";
            colsz16.DataPropertyName = "sz16";
            colsz16.Width = width;
            DataGridViewTextBoxColumn colsz17 = new DataGridViewTextBoxColumn();
            colsz17.Name = "sz17";
            colsz17.DataPropertyName = "sz17";
            colsz17.Width = width;
            DataGridViewTextBoxColumn colsz18 = new DataGridViewTextBoxColumn();
            colsz18.Name = "sz18";
            colsz18.DataPropertyName = "sz18";
            colsz18.Width = width;
            DataGridViewTextBoxColumn colr011 = new DataGridViewTextBoxColumn();
            colr011.Name = "r011";
            colr011.DataPropertyName = "r011";
            colr011.Width = width;
            DataGridViewTextBoxColumn colby = new DataGridViewTextBoxColumn();
            colby.Name = "sb1";
            colby.DataPropertyName = "sb1";
            colby.Width = width;
            DataGridViewTextBoxColumn colbz = new DataGridViewTextBoxColumn();
            colbz.Name = "sb2";
            colbz.DataPropertyName = "sb2";
            colbz.Width = width;
            DataGridViewTextBoxColumn colcb = new DataGridViewTextBoxColumn();
            colcb.Name = "sb3";
            colcb.DataPropertyName = "sb3";
            colcb.Width = width;
            DataGridViewTextBoxColumn colcc = new DataGridViewTextBoxColumn();
            colcc.Name = "sb4";
            colcc.DataPropertyName = "sb4";
            colcc.Width = width;
            DataGridViewTextBoxColumn colcg = new DataGridViewTextBoxColumn();
            colcg.Name = "sb5";
            colcg.DataPropertyName = "sb5";
            colcg.Width = width;
            DataGridViewTextBoxColumn colch = new DataGridViewTextBoxColumn();
            colch.Name = "sb6";
            colch.DataPropertyName = "sb6";
            colch.Width = width;
            DataGridViewTextBoxColumn colck = new DataGridViewTextBoxColumn();
            colck.Name = "sb7";
            colck.DataPropertyName = "sb7";
            colck.Width = width;
            DataGridViewTextBoxColumn colcx = new DataGridViewTextBoxColumn();
            colcx.Name = "sb8";
            colcx.DataPropertyName = "sb8";
            colcx.Width = width;
            DataGridViewTextBoxColumn colda = new DataGridViewTextBoxColumn();
            colda.Name = "sb9";
            colda.DataPropertyName = "sb9";
            colda.Width = width;
            DataGridViewTextBoxColumn coldb = new DataGridViewTextBoxColumn();
            coldb.Name = "si";
            coldb.DataPropertyName = "si";
            coldb.Width = width;
            DataGridViewTextBoxColumn coldc = new DataGridViewTextBoxColumn();
            coldc.Name = "sj1";
            coldc.DataPropertyName = "sj1";
            coldc.Width = width;
            DataGridViewTextBoxColumn coldd = new DataGridViewTextBoxColumn();
            coldd.Name = "sj2";
            coldd.DataPropertyName = "sj2";
            coldd.Width = width;
            DataGridViewTextBoxColumn colde = new DataGridViewTextBoxColumn();
            colde.Name = "sj3";
            colde.DataPropertyName = "sj3";
            colde.Width = width;
            DataGridViewTextBoxColumn coldf = new DataGridViewTextBoxColumn();
            coldf.Name = "sj4";
            coldf.DataPropertyName = "sj4";
            coldf.Width = width;
            DataGridViewTextBoxColumn coldj = new DataGridViewTextBoxColumn();
            coldj.Name = "sj5";
            coldj.DataPropertyName = "sj5";
            coldj.Width = width;
            DataGridViewTextBoxColumn coldl = new DataGridViewTextBoxColumn();
            coldl.Name = "sj6";
            coldl.DataPropertyName = "sj6";
            coldl.Width = width;
            DataGridViewTextBoxColumn coldo = new DataGridViewTextBoxColumn();
            coldo.Name = "sj7";
            coldo.DataPropertyName = "sj7";
            coldo.Width = width;
            DataGridViewTextBoxColumn coldr = new DataGridViewTextBoxColumn();
            coldr.Name = "sj8";
            coldr.DataPropertyName = "sj8";
            coldr.Width = width;
            DataGridViewTextBoxColumn colds = new DataGridViewTextBoxColumn();
            colds.Name = "sj9";
            colds.DataPropertyName = "sj9";
            colds.Width = width;
            DataGridViewTextBoxColumn coldt = new DataGridViewTextBoxColumn();
            coldt.Name = "sj";
            coldt.DataPropertyName = "sj";
            coldt.Width = width;

            // Every configurable column starts hidden, so a name with no configured header, or any
            // failure while reading d, keeps that column out of view.
            columna.Visible = false;
            columnb.Visible = false;
            columnc.Visible = false;
            columnd.Visible = false;
            columne.Visible = false;
            columnf.Visible = false;
            columng.Visible = false;
            columnh.Visible = false;
            columni.Visible = false;
            columnj.Visible = false;
            coly.Visible = false;
            colz.Visible = false;
            colap.Visible = false;
            colas.Visible = false;
            colax.Visible = false;
            colay.Visible = false;
            colbb.Visible = false;
            colbd.Visible = false;
            colbm.Visible = false;
            colbn.Visible = false;
            colbs.Visible = false;
            colbt.Visible = false;
            colbu.Visible = false;
            colsz13.Visible = false;
            colsz14.Visible = false;
            colsz15.Visible = false;
            colsz16.Visible = false;
            colsz17.Visible = false;
            colsz18.Visible = false;
            colr011.Visible = false;
            colby.Visible = false;
            colbz.Visible = false;
            colcb.Visible = false;
            colcc.Visible = false;
            colcg.Visible = false;
            colch.Visible = false;
            colck.Visible = false;
            colcx.Visible = false;
            colda.Visible = false;
            coldb.Visible = false;
            coldc.Visible = false;
            coldd.Visible = false;
            colde.Visible = false;
            coldf.Visible = false;
            coldj.Visible = false;
            coldl.Visible = false;
            coldo.Visible = false;
            coldr.Visible = false;
            colds.Visible = false;
            coldt.Visible = false;
            // Each block reads one field of d's first row. A missing row (d empty) or a missing
            // field throws, the exception is swallowed, and the column stays hidden. A trimmed
            // non-empty value both shows the column and becomes its header: ' Bonus ' gives header
            // 'Bonus', while a value of only spaces keeps it hidden.
            try
            {
                if (d.Rows[0]["col1"].ToString().Trim().Length > 0)
                {
                    columna.Visible = true;
                    columna.HeaderText = d.Rows[0]["col1"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col2"].ToString().Trim().Length > 0)
                {
                    columnb.Visible = true;
                    columnb.HeaderText = d.Rows[0]["col2"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col3"].ToString().Trim().Length > 0)
                {
                    columnc.Visible = true;
                    columnc.HeaderText = d.Rows[0]["col3"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col4"].ToString().Trim().Length > 0)
                {
                    columnd.Visible = true;
                    columnd.HeaderText = d.Rows[0]["col4"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col5"].ToString().Trim().Length > 0)
                {
                    columne.Visible = true;
                    columne.HeaderText = d.Rows[0]["col5"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col6"].ToString().Trim().Length > 0)
                {
                    columnf.Visible = true;
                    columnf.HeaderText = d.Rows[0]["col6"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col7"].ToString().Trim().Length > 0)
                {
                    columng.Visible = true;
                    columng.HeaderText = d.Rows[0]["col7"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col8"].ToString().Trim().Length > 0)
                {
                    columnh.Visible = true;
                    columnh.HeaderText = d.Rows[0]["col8"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col9"].ToString().Trim().Length > 0)
                {
                    columni.Visible = true;
                    columni.HeaderText = d.Rows[0]["col9"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["col10"].ToString().Trim().Length > 0)
                {
                    columnj.Visible = true;
                    columnj.HeaderText = d.Rows[0]["col10"].ToString().Trim();
                }
            }
            catch
            {

            }
            // sz1 to sz9, sz and sz10 to sz18 end up at indices 12 to 30 of the final column
            // order, inside the range install adds up.
            try
            {
                if (d.Rows[0]["sz1"].ToString().Trim().Length > 0)
                {
                    coly.Visible = true;
                    coly.HeaderText = d.Rows[0]["sz1"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz2"].ToString().Trim().Length > 0)
                {
                    colz.Visible = true;
                    colz.HeaderText = d.Rows[0]["sz2"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz3"].ToString().Trim().Length > 0)
                {
                    colap.Visible = true;
                    colap.HeaderText = d.Rows[0]["sz3"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz4"].ToString().Trim().Length > 0)
                {
                    colas.Visible = true;
                    colas.HeaderText = d.Rows[0]["sz4"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz5"].ToString().Trim().Length > 0)
                {
                    colax.Visible = true;
                    colax.HeaderText = d.Rows[0]["sz5"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz6"].ToString().Trim().Length > 0)
                {
                    colay.Visible = true;
                    colay.HeaderText = d.Rows[0]["sz6"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz7"].ToString().Trim().Length > 0)
                {
                    colbb.Visible = true;
                    colbb.HeaderText = d.Rows[0]["sz7"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz8"].ToString().Trim().Length > 0)
                {
                    colbd.Visible = true;
                    colbd.HeaderText = d.Rows[0]["sz8"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz9"].ToString().Trim().Length > 0)
                {
                    colbm.Visible = true;
                    colbm.HeaderText = d.Rows[0]["sz9"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz"].ToString().Trim().Length > 0)
                {
                    colbn.Visible = true;
                    colbn.HeaderText = d.Rows[0]["sz"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz10"].ToString().Trim().Length > 0)
                {
                    colbs.Visible = true;
                    colbs.HeaderText = d.Rows[0]["sz10"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz11"].ToString().Trim().Length > 0)
                {
                    colbt.Visible = true;
                    colbt.HeaderText = d.Rows[0]["sz11"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz12"].ToString().Trim().Length > 0)
                {
                    colbu.Visible = true;
                    colbu.HeaderText = d.Rows[0]["sz12"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz13"].ToString().Trim().Length > 0)
                {
                    colsz13.Visible = true;
                    colsz13.HeaderText = d.Rows[0]["sz13"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz14"].ToString().Trim().Length > 0)
                {
                    colsz14.Visible = true;
                    colsz14.HeaderText = d.Rows[0]["sz14"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz15"].ToString().Trim().Length > 0)
                {
                    colsz15.Visible = true;
                    colsz15.HeaderText = d.Rows[0]["sz15"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz16"].ToString().Trim().Length > 0)
                {
                    colsz16.Visible = true;
                    colsz16.HeaderText = d.Rows[0]["sz16"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz17"].ToString().Trim().Length > 0)
                {
                    colsz17.Visible = true;
                    colsz17.HeaderText = d.Rows[0]["sz17"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sz18"].ToString().Trim().Length > 0)
                {
                    colsz18.Visible = true;
                    colsz18.HeaderText = d.Rows[0]["sz18"].ToString().Trim();
                }
            }
            catch
            {

            }
            // r011 sits at index 31; install writes the row's added-up amount into it.
            try
            {
                if (d.Rows[0]["r011"].ToString().Trim().Length > 0)
                {
                    colr011.Visible = true;
                    colr011.HeaderText = d.Rows[0]["r011"].ToString().Trim();
                }
            }
            catch
            {

            }
            // sb1 to sb9, si and sj1 to sj9 occupy indices 32 to 50, the start of the range
            // install subtracts.
            try
            {
                if (d.Rows[0]["sb1"].ToString().Trim().Length > 0)
                {
                    colby.Visible = true;
                    colby.HeaderText = d.Rows[0]["sb1"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb2"].ToString().Trim().Length > 0)
                {
                    colbz.Visible = true;
                    colbz.HeaderText = d.Rows[0]["sb2"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb3"].ToString().Trim().Length > 0)
                {
                    colcb.Visible = true;
                    colcb.HeaderText = d.Rows[0]["sb3"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb4"].ToString().Trim().Length > 0)
                {
                    colcc.Visible = true;
                    colcc.HeaderText = d.Rows[0]["sb4"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb5"].ToString().Trim().Length > 0)
                {
                    colcg.Visible = true;
                    colcg.HeaderText = d.Rows[0]["sb5"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb6"].ToString().Trim().Length > 0)
                {
                    colch.Visible = true;
                    colch.HeaderText = d.Rows[0]["sb6"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb7"].ToString().Trim().Length > 0)
                {
                    colck.Visible = true;
                    colck.HeaderText = d.Rows[0]["sb7"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb8"].ToString().Trim().Length > 0)
                {
                    colcx.Visible = true;
                    colcx.HeaderText = d.Rows[0]["sb8"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sb9"].ToString().Trim().Length > 0)
                {
                    colda.Visible = true;
                    colda.HeaderText = d.Rows[0]["sb9"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["si"].ToString().Trim().Length > 0)
                {
                    coldb.Visible = true;
                    coldb.HeaderText = d.Rows[0]["si"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj1"].ToString().Trim().Length > 0)
                {
                    coldc.Visible = true;
                    coldc.HeaderText = d.Rows[0]["sj1"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj2"].ToString().Trim().Length > 0)
                {
                    coldd.Visible = true;
                    coldd.HeaderText = d.Rows[0]["sj2"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj3"].ToString().Trim().Length > 0)
                {
                    colde.Visible = true;
                    colde.HeaderText = d.Rows[0]["sj3"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj4"].ToString().Trim().Length > 0)
                {
                    coldf.Visible = true;
                    coldf.HeaderText = d.Rows[0]["sj4"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj5"].ToString().Trim().Length > 0)
                {
                    coldj.Visible = true;
                    coldj.HeaderText = d.Rows[0]["sj5"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj6"].ToString().Trim().Length > 0)
                {
                    coldl.Visible = true;
                    coldl.HeaderText = d.Rows[0]["sj6"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj7"].ToString().Trim().Length > 0)
                {
                    coldo.Visible = true;
                    coldo.HeaderText = d.Rows[0]["sj7"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj8"].ToString().Trim().Length > 0)
                {
                    coldr.Visible = true;
                    coldr.HeaderText = d.Rows[0]["sj8"].ToString().Trim();
                }
            }
            catch
            {

            }
            try
            {
                if (d.Rows[0]["sj9"].ToString().Trim().Length > 0)
                {
                    colds.Visible = true;
                    colds.HeaderText = d.Rows[0]["sj9"].ToString().Trim();
                }
            }
            catch
            {

            }
            // sj sits at index 51; install stores the total of the subtracted range here.
            try
            {
                if (d.Rows[0]["sj"].ToString().Trim().Length > 0)
                {
                    coldt.Visible = true;
                    coldt.HeaderText = d.Rows[0]["sj"].ToString().Trim();
                }
            }
            catch
            {

            }
            // The "全部" branch filters only on uname and jdshenhe=1, so rows of every period and
            // every jd value are returned. Their npj must also be the id of a shenhefb entry with
            // npb=8 for the same jdusername.
            if (str == "全部")
            {
                this.dataGridViewX1.DataSource = smDb.Query("select * from ft8 where npj in (select id from shenhefb where npb=8 and jdusername='" + Quote(uname) + "')and  jdusername='" + Quote(uname) + "' and jdshenhe=1").Tables[0];
            }
            else
            {
                // For a single period, both ft8 and shenhefb must also match username =
                // zhangy.Text, and ft8 rows additionally need jd=3. Both uname and the combo text
                // pass through Quote before being joined into the SQL.
                this.dataGridViewX1.DataSource = smDb.Query("select * from ft8 where npj in (select id from shenhefb where npb=8 and jdusername='" + Quote(uname) + "' and username='" + Quote(zhangy.Text) + "')and jd=3 and  jdusername='" + Quote(uname) + "'and username='" + Quote(zhangy.Text) + "' and   jdshenhe=1").Tables[0];
            }
            // Hidden xmid column, placed first so it lands at index 0, which install makes
            // read-only.
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.HeaderText = "ID";
            column3.Name = "xmid";
            column3.DataPropertyName = "xmid";
            column3.Visible = false;
            column3.Width = 80;
            // Binding happens first, so this clear removes whatever columns the grid held after
            // binding. The custom columns added next reach the table's fields through their
            // DataPropertyName.
            this.dataGridViewX1.Columns.Clear();
            // This order is what install and cal rely on: 0 xmid, 1 xm, 2 to 11 col1 to col10, 12
            // to 30 the sz family, 31 r011, 32 to 50 sb, si and sj1 to sj9, 51 sj, 52 hejia, 53
            // username, 54 sid. Inserting or moving a column shifts the ranges install sums.
            this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { column3, column8, columna, columnb, columnc, columnd, columne, columnf, columng, columnh, columni, columnj, coly, colz, colap, colas, colax, colay, colbb, colbd, colbm, colbn, colbs, colbt, colbu, colsz13, colsz14, colsz15, colsz16, colsz17, colsz18, colr011, colby, colbz, colcb, colcc, colcg, colch, colck, colcx, colda, coldb, coldc, coldd, colde, coldf, coldj, coldl, coldo, coldr, colds, coldt, column0, column1, column2});
            // Must run after the columns are in place, because install looks cells up both by
            // index and by name.
            this.install();


        }
         
        /// <summary>
        /// Turns row 0 into a totals row. For each column from index 2 on, row 0's cell is reset to
        /// "1" and every later row's value is added to it. Because of the reset, running it again
        /// does not pile totals up: with rows 1 and 2 holding 100 and 200, row 0 becomes 301 every
        /// time.
        /// </summary>
        private void cal()
        {
            // The outer catch covers an empty grid, where Rows[0] throws; no totals are written
            // then.
            try
            {
                //计算总数
                for (int i = 2; i < dataGridViewX1.Columns.Count; i++)
                {
                    {
                        dataGridViewX1.Rows[0].Cells[i].Value = "1";
                        // Starts at 1 to skip row 0 itself. A cell that cannot be converted to
                        // double, such as DBNull or text like a username, throws and is skipped,
                        // so a column with no numeric cells ends up as "1".
                        for (int j = 1; j < dataGridViewX1.Rows.Count; j++)
                        {
                            {
                                try
                                {
                                    // Row 0's running value is converted back from the cell on
                                    // each step, so it holds a double after the first successful
                                    // addition.
                                    dataGridViewX1.Rows[0].Cells[i].Value = Convert.ToDouble(dataGridViewX1.Rows[0].Cells[i].Value) + Convert.ToDouble(dataGridViewX1.Rows[j].Cells[i].Value);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
 
            }
            
        }

        /// <summary>
        /// Identifier set by either constructor: generated in the parameterless one, copied from id
        /// in the other.
        /// </summary>
        String sid;
        /// <summary>
        /// True only after the parameterless constructor.
        /// </summary>
        Boolean add;
        /// <summary>
        /// Fills the period combo box and draws the first view. Every ft8 row whose npj appears in
        /// taskname adds its username, highest xmid first, with no duplicate check, so a period
        /// with several rows appears several times.
        /// </summary>
        private void AddGz_Load(object sender, EventArgs e)
        {
            DataTable dt = smDb.Query("select username from ft8 where npj in (select id from taskname) order by xmid desc").Tables[0];

            // "全部" is added to the list only when the query found at least one row.
            if (dt.Rows.Count > 0)
            {
                zhangy.Items.Add("全部");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    zhangy.Items.Add(dt.Rows[i]["username"].ToString().TrimEnd());
                }
            }
            // Set even when the list is empty, so datab still runs with "全部" and shows every
            // approved row for uname.
            zhangy.Text = "全部";
            datab("全部");
             
        }
    

        /// <summary>
        /// Builds a new DataGridViewX in which each source row becomes two rows: first a row of
        /// column header texts, then a row of the source row's formatted values, so three source
        /// rows give six rows. Styles are cloned and values become display text. Any exception is
        /// shown in a message box and null is returned, so callers must check for null.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX CloneDataGridView(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            try
            {
                //初始化复制表格控件
                DevComponents.DotNetBar.Controls.DataGridViewX newdgv = new DevComponents.DotNetBar.Controls.DataGridViewX();
                newdgv.AllowUserToAddRows = false;
                newdgv.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();//复制列标题样式
                DataGridViewCellStyle style = dgv.RowsDefaultCellStyle.Clone();//克隆行默认样式
                // Colours and font are copied from DefaultCellStyle into the row style, so the
                // copy's rows show the source's cell colours and font even where
                // RowsDefaultCellStyle leaves them unset.
                style.BackColor = dgv.DefaultCellStyle.BackColor;//克隆背景颜色
                style.ForeColor = dgv.DefaultCellStyle.ForeColor;//克隆字体颜色
                style.Font = dgv.DefaultCellStyle.Font;//克隆字体
                newdgv.RowsDefaultCellStyle = style;//新控件克隆行默认样式
                newdgv.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();//克隆间隔行背现
                newdgv.DefaultCellStyle = dgv.DefaultCellStyle.Clone();//克隆单元格默认样式

                //复制列头
                for (int i = 0; i < dgv.Columns.Count; i++)
                {  //根据元数据表格每一列在复制表中创建各个列
                    DataGridViewColumn dataColumn = dgv.Columns[i].Clone() as DataGridViewColumn;//克隆出列

                    dataColumn.DefaultCellStyle = dgv.Columns[i].DefaultCellStyle.Clone();//克隆样式
                    dataColumn.DisplayIndex = dgv.Columns[i].DisplayIndex;//所在列位置
                    // A column with no cell type gets a text box cell template, because
                    // Columns.Add throws for a column whose CellType is null.
                    if (dataColumn.CellType != null)
                    {//判断类型
                        newdgv.Columns.Add(dataColumn);//添加列
                    }
                    else//其它默认文本
                    {
                        dataColumn.CellTemplate = new DataGridViewTextBoxCell();
                        newdgv.Columns.Add(dataColumn);//添加列
                    }


                }

                //复制表格的值
                foreach (DataGridViewRow dvr in dgv.Rows)
                {
                    // Cloning the row brings its cells along, so the new row has one cell per
                    // copied column before values are assigned.
                    DataGridViewRow newdvr = dvr.Clone() as DataGridViewRow;
                    //克隆行
                    newdvr.DefaultCellStyle = dvr.DefaultCellStyle.Clone(); //克隆样式

                    // This first copy is a label row: each cell takes the header text of the
                    // column at the same index, repeating the header above every data row, hidden
                    // columns included.
                    for (int i = 0; i < dvr.Cells.Count; i++)
                    {
                        newdvr.Cells[i].Style = dvr.Cells[i].Style.Clone();
                        //特别值
                        newdvr.Cells[i].Value = dgv.Columns[i].HeaderText;
                    }
                    newdgv.Rows.Add(newdvr);//添加行到新表格

                    //添加行到新表格
                    DataGridViewRow newdvr1 = dvr.Clone() as DataGridViewRow;
                    //克隆行
                    newdvr1.DefaultCellStyle = dvr.DefaultCellStyle.Clone(); //克隆样式

                    // The second copy holds the data. FormattedValue is the text as displayed, so
                    // number formatting survives but numeric types do not.
                    for (int i = 0; i < dvr.Cells.Count; i++)
                    {
                        newdvr1.Cells[i].Style = dvr.Cells[i].Style.Clone();
                        newdvr1.Cells[i].Value = dvr.Cells[i].FormattedValue;
                    }

                    newdgv.Rows.Add(newdvr1);//添加行到新表格
                }

                return newdgv;

            }
            catch (Exception ex)
            {
                // The failure is only reported; the caller receives null from the return below.
                MessageBox.Show(ex.Message, "操作失败");
            }
            return null;
        }

        
        //克隆一个dgv2

        public DevComponents.DotNetBar.Controls.DataGridViewX CloneDataGridView2(DevComponents.DotNetBar.Controls.DataGridViewX dgv)
        {
            // Same copy as CloneDataGridView, except that each source row yields one row of
            // formatted values with no header-text row, so the row count matches the source.
            // Errors are likewise shown and answered with null.
            try
            {
                //初始化复制表格控件
                DevComponents.DotNetBar.Controls.DataGridViewX newdgv = new DevComponents.DotNetBar.Controls.DataGridViewX();
                newdgv.AllowUserToAddRows = false;
                newdgv.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();//复制列标题样式
                DataGridViewCellStyle style = dgv.RowsDefaultCellStyle.Clone();//克隆行默认样式
                style.BackColor = dgv.DefaultCellStyle.BackColor;//克隆背景颜色
                style.ForeColor = dgv.DefaultCellStyle.ForeColor;//克隆字体颜色
                style.Font = dgv.DefaultCellStyle.Font;//克隆字体
                newdgv.RowsDefaultCellStyle = style;//新控件克隆行默认样式
                newdgv.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();//克隆间隔行背现
                newdgv.DefaultCellStyle = dgv.DefaultCellStyle.Clone();//克隆单元格默认样式

                //复制列头
                for (int i = 0; i < dgv.Columns.Count; i++)
                {   //根据元数据表格每一列在复制表中创建各个列
                    DataGridViewColumn dataColumn = dgv.Columns[i].Clone() as DataGridViewColumn;//克隆出列
                    dataColumn.DefaultCellStyle = dgv.Columns[i].DefaultCellStyle.Clone();//克隆样式
                    dataColumn.DisplayIndex = dgv.Columns[i].DisplayIndex;//所在列位置
                    if (dataColumn.CellType != null)
                    {//判断类型
                        newdgv.Columns.Add(dataColumn);//添加列
                    }
                    else//其它默认文本
                    {
                        dataColumn.CellTemplate = new DataGridViewTextBoxCell();
                        newdgv.Columns.Add(dataColumn);//添加列
                    }


                }

                //复制表格的值
                foreach (DataGridViewRow dvr in dgv.Rows)
                {
                    DataGridViewRow newdvr = dvr.Clone() as DataGridViewRow;
                    //克隆行
                    newdvr.DefaultCellStyle = dvr.DefaultCellStyle.Clone(); //克隆样式

                    for (int i = 0; i < dvr.Cells.Count; i++)
                    {
                        newdvr.Cells[i].Style = dvr.Cells[i].Style.Clone();
                        // Values are copied as displayed text, as in the first clone method.
                        newdvr.Cells[i].Value = dvr.Cells[i].FormattedValue;
                    }
                    newdgv.Rows.Add(newdvr);//添加行到新表格
                }
                return newdgv;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "操作失败");
            }
            return null;
        }

        private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
    
        /// <summary>
        /// Prepares the bound rows. It right-aligns columns from index 2, makes row 0 gold and
        /// read-only, and gives the other rows alternating colours. It then computes each row's
        /// r011, sj and hejia and finally calls cal to write totals into row 0. It must run after
        /// datab has set the column order.
        /// </summary>
        private void install()
        {
            //格式化数据
            for (int i = 2; i < dataGridViewX1.Columns.Count; i++)
            { dataGridViewX1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }



            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                

                    int k = i;
                    if (k == 0)
                    {
                        // Row 0 is locked because cal overwrites it with totals.
                        dataGridViewX1.Rows[i].ReadOnly = true;
                        dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    }
                    else
                    {
                        // Odd indices are white and even ones light blue, so the first row after
                        // the totals row is white.
                        if (k % 2 == 1)
                        {
                            dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                        else
                        {
                            dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                        }
                    }
               
                // a is the running net amount, a1 the added-up part and a2 the subtracted part;
                // all are reset for each row.
                double a = 0;
                double a1=0;
                double a2=0;
                // Indices 2 to 31 run from col1 through the sz family to r011. Each value that
                // converts is added to a; blanks and DBNull throw and are skipped.
                for (int j = 2; j < 32; j++)
                {
                    try
                    {
                        a += Convert.ToDouble(dataGridViewX1.Rows[i].Cells[j].Value);
                    }
                    catch
                    {

                    }
                }
                // a1 keeps this sum for r011 before the deductions are taken off a.
                a1=a;
                try
                {
                    // Wrapped in try so a row whose r011 cell cannot take the value still gets sj
                    // and hejia written.
                    dataGridViewX1.Rows[i].Cells["r011"].Value = a1;
                }
                catch
                { }
                // Indices 32 to 52 run from sb1 through sj to hejia. Each value that converts is
                // subtracted from a and added to a2; a failed conversion changes neither. Example:
                // col1 = 3000, sz1 = 500, sb1 = 200 and sj1 = 100, with every other cell in both
                // ranges blank, gives r011 = 3500, sj = 300 and hejia = 3200.
                for (int j = 32; j < 53; j++)
                {
                    try
                    {
                        a -= Convert.ToDouble(dataGridViewX1.Rows[i].Cells[j].Value);
                        a2 += Convert.ToDouble(dataGridViewX1.Rows[i].Cells[j].Value);
                    }
                    catch
                    {

                    }
                }
                dataGridViewX1.Rows[i].Cells["sj"].Value = a2;
                dataGridViewX1.Rows[i].Cells["hejia"].Value = a;

                // Per-cell colours for r011, sj and hejia override the row colour set above.
                dataGridViewX1.Rows[i].Cells["r011"].Style.BackColor = Color.FromArgb(233, 244, 251) ;
                dataGridViewX1.Rows[i].Cells["sj"].Style.BackColor = Color.FromArgb(233, 244, 251);

                dataGridViewX1.Rows[i].Cells["hejia"].Style.BackColor = Color.FromArgb(255, 236, 150);


                // Column 0 (xmid) and the three computed columns are made read-only inside the row
                // loop, so when the grid has no rows they stay editable.
                dataGridViewX1.Columns[0].ReadOnly = true;
                dataGridViewX1.Columns["r011"].ReadOnly = true;
                dataGridViewX1.Columns["sj"].ReadOnly = true;
                dataGridViewX1.Columns["hejia"].ReadOnly = true;

            }
            //计算总数
            cal();
        }
        private void labelX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates row 0's totals whenever a mouse button goes down on a cell, which picks up
        /// edits made since the last press. Because cal resets each total first, repeated presses
        /// give the same result.
        /// </summary>
        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            cal();
        }

        private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void buttonX9_Click(object sender, EventArgs e)
        {

        }

        private void buttonX10_Click(object sender, EventArgs e)
        {

        }

        private void buttonX11_Click(object sender, EventArgs e)
        {

        }

        private void buttonX8_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {



        }
        /// <summary>
        /// Reloads the grid for the chosen period. datab reads zhangy.Text itself, and the "全部"
        /// item selects the query without a period filter.
        /// </summary>
        private void zhangy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.datab(zhangy.Text);
        }

        /// <summary>
        /// Opens showtichengc modally for the same uname; control returns here only after that
        /// window closes.
        /// </summary>
        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            showtichengc showtichengc = new showtichengc(uname);
            showtichengc.ShowDialog();
        }

    }
}
