/*
 * Provides a dialog for entering or editing one priced entry: a code, name, description and unit,
 * five price inputs (dTotalJia, yigong, jixie, rengong, sun), a quantity oNum and two free-text
 * notes. Every constructor fills the unit dropdown from a database query, and the two constructors
 * that take arguments also prefill the fields from strings. The longest constructor also loads
 * cost values into q7–q11 and derives percentages, totals and margin into q2–q6 and q12–q14. Any
 * price change sums the five prices into textBoxX1, and that box's handler writes the sum times
 * oNum into textBoxX2. On confirm, the form validates the fields and sets the public isadd flag,
 * so callers read the public controls after it closes; Load then disables or hides parts by
 * permission.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public class gsXM1 : GalnoRa.WinForm
    {
        /// <summary>
        /// Set true only by the two argument-taking constructors; in that mode confirm closes at
        /// once instead of stamping c and honouring checkBox1.
        /// </summary>
        private bool modi;
        /// <summary>
        /// Becomes true only after every check in buttonX18_Click passes; nothing shown resets it,
        /// so it stays true after one successful confirm.
        /// </summary>
        public bool isadd;
        /// <summary>
        /// The parameterless constructor reads this before any caller can change it, so that path
        /// always takes the initializer value true.
        /// </summary>
        public bool isyc = true;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX SortName;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX dName;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX dExplain;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        /// <summary>
        /// Invisible label whose text is set to the current date and time on each confirm in add
        /// mode.
        /// </summary>
        public System.Windows.Forms.Label c;
        public DevComponents.Editors.DoubleInput dTotalJia;
        public DevComponents.Editors.DoubleInput oNum;
        public DevComponents.Editors.DoubleInput rengong;
        public DevComponents.Editors.DoubleInput jixie;
        public DevComponents.Editors.DoubleInput yigong;
        public DevComponents.DotNetBar.Controls.ComboBoxEx dUnit;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.Editors.DoubleInput sun;
        private DevComponents.DotNetBar.LabelX labelX21;
        private CheckBox checkBox1;
        public RichTextBox dStructExplain;
        public RichTextBox beizhu;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        public DevComponents.Editors.DoubleInput q13;
        public DevComponents.Editors.DoubleInput q14;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        public DevComponents.Editors.DoubleInput q12;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX34;
        public DevComponents.Editors.DoubleInput q8;
        public DevComponents.Editors.DoubleInput q9;
        public DevComponents.Editors.DoubleInput q10;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        public DevComponents.Editors.DoubleInput q11;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.Editors.DoubleInput q7;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.Editors.DoubleInput q3;
        public DevComponents.Editors.DoubleInput q4;
        public DevComponents.Editors.DoubleInput q5;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.Editors.DoubleInput q6;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.Editors.DoubleInput q2;
        private DevComponents.DotNetBar.LabelX labelX25;
        private Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX50;
        private Panel panel2;
        /// <summary>
        /// Add mode: no fields are prefilled and modi stays false.
        /// </summary>
        public gsXM1()
        {
            InitializeComponent();
            // Lists five fixed units, then each stored dunit from a_gss with trailing spaces
            // trimmed, leaving out the two summary words. Because of union all, a fixed unit that
            // also appears in the table is listed twice.
            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            dUnit.DisplayMember = "n";
            dUnit.ValueMember = "n";
            // Always true on this path. Load runs later and may set the height to 167.
            if (isyc)
            {
                this.Height = 166;
            }

        }
        /// <summary>
        /// Edit mode with scalar fields only; numbers arrive as strings and are parsed one by one.
        /// </summary>
        public gsXM1(bool yca, string SortName2, string dName2, string dExplain2, string dUnit2, string dTotalJia2, string yigong2, string jixie2, string rengong2, string sun2, string dStructExplain2, string  beizhu2, string oNum2)
        {
            isyc = yca;
            InitializeComponent();
            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            dUnit.DisplayMember = "n";
            dUnit.ValueMember = "n";
            // Makes confirm close the form straight away rather than offering continuous entry.
            modi = true;
            this.SortName.Text = SortName2;
            this.dName.Text = dName2;
            this.dExplain.Text = dExplain2;
            this.dUnit.Text = dUnit2;
           
           
            try
            {
                dTotalJia.Value  = Convert.ToDouble(dTotalJia2);
            }
            catch { }
            try
            {
                yigong.Value = Convert.ToDouble(yigong2);
            }
            catch { }
            try
            {
                jixie.Value = Convert.ToDouble(jixie2);
            }
            catch { }
            try
            {
                rengong.Value  = Convert.ToDouble(rengong2);
            }
            catch { }
            try
            {
                sun.Value  = Convert.ToDouble(sun2);
            }
            catch { }
            this.dStructExplain.Text = dStructExplain2;
            this.beizhu.Text = beizhu2;
            try
            {
                oNum.Value  = Convert.ToDouble(oNum2);
            }
            catch { }
            // Only shrinks the form when the caller passed yca as true.
            if (isyc)
            {
                this.Height = 166;
            }

        }
        /// <summary>
        /// Edit mode with the extra q fields. After parsing, the percentage and total fields are
        /// recomputed from the loaded prices and costs.
        /// </summary>
        public gsXM1(bool yca, string SortName2, string dName2, string dExplain2, string dUnit2, string dTotalJia2, string yigong2, string jixie2, string rengong2, string sun2, string dStructExplain2, string beizhu2, string oNum2, string qq1, string qq2, string qq3, string qq4, string qq5, string qq6, string qq7, string qq8, string qq9, string qq10, string qq11, string qq12, string qq13, string qq14, string qq15)
        {
            isyc = yca;
            InitializeComponent();
            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            dUnit.DisplayMember = "n";
            dUnit.ValueMember = "n";
            modi = true;
            this.SortName.Text = SortName2;
            this.dName.Text = dName2;
            this.dExplain.Text = dExplain2;
            this.dUnit.Text = dUnit2;


            try
            {
                dTotalJia.Value = Convert.ToDouble(dTotalJia2);
            }
            catch { }
            try
            {
                yigong.Value = Convert.ToDouble(yigong2);
            }
            catch { }
            try
            {
                jixie.Value = Convert.ToDouble(jixie2);
            }
            catch { }
            try
            {
                rengong.Value = Convert.ToDouble(rengong2);
            }
            catch { }
            try
            {
                sun.Value = Convert.ToDouble(sun2);
            }
            catch { }
            this.dStructExplain.Text = dStructExplain2;
            this.beizhu.Text = beizhu2;
            try
            {
                oNum.Value = Convert.ToDouble(oNum2);
            }
            catch { }


            // These parsed percentages survive only when the matching price is not above zero;
            // otherwise the block below replaces them.
            try
            {
                q2.Value = Convert.ToDouble(qq2);
            }
            catch { }
            try
            {
                q3.Value = Convert.ToDouble(qq3);
            }
            catch { }
            try
            {
                q4.Value = Convert.ToDouble(qq4);
            }
            catch { }
            try
            {
                q5.Value = Convert.ToDouble(qq5);
            }
            catch { }
            try
            {
                q6.Value = Convert.ToDouble(qq6);
            }
            catch { }
            try
            {
                q7.Value = Convert.ToDouble(qq7);
            }
            catch { }
            try
            {
                q8.Value = Convert.ToDouble(qq8);
            }
            catch { }
            try
            {
                q9.Value = Convert.ToDouble(qq9);
            }
            catch { }
            try
            {
                q10.Value = Convert.ToDouble(qq10);
            }
            catch { }
            try
            {
                q11.Value = Convert.ToDouble(qq11);
            }
            catch { }
            // oNum was already set above, so the scaling uses the loaded quantity; both values are
            // replaced again further down.
            try
            {
                q12.Value = Convert.ToDouble(qq12)*oNum.Value ;
            }
            catch { }
            try
            {
                q13.Value = Convert.ToDouble(qq13) * oNum.Value;
            }
            catch { }
            try
            {
                q14.Value = Convert.ToDouble(qq14);
            }
            catch { }


            // Percentage margin per price is (price − cost) / price × 100. For example, dTotalJia
            // 200 and q7 150 give 25. A zero or negative price keeps the parsed qq value and
            // avoids dividing by zero.
            if (dTotalJia.Value > 0)
            {
                q2.Value = (dTotalJia.Value - q7.Value) / dTotalJia.Value * 100;
            }
            if (yigong.Value > 0)
            {
                q3.Value = (yigong.Value - q8.Value) / yigong.Value * 100;
            }
            if (jixie.Value > 0)
            {
                q4.Value = (jixie.Value - q9.Value) / jixie.Value * 100;
            }
            if (rengong.Value > 0)
            {
                q5.Value = (rengong.Value - q10.Value) / rengong.Value * 100;
            }
            if (sun.Value > 0)
            {
                q6.Value = (sun.Value - q11.Value) / sun.Value * 100;
            }
            // The cost total is the plain sum of the five cost fields q7–q11.
            q12.Value = q7.Value + q8.Value + q9.Value + q10.Value + q11.Value;
            // Gross profit for the whole line is (unit price − cost price) × quantity. For
            // example, a unit price of 150, a cost of 120 and a quantity of 10 give 300. textBoxX1
            // is filled here with the sum of the five price fields, because no ValueChanged fires
            // when they all stay zero.
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
            // Worked case: prices summing to 80, q12 at 60 and oNum at 3 give q13 = (80 − 60) × 3
            // = 60.
            q13.Value = (Convert.ToDouble(textBoxX1.Text) - q12.Value) * oNum.Value;
            // The guard avoids dividing by zero; with a zero sum, q14 keeps the parsed qq14. With
            // a sum of 80 and q12 at 60, q14 = 20 / 80 × 100 = 25.
            if (Convert.ToDouble(textBoxX1.Text) != 0)
            {
                q14.Value = (Convert.ToDouble(textBoxX1.Text) - q12.Value) /Convert.ToDouble(textBoxX1.Text)*100;
            }

        }

        /// <summary>
        /// buttonX1 is also the form's CancelButton with DialogResult Cancel, so Esc reaches the
        /// same close.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This is the AcceptButton, so Enter triggers it too. The checks run in order; the first
        /// failure shows a message and returns with the form still open and nothing flagged.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            // Only null or empty fails here, so a unit of spaces passes.
            if (string.IsNullOrEmpty(this.dUnit.Text))
            {
                MessageBox.Show("请输入计价单位！");
                return;
            }
            // Limits are 12 characters for the code and 30 each for name and description; text at
            // exactly the limit passes.
            if (this.SortName.Text.Length > 12)
            {
                MessageBox.Show("定额编号不能超过12字符，请精简！");
                return;
            }
            if (this.dName.Text.Length > 30)
            {
                MessageBox.Show("项目名称不能超过30字符，请精简！");
                return;
            }
            if (this.dExplain.Text.Length > 30)
            {
                MessageBox.Show("项目说明不能超过30字符，请精简！");
                return;
            }
            // Set before any close so a caller reading isadd after the dialog sees that the input
            // was accepted.
            isadd = true;
            if (modi)
            {              
                this.Close();
            }
            else
            {
                c.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // When continuous entry is ticked, the form stays open with its current values
                // after stamping c.
                if (!checkBox1.Checked)
                {
                    this.Close();
                }
            }

        }

        private void gsXM_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Permissions are tested as substrings of UserInfo.Level, so any level string that
        /// contains the key grants the right.
        /// </summary>
        private void gsXM_Load(object sender, EventArgs e)
        {
            // Without this right the form is locked to 727×167, which cuts off every control from
            // the divider at y 139 downward, including all the q fields.
            if (UserInfo.Level.IndexOf("gc_ys_yusuanneikong") == -1)
            {
                this.Height = 167;
                this.MaximumSize = new Size(727, 167);
                this.MinimumSize = new Size(727, 167);
            }
            // Without this right the name, unit, construction notes and five prices are locked;
            // SortName, dExplain, oNum and beizhu stay editable.
            if (UserInfo.Level.IndexOf("gc_ys_bjde") == -1)
            {
                dName.Enabled = false;
                dUnit.Enabled = false;
                dStructExplain.Enabled = false;
                 dTotalJia.Enabled = false;
                yigong.Enabled = false;
                jixie.Enabled = false;
                rengong.Enabled = false;
                sun.Enabled = false;

            }
            // Without this right confirm is disabled, leaving only cancel.
            if (UserInfo.Level.IndexOf("gc_ys_ysbianji") == -1)
            {
                buttonX18.Enabled = false;
            }
        }

        /// <summary>
        /// Each of the five price handlers writes the same sum, so whichever input changes,
        /// textBoxX1 always holds dTotalJia + yigong + jixie + rengong + sun.
        /// </summary>
        private void dTotalJia_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }

        /// <summary>
        /// This is the second step of the chain: a new sum in textBoxX1 becomes the line amount in
        /// textBoxX2. For example, a sum of 80 with oNum 3 gives 240.
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            textBoxX2.Text = (Convert.ToDouble(textBoxX1.Text) * oNum.Value).ToString();
        }

        private void yigong_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }

        private void jixie_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }

        private void rengong_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }

        /// <summary>
        /// textBoxX1 is still empty until a price changes, and parsing an empty string throws. So a
        /// quantity entered first clears textBoxX2 instead of failing.
        /// </summary>
        private void oNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textBoxX2.Text = (Convert.ToDouble(textBoxX1.Text) * oNum.Value).ToString();
            }
            catch
            {
                textBoxX2.Text = null ;
            }
        }

        private void sun_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components held in the container are released only when disposing is true;
            // base.Dispose handles the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gsXM1));
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.SortName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX18 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dExplain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.c = new System.Windows.Forms.Label();
            this.dTotalJia = new DevComponents.Editors.DoubleInput();
            this.oNum = new DevComponents.Editors.DoubleInput();
            this.rengong = new DevComponents.Editors.DoubleInput();
            this.jixie = new DevComponents.Editors.DoubleInput();
            this.yigong = new DevComponents.Editors.DoubleInput();
            this.dUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.sun = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dStructExplain = new System.Windows.Forms.RichTextBox();
            this.beizhu = new System.Windows.Forms.RichTextBox();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.q13 = new DevComponents.Editors.DoubleInput();
            this.q14 = new DevComponents.Editors.DoubleInput();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.q12 = new DevComponents.Editors.DoubleInput();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.q8 = new DevComponents.Editors.DoubleInput();
            this.q9 = new DevComponents.Editors.DoubleInput();
            this.q10 = new DevComponents.Editors.DoubleInput();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.q11 = new DevComponents.Editors.DoubleInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.q7 = new DevComponents.Editors.DoubleInput();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.q3 = new DevComponents.Editors.DoubleInput();
            this.q4 = new DevComponents.Editors.DoubleInput();
            this.q5 = new DevComponents.Editors.DoubleInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.q6 = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.q2 = new DevComponents.Editors.DoubleInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dTotalJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rengong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jixie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yigong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.q2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 13);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(54, 16);
            this.labelX8.TabIndex = 23;
            this.labelX8.Text = "定额编号";
            // 
            // SortName
            // 
            // 
            // 
            // 
            this.SortName.Border.Class = "TextBoxBorder";
            this.SortName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SortName.Cursor = System.Windows.Forms.Cursors.Default;
            this.SortName.Location = new System.Drawing.Point(68, 9);
            this.SortName.Name = "SortName";
            this.SortName.Size = new System.Drawing.Size(85, 21);
            this.SortName.TabIndex = 1;
            // 
            // buttonX18
            // 
            this.buttonX18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX18.Location = new System.Drawing.Point(624, 43);
            this.buttonX18.Name = "buttonX18";
            this.buttonX18.Size = new System.Drawing.Size(80, 28);
            this.buttonX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX18.TabIndex = 15;
            this.buttonX18.Text = "确认";
            this.buttonX18.Click += new System.EventHandler(this.buttonX18_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(624, 100);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 17;
            this.buttonX1.Text = "取消";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(160, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 16);
            this.labelX1.TabIndex = 200;
            this.labelX1.Text = "项目名称";
            // 
            // dName
            // 
            // 
            // 
            // 
            this.dName.Border.Class = "TextBoxBorder";
            this.dName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dName.Cursor = System.Windows.Forms.Cursors.Default;
            this.dName.Location = new System.Drawing.Point(216, 9);
            this.dName.Name = "dName";
            this.dName.Size = new System.Drawing.Size(126, 21);
            this.dName.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(351, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(54, 16);
            this.labelX2.TabIndex = 202;
            this.labelX2.Text = "项目说明";
            // 
            // dExplain
            // 
            // 
            // 
            // 
            this.dExplain.Border.Class = "TextBoxBorder";
            this.dExplain.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dExplain.Cursor = System.Windows.Forms.Cursors.Default;
            this.dExplain.Location = new System.Drawing.Point(407, 9);
            this.dExplain.Name = "dExplain";
            this.dExplain.Size = new System.Drawing.Size(159, 21);
            this.dExplain.TabIndex = 3;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(582, 11);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 16);
            this.labelX3.TabIndex = 205;
            this.labelX3.Text = "单位";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(35, 38);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(30, 16);
            this.labelX5.TabIndex = 209;
            this.labelX5.Text = "主材";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(180, 63);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(30, 16);
            this.labelX6.TabIndex = 211;
            this.labelX6.Text = "数量";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(8, 97);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(54, 16);
            this.labelX7.TabIndex = 213;
            this.labelX7.Text = "施工说明";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(356, 100);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(29, 16);
            this.labelX9.TabIndex = 215;
            this.labelX9.Text = "备注";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(180, 38);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(30, 16);
            this.labelX10.TabIndex = 217;
            this.labelX10.Text = "辅材";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(328, 40);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(30, 14);
            this.labelX11.TabIndex = 219;
            this.labelX11.Text = "机械";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(470, 40);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(30, 13);
            this.labelX12.TabIndex = 221;
            this.labelX12.Text = "人工";
            // 
            // c
            // 
            this.c.AutoSize = true;
            this.c.Location = new System.Drawing.Point(306, 299);
            this.c.Name = "c";
            this.c.Size = new System.Drawing.Size(0, 12);
            this.c.TabIndex = 222;
            this.c.Visible = false;
            // 
            // dTotalJia
            // 
            // 
            // 
            // 
            this.dTotalJia.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dTotalJia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dTotalJia.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dTotalJia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dTotalJia.Increment = 1D;
            this.dTotalJia.Location = new System.Drawing.Point(68, 35);
            this.dTotalJia.Name = "dTotalJia";
            this.dTotalJia.ShowUpDown = true;
            this.dTotalJia.Size = new System.Drawing.Size(80, 21);
            this.dTotalJia.TabIndex = 5;
            this.dTotalJia.ValueChanged += new System.EventHandler(this.dTotalJia_ValueChanged);
            // 
            // oNum
            // 
            // 
            // 
            // 
            this.oNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.oNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.oNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.oNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.oNum.Increment = 1D;
            this.oNum.Location = new System.Drawing.Point(216, 61);
            this.oNum.Name = "oNum";
            this.oNum.ShowUpDown = true;
            this.oNum.Size = new System.Drawing.Size(80, 21);
            this.oNum.TabIndex = 10;
            this.oNum.ValueChanged += new System.EventHandler(this.oNum_ValueChanged);
            // 
            // rengong
            // 
            // 
            // 
            // 
            this.rengong.BackgroundStyle.Class = "DateTimeInputBackground";
            this.rengong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.rengong.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.rengong.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rengong.Increment = 1D;
            this.rengong.Location = new System.Drawing.Point(503, 35);
            this.rengong.Name = "rengong";
            this.rengong.ShowUpDown = true;
            this.rengong.Size = new System.Drawing.Size(80, 21);
            this.rengong.TabIndex = 8;
            this.rengong.ValueChanged += new System.EventHandler(this.rengong_ValueChanged);
            // 
            // jixie
            // 
            // 
            // 
            // 
            this.jixie.BackgroundStyle.Class = "DateTimeInputBackground";
            this.jixie.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.jixie.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.jixie.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.jixie.Increment = 1D;
            this.jixie.Location = new System.Drawing.Point(362, 35);
            this.jixie.Name = "jixie";
            this.jixie.ShowUpDown = true;
            this.jixie.Size = new System.Drawing.Size(80, 21);
            this.jixie.TabIndex = 7;
            this.jixie.ValueChanged += new System.EventHandler(this.jixie_ValueChanged);
            // 
            // yigong
            // 
            // 
            // 
            // 
            this.yigong.BackgroundStyle.Class = "DateTimeInputBackground";
            this.yigong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.yigong.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.yigong.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yigong.Increment = 1D;
            this.yigong.Location = new System.Drawing.Point(216, 35);
            this.yigong.Name = "yigong";
            this.yigong.ShowUpDown = true;
            this.yigong.Size = new System.Drawing.Size(80, 21);
            this.yigong.TabIndex = 6;
            this.yigong.ValueChanged += new System.EventHandler(this.yigong_ValueChanged);
            // 
            // dUnit
            // 
            this.dUnit.DisplayMember = "Text";
            this.dUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dUnit.FormattingEnabled = true;
            this.dUnit.ItemHeight = 15;
            this.dUnit.Location = new System.Drawing.Point(615, 9);
            this.dUnit.Name = "dUnit";
            this.dUnit.Size = new System.Drawing.Size(70, 21);
            this.dUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dUnit.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(470, 63);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(30, 16);
            this.labelX4.TabIndex = 229;
            this.labelX4.Text = "金额";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxX1.Location = new System.Drawing.Point(361, 61);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.ReadOnly = true;
            this.textBoxX1.Size = new System.Drawing.Size(81, 21);
            this.textBoxX1.TabIndex = 11;
            this.textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxX2.Location = new System.Drawing.Point(503, 61);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.ReadOnly = true;
            this.textBoxX2.Size = new System.Drawing.Size(80, 21);
            this.textBoxX2.TabIndex = 12;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(153, 38);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(13, 16);
            this.labelX14.TabIndex = 233;
            this.labelX14.Text = "元";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(588, 63);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(13, 16);
            this.labelX15.TabIndex = 234;
            this.labelX15.Text = "元";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(446, 63);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(13, 16);
            this.labelX16.TabIndex = 235;
            this.labelX16.Text = "元";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(588, 38);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 236;
            this.labelX17.Text = "元";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(445, 39);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(13, 16);
            this.labelX18.TabIndex = 237;
            this.labelX18.Text = "元";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(301, 39);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(13, 16);
            this.labelX19.TabIndex = 238;
            this.labelX19.Text = "元";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(328, 62);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(30, 18);
            this.labelX13.TabIndex = 230;
            this.labelX13.Text = "基价";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(155, 63);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 241;
            this.labelX20.Text = "元";
            // 
            // sun
            // 
            // 
            // 
            // 
            this.sun.BackgroundStyle.Class = "DateTimeInputBackground";
            this.sun.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.sun.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sun.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sun.Increment = 1D;
            this.sun.Location = new System.Drawing.Point(68, 61);
            this.sun.Name = "sun";
            this.sun.ShowUpDown = true;
            this.sun.Size = new System.Drawing.Size(80, 21);
            this.sun.TabIndex = 9;
            this.sun.ValueChanged += new System.EventHandler(this.sun_ValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(35, 65);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(30, 16);
            this.labelX21.TabIndex = 239;
            this.labelX21.Text = "损耗";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(627, 78);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "连续录入";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dStructExplain
            // 
            this.dStructExplain.Location = new System.Drawing.Point(68, 88);
            this.dStructExplain.Name = "dStructExplain";
            this.dStructExplain.Size = new System.Drawing.Size(282, 41);
            this.dStructExplain.TabIndex = 13;
            this.dStructExplain.Text = "";
            // 
            // beizhu
            // 
            this.beizhu.Location = new System.Drawing.Point(391, 88);
            this.beizhu.Name = "beizhu";
            this.beizhu.Size = new System.Drawing.Size(222, 41);
            this.beizhu.TabIndex = 14;
            this.beizhu.Text = "";
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX42.Location = new System.Drawing.Point(417, 220);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(13, 16);
            this.labelX42.TabIndex = 376;
            this.labelX42.Text = "元";
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX43.Location = new System.Drawing.Point(578, 220);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(13, 16);
            this.labelX43.TabIndex = 375;
            this.labelX43.Text = "%";
            // 
            // q13
            // 
            // 
            // 
            // 
            this.q13.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q13.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q13.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q13.Increment = 1D;
            this.q13.Location = new System.Drawing.Point(334, 216);
            this.q13.Name = "q13";
            this.q13.Size = new System.Drawing.Size(80, 21);
            this.q13.TabIndex = 374;
            // 
            // q14
            // 
            // 
            // 
            // 
            this.q14.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q14.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q14.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q14.Increment = 1D;
            this.q14.Location = new System.Drawing.Point(494, 216);
            this.q14.Name = "q14";
            this.q14.Size = new System.Drawing.Size(80, 21);
            this.q14.TabIndex = 373;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX44.Location = new System.Drawing.Point(445, 220);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(45, 14);
            this.labelX44.TabIndex = 372;
            this.labelX44.Text = "毛利率";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX45.Location = new System.Drawing.Point(285, 220);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(45, 16);
            this.labelX45.TabIndex = 371;
            this.labelX45.Text = "毛利润";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX46.Location = new System.Drawing.Point(254, 220);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(13, 16);
            this.labelX46.TabIndex = 370;
            this.labelX46.Text = "元";
            // 
            // q12
            // 
            // 
            // 
            // 
            this.q12.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q12.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q12.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q12.Increment = 1D;
            this.q12.IsInputReadOnly = true;
            this.q12.Location = new System.Drawing.Point(171, 216);
            this.q12.Name = "q12";
            this.q12.Size = new System.Drawing.Size(80, 21);
            this.q12.TabIndex = 369;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX48.Location = new System.Drawing.Point(121, 219);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(45, 16);
            this.labelX48.TabIndex = 368;
            this.labelX48.Text = "成本价";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(272, 191);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(13, 16);
            this.labelX32.TabIndex = 367;
            this.labelX32.Text = "元";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(416, 191);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(13, 16);
            this.labelX33.TabIndex = 366;
            this.labelX33.Text = "元";
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(556, 191);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(13, 16);
            this.labelX34.TabIndex = 365;
            this.labelX34.Text = "元";
            // 
            // q8
            // 
            // 
            // 
            // 
            this.q8.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q8.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q8.Increment = 1D;
            this.q8.IsInputReadOnly = true;
            this.q8.Location = new System.Drawing.Point(189, 187);
            this.q8.Name = "q8";
            this.q8.Size = new System.Drawing.Size(80, 21);
            this.q8.TabIndex = 364;
            // 
            // q9
            // 
            // 
            // 
            // 
            this.q9.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q9.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q9.Increment = 1D;
            this.q9.IsInputReadOnly = true;
            this.q9.Location = new System.Drawing.Point(334, 187);
            this.q9.Name = "q9";
            this.q9.Size = new System.Drawing.Size(80, 21);
            this.q9.TabIndex = 363;
            // 
            // q10
            // 
            // 
            // 
            // 
            this.q10.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q10.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q10.Increment = 1D;
            this.q10.IsInputReadOnly = true;
            this.q10.Location = new System.Drawing.Point(474, 187);
            this.q10.Name = "q10";
            this.q10.Size = new System.Drawing.Size(80, 21);
            this.q10.TabIndex = 362;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(442, 190);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(30, 19);
            this.labelX35.TabIndex = 361;
            this.labelX35.Text = "人工";
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(300, 191);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(30, 14);
            this.labelX36.TabIndex = 360;
            this.labelX36.Text = "机械";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(157, 190);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(30, 16);
            this.labelX37.TabIndex = 359;
            this.labelX37.Text = "辅材";
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(699, 191);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(13, 16);
            this.labelX38.TabIndex = 358;
            this.labelX38.Text = "元";
            // 
            // q11
            // 
            // 
            // 
            // 
            this.q11.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q11.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q11.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q11.Increment = 1D;
            this.q11.IsInputReadOnly = true;
            this.q11.Location = new System.Drawing.Point(616, 187);
            this.q11.Name = "q11";
            this.q11.Size = new System.Drawing.Size(80, 21);
            this.q11.TabIndex = 357;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(584, 189);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(30, 19);
            this.labelX39.TabIndex = 356;
            this.labelX39.Text = "损耗";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(130, 191);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(13, 16);
            this.labelX40.TabIndex = 355;
            this.labelX40.Text = "元";
            // 
            // q7
            // 
            // 
            // 
            // 
            this.q7.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q7.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q7.Increment = 1D;
            this.q7.IsInputReadOnly = true;
            this.q7.Location = new System.Drawing.Point(47, 187);
            this.q7.Name = "q7";
            this.q7.Size = new System.Drawing.Size(80, 21);
            this.q7.TabIndex = 354;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(14, 190);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(30, 16);
            this.labelX41.TabIndex = 353;
            this.labelX41.Text = "主材";
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(272, 163);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(13, 16);
            this.labelX26.TabIndex = 352;
            this.labelX26.Text = "%";
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(416, 163);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(13, 16);
            this.labelX27.TabIndex = 351;
            this.labelX27.Text = "%";
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(556, 163);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(13, 16);
            this.labelX28.TabIndex = 350;
            this.labelX28.Text = "%";
            // 
            // q3
            // 
            // 
            // 
            // 
            this.q3.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q3.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q3.Increment = 1D;
            this.q3.IsInputReadOnly = true;
            this.q3.Location = new System.Drawing.Point(208, 159);
            this.q3.Name = "q3";
            this.q3.Size = new System.Drawing.Size(60, 21);
            this.q3.TabIndex = 349;
            // 
            // q4
            // 
            // 
            // 
            // 
            this.q4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q4.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q4.Increment = 1D;
            this.q4.IsInputReadOnly = true;
            this.q4.Location = new System.Drawing.Point(351, 159);
            this.q4.Name = "q4";
            this.q4.Size = new System.Drawing.Size(60, 21);
            this.q4.TabIndex = 348;
            // 
            // q5
            // 
            // 
            // 
            // 
            this.q5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q5.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q5.Increment = 1D;
            this.q5.IsInputReadOnly = true;
            this.q5.Location = new System.Drawing.Point(492, 159);
            this.q5.Name = "q5";
            this.q5.Size = new System.Drawing.Size(60, 21);
            this.q5.TabIndex = 347;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(432, 162);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(57, 16);
            this.labelX29.TabIndex = 346;
            this.labelX29.Text = "人工利润";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(291, 163);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(57, 16);
            this.labelX30.TabIndex = 345;
            this.labelX30.Text = "机械利润";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(147, 162);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(57, 16);
            this.labelX31.TabIndex = 344;
            this.labelX31.Text = "辅材利润";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(699, 163);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(13, 16);
            this.labelX22.TabIndex = 343;
            this.labelX22.Text = "%";
            // 
            // q6
            // 
            this.q6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            // 
            // 
            // 
            this.q6.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q6.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q6.Increment = 1D;
            this.q6.IsInputReadOnly = true;
            this.q6.Location = new System.Drawing.Point(635, 159);
            this.q6.Name = "q6";
            this.q6.Size = new System.Drawing.Size(60, 21);
            this.q6.TabIndex = 342;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(576, 161);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(57, 16);
            this.labelX23.TabIndex = 341;
            this.labelX23.Text = "损耗利润";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(130, 163);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(13, 16);
            this.labelX24.TabIndex = 340;
            this.labelX24.Text = "%";
            // 
            // q2
            // 
            // 
            // 
            // 
            this.q2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.q2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.q2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.q2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.q2.Increment = 1D;
            this.q2.IsInputReadOnly = true;
            this.q2.Location = new System.Drawing.Point(69, 159);
            this.q2.Name = "q2";
            this.q2.Size = new System.Drawing.Size(60, 21);
            this.q2.TabIndex = 339;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(11, 162);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(57, 16);
            this.labelX25.TabIndex = 338;
            this.labelX25.Text = "主材利润";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Location = new System.Drawing.Point(3, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 2);
            this.panel1.TabIndex = 378;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX50.ForeColor = System.Drawing.Color.DarkRed;
            this.labelX50.Location = new System.Drawing.Point(339, 139);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(45, 16);
            this.labelX50.TabIndex = 379;
            this.labelX50.Text = "内 控";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DarkRed;
            this.panel2.Location = new System.Drawing.Point(391, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 2);
            this.panel2.TabIndex = 377;
            // 
            // gsXM1
            // 
            this.AcceptButton = this.buttonX18;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(717, 245);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelX50);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelX42);
            this.Controls.Add(this.labelX43);
            this.Controls.Add(this.q13);
            this.Controls.Add(this.q14);
            this.Controls.Add(this.labelX44);
            this.Controls.Add(this.labelX45);
            this.Controls.Add(this.labelX46);
            this.Controls.Add(this.q12);
            this.Controls.Add(this.labelX48);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.labelX33);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.q8);
            this.Controls.Add(this.q9);
            this.Controls.Add(this.q10);
            this.Controls.Add(this.labelX35);
            this.Controls.Add(this.labelX36);
            this.Controls.Add(this.labelX37);
            this.Controls.Add(this.labelX38);
            this.Controls.Add(this.q11);
            this.Controls.Add(this.labelX39);
            this.Controls.Add(this.labelX40);
            this.Controls.Add(this.q7);
            this.Controls.Add(this.labelX41);
            this.Controls.Add(this.labelX26);
            this.Controls.Add(this.labelX27);
            this.Controls.Add(this.labelX28);
            this.Controls.Add(this.q3);
            this.Controls.Add(this.q4);
            this.Controls.Add(this.q5);
            this.Controls.Add(this.labelX29);
            this.Controls.Add(this.labelX30);
            this.Controls.Add(this.labelX31);
            this.Controls.Add(this.labelX22);
            this.Controls.Add(this.q6);
            this.Controls.Add(this.labelX23);
            this.Controls.Add(this.labelX24);
            this.Controls.Add(this.q2);
            this.Controls.Add(this.labelX25);
            this.Controls.Add(this.beizhu);
            this.Controls.Add(this.dStructExplain);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.labelX20);
            this.Controls.Add(this.sun);
            this.Controls.Add(this.labelX21);
            this.Controls.Add(this.labelX19);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dUnit);
            this.Controls.Add(this.yigong);
            this.Controls.Add(this.jixie);
            this.Controls.Add(this.rengong);
            this.Controls.Add(this.oNum);
            this.Controls.Add(this.dTotalJia);
            this.Controls.Add(this.c);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.dExplain);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dName);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX18);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.SortName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "gsXM1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报价定额";
            this.Load += new System.EventHandler(this.gsXM_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gsXM_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dTotalJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rengong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jixie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yigong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.q2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion

    }
}
