/*
 * Builds and colours the form's two transaction grids: datab fills dataGridViewX1, and databRi
 * fills dataGridViewX2, from a SQL query. datab can also rebind the dt table instead of running a
 * query. Each method replaces the grid's generated columns with a fixed set of text columns bound
 * by DataPropertyName, then narrows the rows with DataTable.Select when textBoxX1 holds text.
 * After binding, install or installRi walks the rows in order, reads the hidden qĲ column to pick
 * each row's colour and to decide whether it copies the yeje value of the row above, and paints
 * negative yeje values red. The four-argument constructor also presets the jieshu and kaishi
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
	public partial class ShowRi2 : GalnoRa.WinForm
	{
      
        string style = "标准浏览";

        int iRows = -1;

        bool first = true;
        public ShowRi2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the card name in yhkname; the field keeps "" when the parameterless constructor
        /// is used.
        /// </summary>
        public ShowRi2(string yhk)
        {
            InitializeComponent();
            yhkname = yhk;
        }
        string yhkname = "";
        string fasongren = "";
        /// <summary>
        /// Sets up the form for one card: selects radioButton2, stores the sender name, shows
        /// buttonX2 only when sh is true, and presets the date range.
        /// </summary>
        public ShowRi2(string yhk,string sj,string fasongren2,bool sh)
        {
            InitializeComponent();
            yhkname = yhk;
            radioButton2.Checked = true;
            fasongren = fasongren2;
            if (sh)
                buttonX2.Visible = true;
            // Appending " 23:59:59" makes the end value cover the whole day that sj names. A
            // string that Convert.ToDateTime cannot parse throws out of the constructor, because
            // this line is outside the try.
            jieshu.Value = Convert.ToDateTime(sj + " 23:59:59");
            // Takes the largest qea value in dbo.xxqc as the start. Any exception from the query,
            // the conversion or the assignment is swallowed and leaves kaishi as it was.
            try
            {
                kaishi.Value = Convert.ToDateTime(smDb.GetSingle("SELECT TOP 1 qea FROM dbo.xxqc ORDER BY qea desc"));
            }
            catch { }
        }

        private void ShowRi_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds dataGridViewX1 from sql, or from the dt table when sql is the literal "cé",
        /// then applies the text filter and row styling. The columns are created fresh on each call
        /// because Columns.Clear below discards the previous set.
        /// </summary>
        private void datab(string sql)
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3dj = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn column4sl = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
            // In this grid the quantity column sl is bound but hidden; databRi shows it.
            column6.Visible = false;




            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column16bz = new DataGridViewTextBoxColumn();
            column16bz.Name = "jyje";
            column16bz.DataPropertyName = "jyje";
            column16bz.HeaderText = "加油金额";
            DataGridViewTextBoxColumn column17bz = new DataGridViewTextBoxColumn();
            column17bz.Name = "jysl";
            column17bz.DataPropertyName = "jysl";
            column17bz.HeaderText = "加油数量";
            column17bz.Width = 85;
            column16bz.Width = 85;
            // The hidden qİ, qĲ and qĳ columns keep those fields in the grid so the row code can
            // read them. install depends on the column named qĲ.
            DataGridViewTextBoxColumn column17 = new DataGridViewTextBoxColumn();
            column17.Name = "qİ";
            column17.DataPropertyName = "qİ";
            column17.Visible = false;
            DataGridViewTextBoxColumn column18hz = new DataGridViewTextBoxColumn();
            column18hz.DataPropertyName = "qĲ";
            column18hz.Name = "qĲ";
            column18hz.Visible = false;
            // This column has only a DataPropertyName and no Name, so it cannot be looked up with
            // Cells["..."] the way qĲ is.
            DataGridViewTextBoxColumn column19 = new DataGridViewTextBoxColumn();
            column19.DataPropertyName = "qĳ";
            column19.Visible = false;
         
            column1.Name = "rq";
            column1.DataPropertyName = "rq";
            column2.Name = "yhmc";
            column2.DataPropertyName = "yhmc";
            column3dj.Name = "dwmc";
            column3dj.DataPropertyName = "dwmc";
            column4sl.Name = "cphm";
            column4sl.DataPropertyName = "cphm";
            column5.Name = "ypmc";
            column5.DataPropertyName = "ypmc";
            column6.Name = "sl";
            column6.DataPropertyName = "sl";

            column1.HeaderText = "日期";
            column2.HeaderText = "油卡";
          
            column3dj.HeaderText = "单位";
         

            column1.Width = 85;
            column2.Width = 85;
            column3dj.Width = 55;

         

            column4sl.Width = 55;
            column5.Width = 200;
            column6.Width = 55;
            column8.Width = 80;
            column9.Width = 80;
            column10.Width = 80;
            column11.Width = 90;
            column12.Width = 70;
            column13.Width = 70;
            // The remark column takes whatever form width is left after the fixed columns; for
            // example, a form 1500 pixels wide gives it 340.
            column14.Width = this.Width - 1160;

            column4sl.HeaderText = "车牌";
            column5.HeaderText = "油品" ;
            column6.HeaderText = "数量(升)";
             
           
            column8.Name = "ccje";
            column8.DataPropertyName = "ccje";
         
            column9.Name = "xjje";
            column9.DataPropertyName = "xjje";
        

            column10.Name = "yjje";
            column10.DataPropertyName = "yjje";
           
            
            
            column11.Name = "yeje";
            column11.DataPropertyName = "yeje";
            
            
            column12.Name = "yhje";
            column12.DataPropertyName = "yhje";
           


            column13.Name = "lkljje";
            column13.DataPropertyName = "lkljje";
           

            column14.Name = "bz";
            column14.DataPropertyName = "bz";

            column8.HeaderText = "充卡金额" ;
            column9.HeaderText = "现金金额";
            column10.HeaderText = "月结金额";
            column11.HeaderText = "余额";
            column12.HeaderText = "优惠金额";
            column13.HeaderText = "拉卡拉累计金额";
            column14.HeaderText = "备注";
           
           
            // Only the cash, monthly and balance columns are right-aligned; the other money
            // columns keep the default alignment.
            column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Binding before the columns are rebuilt lets the grid generate its own columns for
            // the new table. Columns.Clear then removes those columns.
            if (sql == "cé")
                dataGridViewX1.DataSource = dt;
            else
            dataGridViewX1.DataSource = GalnoRa.smDb.Query(sql).Tables[0];

            // The order of this array is the display order. Each column finds its data through
            // DataPropertyName, so a column whose field is missing from the table stays empty.
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewTextBoxColumn[] { 
                column1, column2, column3dj,column4sl,
                column5,column6,column8,column9,column10,column11,column12,column13,column14,column16bz,column17bz,
                column18hz,column17,column19});
           


            // The filter runs on the table just bound. On success the grid is rebound to a
            // filtered copy, and the unfiltered table is no longer the DataSource.
            if (textBoxX1.Text.Length > 0)
            {
                DataTable s = (DataTable)dataGridViewX1.DataSource;
                try
                {
                    string sql2 = null;
                    // Text without trailing whitespace is inserted as typed; text that ends in
                    // whitespace has each % wrapped as [%] first. A quote or other character that
                    // breaks the expression makes Select throw, and the empty catch then leaves
                    // the unfiltered table bound.
                    if (textBoxX1.Text.Length == textBoxX1.Text.TrimEnd().Length)
                    {

                        sql2 = "% " + textBoxX1.Text + "% like '%' + '" + textBoxX1.Text + "'+'%'";
                    }
                    else
                    {
                        sql2 = "% " + textBoxX1.Text.Replace("%", "[%]") + "% like '%' + '" + textBoxX1.Text.Replace("%", "[%]") + "'+'%'";
                    }
                    // Matching rows are copied into a clone of the schema, so the grid shows only
                    // the subset while keeping the same columns.
                    DataRow[] rows = s.Select(sql2);
                    DataTable dt2 = s.Clone();
                    for (int l = 0; l < rows.Length; l++)
                        dt2.Rows.Add(rows[l].ItemArray);
                    dataGridViewX1.DataSource = dt2;
                }
                catch { }
            }

       
            // Any exception in install stops styling at the failing row; the rows after it keep
            // their default appearance.
            try
            {
               install();
            }
            catch
            { }

        }

        /// <summary>
        /// Walks dataGridViewX1 from top to bottom, so each special row reads a yeje value that the
        /// loop has already settled for the row above it. Consecutive special rows therefore all
        /// carry the balance of the last ordinary row before them. For example, ordinary row 0 with
        /// yeje 100 followed by type-2 row 1 and type-5 row 2 shows 100 on all three rows.
        /// </summary>
        private void install()
        {
            for (int iii = 0; iii < dataGridViewX1.Rows.Count; iii++)
            {

                int shun = iii;
                string leixing = null;
                try
                {
                    // A null cell value makes ToString throw; the catch leaves leixing null, so
                    // the row is treated as ordinary. A DBNull value gives "" and is also treated
                    // as ordinary.
                    leixing = dataGridViewX1.Rows[iii].Cells["qĲ"].Value.ToString().Trim();
                }
                catch
                {
                }

                // Type 2 rows get a pale yellow background (RGB 255, 236, 150) and take the
                // balance of the row above. On the first row, index iii - 1 is -1 and throws,
                // which ends the loop through the caller's catch.
                if (leixing == "2")
                {
                    dataGridViewX1.Rows[iii].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    dataGridViewX1.Rows[iii].Cells["yeje"].Value = dataGridViewX1.Rows[iii - 1].Cells["yeje"].Value;
                }
                else if (leixing == "3")
                {
                    // Type 3 rows copy the balance as a string, cannot be edited, and are shown in
                    // sky blue. A null balance above makes ToString throw here.
                    dataGridViewX1.Rows[iii].Cells["yeje"].Value = dataGridViewX1.Rows[iii - 1].Cells["yeje"].Value.ToString();
                    dataGridViewX1.Rows[iii].ReadOnly = true;
                    dataGridViewX1.Rows[iii].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (leixing == "5")
                {
                    // Type 5 rows take the balance of the row above but keep whatever background
                    // the grid already gives them.
                    dataGridViewX1.Rows[iii].Cells["yeje"].Value = dataGridViewX1.Rows[iii - 1].Cells["yeje"].Value;
                }
                else
                {
                    // Stripes follow the absolute row index, so special rows still count: rows 0
                    // and 2 get pale blue (RGB 233, 244, 251), and row 1 gets white. shun is reset
                    // from iii at the top of every pass.
                    if (shun % 2 == 1)
                    {
                        dataGridViewX1.Rows[iii].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX1.Rows[iii].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

                    }
                    shun--;
                }

                double myValue = 0;
                try
                {
                    myValue = Convert.ToDouble(dataGridViewX1.Rows[iii].Cells["yeje"].Value);
                }

                catch
                {
                }
                if (myValue < 0)
                {
                    dataGridViewX1.Rows[iii].Cells["yeje"].Style.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Builds dataGridViewX2 the same way datab builds dataGridViewX1, but always runs sql and
        /// shows a slightly different set of columns: the quantity column is visible and there are
        /// no fuel amount columns.
        /// </summary>
        private void databRi(string sql)
        {
            DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column3dj = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn column4sl = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();

           




            DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn column16bz = new DataGridViewTextBoxColumn();
            // qİ and qĳ are carried as hidden columns here as well; column16bz below is reused as
            // the hidden qĲ column that installRi reads.
            DataGridViewTextBoxColumn column17 = new DataGridViewTextBoxColumn();
            column17.Name = "qİ";
            column17.DataPropertyName = "qİ";
            column17.Visible = false;
            DataGridViewTextBoxColumn column19 = new DataGridViewTextBoxColumn();
            column19.DataPropertyName = "qĳ";
            column19.Visible = false;
           

            column1.Width = 90;
            column3dj.Width = 55;

            column4sl.Width = 55;
            column5.Width = 253;
            column6.Width = 55;

           
            column8.Width = 80;
            column9.Width = 80;
            column10.Width = 80;
            column11.Width = 90;
            column12.Width = 70;
            column13.Width = 70;
            // Unlike datab, the remark column here has a fixed width of 280 that does not depend
            // on the form width.
            column14.Width = 280;


           

            column1.Name = "rq";
            column1.DataPropertyName = "rq";
            column2.Name = "yhmc";
            column2.DataPropertyName = "yhmc";
            column3dj.Name = "dwmc";
            column3dj.DataPropertyName = "dwmc";
            column4sl.Name = "cphm";
            column4sl.DataPropertyName = "cphm";
            column5.Name = "ypmc";
            column5.DataPropertyName = "ypmc";
            column6.Name = "sl";
            column6.DataPropertyName = "sl";
          


         

         

         
            column1.HeaderText = "日期";
            column2.HeaderText = "油卡";
          
            column3dj.HeaderText = "单位";
            column4sl.HeaderText = "车牌";
            column5.HeaderText = "油品" ;
            column6.HeaderText = "数量(升)";

            column8.Name = "ccje";
            column8.DataPropertyName = "ccje";
          
            column9.Name = "xjje";
            column9.DataPropertyName = "xjje";
          

            column10.Name = "yjje";
            column10.DataPropertyName = "yjje";
           
           
            
            column11.Name = "yeje";
            column11.DataPropertyName = "yeje";
           
           
            column12.Name = "yhje";
            column12.DataPropertyName = "yhje";
            


            column13.Name = "lkljje";
            column13.DataPropertyName = "lkljje";
          

            column14.Name = "bz";
            column14.DataPropertyName = "bz";

            // Without a column named qĲ, installRi would find no type value for any row and would
            // style every row as an ordinary stripe.
            column16bz.DataPropertyName = "qĲ";
            column16bz.Name = "qĲ";
            column16bz.Visible = false;

            column8.HeaderText = "充卡金额" ;
            column9.HeaderText = "现金金额";
            column10.HeaderText = "月结金额";
            column11.HeaderText = "余额";
            column12.HeaderText = "优惠金额";
            column13.HeaderText = "拉卡拉累计金额";
            column14.HeaderText = "备注";
           

            column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // There is no "cé" shortcut here, so every call runs the query against the database.
            dataGridViewX2.DataSource = GalnoRa.smDb.Query(sql).Tables[0];

            dataGridViewX2.Columns.Clear();
            dataGridViewX2.Columns.AddRange(new DataGridViewTextBoxColumn[] { 
                column1, column2, column3dj,column4sl,
                column5,column6,column8,column9,column10,column11,column12,column13,column14,column16bz,
                column17,column19});
           


            // Uses the same textBoxX1 filter as datab, so one search box narrows both grids when
            // each is rebuilt.
            if (textBoxX1.Text.Length > 0)
            {
                DataTable s = (DataTable)dataGridViewX2.DataSource;
                try
                {
                    string sql2 = null;
                    if (textBoxX1.Text.Length == textBoxX1.Text.TrimEnd().Length)
                    {

                        sql2 = "% " + textBoxX1.Text + "% like '%' + '" + textBoxX1.Text + "'+'%'";
                    }
                    else
                    {
                        sql2 = "% " + textBoxX1.Text.Replace("%", "[%]") + "% like '%' + '" + textBoxX1.Text.Replace("%", "[%]") + "'+'%'";
                    }
                    DataRow[] rows = s.Select(sql2);
                    DataTable dt2 = s.Clone();
                    for (int l = 0; l < rows.Length; l++)
                        dt2.Rows.Add(rows[l].ItemArray);
                    dataGridViewX2.DataSource = dt2;
                }
                catch { }
            }

         
            // As in datab, an exception in installRi is swallowed and leaves the rows after the
            // failing one unstyled.
            try
            {
                installRi();
            }
            catch
            { }
        }

        /// <summary>
        /// Applies to dataGridViewX2 the same top-to-bottom rules that install applies to
        /// dataGridViewX1: types 2, 3 and 5 take the yeje value of the row above, and other rows
        /// get stripes by index. A special first row throws on index -1 and ends the pass.
        /// </summary>
        private void installRi()
        {
            for (int iii = 0; iii < dataGridViewX2.Rows.Count; iii++)
            {

                int shun = iii;
                string leixing = null;
                try
                {
                    leixing = dataGridViewX2.Rows[iii].Cells["qĲ"].Value.ToString().Trim();
                }
                catch
                {
                }

                if (leixing == "2")
                {
                    dataGridViewX2.Rows[iii].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                    dataGridViewX2.Rows[iii].Cells["yeje"].Value = dataGridViewX2.Rows[iii - 1].Cells["yeje"].Value;
                }
                else if (leixing == "3")
                {
                    dataGridViewX2.Rows[iii].Cells["yeje"].Value = dataGridViewX2.Rows[iii - 1].Cells["yeje"].Value.ToString();
                    dataGridViewX2.Rows[iii].ReadOnly = true;
                    dataGridViewX2.Rows[iii].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else if (leixing == "5")
                {
                    dataGridViewX2.Rows[iii].Cells["yeje"].Value = dataGridViewX2.Rows[iii - 1].Cells["yeje"].Value;
                }
                else
                {
                    // Row 0 gets pale blue and row 1 gets white, continuing by absolute index
                    // whatever the type of the rows in between.
                    if (shun % 2 == 1)
                    {
                        dataGridViewX2.Rows[iii].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX2.Rows[iii].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

                    }
                    shun--;
                }

                double myValue = 0;
                try
                {
                    myValue = Convert.ToDouble(dataGridViewX2.Rows[iii].Cells["yeje"].Value);
                }

                catch
                {
                }
                // Only values below zero turn red; zero and values that failed to convert keep the
                // default colour.
                if (myValue < 0)
                {
                    dataGridViewX2.Rows[iii].Cells["yeje"].Style.ForeColor = Color.Red;
                }
            }
        }



      
    }
}
