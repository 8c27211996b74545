/*
 * Shows a per-material movement summary in a grid for a date range. On load, the range is set from
 * one month back to now, and backgroundWorker1 runs the caller-supplied `sql` into `dt`. Its
 * completion calls datab2, which binds the grid and defines the columns; install then styles the
 * rows and starts backgroundWorker2. backgroundWorker2 queries y_operate once per grid row and
 * fills the columns from index 3 onward with that row's values. pictureBox1 serves as the busy
 * marker: it is shown before the first worker starts and hidden only when backgroundWorker2
 * completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace dranoVia
{
    public class showKuC2 : GalnoRa.WinForm
    {
        private string main;

        /// <summary>
        /// Result of the `sql` query; the grid binds to it in datab2. If the query throws on the
        /// first run, it stays null and the grid shows no rows.
        /// </summary>
        private DataTable dt;
        private DataTable dt2;
        private IContainer components;

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;

        /// <summary>
        /// Public list that is not read or written anywhere in this class.
        /// </summary>
        public List<string> upDateSql = new List<string>();


        private Label updinge;
        public Label upstate;

        private BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput jieshu;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaishi;
        private Label label2;
        /// <summary>
        /// Row index of the last cell click. It stays -1 until a click happens, and a header click
        /// also stores -1.
        /// </summary>
        private int iRows = -1;
        /// <summary>
        /// Query text that backgroundWorker1 runs on load, so a caller must assign it before the
        /// form is shown.
        /// </summary>
        public string sql = "";

        private DevComponents.DotNetBar.ButtonX buttonX20;
        private BackgroundWorker backgroundWorker2;
        private PictureBox pictureBox1;

        public showKuC2()
        {
            InitializeComponent();
        }
        public showKuC2(string m)
        {
            InitializeComponent();
            main = m;
        }
        private void showKuC_Load(object sender, EventArgs e)
        {
            // kaishi holds the lower bound and jieshu the upper bound of the changedate filter in
            // backgroundWorker2_DoWork.
            kaishi.Value = DateTime.Now.AddMonths(-1);
            jieshu.Value = DateTime.Now;
            pictureBox1.Visible = true;
            // The chain continues in backgroundWorker1_RunWorkerCompleted, then datab2, then
            // install, then backgroundWorker2.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Rebuilds the grid's columns as 22 fixed columns in a set order. The column indexes
        /// matter because backgroundWorker2_DoWork styles cells by index range.
        /// </summary>
        private void datab2(string sql)
        {
            DataGridViewTextBoxColumn materialcode = new DataGridViewTextBoxColumn();
            materialcode.Name = "物资编码";

            // Only 物资编码, 物资名称, 物资ID, 出库金额 and 出库跌价金额 have a DataPropertyName, so only they show
            // values from `dt`. The other columns stay empty until backgroundWorker2 fills them by
            // column Name.
            materialcode.DataPropertyName = "物资编码";
            materialcode.Width = 55;
            materialcode.HeaderText = "编码";
            materialcode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            DataGridViewTextBoxColumn materialname = new DataGridViewTextBoxColumn();
            materialname.Name = "物资名称";

            materialname.DataPropertyName = "物资名称";
            // The name column takes the form width left after the fixed columns, with a minimum of
            // 120. For example, a width of 1500 gives 190, while 1400 gives 90, which is raised to
            // 120. The loop body runs at most once.
            materialname.Width = this.Width - 1310;
            while (materialname.Width < 120)
            {

                materialname.Width = 120;
            }
            materialname.HeaderText = "材料名称";



            DataGridViewTextBoxColumn materialID = new DataGridViewTextBoxColumn();
            materialID.Name = "物资ID";

            materialID.DataPropertyName = "物资ID";
            materialID.Width = 90;
            materialID.HeaderText = "物资ID";
            // Hidden, but it is the key read by the detail dialog and by the per-row y_operate
            // query.
            materialID.Visible = false;

            DataGridViewTextBoxColumn 金额 = new DataGridViewTextBoxColumn();
            金额.Name = "期初金额";
            金额.HeaderText = "期初金额";
            金额.Width = 85;
            金额.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量 = new DataGridViewTextBoxColumn();
            数量.Name = "期初数量";
            数量.HeaderText = "数量";
            数量.Width = 55;
            数量.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;




            DataGridViewTextBoxColumn 金额1 = new DataGridViewTextBoxColumn();
            金额1.Name = "入库金额";
            金额1.HeaderText = "入库金额";
            金额1.Width = 85;
            金额1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量1 = new DataGridViewTextBoxColumn();
            数量1.Name = "入库数量";
            数量1.HeaderText = "数量";
            数量1.Width = 55;
            数量1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额2 = new DataGridViewTextBoxColumn();
            金额2.Name = "入库跌价金额";
            金额2.HeaderText = "跌价金额";
            金额2.Width = 85;
            金额2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量2 = new DataGridViewTextBoxColumn();
            数量2.Name = "入库跌价数量";
            数量2.HeaderText = "数量";
            数量2.Width = 55;
            数量2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额3 = new DataGridViewTextBoxColumn();
            金额3.Name = "退库金额";
            金额3.HeaderText = "退库金额";
            金额3.Width = 90;
            金额3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量3 = new DataGridViewTextBoxColumn();
            数量3.Name = "退库数量";
            数量3.HeaderText = "数量";
            数量3.Width = 55;
            数量3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额4 = new DataGridViewTextBoxColumn();
            金额4.Name = "出库金额";
            金额4.DataPropertyName = "出库金额";
            金额4.HeaderText = "出库金额";
            金额4.Width = 85;
            金额4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量4 = new DataGridViewTextBoxColumn();
            数量4.Name = "出库数量";
            数量4.HeaderText = "数量";
            数量4.Width = 55;
            数量4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额5 = new DataGridViewTextBoxColumn();
            金额5.Name = "出库跌价金额";
            金额5.DataPropertyName = "出库跌价金额";
            金额5.HeaderText = "出库跌价金额";
            金额5.Width = 85;
            金额5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量5 = new DataGridViewTextBoxColumn();
            数量5.Name = "出库跌价数量";
            数量5.HeaderText = "数量";
            数量5.Width = 55;
            数量5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额6 = new DataGridViewTextBoxColumn();
            金额6.Name = "退货金额";
            金额6.HeaderText = "退货金额";
            金额6.Width = 85;
            金额6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量6 = new DataGridViewTextBoxColumn();
            数量6.Name = "退货数量";
            数量6.HeaderText = "数量";
            数量6.Width = 55;
            数量6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额7 = new DataGridViewTextBoxColumn();
            金额7.Name = "冲账金额";
            金额7.HeaderText = "冲账金额";
            金额7.Width = 85;
            金额7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量7 = new DataGridViewTextBoxColumn();
            数量7.Name = "冲账数量";
            数量7.HeaderText = "数量";
            数量7.Width = 55;
            数量7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewTextBoxColumn 金额8 = new DataGridViewTextBoxColumn();
            金额8.Name = "期末金额";
            金额8.HeaderText = "期末金额";
            金额8.Width = 90;
            金额8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewTextBoxColumn 数量8 = new DataGridViewTextBoxColumn();
            数量8.Name = "期末数量";
            数量8.HeaderText = "数量";
            数量8.Width = 55;
            数量8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            DataGridViewTextBoxColumn 本月完成设计预算额度 = new DataGridViewTextBoxColumn();
            本月完成设计预算额度.Name = "本月完成设计预算额度";
            本月完成设计预算额度.HeaderText = "本月完成设计预算额度";
            本月完成设计预算额度.Width = 95;
            本月完成设计预算额度.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Setting DataSource may auto-generate columns from `dt`. Clearing them before
            // AddRange leaves exactly the custom set. Index map: 0 to 2 are code, name and ID; 3
            // to 20 are amount and quantity pairs; 21 is 本月完成设计预算额度.
            dataGridViewX1.DataSource = dt;
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { materialcode, materialname, materialID ,金额,数量,

            金额1 ,数量1 ,金额2,数量2,金额3,数量3,金额4,数量4, 金额5,数量5,金额6,数量6,金额7,数量7,金额8,数量8,本月完成设计预算额度
        });
            install();
        }
        /// <summary>
        /// Colours the rows, overwrites the code cell with a sequence number, updates the result
        /// label, and then starts the per-row detail pass.
        /// </summary>
        private void install()
        {

            // Counts every row except row 0. For 10 grid rows the label shows 9.
            int a = 0;
            for (int i = 0; i < dataGridViewX1.Rows.Count; i++)
            {
                // Row 0 gets the yellow band. After that, odd rows are white and even rows are
                // light blue.
                if (i == 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 236, 150);
                }
                else if (i % 2 != 0)
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;

                    a++;
                }
                else
                {
                    dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);

                    a++;
                }
                if (i != 0)
                {
                    // Row 0 keeps its bound 物资编码 value, and every other row shows its index in
                    // place of the code.
                    dataGridViewX1.Rows[i].Cells["物资编码"].Value = i;
                }

                // These four cells are yellow on every row, including row 0.
                dataGridViewX1.Rows[i].Cells["退库金额"].Style.BackColor = Color.FromArgb(255, 236, 150);

                dataGridViewX1.Rows[i].Cells["退库数量"].Style.BackColor = Color.FromArgb(255, 236, 150);

                dataGridViewX1.Rows[i].Cells["期末金额"].Style.BackColor = Color.FromArgb(255, 236, 150);

                dataGridViewX1.Rows[i].Cells["期末数量"].Style.BackColor = Color.FromArgb(255, 236, 150);
            }
            label2.Text = "查询结果· " + a + "行";
            // This throws InvalidOperationException if backgroundWorker2 is still busy, because
            // RunWorkerAsync does not allow a second concurrent run.
            backgroundWorker2.RunWorkerAsync();
        }

        private void 加入出库单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;
        }

        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Of the two click handlers, only this one is subscribed in InitializeComponent.
        /// </summary>
        private void dataGridViewX1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            iRows = e.RowIndex;

        }

        private void showKuC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The key removed here equals the form's Text set in InitializeComponent.
            GalnoRa.UserInfo.tab.Remove("出入库统计");
        }

        private void 查找该供应商库存ToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }

        private void buttonX1_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens decailiao for the last clicked row.
        /// </summary>
        private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string ddc = null;
                // With iRows at -1, or a null ID cell, the exception is swallowed and ddc stays
                // null, so decailiao receives null.
                try
                {
                    ddc = dataGridViewX1.Rows[iRows].Cells["物资ID"].Value.ToString();
                }
                catch
                {

                }
                decailiao de = new decailiao(ddc);
                de.ShowDialog();
            }
            catch { }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {




                // Exceptions are swallowed here, so a failed query leaves `dt` as it was, and the
                // completion handler still builds the grid.
                dt = GalnoRa.smDb.Query(sql).Tables[0];

            }
            catch { }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The argument to datab2 is not used; the grid binds to the field `dt`.
            datab2("");
        }



        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            

        }
        
        private void comboBoxEx2_SelectedIndexChanged(object sender, EventArgs e)
        {
            

        }

        private void 按名称_CheckedChanged(object sender, EventArgs e)
        {
            // This and the next handler both forward to comboBoxEx2_SelectedIndexChanged.
            this.comboBoxEx2_SelectedIndexChanged(sender, e);
        }

        private void 按品牌_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxEx2_SelectedIndexChanged(sender, e);
        }

        private void textBoxX1_TextAlignChanged(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// Same lookup as the context-menu handler. A header double-click gives RowIndex -1, so the
        /// inner catch leaves ddc null.
        /// </summary>
        private void dataGridViewX1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string ddc = null;
            try
            {
                ddc = dataGridViewX1.Rows[e.RowIndex].Cells["物资ID"].Value.ToString();
            }
            catch
            {

            }
            decailiao de = new decailiao(ddc);
            de.ShowDialog();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Reruns only the detail pass with the current kaishi and jieshu values, without
        /// requerying `dt`. It must not be clicked while backgroundWorker2 is running.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            // This is hidden again by backgroundWorker2_RunWorkerCompleted.
            pictureBox1.Visible = true;
            backgroundWorker2.RunWorkerAsync();

        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {


            // Issues one query per grid row.
            for (int a = 0; a < dataGridViewX1.Rows.Count; a++)
            {
                // The ID goes through decimal.Parse so that only numeric text is spliced into the
                // query. A non-numeric or empty ID throws FormatException, which ends the worker
                // early, but the completion handler still hides pictureBox1.
                string materialId = decimal.Parse(dataGridViewX1.Rows[a].Cells["物资ID"].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // Both date bounds are strict comparisons against day-precision text, so
                // changedate must fall strictly between the two formatted days.
                DataTable materialcode = GalnoRa.smDb.Query("select * from y_operate where materialcode=" + materialId + " and changedate>'" + kaishi.Value.ToString("yyyy-MM-dd") + "' and changedate<'" + jieshu.Value.ToString("yyyy-MM-dd") + "'").Tables[0];

                // With no matching rows, the grid row keeps its current values and colours.
                int i = materialcode.Rows.Count;
                if (i > 0)
                {
                    // Only the first matching y_operate row is used. Each column from index 3
                    // onward is filled from the field whose name equals that column's Name.
                    for (int ab = 3; ab < dataGridViewX1.Columns.Count; ab++)
                    {
                        // Marks indexes 11 through 20 in blue, which is 出库金额 through 期末数量, and
                        // leaves the last column, 本月完成设计预算额度, out.
                        if (ab >= 11 && ab <= dataGridViewX1.Columns.Count - 2)
                        {
                            dataGridViewX1.Rows[a].Cells[ab].Style.ForeColor = Color.Blue;

                        }
                        try
                        {

                            dataGridViewX1.Rows[a].Cells[ab].Value = Convert.ToDouble(materialcode.Rows[0][dataGridViewX1.Columns[ab].Name]);
                            // Red replaces blue for negative values.
                            if (Convert.ToDouble(materialcode.Rows[0][dataGridViewX1.Columns[ab].Name]) < 0)
                            {
                                dataGridViewX1.Rows[a].Cells[ab].Style.ForeColor = Color.Red;
                            }
                        }
                        catch
                        {
                            // If the field is missing or cannot be converted to a double, the cell
                            // shows "无".
                            dataGridViewX1.Rows[a].Cells[ab].Value = "无";
                        }
                    }
                }
            }


        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after success or failure of the detail pass, so the busy picture is always
            // cleared.
            pictureBox1.Visible = false;

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's container only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(showKuC2));
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.updinge = new System.Windows.Forms.Label();
            this.upstate = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.jieshu = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.kaishi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonX20 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // dataGridViewX1
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToOrderColumns = true;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidth = 25;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1142, 517);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick_1);
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDoubleClick);
            // updinge
            this.updinge.AutoSize = true;
            this.updinge.Location = new System.Drawing.Point(876, 391);
            this.updinge.Name = "updinge";
            this.updinge.Size = new System.Drawing.Size(0, 12);
            this.updinge.TabIndex = 2;
            // upstate
            this.upstate.AutoSize = true;
            this.upstate.Location = new System.Drawing.Point(864, 379);
            this.upstate.Name = "upstate";
            this.upstate.Size = new System.Drawing.Size(41, 12);
            this.upstate.TabIndex = 3;
            this.upstate.Text = "label1";
            this.upstate.Visible = false;
            // backgroundWorker1
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.jieshu);
            this.panelEx1.Controls.Add(this.kaishi);
            this.panelEx1.Location = new System.Drawing.Point(3, 2);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(253, 25);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 51;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(126, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(15, 18);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "—";
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(5, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(17, 17);
            this.labelX7.TabIndex = 14;
            this.labelX7.Text = "搜";
            // jieshu
            this.jieshu.BackgroundStyle.Class = "";
            this.jieshu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.jieshu.ButtonDropDown.Visible = true;
            this.jieshu.IsPopupCalendarOpen = false;
            this.jieshu.Location = new System.Drawing.Point(146, 2);
            this.jieshu.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.jieshu.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.jieshu.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.jieshu.MonthCalendar.ClearButtonVisible = true;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.jieshu.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.jieshu.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.jieshu.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.jieshu.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.jieshu.MonthCalendar.TodayButtonVisible = true;
            this.jieshu.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.jieshu.Name = "jieshu";
            this.jieshu.Size = new System.Drawing.Size(102, 21);
            this.jieshu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.jieshu.TabIndex = 13;
            // kaishi
            this.kaishi.BackgroundStyle.Class = "";
            this.kaishi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.kaishi.ButtonDropDown.Visible = true;
            this.kaishi.IsPopupCalendarOpen = false;
            this.kaishi.Location = new System.Drawing.Point(22, 2);
            this.kaishi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.kaishi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.kaishi.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.kaishi.MonthCalendar.ClearButtonVisible = true;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.kaishi.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.DisplayMonth = new System.DateTime(2010, 7, 1, 0, 0, 0, 0);
            this.kaishi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.kaishi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.kaishi.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.kaishi.MonthCalendar.TodayButtonVisible = true;
            this.kaishi.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.kaishi.Name = "kaishi";
            this.kaishi.Size = new System.Drawing.Size(102, 21);
            this.kaishi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kaishi.TabIndex = 12;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(351, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = "查询结果· 共1429行";
            // buttonX20
            this.buttonX20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX20.Location = new System.Drawing.Point(265, 3);
            this.buttonX20.Name = "buttonX20";
            this.buttonX20.Size = new System.Drawing.Size(80, 24);
            this.buttonX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX20.TabIndex = 64;
            this.buttonX20.Text = "合同名称";
            this.buttonX20.Click += new System.EventHandler(this.buttonX20_Click);
            // backgroundWorker2
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new System.Drawing.Point(298, 199);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // showKuC2
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1142, 547);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.upstate);
            this.Controls.Add(this.buttonX20);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.updinge);
            this.Controls.Add(this.dataGridViewX1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "showKuC2";
            this.Text = "出入库统计";
            this.Load += new System.EventHandler(this.showKuC_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.showKuC_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jieshu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kaishi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
