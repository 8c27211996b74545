using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace dranoVia.baobiao
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();

        }

        private void Form2_Load(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].AxisX.Interval = 1;//设置刻度之间的间距   

            int data1 = DateTime.Now.Year;

            chart1.Series["本年"].IsValueShownAsLabel = true;
               DataTable dt2 = GalnoRa.smDb.Query("select '" + data1 + "'+CONVERT(varchar(2),DATEPART(month, 签订时间)) as 月份,sum( 金额+IsNull(税款,0)) as 合计 from receiptview where year(签订时间)=" + data1 + " and DATEPART(month, 签订时间)<month(getdate()) group by DATEPART(month, 签订时间)").Tables[0];
            for (int k = 0; k < dt2.Rows.Count; k++)
            {
                chart1.Series["本年"].Points.AddXY(dt2.Rows[k]["月份"].ToString().Remove(0, 4) + "月", Convert.ToDouble(dt2.Rows[k]["合计"]));

            }

            chart1.Series["去年"].IsValueShownAsLabel = true;
            DataTable dt3 = GalnoRa.smDb.Query("select '" + (data1 - 1) + "'+CONVERT(varchar(2),DATEPART(month, 签订时间)) as 月份,sum( 金额+IsNull(税款,0)) as 合计 from receiptview where year(签订时间)=" + (data1 - 1) + " and DATEPART(month, 签订时间)<month(getdate()) group by DATEPART(month, 签订时间)").Tables[0];
            for (int k = 0; k < dt3.Rows.Count; k++)
            {
                chart1.Series["去年"].Points.AddXY(dt3.Rows[k]["月份"].ToString().Remove(0, 4) + "月", Convert.ToDouble(dt3.Rows[k]["合计"]));

            }


            chart1.Series["前年"].IsValueShownAsLabel = true;
            DataTable dt4 = GalnoRa.smDb.Query("select '" + (data1 - 2) + "'+CONVERT(varchar(2),DATEPART(month, 签订时间)) as 月份,sum( 金额+IsNull(税款,0)) as 合计 from receiptview where year(签订时间)=" + (data1 - 2) + " and DATEPART(month, 签订时间)<month(getdate()) group by DATEPART(month, 签订时间)").Tables[0];
            for (int k = 0; k < dt4.Rows.Count; k++)
            {
                chart1.Series["前年"].Points.AddXY(dt4.Rows[k]["月份"].ToString().Remove(0, 4) + "月", Convert.ToDouble(dt4.Rows[k]["合计"]));

            }

            chart1.Series["趋势图"].IsValueShownAsLabel = true;
            DataTable dt5 = GalnoRa.smDb.Query("select '" + (data1 ) + "'+CONVERT(varchar(2),DATEPART(month, 签订时间)) as 月份,sum( 金额+IsNull(税款,0)) as 合计 from receiptview where year(签订时间)=" + (data1 ) + " and DATEPART(month, 签订时间)<month(getdate()) group by DATEPART(month, 签订时间)").Tables[0];
            for (int k = 0; k < dt5.Rows.Count; k++)
            {
                chart1.Series["趋势图"].Points.AddXY(dt5.Rows[k]["月份"].ToString().Remove(0, 4) + "月", Convert.ToDouble(dt5.Rows[k]["合计"]));

            }


        }
    }
}
