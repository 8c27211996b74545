/*
 * Members behind one grid tab: they rebuild dataGridViewX5's columns and row colours after a
 * background load, route clicks and context-menu items to detail dialogs, and open report forms.
 * The grid source is table3 or tempdt3, depending on whether textBoxX5 is empty. Any mouse press
 * on a cell stores its row in iRows, which the view and detail menu handlers then read to pick the
 * row's id. The material-list menu items get their id from getCId or getCId2 and open nothing when
 * that id is empty or the call throws.
 */
using System;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    using System.Drawing;
    using DevComponents.DotNetBar;

    public partial class zhangye : WinForm
    {
        /// <summary>
        /// Builds ten bound columns, chooses the data source, swaps the grid's columns for these,
        /// then colours rows via installfw. Setting DataSource first can let the grid generate
        /// columns, which Columns.Clear then removes; the new columns bind through
        /// DataPropertyName.
        /// </summary>
        private void databfw()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn ldate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ldate.Name = "ldate";
            ldate.HeaderText = "签单时间";
            ldate.DataPropertyName = "ldate";

            System.Windows.Forms.DataGridViewTextBoxColumn lz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lz.Name = "lz";
            lz.HeaderText = "客户姓名";
            lz.DataPropertyName = "lz";

            System.Windows.Forms.DataGridViewTextBoxColumn phonel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            phonel.Name = "phone";
            phonel.DataPropertyName = "phone";
            phonel.HeaderText = "联系方式";

            System.Windows.Forms.DataGridViewTextBoxColumn ldzxm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ldzxm.Name = "ldzxm";
            ldzxm.DataPropertyName = "ldzxm";
            ldzxm.HeaderText = "客户经理";
            ldzxm.Width = 140;

            System.Windows.Forms.DataGridViewTextBoxColumn ldfzr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ldfzr.Name = "ldfzr";
            ldfzr.DataPropertyName = "ldfzr";
            ldfzr.HeaderText = "设计师";

            System.Windows.Forms.DataGridViewTextBoxColumn id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            id.Name = "id";
            id.DataPropertyName = "id";
            id.HeaderText = "编号";

            System.Windows.Forms.DataGridViewTextBoxColumn ldstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ldstatus.Name = "ldstatus";
            ldstatus.DataPropertyName = "ldstatus";
            ldstatus.HeaderText = "状态";

            System.Windows.Forms.DataGridViewTextBoxColumn ldfzr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ldfzr2.Name = "ldfzr2";
            ldfzr2.DataPropertyName = "ldfzr2";
            ldfzr2.HeaderText = "施工员";

            System.Windows.Forms.DataGridViewTextBoxColumn addtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            addtime.Name = "addtime";
            addtime.DataPropertyName = "addtime";
            addtime.HeaderText = "预约设计日期";

            System.Windows.Forms.DataGridViewTextBoxColumn sigtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            sigtime.Name = "sigtime";
            sigtime.DataPropertyName = "sigtime";
            sigtime.HeaderText = "实际设计日期";


            ldate.Width = 148;
            phonel.Width = 109;
            ldfzr.Width = 109;
            id.Width = 60;
            ldstatus.Width = 109;
            ldfzr2.Width = 109;
            addtime.Width = 109;
            sigtime.Width = 109;
            // The customer-name column takes the form width left after a fixed 1040, e.g. a
            // 1400-wide form gives 360.
            lz.Width = this.Width - 1040;
            // An empty textBoxX5 shows table3; any text shows tempdt3 instead.
            if (string.IsNullOrEmpty(this.textBoxX5.Text))
            {
                dataGridViewX5.DataSource = table3;
            }
            else
            {
                dataGridViewX5.DataSource = tempdt3;
            }
            this.dataGridViewX5.Columns.Clear();
            this.dataGridViewX5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            ldate,
            lz,
            ldzxm,
            phonel,
            ldfzr,
            id,
            ldstatus,
            ldfzr2,
            addtime,
            sigtime});
            this.installfw();
        }

        /// <summary>
        /// Walks every grid row, marking rows whose akstatus cell reads "1" read-only in sky blue
        /// and striping the rest; only the striped rows are counted into label5.
        /// </summary>
        public void installfw()
        {
            int num = 0;
            int num2 = 0;



            while (num2 < dataGridViewX5.Rows.Count)
            {
                int num3 = num2;


                var wc = "";
                // A missing column or null value throws here; the catch leaves wc empty, so the
                // row is treated as not done and striped.
                try
                {
                    wc = dataGridViewX5.Rows[num2].Cells["akstatus"].Value.ToString().Trim();
                }
                catch
                {
                }
                if (wc == "1")
                {
                    dataGridViewX5.Rows[num2].ReadOnly = true;
                    dataGridViewX5.Rows[num2].DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    num++;
                    // Striping follows the grid index, not the count: index 0 gets light blue
                    // (233,244,251), index 1 white, index 2 light blue, and so on, with sky-blue
                    // rows still taking their slot.
                    if (num3 % 2 == 1)
                    {
                        dataGridViewX5.Rows[num2].DefaultCellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        dataGridViewX5.Rows[num2].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251);
                    }
                }
                num3--;
                num2++;
            }
            this.label5.Text = "符合条件的数据共" + num + "条";
        }

        private void backgroundWorker4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The grid is rebuilt once the background job has finished.
            this.databfw();
        }

        private void tabItem6_Click(object sender, EventArgs e)
        {
            // Selecting the tab reruns buttonX9's handler.
            this.buttonX9_Click(sender, e);
        }



        private void dataGridViewX5_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Double-click opens the same detail dialog as toolStripMenuItem2, using the row iRows
            // already holds from the mouse press.
            this.toolStripMenuItem2_Click(sender, e);
        }

        private void dataGridViewX5_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void dataGridViewX5_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 when a header is pressed; toolStripMenuItem4 treats -1 as no
            // selection.
            this.iRows = e.RowIndex;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Looks up a value keyed by the row's id and compares it against two codes; each match
            // opens Addgzhuang with the row id and its own caption, and anything else opens
            // AddBooking with a second lookup keyed by the first result.
            if (this.iRows != -1)
            {
                object single = smDb.GetSingle("" + this.dataGridViewX5.Rows[this.iRows].Cells["id"].Value.ToString().Replace("'", "''") + "");
                object obj = single;
                if (obj != null && single.ToString() == "1Ķ")
                {
                    bool ldstatus = false;
                    int iRows = 0;
                    DataGridViewRowCollection rows = this.dataGridViewX5.Rows;
                    Addgzhuang addgzhuang = new Addgzhuang(ldstatus, iRows, rows[this.iRows].Cells["id"].Value.ToString(), "巡视客户");
                    addgzhuang.ShowDialog();
                    return;
                }
                object obj2 = single;
                if (obj2 != null && single.ToString() == "6İ")
                {
                    bool ldstatus2 = false;
                    int iRows2 = 0;
                    DataGridViewRowCollection rows2 = this.dataGridViewX5.Rows;
                    DataGridViewCellCollection cells = rows2[this.iRows].Cells;
                    string name = "id";
                    Addgzhuang addgzhuang2 = new Addgzhuang(ldstatus2, iRows2, cells[name].Value.ToString(), "兲俕客户");
                    addgzhuang2.ShowDialog();
                    return;
                }
                // single must be non-null here, or ToString throws before the dialog opens.
                AddBooking addBooking = new AddBooking(false, 0, this.dataGridViewX5.Rows[this.iRows].Cells["id"].Value.ToString(), smDb.GetSingle("" + single.ToString().Replace("'", "''") + "").ToString());
                addBooking.ShowDialog();
                return;
            }
            MessageBoxEx.Show("请先选择要查看的客户");
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Precondition: iRows must hold a data-row index set by CellMouseDown.
            ShowDui showDui = new ShowDui(this.dataGridViewX5.Rows[this.iRows].Cells["id"].Value.ToString());
            showDui.ShowDialog();
        }

        private void zhangye_SizeChanged(object sender, EventArgs e)
        {
        }

        private void buttonX16_Click(object sender, EventArgs e)
        {
            Showhtmc showhtmc = new Showhtmc();
            showhtmc.ShowDialog();
        }

        private void 整装主材明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The inner catch turns a failing getCId into an empty id so nothing opens; the outer
            // catch also swallows errors raised while building or showing the cailb dialog.
            try
            {
                string id;
                try
                {
                    id = this.getCId();
                }
                catch
                {
                    id = "";
                }
                if (id.Length > 0)
                {
                    cailb cailb = new cailb(id, false, "数广怕所被");
                    cailb.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the item above, with a different third argument to cailb.
        /// </summary>
        private void 软装家居明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string id;
                try
                {
                    id = this.getCId();
                }
                catch
                {
                    id = "";
                }
                if (id.Length > 0)
                {
                    cailb cailb = new cailb(id, false, "软广剩居");
                    cailb.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Twin of the first getCId item, but takes its id from getCId2.
        /// </summary>
        private void 整装主材明细ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string id;
                try
                {
                    id = this.getCId2();
                }
                catch
                {
                    id = "";
                }
                if (id.Length > 0)
                {
                    cailb cailb = new cailb(id, false, "数广怕所被");
                    cailb.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// getCId2 counterpart of the second cailb item.
        /// </summary>
        private void 软装家居明细ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string id;
                try
                {
                    id = this.getCId2();
                }
                catch
                {
                    id = "";
                }
                if (id.Length > 0)
                {
                    cailb cailb = new cailb(id, false, "软广剩居");
                    cailb.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens a Form111 modeless and then pins it above other windows; buttonX11, 13 and 14 do
        /// the same, each click creating a new instance.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            dranoVia.baobiao.caiwu.Form111 form = new baobiao.caiwu.Form111();
            form.Show();
            form.TopMost = true;
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            dranoVia.baobiao.caiwu.Form111 form = new baobiao.caiwu.Form111();
            form.Show();
            form.TopMost = true;
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            dranoVia.baobiao.caiwu.Form111 form = new baobiao.caiwu.Form111();
            form.Show();
            form.TopMost = true;
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            dranoVia.baobiao.caiwu.Form111 form = new baobiao.caiwu.Form111();
            form.Show();
            form.TopMost = true;
        }

        private void buttonX15_Click(object sender, EventArgs e)
        {
            // Same pattern with Form3.
            dranoVia.baobiao.Form3 form = new baobiao.Form3();
            form.Show();
            form.TopMost = true;
        }

        /// <summary>
        /// Reloads table2 with rows whose sTime starts with the comboBoxEx6 text; unless
        /// comboBoxEx2 shows the all-years entry, sTime must also start with its text. Quotes in
        /// both texts are doubled.
        /// </summary>
        private void cq()
        {
            if (this.comboBoxEx2.Text == "所有年份")
            {
                this.table2 = smDb.Query("" + GalnoRa.UserInfo.CompanyId + "' AND sTime like '" + this.comboBoxEx6.Text.Replace("'", "''") + "%' ;").Tables[0];

            }
            else
            {
                this.table2 = smDb.Query("" + GalnoRa.UserInfo.CompanyId + "' AND sTime like '" + this.comboBoxEx6.Text.Replace("'", "''") + "%' AND sTime like '" + this.comboBoxEx2.Text.Replace("'", "''") + "%';").Tables[0];
            }
        }
    }
}
