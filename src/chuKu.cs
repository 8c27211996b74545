/*
 * Event handlers for a WinForms form whose grid rows mirror the shared cache table
 * GalnoRa.selreRen.CacheList.CacheChuku. Most handlers act on the row index held in iRows.
 * Removing a row queues that row's key into delist, drops the cache row at the same index, and
 * calls datab so the grid follows the cache. Other handlers open modal picker, detail and print
 * dialogs, check a password through GalnoRa.smDb, and store checkbox settings. install colours
 * rows once the form is shown, and buttonX4_Click refills the "jine" column from database lookups
 * multiplied by "sl".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.Editors;


namespace dranoVia
{
    public partial class chuKu : GalnoRa.WinForm
    {
        /// <summary>
        /// Deletes the selected row when iRows is 0 or more, and shows a message box instead when
        /// it is negative.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (iRows >= 0)
            {
                // If the key cell cannot be read, for example because its Value is null, the
                // exception is swallowed and nothing is queued in delist. The row is still
                // removed.
                try
                {
                    delist.Add(Convert.ToString(ba.mn("") + this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd(new char[] { }) + ba.mn("&")));
                }
                catch
                {
                }
                // The grid index is used directly on the cache table, so grid rows and cache rows
                // must be in the same order. datab has to follow so the grid shows the shortened
                // table.
                GalnoRa.selreRen.CacheList.CacheChuku.Rows.RemoveAt(iRows);
                datab();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("课鄁䰪誇嘥鍠炇轎\uF700"));
            }
        }

        /// <summary>
        /// Opens MulterUser modally and waits for it to close. If setUser was set, its text goes
        /// into qianshouren with each ba.mn("-") piece replaced by ba.mn(""). If the dialog leaves
        /// setUser null, qianshouren keeps its text.
        /// </summary>
        private void qianshouren_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser floater = new MulterUser();
            floater.ShowDialog();

            if (floater.setUser != null)
            {
                this.qianshouren.Text = floater.setUser.Replace(ba.mn("-"), ba.mn(""));
            }
        } //浮动用户列表

        /// <summary>
        /// Opens decailiao modally for the selected row's ba.mn("nūɥ") cell, passing true for both
        /// flags. A negative iRows shows a message box instead.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (iRows >= 0)
            {
                decailiao f = new decailiao(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("nūɥ")].Value.ToString(),true,true);
                f.Text = ba.mn("柡瘈敒暘");
                f.ShowDialog();
            }
            else
            {
                System.Windows.Forms.DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("课鄁䰪誇揠爏炇轎\uF700"));
            }
        }

        /// <summary>
        /// Context-menu path to the same decailiao view as buttonX2_Click, with the same checks.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows >= 0)
            {
                decailiao f = new decailiao(this.dataGridViewX1.Rows[iRows].Cells[ba.mn("nūɥ")].Value.ToString(), true, true);
                f.Text = ba.mn("柡瘈敒暘");
                f.ShowDialog();
            }
            else
            {
                System.Windows.Forms.DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("课鄁䰪誇揠爏炇轎\uF700"));
            }
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Context-menu delete. It queues and removes the row like buttonX3_Click, then renumbers
        /// the rows.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (iRows >= 0)
            {
                try
                {
                    delist.Add(Convert.ToString(ba.mn("") + this.dataGridViewX1.Rows[iRows].Cells[ba.mn("kť")].Value.ToString().TrimEnd(new char[] { }) + ba.mn("&")));
                }
                catch
                {
                }
                GalnoRa.selreRen.CacheList.CacheChuku.Rows.RemoveAt(iRows);
                datab();
                // datab rebinds first, then "xuhao" is rewritten as 1..N in grid order. For
                // example, deleting the second of four rows leaves the numbers 1, 2, 3. The values
                // are stored as Int16.
                int I;
                for (I = 0; I <= this.dataGridViewX1.Rows.Count - 1; I++)
                {
                    this.dataGridViewX1.Rows[I].Cells["xuhao"].Value = Convert.ToInt16(I + 1);
                }
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("课鄁䰪誇嘥鍠炇轎\uF700"));
            }
        }

        private void leijimianzhi_ValueChanged(object sender, EventArgs e)
        {
            // Only while kid is null does shijimianzhi copy every change to leijimianzhi. Once kid
            // is set, the two fields are edited separately.
            if (this.kid == null) this.shijimianzhi.Value = this.leijimianzhi.Value;
        }

        /// <summary>
        /// Cancels the password panel by hiding groupPanel4 and clearing pass2.
        /// </summary>
        private void buttonX13_Click(object sender, EventArgs e)
        {
            this.groupPanel4.Visible = false;
            this.pass2.Text = null;
        }

        /// <summary>
        /// Passes the smMd5.EnText result of pass2 into a GetSingle query and writes the trimmed
        /// result into shenheren.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            try
            {
                // If the query throws, or returns null so that ToString throws, control jumps to
                // the catch. The panel then stays open, pass2 keeps its text, shenheren keeps its
                // old value and first is not set.
                this.shenheren.Text = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.smMd5.EnText(this.pass2.Text, ba.mn("")) + ba.mn("&")).ToString().Trim();
                this.groupPanel4.Visible = false;
                this.pass2.Text = null;
                // first becomes true only after a successful lookup.
                first = true;
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("宦椾祻圉崲蠧豈"));
            }
        }

        private void shenheren_MouseClick(object sender, MouseEventArgs e)
        {
            // The password panel opens only while add2 is false. Focus goes to the panel and then
            // to pass2, so typing lands in the password box.
            if (add2 == false) { this.groupPanel4.Visible = true; this.groupPanel4.Focus(); this.pass2.Focus(); }
        }

        private void pass2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in pass2 submits the password the same way buttonX14 does.
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.buttonX14_Click(sender, e);
            }
        }

        private void kpingzheng_Click(object sender, EventArgs e)
        {
            // Opens Pinzheng modally with the current khao text appended to a ba.mn prefix.
            Pinzheng p = new Pinzheng(ba.mn("")+this.khao.Text);
            p.ShowDialog();
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
            // Each checkbox state is converted with Convert.ToInt32, so checked becomes 1 and
            // unchecked 0. All twelve values go into one ExecuteSql statement in the order 1, 2,
            // 4, 3, 8, 7, 6, 5, 10, 9, 11, 12. Reordering them would shift values between the
            // slots in the query text.
            GalnoRa.smDb.ExecuteSql(ba.mn("")+Convert.ToInt32(checkBox1.Checked)+ba.mn("")+Convert.ToInt32(checkBox2.Checked)+ba.mn("")+Convert.ToInt32(checkBox4.Checked)+ba.mn("")+Convert.ToInt32(checkBox3.Checked)+ba.mn("")+Convert.ToInt32(checkBox8.Checked)+ba.mn("")+Convert.ToInt32(checkBox7.Checked)+ba.mn("")+Convert.ToInt32(checkBox6.Checked)+ba.mn("")+Convert.ToInt32(checkBox5.Checked)+ba.mn("")+Convert.ToInt32(checkBox10.Checked)+ba.mn("")+Convert.ToInt32(checkBox9.Checked)+ba.mn("")+Convert.ToInt32(checkBox11.Checked)+ba.mn("")+Convert.ToInt32(checkBox12.Checked)+ba.mn("&"));

            // ExecuteSql has already returned before smPrint is created for the current khao.
            smPrint floater = new smPrint(ba.mn("fŬɶͩѴ"), this.khao.Text);
            floater.ShowDialog();
        }

        private void chuKu_Paint(object sender, PaintEventArgs e)
        {
            // GalnoRa.ime.SetIme(this) runs on every repaint of the form, not just once.
            GalnoRa.ime.SetIme(this);
        }
        /// <summary>
        /// Same picker flow as qianshouren_MouseDown, but the result fills jingbanren.
        /// </summary>
        private void jingbanren_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser floater = new MulterUser();
            floater.ShowDialog();

            if (floater.setUser != null)
            {
                this.jingbanren.Text = floater.setUser.Replace(ba.mn("-"), ba.mn(""));
            }
        } //浮动用户列表


        private void chuKu_Shown(object sender, EventArgs e)
        {
            // Row colouring is done when the form is first shown rather than at construction.
            install();
        }


        private void install()
        {
            // Rows are checked one by one, and a failure on one row is caught so the loop
            // continues with the next row.
            for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
            {
                try
                {
                    // Xu1 defaults to ba.mn(""). A missing or null "th" value then falls through
                    // to the comparisons with that default text.
                    string Xu1 = ba.mn("");
                    try
                    {
                        Xu1 = this.dataGridViewX1.Rows[I].Cells["th"].Value.ToString().TrimEnd(new char[] { });
                    }
                    catch
                    {
                    }
                    // A "th" value equal to ba.mn("0") gives the background RGB 200,150,0, and
                    // ba.mn("3") gives yellow. Any other value leaves the background unchanged.
                    if (Xu1 == ba.mn("0"))
                    {
                        this.dataGridViewX1.Rows[I].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(200, 150, 0);
                    }
                    else
                    {
                        if (Xu1 == ba.mn("3"))
                        {
                            this.dataGridViewX1.Rows[I].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        }
                    }
                    {
                        try
                        {
                            // The foreground test runs whatever happened to the background, so one
                            // row can get both colours. An IndexOf result other than -1 means the
                            // trimmed ba.mn("nūɥ") value was found in dingecai, and the text turns
                            // RGB 200,0,0.
                            if (dingecai.IndexOf(this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd(new char[] { })) != -1)
                            {
                                this.dataGridViewX1.Rows[I].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(200, 0, 0);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void comboBoxEx3_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reprices every row for the option in comboBoxEx3. The four branches differ only in the
        /// text they match and the query wrapped around the row key. If the text matches no branch,
        /// the grid is left unchanged.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (this.comboBoxEx3.Text ==ba.mn("釄谯䳶"))
            {
                for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
                {
                    string Xu1 = ba.mn("");
                    try
                    {
                        Xu1 = this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd(new char[] { });
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Doubling each single quote keeps a quote in the key from ending the SQL
                        // string literal. The lookup result is first stored in "jine" as a string.
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = GalnoRa.smDb.GetSingle(ba.mn("") + Xu1.Replace("'", "''") + ba.mn("%ġ")).ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The stored unit value is multiplied by "sl", so a unit value of 2.5 with
                        // sl 4 gives jine 10. If either value does not convert to double, the
                        // exception is caught and jine keeps the raw lookup text.
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["jine"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["sl"].Value);
                    }
                    catch
                    {
                    }
                }
            }
            if (this.comboBoxEx3.Text ==ba.mn("戓昮䳶"))
            {
                for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
                {
                    string Xu1 = ba.mn("");
                    try
                    {
                        Xu1 = this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd(new char[] { });
                    }
                    catch
                    {
                    }
                    // This branch builds the query text in Xu3 before calling GetSingle, while the
                    // first branch builds it inline. The string is the same shape in both.
                    string Xu3 = ba.mn("")+ Xu1.Replace("'", "''") + ba.mn("&");
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = GalnoRa.smDb.GetSingle(Xu3).ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["jine"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["sl"].Value);
                    }
                    catch
                    {
                    }
                }
            }
            if (this.comboBoxEx3.Text == ba.mn("宙馟䳶"))
            {
                for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
                {
                    string Xu1 = ba.mn("");
                    try
                    {
                        Xu1 = this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd(new char[] { });
                    }
                    catch
                    {
                    }
                    // Same lookup and multiply steps as the previous branch; only the surrounding
                    // query text differs.
                    string Xu3 = ba.mn("") + Xu1.Replace("'", "''") + ba.mn("&");
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = GalnoRa.smDb.GetSingle(Xu3).ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["jine"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["sl"].Value);
                    }
                    catch
                    {
                    }
                }
            }
            if (this.comboBoxEx3.Text == ba.mn("币嘸䳶"))
            {
                for (int I = 0; I <= dataGridViewX1.Rows.Count - 1; I++)
                {
                    string Xu1 = ba.mn("");
                    try
                    {
                        Xu1 = this.dataGridViewX1.Rows[I].Cells[ba.mn("nūɥ")].Value.ToString().TrimEnd(new char[] { });
                    }
                    catch
                    {
                    }
                    // Last option: the same lookup and multiply steps with its own query text.
                    string Xu3 = ba.mn("") + Xu1.Replace("'", "''") + ba.mn("&");
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = GalnoRa.smDb.GetSingle(Xu3).ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.dataGridViewX1.Rows[I].Cells["jine"].Value = Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["jine"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[I].Cells["sl"].Value);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
