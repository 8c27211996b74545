using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalnoRa
{
    partial class ProjectViewBox
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPictureBox = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBarAdv1 = new System.Windows.Forms.VScrollBar();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPictureBox
            // 
            this.MainPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPictureBox.Location = new System.Drawing.Point(0, 3);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new System.Drawing.Size(263, 211);
            this.MainPictureBox.TabIndex = 2;
            this.MainPictureBox.TabStop = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage); 
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(1, 212);
            this.hScrollBar1.Maximum = 999999999;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(290, 35);
            this.hScrollBar1.TabIndex = 0;
            // 
            // vScrollBarAdv1
            // 
            this.vScrollBarAdv1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBarAdv1.LargeChange = 1;
            this.vScrollBarAdv1.Location = new System.Drawing.Point(261, 0);
            this.vScrollBarAdv1.Maximum = 999999999;
            this.vScrollBarAdv1.Name = "vScrollBarAdv1";
            this.vScrollBarAdv1.Size = new System.Drawing.Size(30, 214);
            this.vScrollBarAdv1.TabIndex = 1;
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Location = new System.Drawing.Point(262, 16);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(30, 181);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx2.Style.BorderWidth = 0;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            //
            // labelX3
            //
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(7, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(17, 42);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "";
            //
            // labelX4
            //
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(6, 135);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(19, 43);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "";
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Location = new System.Drawing.Point(18, 213);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(256, 34);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.BorderWidth = 0;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 7;
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(3, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(45, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "↓上周";
            // 
            // labelX1
            // 
            this.labelX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(208, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(45, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "下周→";
            // 
            // ProjectViewBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.vScrollBarAdv1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.MainPictureBox);
            this.Name = "ProjectViewBox";
            this.Size = new System.Drawing.Size(291, 248);
            this.Load += new System.EventHandler(this.ProjectBox_Load);
            this.SizeChanged += new System.EventHandler(this.ProjectBox_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        public System.Windows.Forms.PictureBox MainPictureBox;
        public int m_Size = 16;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public System.Windows.Forms.HScrollBar hScrollBar1;
        protected System.Windows.Forms.VScrollBar vScrollBarAdv1;
        class MyScroll : System.Windows.Forms.NativeWindow
        {
            public delegate void ScrollClick(int p_Value);
            event ScrollClick ct;
            public event ScrollClick Click
            {
                add { ct += new ScrollClick(value); }
                remove { ct -= new ScrollClick(value); }
            }

            protected override void WndProc(ref System.Windows.Forms.Message m)
            {
                base.WndProc(ref m);
                int lv_Value = -1;
                switch (m.Msg)
                {
                    case 0x2114://OCM_HSCROLL
                        switch (m.WParam.ToInt32())
                        {
                            case 0:
                                lv_Value = 1;
                                break;
                            case 1:
                                lv_Value = 2;
                                break;
                            case 3:
                                lv_Value = 0;
                                break;
                            case 2:
                                lv_Value = 0;
                                break;
                        }
                        break;
                    case 0x2115://OCM_VSCROLL
                        switch (m.WParam.ToInt32())
                        {
                            case 0:
                                lv_Value = 1;
                                break;
                            case 1:
                                lv_Value = 2;
                                break;
                            case 3:
                                lv_Value = 0;
                                break;
                            case 2:
                                lv_Value = 0;
                                break;
                        }
                        break;
                    case 0xEA:
                        lv_Value = 0;
                        break;
                }
                if (ct != null)
                    if (lv_Value != -1)
                        ct(lv_Value);
            }
        }
        DateTime m_startt = DateTime.Now;
        DateTime m_endt = DateTime.Now;
        private System.Drawing.Bitmap _NewBitmap = null;
        private  System.Drawing.Bitmap memoryImage;
        int m_DayIndex, m_JobIndex;
        ProjectSelect m_ProjectSelect = new ProjectSelect();
        MyScroll Hscroll;
        MyScroll Vscroll;
        int m_width = 0;
        int h_width = 0;
        DevComponents.DotNetBar.PanelEx panelEx1;
        DevComponents.DotNetBar.LabelX labelX2;
        DevComponents.DotNetBar.LabelX labelX1;
        DevComponents.DotNetBar.PanelEx panelEx2;
        DevComponents.DotNetBar.LabelX labelX3;
        DevComponents.DotNetBar.LabelX labelX4;
        public ProjectViewBox()
        {
            InitializeComponent();
        }

        private void ProjectBox_SizeChanged(object sender, EventArgs e)
        {
            if (MainPictureBox.Image == null)
                return;
            PaintProjectImage();
        }
        public void refs()
        {
            if (MainPictureBox.Image == null)
                return;
            PaintProjectImage();
        }
        public DateTime startt
        {
            get { return m_startt; }
            set { m_startt = value; }

        }
        public DateTime endt
        {
            get { return m_endt; }
            set { m_endt = value; }
        }
        public int swidth
        {
            get { return m_width; }
            set { m_width = value; }
        }
        public int sheight
        {
            get { return h_width; }
            set { h_width = value; }
        }
        private void ProjectBox_Load(object sender, EventArgs e)
        {
            MainPictureBox.Image = new Bitmap(1, 1);
            PaintProjectImage();
            Hscroll = new MyScroll();
            Hscroll.Click += new MyScroll.ScrollClick(Hscroll_Click);
            Hscroll.AssignHandle(hScrollBar1.Handle);
            Vscroll = new MyScroll();
            Vscroll.Click += new MyScroll.ScrollClick(Vscroll_Click);
            Vscroll.AssignHandle(vScrollBarAdv1.Handle);
            m_ProjectSelect.ProjectBox = this;
        }

        void Vscroll_Click(int p_Value)
        {
            switch (p_Value)
            {
                case 0:
                    m_JobIndex = vScrollBarAdv1.Value;
                    break;
                case 1:
                    m_JobIndex--;
                    if (m_JobIndex < 0)
                        m_JobIndex = 0;
                    break;
                case 2:
                    m_JobIndex++;
                    break;
            }
            if (m_JobIndex <= 0)
            {
                vScrollBarAdv1.Value = 0;
            }
            if (m_JobIndex >= vScrollBarAdv1.Maximum)
            {
                vScrollBarAdv1.Value = vScrollBarAdv1.Maximum;
            }
            PaintProjectImage();
        }
        void Hscroll_Click(int p_Value)
        {
            switch (p_Value)
            {
                case 0:
                    m_DayIndex = hScrollBar1.Value;
                    break;
                case 1:
                    m_DayIndex--;
                    break;
                case 2:
                    m_DayIndex++;
                    break;
                default:
                    break;
            }
            if (m_DayIndex <= 0)
            {
                hScrollBar1.Value = 0;
            }
            if (m_DayIndex >= hScrollBar1.Maximum)
            {
                hScrollBar1.Value = hScrollBar1.Maximum;
            }
            PaintProjectImage();
        }

        public override void Refresh()
        {
            PaintProjectImage();
        }

        void PaintProjectImage()
        {
            if (this.MainPictureBox.Image != null)
                this.MainPictureBox.Image.Dispose();
            if (this.MainPictureBox.Width == 0 || this.MainPictureBox.Height == 0)
                return;
            this._NewBitmap = new System.Drawing.Bitmap(this.MainPictureBox.Width, this.MainPictureBox.Height);
            Graphics l_Graphics = System.Drawing.Graphics.FromImage(this._NewBitmap);
            Point l_Point = new Point(0, 0);
            DateTime l_GDate = startt.AddDays(m_DayIndex);
            do
            {
                l_Point = GraphicsWeekHead(l_Graphics, ref l_GDate, l_Point);
            }
            while (l_Point.X <= this.MainPictureBox.Width);
            DateTime l_StartDate = m_startt, l_Value = l_StartDate;
            l_StartDate = l_Value.AddDays(m_DayIndex);
            int l_Height = m_Size * 3;
            for (int i = m_JobIndex; i < m_ProjectSelect.Count; i++)
            {
                m_ProjectSelect[i].GraphisDraw(l_Graphics, l_StartDate, m_Size, ref l_Height, this.MainPictureBox.Width, this.MainPictureBox.Height);
            }
            this.MainPictureBox.Image = _NewBitmap;
        }
        public void print()
        {
            DialogResult result = new PrintDialog
            {
                Document = this.printDocument1
            }.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    this.printDocument1.Print();
                }
                catch
                {
                    this.printDocument1.PrintController.OnEndPrint(this.printDocument1, new System.Drawing.Printing.PrintEventArgs());
                }
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(this._NewBitmap, 0, 0);
        }
        private void CaptureScreen()
        {
            Graphics myGraphics = this.CreateGraphics();
            Size s = new Size(this.Size.Width, this.Size.Height);
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = System.Drawing.Graphics.FromImage(memoryImage);
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
        }
        Point GraphicsWeekHead(System.Drawing.Graphics p_Graphics, ref DateTime p_StarDate, Point p_StarPoint)
        {
            int lv_Value = (int)p_StarDate.DayOfWeek;
            p_StarDate=p_StarDate.AddDays(-lv_Value);

            int lv_XPoint = p_StarPoint.X - (lv_Value * m_Size);
            System.Drawing.Pen pen1 = new Pen(Brushes.Black, 1);
            Rectangle rect = new Rectangle(lv_XPoint, 0, m_Size * 7, m_Size);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Far;
            p_Graphics.DrawRectangle(pen1, rect);
            p_Graphics.DrawString(p_StarDate.ToString("yyyy年MM月"), this.Font, Brushes.Black, rect, sf);
            rect = new Rectangle(p_StarPoint.X, m_Size, p_StarPoint.X + m_Size, m_Size);
            Rectangle HolidayRect = new Rectangle(0, m_Size * 2, m_Size, this.Height - (m_Size * 2));
            Color clrHoliday = this.m_ProjectSelect.BackColor;
            for (int i = lv_Value; i < 7; i++)
            {
                string strW = string.Empty;
                switch (i)
                {
                    case 0:
                        strW = "周日";
                        clrHoliday = m_ProjectSelect.WeekBackColor;
                        break;
                    case 1:
                        strW = "周一";
                        clrHoliday = m_ProjectSelect.BackColor;
                        break;
                    case 2:
                        strW = "周二";
                        clrHoliday = m_ProjectSelect.BackColor;
                        break;
                    case 3:
                        strW = "周三";
                        clrHoliday = m_ProjectSelect.BackColor;
                        break;
                    case 4:
                        strW = "周四";
                        clrHoliday = m_ProjectSelect.BackColor;
                        break;
                    case 5:
                        strW = "周五";
                        clrHoliday = m_ProjectSelect.BackColor;
                        break;
                    case 6:
                        strW = "周六";
                        clrHoliday = m_ProjectSelect.WeekBackColor;
                        break;
                }
                HatchBrush holidaybrush = new HatchBrush(HatchStyle.Percent50, clrHoliday, Color.White);
                HolidayRect.X = rect.X;
                p_Graphics.FillRectangle(holidaybrush, HolidayRect);
                p_Graphics.DrawRectangle(pen1, rect);
                p_Graphics.DrawString(strW, new System.Drawing.Font("宋体", 9), this.GetWorkColumneColor(p_StarDate, i), rect, sf);
                rect.X = rect.X + m_Size;
            }
            p_StarDate = p_StarDate.AddDays(7);
            return new Point(rect.X, m_Size * 2);
        }
        /// <summary>
        /// 取得工作日(根据设置和工法列表)
        /// </summary>
        public System.Drawing.SolidBrush GetWorkColumneColor(DateTime p_Date, int p_Day)
        {
            DateTime lv_Value = p_Date.AddDays(p_Day);
            //判断周休
            if (lv_Value.DayOfWeek == DayOfWeek.Saturday && !this.m_ProjectSelect.SaturdayOfWork)
                return new SolidBrush(this.m_ProjectSelect.ColumnHolidayColor);
            if ((lv_Value.DayOfWeek == DayOfWeek.Sunday) && (!this.m_ProjectSelect.SundayOfWork))
                return new SolidBrush(this.m_ProjectSelect.ColumnHolidayColor);
            //判断节日
            for (int i = 0; i < m_ProjectSelect.HolidayList.Count; i++)
            {
                bool lv_Bool = m_ProjectSelect.HolidayList[i].Year == lv_Value.Year;
                bool lv_Bool1 = m_ProjectSelect.HolidayList[i].Month == lv_Value.Month;
                bool lv_Bool2 = m_ProjectSelect.HolidayList[i].Day == lv_Value.Day;
                if (lv_Bool && lv_Bool1 && lv_Bool2)
                    return new SolidBrush(m_ProjectSelect.ColumnHolidayColor);
            }
            return new SolidBrush(m_ProjectSelect.ColumnWorkDayColor);
        }

        [Serializable]
        public class ProjectSelect
        {
            IList<System.DateTime> m_HolidayList = new List<System.DateTime>();
            ProjectViewBox m_ProjectBox;
            public ProjectViewBox.ProjectNode this[int p_Index]
            {
                get
                {
                    return m_Nodes[p_Index];
                }
            }
            bool m_SundayOfWork = true;

            public bool SundayOfWork
            {
                get { return m_SundayOfWork; }
                set { m_SundayOfWork = value; }
            }
            bool m_SaturdayOfWork = true;

            public bool SaturdayOfWork
            {
                get { return m_SaturdayOfWork; }
                set { m_SaturdayOfWork = value; }
            }
            System.Drawing.Color m_BackColor = Color.White;
            System.Drawing.Color m_WeekBackColor = Color.FromArgb(212, 208, 200);
            public System.Drawing.Color BackColor
            {
                get { return m_BackColor; }
                set { m_BackColor = value; }
            }
            public System.Drawing.Color WeekBackColor
            {
                get { return m_WeekBackColor; }
                set { m_WeekBackColor = value; }
            }
            System.Collections.Generic.IList<ProjectViewBox.ProjectNode> m_Nodes = new List<ProjectViewBox.ProjectNode>();
            public System.Collections.Generic.IList<System.DateTime> HolidayList
            {
                get { return m_HolidayList; }
                set { m_HolidayList = value; }
            }

            public ProjectViewBox ProjectBox
            {
                get { return m_ProjectBox; }
                set { m_ProjectBox = value; }
            }

            public int Count
            {
                get { return m_Nodes.Count; }
            }
            public System.Drawing.Color ColumnHolidayColor
            {
                get { return m_ColumnHolidayColor; }
                set { m_ColumnHolidayColor = value; }
            }
            public System.Drawing.Color ColumnWorkDayColor
            {
                get { return m_ColumnWorkDayColor; }
                set { m_ColumnWorkDayColor = value; }
            }
            public void Add(ProjectViewBox.ProjectNode p_NodeList)
            {
                p_NodeList.ProjectSelect = this;
                m_Nodes.Add(p_NodeList);
                Refresh();
            }
            public void Clear()
            {
                m_Nodes.Clear();
                Refresh();
            }

            public void Insert(int p_Index, ProjectViewBox.ProjectNode p_NodeList)
            {
                p_NodeList.ProjectSelect = this;
                m_Nodes.Insert(p_Index, p_NodeList);
                Refresh();
            }
            public void RemoveAt(int p_Index)
            {
                m_Nodes.RemoveAt(p_Index);
                Refresh();
            }
            public void Remove(ProjectViewBox.ProjectNode p_NodeList)
            {
                m_Nodes.Remove(p_NodeList);
                Refresh();
            }
            System.Drawing.Color m_ColumnWorkDayColor = Color.Black;

            System.Drawing.Color m_ColumnHolidayColor = Color.Red;
            public void Refresh()
            {
                m_ProjectBox.Refresh();
            }
        }
        [Serializable]
        public class ProjectNode
        {
            private System.DateTime m_StartDate = DateTime.Now;
            private uint m_WorkDay;
            string m_JobName = string.Empty;
            sbyte m_Complete = -1;
            ProjectViewBox.ProjectSelect m_ProjectSelect;
            HatchStyle m_Style = HatchStyle.Percent50;
            System.Drawing.Color m_Color = Color.Blue;

            public ProjectNode(DateTime p_StarTime, uint p_WorkDay)
            {
                m_StartDate = p_StarTime;
                m_WorkDay = p_WorkDay;
            }
            public ProjectNode(DateTime p_StarTime, uint p_WorkDay, string p_JobName)
            {
                m_StartDate = p_StarTime;
                m_WorkDay = p_WorkDay;
                m_JobName = p_JobName;
            }
            public ProjectViewBox.ProjectSelect ProjectSelect
            {
                get { return m_ProjectSelect; }
                set
                {
                    m_ProjectSelect = value;
                }
            }
            public HatchStyle Style
            {
                get { return m_Style; }
                set
                {
                    m_Style = value;
                    Refresh();
                }
            }
            public Color Color
            {
                get { return m_Color; }
                set
                {
                    m_Color = value;
                    Refresh();
                }
            }
            public string JobName
            {
                get { return m_JobName; }
                set
                {
                    m_JobName = value;
                    Refresh();
                }
            }
            public DateTime StartDate
            {
                get { return m_StartDate; }
                set
                {
                    m_StartDate = value;
                    Refresh();
                }
            }
            public uint WorkDay
            {
                get { return m_WorkDay; }
                set
                {
                    m_WorkDay = value;
                    Refresh();
                }
            }
            public sbyte Complete
            {
                get { return m_Complete; }
                set
                {
                    m_Complete = value;
                }
            }
            private void Refresh()
            {
                if (m_ProjectSelect != null)
                    m_ProjectSelect.Refresh();
            }
            public Rectangle GetRectangle(DateTime p_StarDate, int p_DrawSize, int p_Height)
            {
                int lv_StartIndex = 0;
                DateTime lv_StartDate = StartDate;
                GetWorkDay(ref lv_StartDate);
                TimeSpan lv_Value = lv_StartDate - p_StarDate;
                if (lv_Value.Days >= 0)
                {
                    double newdd1 = lv_Value.TotalDays;
                    double newcc2 = 0.999999999999999;
                    lv_StartIndex = (int)(newdd1 + newcc2);
                }
                else
                {
                    lv_StartIndex = (int)lv_Value.TotalDays;
                }
                int lv_X = lv_StartIndex * p_DrawSize;
                int lv_Width=(int)WorkDay;
                DateTime lv_GetDate = lv_StartDate;
                GetWorkDayCount(lv_GetDate,ref lv_Width);
                return new Rectangle(lv_X, p_Height, lv_Width * p_DrawSize, p_DrawSize);
            }
            private void GetWorkDayCount(DateTime p_StarTime, ref int p_WorkDay)
            {
                for (int i = 0; i < p_WorkDay; i++)
                {
                    DateTime lv_Value = p_StarTime.AddDays(i);
                    //判断周休
                    if (lv_Value.DayOfWeek == DayOfWeek.Saturday && !this.m_ProjectSelect.SaturdayOfWork)
                        p_WorkDay++;
                    else
                    {
                        //判断周休
                        if ((lv_Value.DayOfWeek == DayOfWeek.Sunday) && (!this.m_ProjectSelect.SundayOfWork))
                            p_WorkDay++;
                        else
                        {
                            for (int j = 0; j < m_ProjectSelect.HolidayList.Count; j++)
                            {
                                bool lv_Bool = m_ProjectSelect.HolidayList[j].Year == lv_Value.Year;
                                bool lv_Bool1 = m_ProjectSelect.HolidayList[j].Month == lv_Value.Month;
                                bool lv_Bool2 = m_ProjectSelect.HolidayList[j].Day == lv_Value.Day;
                                if (lv_Bool && lv_Bool1 && lv_Bool2)
                                {
                                    p_WorkDay++;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            private void GetWorkDay(ref DateTime p_Value)
            {
                bool isHoliday = false;
                //判断周休
                if (p_Value.DayOfWeek == DayOfWeek.Saturday && !this.m_ProjectSelect.SaturdayOfWork)
                    p_Value = p_Value.AddDays(1);
                //判断周休
                if ((p_Value.DayOfWeek == DayOfWeek.Sunday) && (!this.m_ProjectSelect.SundayOfWork))
                    p_Value = p_Value.AddDays(1);
                //判断节日
                for (int i = 0; i < m_ProjectSelect.HolidayList.Count; i++)
                {
                    bool lv_Bool = m_ProjectSelect.HolidayList[i].Year == p_Value.Year;
                    bool lv_Bool1 = m_ProjectSelect.HolidayList[i].Month == p_Value.Month;
                    bool lv_Bool2 = m_ProjectSelect.HolidayList[i].Day == p_Value.Day;
                    if (lv_Bool && lv_Bool1 && lv_Bool2)
                    {
                        p_Value = p_Value.AddDays(1);
                        isHoliday = true;
                        break;
                    }
                }
                if (isHoliday)
                    GetWorkDay(ref p_Value);
            }

            public void GraphisDraw(System.Drawing.Graphics p_Graphics, System.DateTime p_StarDate, int p_DrawSize, ref int p_Height, int p_MaxWidth, int p_MaxHeight)
            {
                if (p_Height > p_MaxHeight)
                    return;
                Rectangle rect = GetRectangle(p_StarDate, p_DrawSize * 2, p_Height);
                if (rect.X > p_MaxWidth)
                    return;
                rect.Y = rect.Y + 5;
                rect.Height = rect.Height - 5;
                HatchBrush brush = new HatchBrush(m_Style, m_Color, System.Drawing.Color.White);
                p_Graphics.FillRectangle(brush, rect);
                p_Graphics.DrawRectangle(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), rect);
                if (m_Complete >= 0)
                {
                    StringFormat lv_StringFormat = new StringFormat();
                    lv_StringFormat.Alignment = StringAlignment.Center;
                    lv_StringFormat.LineAlignment = StringAlignment.Center;
                    p_Graphics.DrawString(m_Complete.ToString() + "%", new System.Drawing.Font("宋体", 12, FontStyle.Bold), Brushes.Black, rect, lv_StringFormat);
                }
                p_Graphics.DrawString(m_JobName, new System.Drawing.Font("宋体", 9), Brushes.Black, rect.X + rect.Width, rect.Y + 1);
                p_Height = p_Height + p_DrawSize * 2;
            }
        }
        /// <summary>
        /// 获取或设置用户创建的项目节点数据
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectSelect ProjectSelectData
        {
            get
            {
                return m_ProjectSelect;
            }
            set
            {
                m_ProjectSelect = value;
                m_ProjectSelect.ProjectBox = this;
            }
        }
    }
}
