/*
 * Edits one quote line (code, name, explanation, unit, five prices, quantity and notes) and keeps
 * two derived boxes current: the sum of the five prices, and that sum times the quantity. The
 * constructors fill the unit list from a query and can preload the fields. The longest constructor
 * also loads cost figures and derives the margin percentages, cost price, gross profit and gross
 * margin shown in the lower section. The load handler then shrinks the form or disables parts of
 * it according to permission tokens in UserInfo.Level. Confirm checks field lengths, sets isadd,
 * and then either closes or, for a new entry, tags it and may stay open for more input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace dranoVia
{
    public partial class gsXM3 : WinForm
    {
        /// <summary>
        /// Set by both parameterised constructors; it makes confirm close directly instead of
        /// tagging the entry as new.
        /// </summary>
        bool modi = false;
        /// <summary>
        /// Becomes true only after confirm passes every check; cancelling leaves it false.
        /// </summary>
        public bool isadd = false;
        /// <summary>
        /// When true, the constructors cut the height to 166 so only the top section shows; the
        /// parameterless constructor keeps the default of true.
        /// </summary>
        public bool isyc = true;

        /// <summary>
        /// 新录入定额
        /// </summary>
        public gsXM3()
        {
            InitializeComponent();

            // The unit choices are five fixed units followed by each distinct trimmed unit in
            // a_gss except the two excluded values; union all keeps a stored unit even when it
            // equals a fixed one.
            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            this.dUnit.DisplayMember = "n";
            this.dUnit.ValueMember = "n";

            if (isyc)
            {
                this.Height = 166;
            }
        }
        /// <summary>
        /// 不编辑定额参数
        /// </summary>
        public gsXM3(bool yca,string SortName2, string dName2, string dExplain2, string dUnit2, string dTotalJia2, string yigong2, string jixie2, string rengong2, string sun2, string dStructExplain2, string beizhu2, string oNum2)
        {
            isyc = yca;
            InitializeComponent();

            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            this.dUnit.DisplayMember = "n";
            this.dUnit.ValueMember = "n";

            //修改定额参数时 被引用
            modi = true;
            SortName.Text = SortName2;
            dName.Text = dName2;
            dExplain.Text = dExplain2;
            dUnit.Text = dUnit2;
            // Each numeric field is parsed on its own, so text that fails to convert leaves only
            // that field at its current value. Setting a price fires its ValueChanged handler, so
            // textBoxX1 and textBoxX2 update during loading.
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
            dStructExplain.Text = dStructExplain2;
            beizhu.Text = beizhu2;
            try
            {
                // The quantity is set after all prices, so its handler recomputes textBoxX2 from
                // the finished unit sum; earlier updates multiplied by the quantity's previous
                // value.
                oNum.Value = Convert.ToDouble(oNum2);
            }
            catch { }

            if (isyc)
            {
                this.Height = 166;
            }
        }


        /// <summary>
        /// Does the same preload as above, plus the cost figures qq2 to qq14. The percentages, cost
        /// price and profits are then recomputed from the five cost amounts qq7 to qq11 and the
        /// prices.
        /// </summary>
        public gsXM3(bool yca, string SortName2, string dName2, string dExplain2, string dUnit2, string dTotalJia2, string yigong2, string jixie2, string rengong2, string sun2, string dStructExplain2, string beizhu2, string oNum2,
            string qq1, string qq2, string qq3, string qq4, string qq5, string qq6, string qq7, string qq8, string qq9, string qq10, string qq11, string qq12, string qq13, string qq14, string qq15)
        {
            isyc = yca;
            InitializeComponent();

            dUnit.DataSource = smDb.Query("select '㎡' as n union all select 'm³' as n union all select 'm' as n union all select '个' as n union all select '项' as n union all select rtrim(dunit) as n from a_gss  where dunit not in ('合计','小计')group by dunit ").Tables[0];
            this.dUnit.DisplayMember = "n";
            this.dUnit.ValueMember = "n";

            //修改定额参数时 被引用
            modi = true;
            SortName.Text = SortName2;
            dName.Text = dName2;
            dExplain.Text = dExplain2;
            dUnit.Text = dUnit2;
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
            dStructExplain.Text = dStructExplain2;
            beizhu.Text = beizhu2;
            try
            {
                oNum.Value = Convert.ToDouble(oNum2);
            }
            catch { }

            try      //【q2主材利润】
            {
                q2.Value = Convert.ToDouble(qq2);
            }
            catch { }
            try      //【q3辅材利润】
            {
                q3.Value = Convert.ToDouble(qq3);
            }
            catch { }
            try   //【q4机械利润】
            {
                q4.Value = Convert.ToDouble(qq4);
            }
            catch { }
            try   //【q5人工利润】
            {
                q5.Value = Convert.ToDouble(qq5);
            }
            catch { }
            try   //【q6损耗利润】
            {
                q6.Value = Convert.ToDouble(qq6);
            }
            catch { }
            try  //【q7造价金额-主材】
            {
                q7.Value = Convert.ToDouble(qq7);
            }
            catch { }
            try   //【q8造价金额-辅材】
            {
                q8.Value = Convert.ToDouble(qq8);
            }
            catch { }
            try   //【q9造价金额-机械】
            {
                q9.Value =Convert.ToDouble(qq9);
            }
            catch { }
            try   //【q10造价金额-人工】
            {
                q10.Value = Convert.ToDouble(qq10);
            }
            catch { }
            try      //【q11造价金额-损耗】
            {
                q11.Value = Convert.ToDouble(qq11);
            }
            catch { }
            try    //【q12成本价】
            {
                // This value and q13's are overwritten at the end of the constructor, which
                // recomputes both from q7 to q11 and the prices.
                q12.Value = Convert.ToDouble(qq12)* oNum.Value ;
            }
            catch { }
            try      //【q13毛利润】
            {
                q13.Value =Convert.ToDouble( qq13) * oNum.Value ;
            }
            catch { }
            try     //【q14毛利率】
            {
                q14.Value = Convert.ToDouble(qq14) ;
            }
            catch { }


            // With isyc false the full form shows, but the confirm button is hidden.
            if (isyc)
            {
                this.Height = 166;
            }
            else
            {
                this.buttonX18.Visible = false;
            }

            // Each margin percentage is recomputed only when its price is positive; otherwise the
            // loaded value stays, and no division by zero can occur.
            if (dTotalJia.Value > 0)
            {
                // Example: a price of 100 and a cost of 80 give (100 - 80) / 100 * 100 = 20.
                q2.Value = (dTotalJia.Value - q7.Value) / dTotalJia.Value * 100;//【q2主材利润】
            }
            if (yigong.Value > 0)
            {
                q3.Value = (yigong.Value - q8.Value) / yigong.Value * 100; ;//【q3辅材利润】
            }
            if (jixie.Value > 0)
            {
                q4.Value = (jixie.Value - q9.Value) / jixie.Value * 100; //【q4机械利润】
            }
            if (rengong.Value > 0)
            {
                q5.Value = (rengong.Value - q10.Value) / rengong.Value * 100;//【q5人工利润】
            }
            if (sun.Value > 0)
            {
                q6.Value = (sun.Value - q11.Value) / sun.Value * 100; //【q6损耗利润】
            }

            // The cost price is the plain sum of the five cost amounts, e.g. 80 + 15 + 8 + 25 + 2
            // = 130.
            q12.Value = (q7.Value + q8.Value + q9.Value + q10.Value + q11.Value);//【q12成本价】

            // Unit price is the sum of the five price fields, as shown in textBoxX1.
            double danjia = dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value;

            //【q13毛利润】
            q13.Value = (danjia - q12.Value) * oNum.Value;


            //【q14毛利率】
            if (danjia != 0)
            {
                // With a unit sum of 100 + 20 + 10 + 30 + 5 = 165 and a cost of 130, the profit
                // per unit is 35. q13 becomes 35 times the quantity and the margin is 35 / 165 *
                // 100, about 21.2; a zero sum leaves the loaded margin.
                q14.Value = (danjia - q12.Value) / danjia * 100;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX18_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure with a message; the form stays
            // open and isadd is unchanged.
            if ((string.IsNullOrEmpty(dUnit.Text)))
            {
                MessageBox.Show("请输入计价单位！");
                return;
            }
            if (SortName.Text.Length > 12)
            {
                MessageBox.Show("定额编号不能超过12字符，请精简！");
                return;
            }
            if (dName.Text.Length > 30)
            {
                MessageBox.Show("项目名称不能超过30字符，请精简！");
                return;
            }
            if (dExplain.Text.Length > 30)
            {
                MessageBox.Show("项目说明不能超过30字符，请精简！");
                return;
            }
            // Set before branching, so both the edit path and the new-entry path report a
            // successful confirm.
            isadd = true;

            if (modi)
            {
                this.Close();
            }
            else
            {
                // A new entry gets a marker prefix on its name and a timestamp, to the second, in
                // the hidden label c.
                dName.Text = "【新】" + dName.Text ;
                c.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") ;

                //清空条件继续录入
                if (!checkBox1.Checked)
                {
                    // With continuous entry checked, the form stays open after the fields are
                    // tagged, so the same instance can be confirmed again.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Runs after the constructor, so the height, size limits and enabled states it sets
        /// replace those from the constructors.
        /// </summary>
        private void gsXM3_Load(object sender, EventArgs e)
        {
            // Without this token the size is fixed at 727 by 167, which hides the lower section
            // even when isyc is false.
            if (UserInfo.Level.IndexOf("gc_ys_yusuanneikong") == -1)  //如果没有预算内控权限，则【预算内控】部分全部隐藏
            {
                Height = 167;
                this.MaximumSize = new System.Drawing.Size(727, 167);
                this.MinimumSize = new System.Drawing.Size(727, 167);
            }

            // The code, explanation, quantity and notes stay editable; the name, unit, structure
            // explanation and five prices are locked.
            if (UserInfo.Level.IndexOf("gc_ys_tjxm") == -1)  //如果没有添加项目权限，则项目参数不可编辑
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
            // Here confirm is disabled; the third constructor with isyc false hides it instead.
            if (UserInfo.Level.IndexOf("gc_ys_ysbianji") == -1)  //如果没有预算编辑权限，则确认按钮不可用
            {
                this.buttonX18.Enabled = false;
            }
        }

        /// <summary>
        /// This handler and the other price handlers write the same five-price sum, and the
        /// resulting text change recomputes textBoxX2.
        /// </summary>
        private void dTotalJia_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }

        /// <summary>
        /// The total is the unit sum times the quantity, e.g. 165 * 2 = 330.
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            textBoxX2.Text = (Convert.ToDouble(textBoxX1.Text) * oNum.Value).ToString();
        }

        private void yigong_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value+sun.Value);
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
        /// Recomputes the same total when only the quantity changes; if textBoxX1 cannot be parsed,
        /// textBoxX2 is cleared.
        /// </summary>
        private void oNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textBoxX2.Text = (Convert.ToDouble(textBoxX1.Text) * oNum.Value).ToString();
            }
            catch
            {
                textBoxX2.Text = null;
            }
        }

        /// <summary>
        /// sun is the fifth term of the sum and is handled like the other prices.
        /// </summary>
        private void sun_ValueChanged(object sender, EventArgs e)
        {
            textBoxX1.Text = Convert.ToString(dTotalJia.Value + yigong.Value + jixie.Value + rengong.Value + sun.Value);
        }
    }
}
