namespace dranoVia.baobiao.caiwu
{
    partial class Form1111
    {
        private System.ComponentModel.IContainer components = null;

        public Form1111()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title10 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title12 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart4 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart5 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart6 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart7 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart8 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.家装工装 = new DevComponents.Editors.ComboItem();
            this.家装项目 = new DevComponents.Editors.ComboItem();
            this.工装项目 = new DevComponents.Editors.ComboItem();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart8)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series1.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.IsValueShownAsLabel = true;
            series2.LabelBackColor = System.Drawing.Color.White;
            series2.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series2.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.IsValueShownAsLabel = true;
            series3.LabelBackColor = System.Drawing.Color.White;
            series3.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series3.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.IsValueShownAsLabel = true;
            series4.LabelBackColor = System.Drawing.Color.White;
            series4.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series4.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.IsValueShownAsLabel = true;
            series5.LabelBackColor = System.Drawing.Color.White;
            series5.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series5.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Size = new System.Drawing.Size(854, 240);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            title1.Name = "Title1";
            title1.Text = "近五年第一季度经营状况分析表";
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            title2.ForeColor = System.Drawing.Color.Gray;
            title2.Name = "Title2";
            title2.Text = "单位：万元";
            title3.ForeColor = System.Drawing.Color.DarkRed;
            title3.Name = "工程数量";
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.chart1.Titles.Add(title3);
            // 
            // chart2
            // 
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Name = "chart2";
            series6.ChartArea = "ChartArea1";
            series6.IsValueShownAsLabel = true;
            series6.IsVisibleInLegend = false;
            series6.LabelBackColor = System.Drawing.Color.White;
            series6.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series6.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series6.Legend = "Legend1";
            series6.Name = "Series1";
            series7.ChartArea = "ChartArea1";
            series7.IsValueShownAsLabel = true;
            series7.IsVisibleInLegend = false;
            series7.LabelBackColor = System.Drawing.Color.White;
            series7.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series7.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series7.Legend = "Legend1";
            series7.Name = "Series2";
            series8.ChartArea = "ChartArea1";
            series8.IsValueShownAsLabel = true;
            series8.IsVisibleInLegend = false;
            series8.LabelBackColor = System.Drawing.Color.White;
            series8.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series8.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series8.Legend = "Legend1";
            series8.Name = "Series3";
            series9.ChartArea = "ChartArea1";
            series9.IsValueShownAsLabel = true;
            series9.IsVisibleInLegend = false;
            series9.LabelBackColor = System.Drawing.Color.White;
            series9.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series9.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series9.Legend = "Legend1";
            series9.Name = "Series4";
            series10.ChartArea = "ChartArea1";
            series10.IsValueShownAsLabel = true;
            series10.IsVisibleInLegend = false;
            series10.LabelBackColor = System.Drawing.Color.White;
            series10.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series10.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series10.Legend = "Legend1";
            series10.Name = "Series5";
            this.chart2.Series.Add(series6);
            this.chart2.Series.Add(series7);
            this.chart2.Series.Add(series8);
            this.chart2.Series.Add(series9);
            this.chart2.Series.Add(series10);
            this.chart2.Size = new System.Drawing.Size(854, 240);
            this.chart2.TabIndex = 1;
            this.chart2.Text = "chart2";
            // 
            // chart3
            // 
            chartArea3.Name = "ChartArea1";
            this.chart3.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chart3.Legends.Add(legend3);
            this.chart3.Name = "chart3";
            series11.ChartArea = "ChartArea1";
            series11.IsValueShownAsLabel = true;
            series11.LabelBackColor = System.Drawing.Color.White;
            series11.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series11.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series11.Legend = "Legend1";
            series11.Name = "Series1";
            series12.ChartArea = "ChartArea1";
            series12.IsValueShownAsLabel = true;
            series12.LabelBackColor = System.Drawing.Color.White;
            series12.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series12.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series12.Legend = "Legend1";
            series12.Name = "Series2";
            series13.ChartArea = "ChartArea1";
            series13.IsValueShownAsLabel = true;
            series13.LabelBackColor = System.Drawing.Color.White;
            series13.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series13.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series13.Legend = "Legend1";
            series13.Name = "Series3";
            series14.ChartArea = "ChartArea1";
            series14.IsValueShownAsLabel = true;
            series14.LabelBackColor = System.Drawing.Color.White;
            series14.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series14.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series14.Legend = "Legend1";
            series14.Name = "Series4";
            series15.ChartArea = "ChartArea1";
            series15.IsValueShownAsLabel = true;
            series15.LabelBackColor = System.Drawing.Color.White;
            series15.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series15.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series15.Legend = "Legend1";
            series15.Name = "Series5";
            this.chart3.Series.Add(series11);
            this.chart3.Series.Add(series12);
            this.chart3.Series.Add(series13);
            this.chart3.Series.Add(series14);
            this.chart3.Series.Add(series15);
            this.chart3.Size = new System.Drawing.Size(854, 240);
            this.chart3.TabIndex = 2;
            this.chart3.Text = "chart3";
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            title4.Name = "Title1";
            title4.Text = "近五年第二季度经营状况分析表";
            title5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            title5.ForeColor = System.Drawing.Color.Gray;
            title5.Name = "Title2";
            title5.Text = "单位：万元";
            title6.ForeColor = System.Drawing.Color.DarkRed;
            title6.Name = "工程数量";
            this.chart3.Titles.Add(title4);
            this.chart3.Titles.Add(title5);
            this.chart3.Titles.Add(title6);
            // 
            // chart4
            // 
            chartArea4.Name = "ChartArea1";
            this.chart4.ChartAreas.Add(chartArea4);
            legend4.Name = "Legend1";
            this.chart4.Legends.Add(legend4);
            this.chart4.Name = "chart4";
            series16.ChartArea = "ChartArea1";
            series16.IsValueShownAsLabel = true;
            series16.IsVisibleInLegend = false;
            series16.LabelBackColor = System.Drawing.Color.White;
            series16.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series16.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series16.Legend = "Legend1";
            series16.Name = "Series1";
            series17.ChartArea = "ChartArea1";
            series17.IsValueShownAsLabel = true;
            series17.IsVisibleInLegend = false;
            series17.LabelBackColor = System.Drawing.Color.White;
            series17.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series17.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series17.Legend = "Legend1";
            series17.Name = "Series2";
            series18.ChartArea = "ChartArea1";
            series18.IsValueShownAsLabel = true;
            series18.IsVisibleInLegend = false;
            series18.LabelBackColor = System.Drawing.Color.White;
            series18.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series18.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series18.Legend = "Legend1";
            series18.Name = "Series3";
            series19.ChartArea = "ChartArea1";
            series19.IsValueShownAsLabel = true;
            series19.IsVisibleInLegend = false;
            series19.LabelBackColor = System.Drawing.Color.White;
            series19.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series19.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series19.Legend = "Legend1";
            series19.Name = "Series4";
            series20.ChartArea = "ChartArea1";
            series20.IsValueShownAsLabel = true;
            series20.IsVisibleInLegend = false;
            series20.LabelBackColor = System.Drawing.Color.White;
            series20.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series20.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series20.Legend = "Legend1";
            series20.Name = "Series5";
            this.chart4.Series.Add(series16);
            this.chart4.Series.Add(series17);
            this.chart4.Series.Add(series18);
            this.chart4.Series.Add(series19);
            this.chart4.Series.Add(series20);
            this.chart4.Size = new System.Drawing.Size(854, 240);
            this.chart4.TabIndex = 3;
            this.chart4.Text = "chart4";
            // 
            // chart5
            // 
            chartArea5.Name = "ChartArea1";
            this.chart5.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.chart5.Legends.Add(legend5);
            this.chart5.Name = "chart5";
            series21.ChartArea = "ChartArea1";
            series21.IsValueShownAsLabel = true;
            series21.LabelBackColor = System.Drawing.Color.White;
            series21.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series21.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series21.Legend = "Legend1";
            series21.Name = "Series1";
            series22.ChartArea = "ChartArea1";
            series22.IsValueShownAsLabel = true;
            series22.LabelBackColor = System.Drawing.Color.White;
            series22.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series22.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series22.Legend = "Legend1";
            series22.Name = "Series2";
            series23.ChartArea = "ChartArea1";
            series23.IsValueShownAsLabel = true;
            series23.LabelBackColor = System.Drawing.Color.White;
            series23.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series23.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series23.Legend = "Legend1";
            series23.Name = "Series3";
            series24.ChartArea = "ChartArea1";
            series24.IsValueShownAsLabel = true;
            series24.LabelBackColor = System.Drawing.Color.White;
            series24.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series24.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series24.Legend = "Legend1";
            series24.Name = "Series4";
            series25.ChartArea = "ChartArea1";
            series25.IsValueShownAsLabel = true;
            series25.LabelBackColor = System.Drawing.Color.White;
            series25.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series25.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series25.Legend = "Legend1";
            series25.Name = "Series5";
            this.chart5.Series.Add(series21);
            this.chart5.Series.Add(series22);
            this.chart5.Series.Add(series23);
            this.chart5.Series.Add(series24);
            this.chart5.Series.Add(series25);
            this.chart5.Size = new System.Drawing.Size(854, 240);
            this.chart5.TabIndex = 4;
            this.chart5.Text = "chart5";
            title7.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            title7.Name = "Title1";
            title7.Text = "近五年第三季度经营状况分析表";
            title8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            title8.ForeColor = System.Drawing.Color.Gray;
            title8.Name = "Title2";
            title8.Text = "单位：万元";
            title9.ForeColor = System.Drawing.Color.DarkRed;
            title9.Name = "工程数量";
            this.chart5.Titles.Add(title7);
            this.chart5.Titles.Add(title8);
            this.chart5.Titles.Add(title9);
            // 
            // chart6
            // 
            chartArea6.Name = "ChartArea1";
            this.chart6.ChartAreas.Add(chartArea6);
            legend6.Name = "Legend1";
            this.chart6.Legends.Add(legend6);
            this.chart6.Name = "chart6";
            series26.ChartArea = "ChartArea1";
            series26.IsValueShownAsLabel = true;
            series26.IsVisibleInLegend = false;
            series26.LabelBackColor = System.Drawing.Color.White;
            series26.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series26.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series26.Legend = "Legend1";
            series26.Name = "Series1";
            series27.ChartArea = "ChartArea1";
            series27.IsValueShownAsLabel = true;
            series27.IsVisibleInLegend = false;
            series27.LabelBackColor = System.Drawing.Color.White;
            series27.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series27.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series27.Legend = "Legend1";
            series27.Name = "Series2";
            series28.ChartArea = "ChartArea1";
            series28.IsValueShownAsLabel = true;
            series28.IsVisibleInLegend = false;
            series28.LabelBackColor = System.Drawing.Color.White;
            series28.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series28.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series28.Legend = "Legend1";
            series28.Name = "Series3";
            series29.ChartArea = "ChartArea1";
            series29.IsValueShownAsLabel = true;
            series29.IsVisibleInLegend = false;
            series29.LabelBackColor = System.Drawing.Color.White;
            series29.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series29.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series29.Legend = "Legend1";
            series29.Name = "Series4";
            series30.ChartArea = "ChartArea1";
            series30.IsValueShownAsLabel = true;
            series30.IsVisibleInLegend = false;
            series30.LabelBackColor = System.Drawing.Color.White;
            series30.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series30.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series30.Legend = "Legend1";
            series30.Name = "Series5";
            this.chart6.Series.Add(series26);
            this.chart6.Series.Add(series27);
            this.chart6.Series.Add(series28);
            this.chart6.Series.Add(series29);
            this.chart6.Series.Add(series30);
            this.chart6.Size = new System.Drawing.Size(854, 240);
            this.chart6.TabIndex = 5;
            this.chart6.Text = "chart6";
            // 
            // chart7
            // 
            chartArea7.Name = "ChartArea1";
            this.chart7.ChartAreas.Add(chartArea7);
            legend7.Name = "Legend1";
            this.chart7.Legends.Add(legend7);
            this.chart7.Name = "chart7";
            series31.ChartArea = "ChartArea1";
            series31.IsValueShownAsLabel = true;
            series31.LabelBackColor = System.Drawing.Color.White;
            series31.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series31.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series31.Legend = "Legend1";
            series31.Name = "Series1";
            series32.ChartArea = "ChartArea1";
            series32.IsValueShownAsLabel = true;
            series32.LabelBackColor = System.Drawing.Color.White;
            series32.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series32.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series32.Legend = "Legend1";
            series32.Name = "Series2";
            series33.ChartArea = "ChartArea1";
            series33.IsValueShownAsLabel = true;
            series33.LabelBackColor = System.Drawing.Color.White;
            series33.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series33.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series33.Legend = "Legend1";
            series33.Name = "Series3";
            series34.ChartArea = "ChartArea1";
            series34.IsValueShownAsLabel = true;
            series34.LabelBackColor = System.Drawing.Color.White;
            series34.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series34.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series34.Legend = "Legend1";
            series34.Name = "Series4";
            series35.ChartArea = "ChartArea1";
            series35.IsValueShownAsLabel = true;
            series35.LabelBackColor = System.Drawing.Color.White;
            series35.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series35.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series35.Legend = "Legend1";
            series35.Name = "Series5";
            this.chart7.Series.Add(series31);
            this.chart7.Series.Add(series32);
            this.chart7.Series.Add(series33);
            this.chart7.Series.Add(series34);
            this.chart7.Series.Add(series35);
            this.chart7.Size = new System.Drawing.Size(854, 240);
            this.chart7.TabIndex = 6;
            this.chart7.Text = "chart7";
            title10.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            title10.Name = "Title1";
            title10.Text = "近五年第四季度经营状况分析表";
            title11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            title11.ForeColor = System.Drawing.Color.Gray;
            title11.Name = "Title2";
            title11.Text = "单位：万元";
            title12.ForeColor = System.Drawing.Color.DarkRed;
            title12.Name = "工程数量";
            this.chart7.Titles.Add(title10);
            this.chart7.Titles.Add(title11);
            this.chart7.Titles.Add(title12);
            // 
            // chart8
            // 
            chartArea8.Name = "ChartArea1";
            this.chart8.ChartAreas.Add(chartArea8);
            legend8.Name = "Legend1";
            this.chart8.Legends.Add(legend8);
            this.chart8.Name = "chart8";
            series36.ChartArea = "ChartArea1";
            series36.IsValueShownAsLabel = true;
            series36.IsVisibleInLegend = false;
            series36.LabelBackColor = System.Drawing.Color.White;
            series36.LabelBorderColor = System.Drawing.Color.Fuchsia;
            series36.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series36.Legend = "Legend1";
            series36.Name = "Series1";
            series37.ChartArea = "ChartArea1";
            series37.IsValueShownAsLabel = true;
            series37.IsVisibleInLegend = false;
            series37.LabelBackColor = System.Drawing.Color.White;
            series37.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            series37.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series37.Legend = "Legend1";
            series37.Name = "Series2";
            series38.ChartArea = "ChartArea1";
            series38.IsValueShownAsLabel = true;
            series38.IsVisibleInLegend = false;
            series38.LabelBackColor = System.Drawing.Color.White;
            series38.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            series38.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series38.Legend = "Legend1";
            series38.Name = "Series3";
            series39.ChartArea = "ChartArea1";
            series39.IsValueShownAsLabel = true;
            series39.IsVisibleInLegend = false;
            series39.LabelBackColor = System.Drawing.Color.White;
            series39.LabelBorderColor = System.Drawing.Color.DarkBlue;
            series39.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series39.Legend = "Legend1";
            series39.Name = "Series4";
            series40.ChartArea = "ChartArea1";
            series40.IsValueShownAsLabel = true;
            series40.IsVisibleInLegend = false;
            series40.LabelBackColor = System.Drawing.Color.White;
            series40.LabelBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series40.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series40.Legend = "Legend1";
            series40.Name = "Series5";
            this.chart8.Series.Add(series36);
            this.chart8.Series.Add(series37);
            this.chart8.Series.Add(series38);
            this.chart8.Series.Add(series39);
            this.chart8.Series.Add(series40);
            this.chart8.Size = new System.Drawing.Size(854, 240);
            this.chart8.TabIndex = 7;
            this.chart8.Text = "chart8";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.家装工装,
            this.家装项目,
            this.工装项目});
            this.comboBoxEx1.Location = new System.Drawing.Point(70, 7);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(77, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 8;
            this.comboBoxEx1.Text = "家装工装";
            // 
            // 家装工装
            // 
            this.家装工装.Text = "家装工装";
            // 
            // 家装项目
            // 
            this.家装项目.Text = "家装项目";
            // 
            // 工装项目
            // 
            this.工装项目.Text = "工装项目";
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(168, 6);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(88, 22);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 9;
            this.buttonX3.Text = "按季度分析";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Controls.Add(this.chart2);
            this.panel1.Controls.Add(this.chart3);
            this.panel1.Controls.Add(this.chart4);
            this.panel1.Controls.Add(this.chart5);
            this.panel1.Controls.Add(this.chart6);
            this.panel1.Controls.Add(this.chart7);
            this.panel1.Controls.Add(this.chart8);
            this.panel1.Location = new System.Drawing.Point(1, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(857, 507);
            this.panel1.TabIndex = 10;
            // 
            // Form1111
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(875, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.comboBoxEx1);
            this.Name = "Form1111";
            this.Text = "季度经营报告";
            this.Load += new System.EventHandler(this.Form1111_Load);
            this.Resize += new System.EventHandler(this.Form1111_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart8)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills the four quarters, each into its pair of charts.
        /// </summary>
        private void Form1111_Load(object sender, System.EventArgs e)
        {
            buttonX3.Focus();
            data1();
            data2();
            data3();
            data4();
        }

        private void buttonX3_Click(object sender, System.EventArgs e)
        {
            data1();
            data2();
            data3();
            data4();
        }

        private void Form1111_Resize(object sender, System.EventArgs e)
        {
            bd();
        }

        /// <summary>
        /// Stacks the charts in panel1 one below the other, each as tall as the form, as Form111 does.
        /// </summary>
        private void bd()
        {
            panel1.Width = this.Width;
            panel1.Height = this.Height * panel1.Controls.Count;
            for (int si = 0; si < panel1.Controls.Count; si++)
            {
                panel1.Controls[si].Width = panel1.Width;
                panel1.Controls[si].Height = this.Height;
                panel1.Controls[si].Location = new System.Drawing.Point(0, si * this.Height + 2);
            }
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart6;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart7;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem 家装工装;
        private DevComponents.Editors.ComboItem 家装项目;
        private DevComponents.Editors.ComboItem 工装项目;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Panel panel1;
    }
}
