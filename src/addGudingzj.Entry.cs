/*
 * Handles entry of one fixed asset. The save button runs checks in a fixed order: gid, gname,
 * jingzhi, the purchase date window and the duplicate-gid lookup. It then writes the record
 * through buttonX1_Click and, when a monthly amount and the pass2 lookup allow it, queues one
 * statement per period plus a closing statement and runs them in one ExecuteSqlTran batch.
 * yingfukuan is recomputed as zhichanyijia + jingzhi - yuanzhi whenever one of those three
 * changes, and yuanzhi comes from summing the grid. Grid menu actions reopen gridaddgudingzj until
 * add2 succeeds or the dialog is left unconfirmed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GalnoRa;

using System.Data.SqlClient;


using dranoVia;

namespace dranoVia
{
    public partial class addGudingzj : GalnoRa.WinForm
    {
        /// <summary>
        /// Each check that fails shows a message and returns before anything is written. The checks
        /// run in the order they appear.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            //检查编号.
            if (gid.Text.Length == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("固定资产编号不能为空！"));
                return;
            }
            if (gname.Text.Length == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn(""));
                return;
            }
            // A jingzhi of zero or less is rejected.
            if (jingzhi.Value <= 0)
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("颜窀鏇鮈䨙藮娝䦟樆牆䒀ଽ\uF300蛼膙幬筫楩撂讁澓蓒躟\uE800"));
                return;
            }
            // A goumairiqi more than five years before now is rejected. If today were the first of
            // a month, a date five years and one day earlier would fail.
            if (goumairiqi.Value < DateTime.Now.AddYears(-5))
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诽躚卭桤籨玁处嫦淴鳵"));
                return;
            }
            // goumairiqi must fall strictly before baoxiuqizhi; equal dates are rejected.
            if (goumairiqi.Value >= this.baoxiuqizhi.Value)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诽躚卭桤籨玁糧嫦淴鳵"));
                return;
            }
            // num and danwei are forced to fixed values before the save runs.
            num.Text = ba.mn("0");
            danwei.Text = ba.mn("顸");
            //检查编号是否已经存在.
            Object oz = smDb.GetSingle(ba.mn("") + gid.Text.Replace("'", "''") + ba.mn("&"));
            if (oz != null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("固定资产编号已经存在！"));
                return;
            }

            // The main record is saved before the depreciation statements, so the later batch runs
            // after it.
            buttonX1_Click(sender, e);
            // Depreciation statements are built only when yuezhejiuyushe is non-zero, a second gid
            // lookup returns null, and first is set.
            if (yuezhejiuyushe.Value != 0)
            {
                Object z;
                z = smDb.GetSingle(ba.mn("") + gid.Text.Replace("'", "''") + ba.mn("'Ħ"));
                if (z == null)
                {
                    // first is set to true only by a successful buttonX14_Click.
                    if (first)
                    {
                        // This value is the period count. For example, 1200 / 100 = 12 gives ik =
                        // 1..12, twelve statements dated zhejiuqisuanri plus 1 to 12 months, and
                        // leaves ik at 13. A result of 12.5 also gives twelve statements, and a
                        // result below 1 gives none, leaving ik at 1.
                        double oldnum = zhejiuqisuanzhi.Value / yuezhejiuyushe.Value; //折旧期数.
                        List<string> List1 = new List<string>();
                        int ik;
                        for (ik = 1; ik <= oldnum; ik++)
                        {
                            string sql;
                            sql = ba.mn("");
                            sql += ba.mn("");
                            // DateTime values are concatenated with default formatting for the
                            // current culture.
                            sql += zhejiuqisuanri.Value.AddMonths(ik);
                            sql += ba.mn("$ĮȦ");
                            sql += gname.Text;
                            sql += ba.mn("皂掝柣̤ЮԦ");
                            sql += gname.Text;
                            sql += ba.mn("$ĮȦ");
                            sql += yuezhejiuyushe.Value;
                            sql += ba.mn("");
                            sql += shiyongren.Text;
                            sql += ba.mn("!ĩȣ̤ЮԦ");
                            sql += UserInfo.CompanyId;
                            sql += ba.mn("");
                            // The string from smMd5.EnText, not sql itself, is what sql1 carries.
                            string mi = smMd5.EnText(sql, ba.mn(""));
                            string sql1;
                            sql1 = ba.mn("");
                            sql1 += mi;
                            sql1 += ba.mn("");
                            sql1 += zhejiuqisuanri.Value.AddMonths(ik);
                            sql1 += ba.mn("%Ĩ");
                            List1.Add(sql1);
                        }
                        // The closing statement uses ik as the loop left it, so it is dated one
                        // month after the last period. Its end date is 30 days later still.
                        string sql2;
                        sql2 = ba.mn("");
                        sql2 += zhejiuqisuanri.Value.AddMonths(ik);
                        sql2 += ba.mn("$ĮȦ");
                        sql2 += Convert.ToDateTime(zhejiuqisuanri.Value.AddMonths(ik)).AddDays(30);
                        sql2 += ba.mn("$ĮȦ");
                        sql2 += shiyongren.Text;
                        sql2 += ba.mn("$ĮȦ");
                        sql2 += gname.Text;
                        sql2 += ba.mn("臽忬马痺姡篝撉拷厃招\uF50Cଫధഭ狲燗耝曣ሢጨᐳᔮᘦ");
                        sql2 += UserInfo.CompanyId;
                        sql2 += ba.mn("$ĮȦ");
                        sql2 += UserInfo.UserName.TrimEnd();
                        sql2 += ba.mn("");
                        sql2 += gid.Text.Replace("'", "''");
                        sql2 += ba.mn("%Ĩ");
                        string mi2 = smMd5.EnText(sql2, ba.mn(""));
                        string sql3;
                        sql3 = ba.mn("");
                        sql3 += mi2;
                        sql3 += ba.mn("");
                        sql3 += gid.Text.Replace("'", "''");
                        sql3 += ba.mn("$ĮȦ");
                        sql3 += zhejiuqisuanri.Value.AddMonths(ik);
                        sql3 += ba.mn("%Ĩ");
                        // Appended last, the closing statement runs after every period statement
                        // in the same batch.
                        List1.Add(sql3);
                        //执行sql.
                        int row=smDb.ExecuteSqlTran(List1);
                        // Only a positive row count shows the success message; zero or less shows
                        // the other message.
                        if(row>0)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("臊忥驧痳暄惼寨秖旣宷堦肴帆\uF21F狩燎䰖爆馰䢗抈瞓班難䪠雜鉊禝秣䐇樄\uE000"));
                            this.Close();
                        }
                        else
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("抐擠覧儗槿垣弳訤"));
                        }
                    }
                }
            }
            // Reached on every path past the duplicate check, including a failed batch and a
            // skipped depreciation step, so the form closes in each of those cases.
            this.Close();
        }
        private void yuanzhi_ValueChanged(object sender, EventArgs e)
        {
            // For example, zhichanyijia 200, jingzhi 1000 and yuanzhi 300 give yingfukuan 900.
            this.yingfukuan.Value = zhichanyijia.Value + jingzhi.Value - yuanzhi.Value;
        }

        private double zonghe()
        {
            double z = 0;
            for (int ik = 0; ik < this.dataGridViewX1.Rows.Count-1 ; ik++)
            {
                string ss = ba.mn("");
                try
                {
                    // A null cell value throws here, the exception is swallowed, and ss stays
                    // empty, so the row is skipped.
                    ss = this.dataGridViewX1.Rows[ik].Cells[ba.mn("jine")].Value.ToString().TrimEnd();
                }
                catch
                { }
                if (string.IsNullOrEmpty(ss))
                    continue;
                try
                {
                    z =z+ Convert.ToDouble(this.dataGridViewX1.Rows[ik].Cells[ba.mn("nŪɬͤ")].Value);
                }
                catch
                { }
            }

            return z;
        }

        private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // yuanzhi is refreshed after each data bind, which keeps it in step with the grid's
            // rows.
            this.yuanzhi.Value = zonghe();
        }

        private void zhejiuqisuanzhi_ValueChanged(object sender, EventArgs e)
        {

        }

        private void zhejiuqisuanri_ValueChanged(object sender, EventArgs e)
        {

        }

        private void yuezhejiuyushe_ValueChanged(object sender, EventArgs e)
        {

        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            this.groupPanel1.Visible = false;
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // Adds jia to the running zhichanyijia and counts the addition. For example, 500 + 120
            // gives 620 and the count goes from 2 to 3. jia is then cleared for the next entry.
            this.zhichanyijia.Value =this.zhichanyijia.Value + this.jia.Value;
            this.yijiacishu.Value =this.yijiacishu.Value + 1;
            this.groupPanel1.Visible = false;
            this.jia.Text = null;
        }

        private void addGuding_Load(object sender, EventArgs e)
        {
            // A Level that does not contain the given text hides the menu item.
            if (UserInfo.Level.IndexOf(ba.mn("系统管理员")) == -1)
            {
                this.付款凭证ToolStripMenuItem.Visible = false;
            }
            // With no shiyongren the grid is disabled; otherwise jingzhi is locked.
            if (this.shiyongren.Text.Length == 0)
            {
                this.dataGridViewX1.Enabled = false;
            }
            else
            {
                this.jingzhi.Enabled = false;
            }
            try
            {
                if (this.gid.Text.Length > 0)
                {
                    // The lookup joins gname and gid. A non-null result turns buttonX12 red, and
                    // any exception leaves the button unchanged.
                    Object z = smDb.GetSingle(ba.mn("") + this.gname.Text.Replace("'", "''") + this.gid.Text.Replace("'", "''") + ba.mn(""));
                    if (z != null)
                    {
                        this.buttonX12.ForeColor = Color.Red;
                    }
                }
            }
            catch
            {
            }
            yuanzhi.Value = zonghe();
            // buttonX6 appears only when yingfukuan is non-zero and gidd is not "1".
            if (yingfukuan.Value != 0 && this.gidd!=ba.mn("1"))
            {
                this.buttonX6.Visible = true;
            }
        }

        private void zhichanyijia_MouseClick(object sender, MouseEventArgs e)
        {
            this.groupPanel1.Visible = true;
            this.groupPanel1.Focus();

            this.jia.Focus();

        }

        private void jia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                buttonX1_Click_1(sender, e);
        }

        private void pingzheng_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog's pz value is copied back after the modal dialog closes.
            Pinzheng bn = new Pinzheng(ba.mn("/") + this.gid.Text);
            bn.ShowDialog();
            this.pingzheng.Text = bn.pz;
        }

        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //新增
            if (e.RowIndex == this.dataGridViewX1.Rows.Count - 1)
            {
                添加ToolStripMenuItem_Click(sender, e);
                return;
            }
            // iRows is the row the audit and view menu actions read from.
            iRows = e.RowIndex;
            // Columns 1 and 3 turn the input method editor off, and other columns leave it
            // uncontrolled.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 1)
                this.dataGridViewX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            else
                this.dataGridViewX1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Column 4 opens the dialog only when the row's key cell has a value, and writes pz
            // back into the clicked cell.
            if (e.ColumnIndex == 4)
            {
                String s = null;
                try
                {
                    s = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("}űɫͣѮ")].Value.ToString();
                }
                catch
                { }
                if (!string.IsNullOrEmpty(s))
                {
                    Pinzheng bnk = new Pinzheng(s + ba.mn("/") + this.gid.Text);
                    bnk.ShowDialog();
                    this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = bnk.pz;
                }
            }
        }

        private void shiyongren_DoubleClick(object sender, EventArgs e)
        {

            // The password panel opens only while shiyongren is blank. The MouseEventArgs overload
            // below does the same.
            if (this.shiyongren.Text.Trim().Length == 0)
            {
                this.groupPanel4.Visible = true;
                this.groupPanel4.Focus();
                this.pass2.Focus();
            }
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            this.groupPanel4.Visible = false;
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            try
            {
                // pass2's text goes through smMd5.EnText before the lookup. A null result makes
                // ToString throw, so the catch shows the message and the panel stays open.
                this.shiyongren.Text = smDb.GetSingle(ba.mn("") + smMd5.EnText(this.pass2.Text, ba.mn("")) + ba.mn("&")).ToString().Trim();
                if (this.shiyongren.Text == null)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("寂礂霛裮"));
                }
                this.groupPanel4.Visible = false;
                this.pass2.Text = null;
                // Setting first here is what lets buttonX3_Click build the depreciation batch.
                first = true;
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("寂礂霛裮"));
            }
        }

        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                buttonX14_Click(sender, e);
        }

        private void shiyongren_DoubleClick(object sender, MouseEventArgs e)
        {

            if (this.shiyongren.Text.Trim().Length == 0)
            {
                this.groupPanel4.Visible = true;
                this.groupPanel4.Focus();
                this.pass2.Focus();
            }
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Shows a non-modal Showjhfk window, titled from gname and gid, after calling ins on
            // it.
            Showjhfk bnk = new Showjhfk(ba.mn("臮忹驻痯") + this.gname.Text + this.gid.Text);
            bnk.ins(ba.mn("店俚椿"));
            bnk.Show();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            FileDoc ddm = new FileDoc(UserInfo.CompanyId.ToString(), this.gid.Text, ba.mn("cŧɸ͢"));
            ddm.ShowDialog();
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // xuhao is the number of data rows, which excludes the last grid row.
            gridaddgudingzj bvc = new gridaddgudingzj();
            bvc.xuhao = (this.dataGridViewX1.Rows.Count - 1).ToString();
            bvc.sid = this.gid.Text;
            bvc.riqi.Value = System.DateTime.Now;
            // The same dialog object is reopened, so its fields keep what was typed. An amount
            // above zuida, or a failed add2, reopens it; closing without isadd ends the loop.
            while (true)
            {
                bvc.ShowDialog();
                if (bvc.isadd)
                {
                    if (bvc.jine.Value > zuida())
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("什権鏇鮈䨙藮張䦟嚄䟗愰髜钑\uF207藽摪桦麔䍣川缺蓒躟\uE800"));
                        continue;
                    }

                    if (this.add2(ba.mn("1"), bvc.xuhao, bvc.riqi.Value.ToString(), bvc.jine.Value.ToString(), bvc.pingzheng.Text, bvc.fangshi.Text, bvc.shoukuanren.Text, bvc.fukuanren.Text, bvc.beizhu.Text, bvc.shenheren.Text))
                    {
                        datab(this.gidd);
                        break;
                    }
                    continue;
                }
                break;
            }
        }

        private double zuida()
        {
            // Math.Round rounds to even by default, so 10.125 becomes 10.12.
            return Math.Round(yingfukuan.Value, 2);
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each field is prefilled in its own try, so a missing or null cell leaves that field
            // at its default.
            gridaddgudingzj bvc = new gridaddgudingzj();
            try
            {
                bvc.xuhao = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.riqi.Value = Convert.ToDateTime(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("vŪɳͨ")].Value.ToString());
            }
            catch
            { }
            try
            {
                bvc.beizhu.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("摘要")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.jine.Value = Convert.ToDouble(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value);
            }
            catch
            { }
            try
            {
                bvc.fangshi.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("方式")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.shenheren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("审核人")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.pingzheng.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("pingzheng")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.shoukuanren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("shoukuanren")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.fukuanren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("fukuanren")].Value.ToString();
            }
            catch
            { }
            // If present, this beizhu cell overrides the value set from the earlier cell.
            try
            {
                bvc.beizhu.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("beizhu")].Value.ToString();
            }
            catch
            { }
            bvc.jiekuanren = this.gname.Text;
            bvc.sid = this.gid.Text;
            while (true)
            {
                bvc.ShowDialog();
                if (bvc.isadd)
                {
                    // This call passes the row's own cell value and the full row count, and reads
                    // fangshi's selected item. If no item is selected, SelectedItem is null and
                    // ToString throws.
                    if (this.add2(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString(), this.dataGridViewX1.Rows.Count.ToString(), bvc.riqi.Value.ToString(), bvc.jine.Value.ToString(), bvc.pingzheng.Text, bvc.fangshi.SelectedItem.ToString(), bvc.shoukuanren.Text, bvc.fukuanren.Text, bvc.beizhu.Text, bvc.shenheren.Text))
                    {
                        datab(this.gidd);
                        break;
                    }
                    continue;

                }
                break;
            }
        }

        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prefills the dialog the same way as the audit action but saves nothing.
            gridaddgudingzj bvc = new gridaddgudingzj();
            try
            {
                bvc.xuhao = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("}űɫͣѮ")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.riqi.Value = Convert.ToDateTime(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("vŪɳͨ")].Value.ToString());
            }
            catch
            { }
            try
            {
                bvc.beizhu.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("摘要")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.jine.Value = Convert.ToDouble(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("nŪɬͤ")].Value);
            }
            catch
            { }
            try
            {
                bvc.fangshi.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("方式")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.shenheren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("审核人")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.pingzheng.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("pingzheng")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.shoukuanren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("shoukuanren")].Value.ToString();
            }
            catch
            { }
            try
            {
                bvc.fukuanren.Text = this.dataGridViewX1.Rows[iRows].Cells[ba.mn("fukuanren")].Value.ToString();
            }
            catch
            { }
            bvc.sid = this.gid.Text;
            bvc.ShowDialog();
            return;
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // The copy carries gid read-only and takes its goumairiqi from this form's
            // baoxiuqizhi.
            addGuding ck = new addGuding(ba.mn(""));
            ck.gid.Text = this.gid.Text;
            ck.gname.Text = this.gname.Text;
            ck.yuanzhi.Value = this.yuanzhi.Value;
            ck.num.Text = ba.mn("0");
            ck.danwei.Text = ba.mn("顸");
            ck.goumairiqi.Value = this.baoxiuqizhi.Value;
            ck.gid.ReadOnly = true;
            ck.pingzheng.Text = this.pingzheng.Text;
            ck.fujian.Text = this.fujian.Text;
            ck.shiyongren.Text = this.shiyongren.Text;
            ck.beizhu.Text = this.beizhu.Text;
            ck.ShowDialog();
        }

        private void jingzhi_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same formula as yuanzhi_ValueChanged, so a change to jingzhi also refreshes
            // yingfukuan.
            this.yingfukuan.Value = zhichanyijia.Value + jingzhi.Value - yuanzhi.Value;
        }

        private void zhichanyijia_ValueChanged(object sender, EventArgs e)
        {
            this.yingfukuan.Value = zhichanyijia.Value + jingzhi.Value - yuanzhi.Value;
        }
    }
}
