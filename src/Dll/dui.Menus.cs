/*
 * Drives the menu and value-change handlers of the dui control, which lists payment rows in
 * dataGridViewX1 and a second set of rows in dataGridViewX2 for the current projid. Each add,
 * audit or view handler fills a griddui or gridshou2 dialog from the row at the shared iRows index
 * and shows it modally. On a confirmed save, a handler writes through addlist2 or shouzhi and then
 * reloads with datab or datab2. zonghe and zonghe2 total the amount column of each grid, and the
 * two ValueChanged handlers combine those totals with the quote inputs into yingfukuan.
 * chengbaofangshi_TextChanged decides whether the second tab and its extra inputs are shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System.Security.Cryptography;

namespace dranoVia.Dll
{
    public partial class dui : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Adds a payment row to the first grid. It reopens the same dialog until the user leaves
        /// without saving (isadd false) or addlist2 reports success.
        /// </summary>
        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            griddui d = new griddui();
            d.istj = true;
            // The new sequence number is the row count minus one, so a grid with 5 rows gives "4".
            d.xuhao = ((this.dataGridViewX1.Rows.Count) - 1).ToString(); ;
            d.sid = projid;
            d.leixing = this.leixing.Text;
            d.shijian.Value = DateTime.Now;
        chongfu:
            d.ShowDialog();
            if (d.isadd)
            {
                // Rejects a payment that would push zuida() plus the new amount above the two
                // quote inputs combined. For example, with zuida() at 800, an amount of 500 and
                // quotes of 1000 and 200, the sum 1300 exceeds 1200, so the message is shown and
                // the dialog reopens.
                double zuida1 = zuida();
                double xinzeng = this.shijifabaojia.Value + this.zjshijifabao.Value;
                if ((zuida1 + d.jine.Value) > xinzeng)
                {
                    MessageBox.Show("累计付款超出总报价与合同报价，请谨慎操作！");
                    goto chongfu;
                }
                // The first argument passes the value from ba.mn rather than an existing key, in
                // contrast to the audit handler, which passes the selected row's key cell.
                if (addlist2(ba.mn(""), d.xuhao, d.shijian.Value.ToString(), d.jine.Value.ToString(), d.pinzhen.Text, d.fangshi.Text, d.qianzi.Text, d.qianming.Text, d.zhaiyao.Text,d.shenheren.Text))
                {
                    // The grid is rebuilt only after a successful write; a failed write falls
                    // through to the goto and shows the dialog again.
                    datab(); return;
                }
                goto chongfu;
            }
        }

        /// <summary>
        /// Loads the row at iRows into a griddui dialog for auditing. Each field is read in its own
        /// try, so a missing or unconvertible cell leaves only that field at the dialog's default.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            griddui d = new griddui();
            try { d.xuhao = dataGridViewX1.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString().TrimEnd(); }
            catch { }
            try { d.shijian.Value = Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString()); }
            catch { }
            try { d.zhaiyao.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.jine.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value); }
            catch { }
            try { d.fangshi.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(); }
            catch { }
            try { d.qianming.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("븑")].Value.ToString(); }
            catch { }
            try { d.qianzi.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.shenheren.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.pinzhen.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            d.jiekuanren = groupPanel1.Text;
            d.sid = projid;
            d.leixing = leixing.Text;
        chongshu:
            d.ShowDialog();
            if (d.isadd)
            {
                // Saves through addlist2 with the selected row's key cell and the current row
                // count. A false result reopens the dialog, and success reloads the grid with
                // datab.
                if (addlist2(dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString(), dataGridViewX1.Rows.Count.ToString(), d.shijian.Value.ToString(), d.jine.Value.ToString(), d.pinzhen.Text, d.fangshi.SelectedItem.ToString(), d.qianzi.Text, d.qianming.Text, d.zhaiyao.Text, d.shenheren.Text))
                {
                    datab();
                }
                else goto chongshu;
            }
        }

        /// <summary>
        /// Opens the selected row read-only: buttonX1 and the shenheren field are disabled, and
        /// isadd is never checked, so nothing is written.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            griddui d = new griddui();
            try { d.xuhao = dataGridViewX1.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString(); }
            catch { }
            try { d.shijian.Value = Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("9Ṭ뺧")].Value.ToString()); }
            catch { }
            try { d.zhaiyao.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.jine.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value); }
            catch { }
            try { d.fangshi.SelectedText = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.qianming.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("븑")].Value.ToString(); }
            catch { }
            try { d.qianzi.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.shenheren.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.pinzhen.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            // A blank auditor field is prefilled with the logged-in user's name before display.
            if (string.IsNullOrEmpty(d.shenheren.Text))
            {
                d.shenheren.Text = GalnoRa.UserInfo.UserName;
            }
            d.sid = projid;
            d.leixing = leixing.Text;
            d.buttonX1.Enabled = false;
            d.shenheren.Enabled = false;
            d.ShowDialog();
        }

        /// <summary>
        /// Deletion is offered only when the checked cell of the selected row is null or empty.
        /// Otherwise a message is shown and nothing changes.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value == null || string.IsNullOrEmpty(dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString()))
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("硨媟値镧倕羽"), ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Any exception from the delete statement is swallowed, and the reload
                        // below still runs.
                        smDb.ExecuteSql(ba.mn("") + dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString() + ba.mn("&"));
                    }
                    catch { };
                    // Requeries table for this projid and the current leixing text before datab
                    // redraws, so the grid reflects the database after the delete.
                    table = GalnoRa.smDb.Query(ba.mn("") + projid + ba.mn("$ĮȦ") + leixing.Text + ba.mn("%Ĩ")).Tables[0];
                    datab();
                }
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
            }
        }

        private void shijifabaojia_ValueChanged(object sender, EventArgs e)
        {
            // Outstanding amount = both quote inputs − first-grid total − doubleInput2 +
            // second-grid total. For example, 1000 + 200 − 300 − 50 + 80 = 930.
            this.yingfukuan.Value = this.shijifabaojia.Value + this.zjshijifabao.Value - zonghe() - doubleInput2.Value + zonghe2();
        }

        /// <summary>
        /// Sums the amount column of the first grid, starting at row 1 so row 0 is skipped. A row
        /// counts only when its checked cell is non-blank after trimming, and an amount that fails
        /// to convert adds nothing.
        /// </summary>
        public double zonghe()
        {
            double jine = 0;
            for (int i = 1; i < this.dataGridViewX1.Rows.Count; i++)
            {
                string sB = ba.mn("");
                try { sB = this.dataGridViewX1.Rows[i].Cells[ba.mn("")].Value.ToString().TrimEnd(); }
                catch { }
                if (!string.IsNullOrEmpty(sB))
                {
                    try { jine = jine + Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells[ba.mn("nŪɬͤ")].Value); }
                    catch { }
                }
            }
            return jine;
        }
        /// <summary>
        /// Same summing rule as zonghe, applied to dataGridViewX2.
        /// </summary>
        public double zonghe2()
        {
            double jine = 0;
            for (int i = 1; i < this.dataGridViewX2.Rows.Count; i++)
            {
                string sB = ba.mn("");
                try { sB = this.dataGridViewX2.Rows[i].Cells[ba.mn("")].Value.ToString().TrimEnd(); }
                catch { }
                if (!string.IsNullOrEmpty(sB))
                {
                    try { jine = jine + Convert.ToDouble(this.dataGridViewX2.Rows[i].Cells[ba.mn("nŪɬͤ")].Value); }
                    catch { }
                }
            }
            return jine;
        }
        private void zjfabaojia_Click(object sender, EventArgs e)
        {
        }

        private void chengbaoren_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Either branch opens a MulterUser dialog and copies its setUser into chengbaoren only
        /// when it is not null, so cancelling keeps the current text.
        /// </summary>
        private void chengbaoren_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.leixing.Text == ba.mn("怸蹹億"))
            {
                MulterUser d = new MulterUser();
                d.ShowDialog();
                if (d.setUser != null)
                {
                    this.chengbaoren.Text = d.setUser;
                }
            }
            else
            {
                MulterUser d = new MulterUser();
                d.ShowDialog();
                if (d.setUser != null)
                {
                    this.chengbaoren.Text = d.setUser;
                }
            }
        }

        /// <summary>
        /// Prints the selected first-grid row by passing its trimmed key cell to smPrint. If that
        /// read fails, s keeps its initial ba.mn value.
        /// </summary>
        private void 打印付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = ba.mn("");
            try { s = dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd(); }
            catch { }
            smPrint sm = new smPrint(ba.mn(""), s);
            sm.ShowDialog();
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            // The dialog receives projid and the group panel caption joined by a ba.mn separator.
            Pinzheng p = new Pinzheng(projid + ba.mn("") + groupPanel1.Text);
            p.ShowDialog();
        }

        /// <summary>
        /// Shows or hides the second tab, its labels and both double inputs depending on whether
        /// chengbaofangshi matches one specific value.
        /// </summary>
        private void chengbaofangshi_TextChanged(object sender, EventArgs e)
        {
            if (this.chengbaofangshi.Text == ba.mn("匁峦儇暘"))
            {
                // Loads the second grid, then sets doubleInput1 from the first cell of the
                // result's table at index 17. A missing table or an unconvertible value leaves the
                // input unchanged.
                datab2();
                DataSet dt = GalnoRa.smDb.Query(ba.mn("") + this.projid + ba.mn("&"));
                try { this.doubleInput1.Value = Convert.ToDouble(dt.Tables[17].Rows[0][0]); }
                catch { }
                this.tabItem2.Visible = true;
                this.labelX30.Visible = true;
                this.labelX32.Visible = true;
                this.labelX31.Visible = true;
                this.labelX29.Visible = true;
                this.doubleInput1.Visible = true;
                this.doubleInput2.Visible = true;
                datab();
                datab2();
            }
            else
            {
                this.tabItem2.Visible = false;
                this.labelX30.Visible = false;
                this.labelX32.Visible = false;
                this.labelX31.Visible = false;
                this.labelX29.Visible = false;
                this.doubleInput1.Visible = false;
                this.doubleInput2.Visible = false;
                // In the hidden case only the first grid is reloaded; dataGridViewX2 is left as it
                // was.
                datab();
            }
        }

        /// <summary>
        /// Adds a row to the second grid with the same retry loop as the first-grid add, but
        /// through shouzhi and datab2, and with no quote-limit check.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridshou2 d = new gridshou2(projid);
            d.istj = true;
            d.xuhao = ((this.dataGridViewX2.Rows.Count) - 1).ToString(); ;
            d.sid = projid;
            d.riqi.Value = DateTime.Now;
        chongfu:
            d.ShowDialog();
            if (d.isadd)
            {
                if (shouzhi(ba.mn(""), ba.mn(""), d.xuhao, d.riqi.Value.ToString(), d.jine.Value.ToString(), d.mingxi.Text, d.piaohao.Text, d.fangshi.Text, d.lururen.Text, d.beizhu.Text,d.shenheren.Text))
                {
                    datab2(); return;
                }
                goto chongfu;
            }
        }

        /// <summary>
        /// Same flow as the audit handler: it prefills from the first grid's row at iRows and saves
        /// through addlist2.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            griddui d = new griddui();
            try { d.xuhao = dataGridViewX1.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString().TrimEnd(); }
            catch { }
            try { d.shijian.Value = Convert.ToDateTime(dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString()); }
            catch { }
            try { d.zhaiyao.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.jine.Value = Convert.ToDouble(dataGridViewX1.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value); }
            catch { }
            try { d.fangshi.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString().TrimEnd(); }
            catch { }
            try { d.qianming.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("븑")].Value.ToString(); }
            catch { }
            try { d.qianzi.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.shenheren.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.pinzhen.Text = dataGridViewX1.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            d.jiekuanren = groupPanel1.Text;
            d.sid = projid;
            d.leixing = leixing.Text;
        chongshu:
            d.ShowDialog();
            if (d.isadd)
            {
                if (addlist2(dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString(), dataGridViewX1.Rows.Count.ToString(), d.shijian.Value.ToString(), d.jine.Value.ToString(), d.pinzhen.Text, d.fangshi.SelectedItem.ToString(), d.qianzi.Text, d.qianming.Text, d.zhaiyao.Text, d.shenheren.Text))
                {
                    datab();
                }
                else goto chongshu;
            }
        }

        /// <summary>
        /// Shows a second-grid row in a gridshou2 dialog without saving anything. It indexes
        /// dataGridViewX2 with the same iRows used by the first grid's handlers.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            gridshou2 d = new gridshou2(projid);
            try { d.xuhao = dataGridViewX2.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString(); }
            catch { }
            try { d.riqi.Value = Convert.ToDateTime(dataGridViewX2.Rows[iRows].Cells[ba.mn("vŪɳͨ")].Value.ToString()); }
            catch { }
            try { d.mingxi.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.jine.Value = Convert.ToDouble(dataGridViewX2.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value); }
            catch { }
            try { d.fangshi.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.lururen.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("qŧɯ")].Value.ToString(); }
            catch { }
            try { d.shenheren.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.piaohao.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            try { d.beizhu.Text = dataGridViewX2.Rows[iRows].Cells[ba.mn("")].Value.ToString(); }
            catch { }
            d.sid = projid;
            d.ShowDialog();
        }

        /// <summary>
        /// Prints the second grid's row at iRows, passing its trimmed key cell to smPrint just as
        /// the first-grid print does.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            string s = ba.mn("");
            try { s = dataGridViewX2.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd(); }
            catch { }
            smPrint sm = new smPrint(ba.mn(""), s);
            sm.ShowDialog();
        }

        /// <summary>
        /// Recomputes yingfukuan with the same formula as shijifabaojia_ValueChanged, so a change
        /// to either input updates the outstanding amount.
        /// </summary>
        private void doubleInput2_ValueChanged(object sender, EventArgs e)
        {
            this.yingfukuan.Value = this.shijifabaojia.Value + this.zjshijifabao.Value - zonghe() - doubleInput2.Value + zonghe2();
        }

        /// <summary>
        /// Releases the designer components container only during explicit disposal, then lets the
        /// base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
