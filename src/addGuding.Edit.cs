/*
 * Provides a form for creating or editing one record together with a grid of detail rows. The
 * constructors choose the mode: the parameterless and string overloads bind the grid to the
 * default id in gidd, and the edit overload first fills the header controls through showdata and
 * then binds the grid through datab. showdata fills each control from the first row of a query
 * result. datab defines the grid columns and binds them to a second query. add walks the grid
 * rows, validates them, asks for confirmation when a balance check fails, and sends the collected
 * statements to smDb.ExecuteSqlTran in one call, closing the form when that call reports success.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using GalnoRa;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Timers;

namespace dranoVia
{
    public partial class addGuding : GalnoRa.WinForm {
        
        /// <summary>
        /// Default id passed to datab by the two non-edit constructors; the edit constructor
        /// replaces it with the id it receives.
        /// </summary>
        private string gidd = ba.mn("1");
        private int iRows = -1;
        #region 构造函数
        /// <summary>
        /// Clears shiyongren before binding the grid, so any text set in the designer does not
        /// carry over.
        /// </summary>
        public addGuding() {
            this.InitializeComponent();
            this.shiyongren.Text = null;
            this.datab(gidd);
        }
        public addGuding(string zhuan) {
            this.InitializeComponent();
            this.zf = true;
            this.datab(gidd);
        }
        //编辑
        public addGuding(string gid, bool c) {
            // cha and gidd are set before InitializeComponent, so they already hold the caller's
            // values when the constructor's later steps run.
            this.cha = c;
            this.gidd = gid;
            this.InitializeComponent();
            // Clears shiyongren first so that the length test below sees only what showdata loads.
            // If showdata cannot fill it, the grid stays disabled.
            this.shiyongren.Text = null;
            this.showdata(gid);
            this.datab(gid);
            int a = this.shiyongren.Text.Length;
            int b = 0;
            // Since a length cannot be negative, this is true only when shiyongren is empty, and
            // then the grid is disabled.
            if (a <= b) {
                this.dataGridViewX1.Enabled = false;
            }
            if (!cha) {/*编辑 并且是 新建的根据需求用不同的方式添加*/
                this.buttonX3.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned as null, which string concatenation treats as
        /// empty.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        private void showdata(string gid) {
                DataTable dataTable = smDb.Query("" + EscapeSql(gid) + ba.mn("%Ĩ")).Tables[0];
                try {
                    this.gid.Text = dataTable.Rows[0][ba.mn("dūɥ")].ToString().Trim();
                } catch { }
                try {
                    this.gname.Text = dataTable.Rows[0][ba.mn("bŪɢͯѤ")].ToString().Trim();
                } catch { }
                try {
                    this.gbrand.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.xinghao.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.guige.Text = dataTable.Rows[0][ba.mn("bűɪͥѤ")].ToString().Trim();
                } catch { }
                try {
                    this.danwei.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.gonghuoshang.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.hlianxiren.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    // These text fields are not trimmed, so their surrounding spaces stay in the
                    // boxes.
                    this.hzhiwu.Text = dataTable.Rows[0][""].ToString();
                } catch { }
                try {
                    this.hshouji.Text = dataTable.Rows[0][""].ToString();
                } catch { }
                try {
                    this.hdianhua.Text = dataTable.Rows[0][""].ToString();
                } catch { }
                try {
                    this.hchuanzhen.Text = dataTable.Rows[0][""].ToString();
                } catch { }
                try {
                    this.hdizhi.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                //添加传真
                try {
                    this.hchuanzhen.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }

                //添加地址
                try {
                    this.hdizhi.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }

                try {
                    this.goumairiqi.Value = Convert.ToDateTime(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.baoxiuqizhi.Value = Convert.ToDateTime(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.yuanzhi.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.yingfukuan.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.zhejiuqisuanzhi.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.zhejiuqisuanri.Value = Convert.ToDateTime(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.yuezhejiuyushe.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.zhidangqianzhejiu.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }

                try {
                    this.zhichanyijia.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }

                try {
                    this.yijiacishu.Value = Convert.ToInt32(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.pingzheng.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }

                try {
                    this.jingzhi.Value = Convert.ToDouble(dataTable.Rows[0][""]);
                } catch { }
                try {
                    this.fujian.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.shiyongren.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    this.beizhu.Text = dataTable.Rows[0][""].ToString().Trim();
                } catch { }
                try {
                    // TrimEnd keeps leading spaces and removes only trailing ones.
                    this.num.Text = dataTable.Rows[0][ba.mn("mŷɬ")].ToString().TrimEnd();
                } catch { }

            }
        
        private void labelX4_Click(object sender, EventArgs e) {

        }
        //表格
        private void datab(string gid) {
            // Builds eleven bound columns. The Name of each column is also the key that add uses
            // to read its cells.
            DataGridViewTextBoxColumn cgid = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn bh = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn mc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn xhgg = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn zxj = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn cs = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn hj = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn beizhu = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn zje = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn tianzhengpz = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn glyj = new DataGridViewTextBoxColumn();
            // gid and bh are bound but hidden, so they carry values without being shown.
            cgid.DataPropertyName = "gid"; cgid.Name = "gid"; cgid.Visible = false;
            bh.Name = ba.mn("kť"); bh.DataPropertyName = ba.mn("kť"); bh.Visible = false;
            mc.Name = ba.mn("}űɫͣѮ"); mc.DataPropertyName = ba.mn("}űɫͣѮ"); mc.HeaderText = "名称"; mc.Width = 55;
            xhgg.Name = ba.mn("vŪɳͨ"); xhgg.DataPropertyName = ba.mn("vŪɳͨ"); xhgg.HeaderText = "型号"; xhgg.Width = 80;
            cs.Name = ba.mn("nŪɬͤ"); cs.DataPropertyName = ba.mn("nŪɬͤ"); cs.HeaderText = "次数"; cs.Width = 79;
            zxj.Name = "zxj"; zxj.DataPropertyName = "zxj"; zxj.HeaderText = ba.mn("凯諀"); zxj.Width = 120;
            hj.Name = "hj"; hj.DataPropertyName = "hj"; hj.HeaderText = ba.mn("仜樽枻導"); hj.Width = 79;
            zje.Name = "zje"; zje.DataPropertyName = "zje"; zje.HeaderText = "折旧率"; zje.Width = 79;
            tianzhengpz.Name = "tianzhengpz"; tianzhengpz.DataPropertyName = "tianzhengpz"; tianzhengpz.HeaderText = "折旧额"; tianzhengpz.Width = 79;
            beizhu.Name = "beizhu"; beizhu.DataPropertyName = "beizhu"; beizhu.HeaderText = ba.mn("夅淩"); beizhu.Width = 194;
            glyj.Name = "glyj"; glyj.DataPropertyName = "glyj"; glyj.HeaderText = ba.mn("客椺䲻"); glyj.Width = 100;
            // Right-aligns the count column.
            cs.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The same escaped id is inserted twice into the query. The data source is assigned
            // before the column list is replaced. Clearing the columns and adding these ones
            // leaves exactly these columns, in this order, and each binds to the result column
            // named by its DataPropertyName.
            dataGridViewX1.DataSource = GalnoRa.smDb.Query("" + EscapeSql(gid) + "" + EscapeSql(gid) + ba.mn("&")).Tables[0];
            dataGridViewX1.Columns.Clear();
            dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] { bh, mc, xhgg, cs, zxj, hj, zje, tianzhengpz, glyj, beizhu, cgid });
        }
        private void buttonX2_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e) {

        }

        private void dateTimeInput2_Click(object sender, EventArgs e) {

        }

        private void goumairiqi_Click(object sender, EventArgs e) {

        }

        private void labelX15_Click(object sender, EventArgs e) {

        }

        private void dataGridViewX1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            // Shows the same message each time the grid raises RowsAdded.
            MessageBoxEx.Show(ba.mn("dŠɧͧѥ"));
        }

        private void dataGridViewX1_RowLeave(object sender, DataGridViewCellEventArgs e) {

        }
        //确认
        #region 确认
        private void add() {
            // All statements are collected first and sent together only after every row has
            // passed, so an early return discards the whole batch.
            List<string> sqlList = new List<string>();
            // Stops one short of Rows.Count, so the last row is never read. When adding rows is
            // allowed, that row is the grid's blank new-entry row.
            for (int i = 0; i < this.dataGridViewX1.Rows.Count - 1; i++) {
                string gid = "";
                string bh = "";
                string mc = "";
                string xhgg = "";
                string zxj = "";
                string cs = "";
                string hj = "";
                string beizhu = "";
                string zje = "";
                // Writes the current user name into the row before its cells are read.
                dataGridViewX1.Rows[i].Cells[""].Value = GalnoRa.UserInfo.UserName.Trim();/*增加 经手人*/
                try {
                    // Each variable takes the column named in its lookup. gid holds the hidden bh
                    // column, bh holds the mc column, mc holds the xhgg column and xhgg holds the
                    // cs column. The code below uses them that way, parsing mc as a date and xhgg
                    // as a number. A null cell Value throws in ToString and is caught, so the
                    // variable stays empty.
                    gid = this.dataGridViewX1.Rows[i].Cells[ba.mn("kť")].Value.ToString();
                } catch { }
                try {
                    bh = this.dataGridViewX1.Rows[i].Cells[ba.mn("}űɫͣѮ")].Value.ToString();
                } catch { }
                try {
                    mc = this.dataGridViewX1.Rows[i].Cells[ba.mn("vŪɳͨ")].Value.ToString();
                } catch { }
                try {
                    xhgg = this.dataGridViewX1.Rows[i].Cells[ba.mn("nŪɬͤ")].Value.ToString();
                } catch { }
                try {
                    zxj = this.dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                } catch { }
                try {
                    cs = this.dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                } catch { }
                try {
                    hj = this.dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                } catch { }
                try {
                    zje = this.dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                } catch { }
                try {
                    beizhu = this.dataGridViewX1.Rows[i].Cells[""].Value.ToString();
                } catch { }
                // An empty value here stops the whole method with a message, even if earlier rows
                // were valid. Nothing is executed.
                int gg = bh.Length;
                if (gg == 0) {
                    MessageBoxEx.Show(ba.mn("诼戃忻搁漦安視噡嚌嫵\uF500"));
                    return;
                }
                int tiaoshu = mc.Length;
                if (tiaoshu == 0) {
                    MessageBoxEx.Show(ba.mn("诼躙卬桫籩玂䣝氺淵鳶\uF500"));
                    return;
                }
                // Any empty required value ends the save in the same way.
                if (string.IsNullOrEmpty(cs)) {
                    MessageBoxEx.Show(ba.mn("诿鄎惯䷝漺悺复\uF800"));
                    return;
                }
                // Skips rows that already carry a gid, such as rows loaded from the database, and
                // rows with any required field empty. hj and beizhu may be empty.
                if (gid.Length != 0 || bh.Length == 0 || mc.Length == 0 || xhgg.Length == 0
                    || zxj.Length == 0 || cs.Length == 0 || zje.Length == 0) {
                    continue;
                }
                // A row is inserted only when this lookup by bh and the header gid.Text returns
                // null. A row with an existing match is passed over.
                object a = GalnoRa.smDb.GetSingle("" + EscapeSql(bh) + "" + EscapeSql(this.gid.Text) + ba.mn("&"));
                if (a == null) {
                    // Example: if getyue(cs) returns 100 and xhgg is "30", yushehao is 70. With
                    // getset(cs) at 80, 70 <= 80 brings up the confirmation. A non-numeric xhgg
                    // throws here, outside any try.
                    double yushehao = GalnoRa.smDb.getyue(cs) - Convert.ToDouble(xhgg);
                    if (yushehao <= GalnoRa.smDb.getset(cs)) {
                        DialogResult r = MessageBox.Show(ba.mn("颇誼璅") + GalnoRa.smDb.gett(cs) + ba.mn("朅崋䵚鮟戮")
                                                                   + GalnoRa.smDb.getset(cs)
                                                                   + ba.mn("兇\uFE0F嵑兌") + GalnoRa.smDb.gett(cs) + ba.mn("责陦䵚鮟䨻")
                                                                   + GalnoRa.smDb.getyue(cs) + ba.mn("兄\uFE0A穫袠愬䯚刖"), ba.mn("譤啋"), MessageBoxButtons.YesNo);
                        // Any answer but Yes abandons the entire save, including rows already
                        // collected.
                        if (r != DialogResult.Yes) {
                            return;
                        }
                    }
                    // Each accepted row adds two statements. This first one uses the row values
                    // and the header id.
                    sqlList.Add("" + EscapeSql(bh) + ba.mn("$ĮȦ") + EscapeSql(mc) + ba.mn("$ĮȦ") + EscapeSql(xhgg) + ba.mn("$ĮȦ") + EscapeSql(zxj) + ba.mn("$ĮȦ") + EscapeSql(cs) + ba.mn("$ĮȦ") + EscapeSql(hj) + ba.mn("$ĮȦ") + EscapeSql(zje) + ba.mn("$ĮȦ") + EscapeSql(beizhu) + ba.mn("$ĮȦ") + EscapeSql(this.gid.Text) + ba.mn("%Ĩ"));
                    // Convert.ToDateTime(mc) throws if mc is not a date, and that ends add without
                    // executing anything.
                    string sqls = "" + GalnoRa.UserInfo.CompanyId + "" + EscapeSql(this.gname.Text) + ba.mn("$ĮȦ") + EscapeSql(cs) + ba.mn("$ĮȦ") + EscapeSql(zxj) + "" + EscapeSql(xhgg) + ba.mn("$ĮȦ") + EscapeSql(hj) + ba.mn("$ĮȦ") + EscapeSql(zje) + ba.mn("$ĮȦ") + EscapeSql(beizhu) + "" + EscapeSql(this.gid.Text) + ba.mn("$ĮȦ") + Convert.ToDateTime(mc).ToString("") + ba.mn("&");
                    sqlList.Add(sqls);
                }
            }
            // When every row was skipped, the form closes without touching the database.
            if (sqlList.Count == 0) {
                this.Close();
                return;
            }
            // Only a positive result closes the form. Otherwise a message is shown and the form
            // stays open with its data, so the user can try again.
            int x = GalnoRa.smDb.ExecuteSqlTran(sqlList);
            if (x > 0) {
                this.Close();
                return;
            }
            DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("仜樽嬳踤"));
        }
        #endregion
    }
}
