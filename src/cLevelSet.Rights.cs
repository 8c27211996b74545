/*
 * Loads and saves one permission string for a position, in which every permission is a checkbox
 * and the stored value in dranoViaGangWei.gangwei is the Name of each checked box followed by '-'.
 * When u is null the record is picked by company through comboBoxEx1 and matched on companyid;
 * otherwise it is matched on uid and the combo is locked. data() reads the string and ticks or
 * clears boxes across a fixed list of group panels, while buttonX1_Click rebuilds the string with
 * getString() and writes it back. Module checkboxes show or hide their tab page and tick
 * everything beneath it, and group checkboxes copy their state onto one panel. Setting a box
 * raises that box's own CheckedChanged handler, so ticks can cascade from a module into its
 * groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace dranoVia
{
    public partial class cLevelSet : WinForm
    {
        /// <summary>
        /// Company text to preselect in comboBoxEx1 when the form runs in company mode; an empty
        /// value leaves the combo's own first selection in place.
        /// </summary>
        public string bu = "";

        /// <summary>
        /// Only builds the controls, and cLevelSet_Load later chooses the mode from whether u is
        /// null.
        /// </summary>
        public cLevelSet()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Fills u and uid so that Load and the save button take the uid-keyed branch.
        /// </summary>
        public cLevelSet(string u2, string uid2)
        {
            this.InitializeComponent();
            this.u = u2;
            try
            {
                // TrimEnd with an empty array strips trailing white space. A null uid2 throws
                // here, the catch swallows it, and uid keeps whatever value it already had.
                uid = uid2.TrimEnd(new char[0]);
            }
            catch { }
        }
        /// <summary>
        /// Keeps bu2 so that Load can put that text into the company combo.
        /// </summary>
        public cLevelSet(string bu2)
        {
            this.InitializeComponent();
            this.bu = bu2;
        }

        /// <summary>
        /// Turns any value into text and doubles each single quote so the value can sit inside a
        /// quoted SQL literal, so a'b becomes a''b. A null object converts to an empty string,
        /// giving '' in the query.
        /// </summary>
        private static string sqlText(object v)
        {
            return Convert.ToString(v).Replace("'", "''");
        }

        private void cLevelSet_Load(object sender, EventArgs e)
        {
            // The null test on u picks the mode, and data() and buttonX1_Click repeat the same
            // test, so all three stay on the same key.
            if (this.u == null)
            {
                // The table name is built by appending UserInfo.CompanyId. Binding DataSource and
                // then setting Text can raise TextChanged, which already calls data(), so the
                // explicit data() below may read the same record again.
                comboBoxEx1.DataSource = smDb.Query("select id,t from dranoViaID" + UserInfo.CompanyId).Tables[0];
                comboBoxEx1.DisplayMember = "t";
                comboBoxEx1.ValueMember = "id";
                // When the form was opened with bu, that text picks the matching company entry
                // before the boxes are loaded.
                if (!string.IsNullOrEmpty(bu))
                {
                    comboBoxEx1.Text = bu;
                }
                data();
            }
            else
            {
                // No data source is bound in this branch, so the text is display only, and the uid
                // read in data() never consults the combo.
                comboBoxEx1.Text = this.u;
                data();
                // Disabling the combo keeps TextChanged from firing again and reloading while a
                // single uid is being edited.
                comboBoxEx1.Enabled = false;
                labelX1.Visible = false;
            }
            // For any company other than 10000, the gs_fgs_p group is hidden. Hidden panels are
            // still read by getString(), because Checked does not depend on visibility.
            if (UserInfo.CompanyId != 10000)
            {
                gs_fgs_p.Visible = false;
                // This clear runs after data() has loaded the stored value, so it overrides that
                // value and the box is saved unchecked unless someone ticks it again.
                gs_fgs_qh.Checked = false;
            }
        }

        private void groupPanel1_Click(object sender, EventArgs e)
        {

        }

        private void cLevelSet_SizeChanged(object sender, EventArgs e)
        {
            // Centres groupPanel1 across panel1's width, so with a panel 800 wide and a group 600
            // wide, Left becomes (800 - 600) / 2 = 100.
            groupPanel1.Left = (panel1.Width - groupPanel1.Width) / 2;
        }

        private void cLevelSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the entry keyed by this string from UserInfo.tab when the form closes.
            UserInfo.tab.Remove("公司岗位设置");
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            // A module box showing its tab page and selecting it, then handing the same state down
            // with set2, is the pattern shared by checkBoxX1 to checkBoxX9. Both branches call
            // set2, so unticking the module clears every box beneath it, just as ticking fills
            // them.
            if (checkBoxX1.Checked)
            {
                工程管理.Visible = true;
                tabControl2.SelectedTab = 工程管理;
                // Only this module forces a repaint after switching pages; the other module
                // handlers go straight to set2.
                Refresh();

                set2(checkBoxX1, gc_p);
            }
            else
            {
                工程管理.Visible = false;
                set2(checkBoxX1, gc_p);
            }
        }

        /// <summary>
        /// Same module pattern for 营销管理 and yx_p.
        /// </summary>
        private void checkBoxX2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX2.Checked)
            {
                营销管理.Visible = true;
                tabControl2.SelectedTab = 营销管理;
                set2(checkBoxX2, yx_p);
            }
            else
            {
                营销管理.Visible = false;
                set2(checkBoxX2, yx_p);
            }
        }

        /// <summary>
        /// Same module pattern for 库存管理 and kc_p.
        /// </summary>
        private void checkBoxX3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX3.Checked)
            {
                库存管理.Visible = true;
                tabControl2.SelectedTab = 库存管理;
                set2(checkBoxX3, kc_p);
            }
            else
            {
                库存管理.Visible = false;
                set2(checkBoxX3, kc_p);
            }
        }

        /// <summary>
        /// Same module pattern for 财务管理 and cw_p.
        /// </summary>
        private void checkBoxX4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX4.Checked)
            {
                财务管理.Visible = true;
                tabControl2.SelectedTab = 财务管理;
                set2(checkBoxX4, cw_p);
            }
            else
            {
                财务管理.Visible = false;
                set2(checkBoxX4, cw_p);
            }
        }

        /// <summary>
        /// Same module pattern for 公司管理 and gs_p.
        /// </summary>
        private void checkBoxX5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX5.Checked)
            {
                公司管理.Visible = true;
                tabControl2.SelectedTab = 公司管理;
                set2(checkBoxX5, gs_p);
            }
            else
            {
                公司管理.Visible = false;
                set2(checkBoxX5, gs_p);
            }
        }

        /// <summary>
        /// Same module pattern for 系统设置 and xt_p.
        /// </summary>
        private void checkBoxX6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX6.Checked)
            {
                系统设置.Visible = true;
                tabControl2.SelectedTab = 系统设置;
                set2(checkBoxX6, xt_p);
            }
            else
            {
                系统设置.Visible = false;
                set2(checkBoxX6, xt_p);
            }
        }

        private void 增加定额_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupPanel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies gc_de's state onto every checkbox directly inside gc_de_p.
        /// </summary>
        private void gc_de_CheckedChanged(object sender, EventArgs e)
        {
            set(gc_de, gc_de_p);
        }
        /// <summary>
        /// 一级被选中后，全选所有的二级
        /// </summary>
        /// <param name="c"></param>
        /// <param name="g"></param>
        private void set(CheckBoxX c, GroupPanel g)
        {
            // Only direct children of g are visited, and every CheckBoxX among them receives
            // c.Checked. Other controls, and boxes inside nested panels, are left as they are.
            for (int i = 0; i < g.Controls.Count; i++)
            {
                if (g.Controls[i] as CheckBoxX != null)
                {
                    CheckBoxX check = (CheckBoxX)g.Controls[i];
                    if (c.Checked)
                    {
                        check.Checked = true;
                    }
                    else
                    {
                        check.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 模块被选中后，全选其下所有分组中的选项
        /// </summary>
        /// <param name="c"></param>
        /// <param name="g"></param>
        private void set2(CheckBoxX c, GroupPanel g)
        {
            // Walks two levels, casting every direct child of g straight to GroupPanel. The module
            // panel must therefore hold only group panels, or the cast throws
            // InvalidCastException.
            for (int i = 0; i < g.Controls.Count; i++)
            {
                GroupPanel gp = (GroupPanel)g.Controls[i];
                for (int j = 0; j < gp.Controls.Count; j++)
                {
                    // Each CheckBoxX in each inner group takes c.Checked. A group checkbox set
                    // this way runs its own handler, which then fills its own panel through
                    // set(CheckBoxX, GroupPanel).
                    if (gp.Controls[j] as CheckBoxX != null)
                    {
                        CheckBoxX check = (CheckBoxX)gp.Controls[j];
                        if (c.Checked)
                        {
                            check.Checked = true;
                        }
                        else
                        {
                            check.Checked = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the saved string by appending each listed panel's checked names in this fixed
        /// order, so a panel that yields "a-" followed by one that yields "b-c-" gives "a-b-c-". A
        /// panel left out of this list is never saved, and data() keeps a separate list, so a new
        /// panel has to be added to both.
        /// </summary>
        private string getString()
        {
            string str = "";
            str += set2(groupPanel3);//组织架构
            str += set2(xt_cl_p);//组织架构车辆
            str += set2(gc_de_p);//施工进度定额
            str += set2(kc_cl_p);//材料管理修改材料
            str += set2(gc_zp_p);//施工准备 
            str += set2(gc_kjsz_p);//工程存货科目设置
            str += set2(gc_jx_p);//工程决算
            str += set2(gc_ys_p);//工程预算
            str += set2(yx_kh_p);//营销客户
            str += set2(yx_lp_p);//营销楼盘
            str += set2(yx_jh_p);//营销进货
            str += set2(yx_da_p);//营销订单
            str += set2(yx_hs_p);//营销合同
            str += set2(yx_jj_p);//营销佣金
            str += set2(yx_wltg_p);//营销外联团购
            // gc_jx_p, gc_ys_p, xt_zh_p and xt_z2h_p each appear twice in the list, so their names
            // are written twice. data() only tests whether a name is present, so the repeats do
            // not change what gets ticked.
            str += set2(gc_jx_p);//工程决算
            str += set2(gc_ys_p);//工程预算
            str += set2(kc_kf_p);//库存库房
            str += set2(kc_tjkf_p);//库存添加库房
            str += set2(kc_tjcl_p);//库存添加材料
            str += set2(kc_rk_p);//库存入库
            str += set2(kc_ck_p);//库存出库
            str += set2(kc_fz_p);//库存返算
            str += set2(kc_mx_p);//库存明细
            str += set2(kc_yj_p);//库存余交
            str += set2(kc_cgzx_p);//库存采购咨询
            str += set2(cw_qc_p);//财务期初
            str += set2(gs_kq_p);//公司考勤
            str += set2(gs_jl_p);//公司奖励
            str += set2(gs_chucyc_p);//公司出差用车
            str += set2(xt_kq_p);//系统考勤
            str += set2(cw_gz_p);//财务工资
            str += set2(cw_pj_p);//财务票据
            str += set2(cw_zh_p);//财务转换 
            str += set2(cw_jzpz_p);//财务记账凭证 
            str += set2(cw_print_p);//财务报表 
            str += set2(yx_khs_p);//营销客户
            str += set2(gs_bm_p);//公司部门
            str += set2(gs_yg_p);//公司员工
            str += set2(gs_py_p);//公司品牌
            str += set2(gs_gb_p);//公司工薪
            str += set2(gs_xm_p);//公司人员岗位
            str += set2(gs_zhaopwz_p);//公司押金项目
            str += set2(gs_gys_p);//公司供应商
            str += set2(gs_het_p); //公司合同
            str += set2(gs_fgs_p);  //公司分公司
            str += set2(gs_wd_p);    //公司文档
            str += set2(xt_zh_p);    //卡账户
            str += set2(xt_z2h_p);   //户之间转账
            str += set2(xt_jb_p);   //交班
            str += set2(xt_jf_p);    //积分
            str += set2(xt_qx_p);    //权限
            str += set2(xt_rz_p);   //日志
            str += set2(shou_sg_p);    //收款收工
            str += set2(shou_gqmb_p);    //施工期模板
            str += set2(shou_jdjd_p);    //接单交单
            str += set2(shou_jdsg_p);    //接单收工
            str += set2(xt_dx_p);    //短信
            str += set2(yx_tx_p);    //推薦
            str += set2(xt_hb_p);    //会计科目
            str += set2(wo_zm_p);    //任务自摸
            str += set2(gs_lc_p);    //里程
            str += set2(tj_ke_p);    //统计客户
            str += set2(tj_cai_p);    //统计材料
            str += set2(wo_kj_p);    //处理会计科目
            str += set2(wo_gz_p);
            str += set2(shou_t_p);    //练习题
            str += set2(kc_sg_p);    //商购
            str += set2(shou_f_p);    //复制f
            str += set2(tj_tou_p);
            str += set2(tj_kdjj_p);    //快递
            str += set2(tj_xitong_p);    //系统启动设置
            str += set2(shou_j_p);    //快捷添加
            str += set2(gc_sh_p);
            str += set2(xt_z2h_p);
            str += set2(xt_zh_p);
            str += set2(xt_ys_p);
            str += set2(xt_rg_p);
            str += set2(xt_tx_p);
            str += set2(gs_gg_p);    //通知公告
            str += set2(shou_pg_p);    //泡柜项目
            str += set2(shou_lx_p);    //拉线
            str += set2(shou_z_p);    //租区
            str += set2(shou_y_p);    //月合同

            return str;
        }
        /// <summary>
        /// Collects the names of checked boxes from a single panel for getString().
        /// </summary>
        private string set2(GroupPanel g)
        {
            string str = "";
            // Reads only direct children in control order, so boxes in nested panels are skipped.
            // A panel with nothing checked returns an empty string.
            for (int j = 0; j < g.Controls.Count; j++)
            {
                if (g.Controls[j] as CheckBoxX != null)
                {
                    CheckBoxX check = (CheckBoxX)g.Controls[j];
                    if (check.Checked)
                    {
                        // Every name gets a trailing '-', so with x and z checked and y unchecked
                        // the result is "x-z-".
                        str = str + check.Name + "-";
                    }                   
                }
            }
            return str;
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The save takes the same branch as data(), so it writes to the same record that
                // was loaded.
                if (this.u == null)
                {
                    // Overwrites gangwei on the rows whose companyid equals the combo's
                    // SelectedValue. No row is inserted, so when no row matches, the count is zero
                    // and the failure message is shown.
                    int i = smDb.ExecuteSql("update dranoViaGangWei set gangwei='" + sqlText(getString()) + "' where companyid='" + sqlText(comboBoxEx1.SelectedValue) + "'");
                    if (i > 0)
                    {
                        MessageBoxEx.Show("设置成功");
                        // Reloads the boxes from the stored value, so the form shows what was
                        // actually written.
                        data();
                    }
                    else
                    {
                        MessageBoxEx.Show("设置失败");
                    }
                }
                else
                {
                    // The 巡检 flag is written as 1 when chakansuoyoukehu is ticked and 0 otherwise.
                    int p = 1;
                    if (!chakansuoyoukehu.Checked) { p = 0; }
                    try
                    {
                        // Looks up companyid in comAdmin for this uid, then sets 巡检 on
                        // dranoViaGangWei rows whose newid equals it, using smDb2. Any failure
                        // here, including a null lookup result that makes ToString throw, is
                        // swallowed so that the gangwei update below still runs.
                        smDb2.ExecuteSql("update dranoViaGangWei set 巡检=" + p + " where newid='" + smDb.GetSingle("select companyid from comAdmin where id='" + sqlText(uid) + "'").ToString().Replace("'", "''") + "'");
                    }
                    catch { }
                    // Overwrites gangwei on the row for this uid, with the same zero-count rule as
                    // the company branch.
                    int i = smDb.ExecuteSql("update dranoViaGangWei set gangwei='" + sqlText(getString()) + "' where uid='" + sqlText(uid) + "'");
                    if (i > 0)
                    {
                        MessageBoxEx.Show("设置成功");
                        this.Close();
                        data();
                    }
                    else
                    {
                        MessageBoxEx.Show("设置失败");
                    }
                }
            }
            catch
            {
                // Any exception from either branch outside the inner try, such as a database
                // error, ends up here and shows this one message.
                MessageBoxEx.Show("没有权限无法保存");
            }
        }

        /// <summary>
        /// Reads kc_cl, not the box that raised the event, and copies its state onto kc_cl_p.
        /// </summary>
        private void gc_cl_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_cl, kc_cl_p);
        }
        /// <summary>
        /// Like the other group handlers, this ignores sender and copies the named box onto its
        /// matching panel through set(CheckBoxX, GroupPanel).
        /// </summary>
        private void gc_zp_CheckedChanged(object sender, EventArgs e)
        {
            set(gc_zp, gc_zp_p);
        }
        private void gc_jx_CheckedChanged(object sender, EventArgs e)
        {
            set(gc_jx, gc_jx_p);
        }
        private void gc_ys_CheckedChanged(object sender, EventArgs e)
        {
            set(gc_ys, gc_ys_p);
        }

        private void yx_kh_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_kh, yx_kh_p);
        }
        private void yx_lp_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_lp, yx_lp_p);
        }
        private void yx_jh_Click(object sender, EventArgs e)
        {

        }
        private void yx_jh_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_jh, yx_jh_p);
        }
        private void yx_da_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_da, yx_da_p);
        }
        private void yx_jj_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_jj, yx_jj_p);
        }
        private void yx_wltg_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_wltg, yx_wltg_p);
        }

        /// <summary>
        /// Every change to the combo text reloads the record and reapplies it to all panels. This
        /// includes the changes made during Load and each pick of a different company.
        /// </summary>
        private void comboBoxEx1_TextChanged(object sender, EventArgs e)
        {
            data();
        }
        private void data()
        {
            // str stays empty when the query throws or returns nothing, because ToString on a null
            // result throws and the catch swallows it. An empty str then clears every listed box.
            string str = "";
            if (this.u == null)
            {
                try
                {
                    // Company mode reads the gangwei value for the selected company id and trims
                    // surrounding white space.
                    str = smDb.GetSingle("select gangwei from dranoViaGangWei where companyid='" + sqlText(comboBoxEx1.SelectedValue) + "'").ToString().Trim();
                }
                catch { }
            }
            else
            {
                try
                {
                    // Single-user mode reads by uid and ignores the combo.
                    str = smDb.GetSingle("select gangwei from dranoViaGangWei where uid='" + sqlText(uid) + "'").ToString().Trim();
                }
                catch
                { }
            }
            set(groupPanel3, str);
            set(gc_de_p, str);
            set(kc_cl_p, str);//材料管理修改材料
            set(gc_zp_p, str);//施工准备 
            set(gc_kjsz_p, str);//工程存货科目设置
            set(gc_jx_p, str);//工程决算
            set(gc_ys_p, str);//工程预算
            set(yx_kh_p, str);//营销客户
            set(yx_lp_p, str);//营销楼盘
            set(yx_jh_p, str);//营销进货
            set(yx_da_p, str);//营销订单
            set(yx_hs_p, str);//营销合同
            set(yx_jj_p, str);//营销佣金
            set(yx_wltg_p, str);//营销外联团购
            set(kc_kf_p, str);//库存库房
            set(kc_tjkf_p, str);//库存添加库房
            set(kc_tjcl_p, str);//库存添加材料
            set(kc_rk_p, str);//库存入库
            set(kc_ck_p, str);//库存出库
            set(kc_fz_p, str);//库存返算
            set(kc_mx_p, str);//库存明细
            set(kc_yj_p, str);//库存余交
            set(kc_cgzx_p, str);//库存采购咨询
            set(cw_qc_p, str);//财务期初
            set(gs_kq_p, str);//公司考勤
            set(gs_jl_p, str);//公司奖励
            set(gs_chucyc_p, str);//公司出差用车
            set(xt_kq_p, str);//系统考勤
            set(cw_gz_p, str);//财务工资
            set(cw_pj_p, str);//财务票据
            set(cw_zh_p, str);//财务转换 
            set(cw_jzpz_p, str);//财务记账凭证 
            set(cw_print_p, str);//财务报表 
            set(yx_khs_p, str);//营销客户
            set(gs_bm_p, str);//公司部门
            set(gs_yg_p, str);//公司员工
            set(gs_py_p, str);//公司品牌
            set(gs_gb_p, str);//公司工薪
            set(gs_xm_p, str);//公司人员岗位
            set(gs_zhaopwz_p, str);//公司押金项目
            set(gs_gys_p, str);//公司供应商
            set(gs_het_p, str); //公司合同
            set(gs_fgs_p, str);  //公司分公司
            set(gs_wd_p, str);    //公司文档
            set(xt_zh_p, str);    //卡账户
            set(xt_z2h_p, str);   //户之间转账
            set(xt_jb_p, str);   //交班
            set(xt_jf_p, str);    //积分
            set(xt_qx_p, str);    //权限
            set(xt_rz_p, str);   //日志
            set(shou_sg_p, str);    //收款收工
            set(shou_gqmb_p, str);    //施工期模板
            set(shou_jdjd_p, str);    //接单交单
            set(shou_jdsg_p, str);    //接单收工
            set(xt_dx_p, str);    //短信
            set(yx_tx_p, str);    //推薦
            set(xt_hb_p, str);    //会计科目
            set(wo_zm_p, str);    //任务自摸
            set(gs_lc_p, str);    //里程
            set(tj_ke_p, str);    //统计客户
            set(tj_cai_p, str);    //统计材料
            set(wo_kj_p, str);    //处理会计科目
            set(wo_gz_p, str);
            set(shou_t_p, str);    //练习题
            set(kc_sg_p, str);    //商购
            set(shou_f_p, str);    //复制f
            set(tj_tou_p, str);
            set(tj_kdjj_p, str);    //快递
            set(tj_xitong_p, str);    //系统启动设置
            set(shou_j_p, str);    //快捷添加
            set(gc_sh_p, str);
            set(xt_zh_p, str);
            set(xt_z2h_p, str);
            set(xt_ys_p, str);
            set(xt_rg_p, str);
            set(xt_tx_p, str);
            set(gs_gg_p, str);    //通知公告
            set(shou_pg_p, str);    //泡柜项目
            set(shou_lx_p, str);    //拉线
            set(shou_z_p, str);    //租区
            set(shou_y_p, str); //月合同
            set(xt_cl_p, str);    //组织架构车辆
            
        }
        /// <summary>
        /// Applies the stored string to one panel.
        /// </summary>
        private void set(GroupPanel g, string t)
        {
            for (int i = 0; i < g.Controls.Count; i++)
            {

                // Only direct CheckBoxX children are set, so nested panels need their own call in
                // data().
                if (g.Controls[i] as CheckBoxX != null)
                {
                    CheckBoxX cx = (CheckBoxX)g.Controls[i];
                    // The test is IndexOf on the whole string rather than a split on '-'. With t =
                    // "gc_de-yx_kh-", a box named yx_kh is ticked and a box named yx_jh is
                    // cleared.
                    if (t.IndexOf(cx.Name) != -1)
                    {
                        cx.Checked = true;
                    }
                    else
                    {
                        cx.Checked = false;
                    }
                }
            }
        }


        private void gc_zp_shanchu_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gc_cl_p_Click(object sender, EventArgs e)
        {

        }

        private void groupPanel8_Click(object sender, EventArgs e)
        {

        }

        private void tabControl2_Click(object sender, EventArgs e)
        {

        }

        private void groupPanel27_Click(object sender, EventArgs e)
        {

        }

        private void groupPanel22_Click(object sender, EventArgs e)
        {

        }

        private void groupPanel25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies gs_yg onto gs_yg_p.
        /// </summary>
        private void gs_yg_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_yg, gs_yg_p);
        }

        private void groupPanel12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies cw_gz onto cw_gz_p.
        /// </summary>
        private void cw_gz_CheckedChanged(object sender, EventArgs e)
        {
            set(cw_gz, cw_gz_p);
        }

        private void gs_bm_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_bm, gs_bm_p);
        }

        private void gs_py_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_py, gs_py_p);
        }

        private void gs_gb_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_gb, gs_gb_p);
        }

        private void gs_gys_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_gys, gs_gys_p);
        }

        /// <summary>
        /// This still ticks or clears the boxes in gs_fgs_p even when Load has hidden that panel.
        /// </summary>
        private void gs_fgs_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_fgs, gs_fgs_p);
        }

        /// <summary>
        /// Copies xt_zh onto xt_zh_p, which getString() reads twice.
        /// </summary>
        private void xt_zh_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_zh, xt_zh_p);
        }

        private void xt_zh_fy_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxX33_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty, so ticking kc_rk changes no other box.
        /// </summary>
        private void kc_rk_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gs_fgs_sz_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void gs_fgs_qh_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxX7_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same module pattern for tabItem2 and tj_p. The separate checkBoxX7_CheckedChanged above
        /// has an empty body.
        /// </summary>
        private void checkBoxX7_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBoxX7.Checked)
            {
                tabItem2.Visible = true;
                tabControl2.SelectedTab = tabItem2;
                set2(checkBoxX7, tj_p);
            }
            else
            {
                tabItem2.Visible = false;
                set2(checkBoxX7, tj_p);
            }
        }
        /// <summary>
        /// Copies tj_kh onto tj_ke_p, the panel that data() and getString() read for this group.
        /// </summary>
        private void tj_kh_CheckedChanged(object sender, EventArgs e)
        {
            set(tj_kh, tj_ke_p);
        }

        /// <summary>
        /// Copies tj_cai onto tj_cai_p.
        /// </summary>
        private void tj_cai_CheckedChanged(object sender, EventArgs e)
        {
            set(tj_cai, tj_cai_p);
        }

        private void ysfk_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same module pattern for tabItem3 and wo_p.
        /// </summary>
        private void checkBoxX8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX8.Checked)
            {
                tabItem3.Visible = true;
                tabControl2.SelectedTab = tabItem3;
                set2(checkBoxX8, wo_p);
            }
            else
            {
                tabItem3.Visible = false;
                set2(checkBoxX8, wo_p);
            }
        }

        /// <summary>
        /// Copies yx_tx onto yx_tx_p.
        /// </summary>
        private void yx_tx_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_tx, yx_tx_p);
        }

        /// <summary>
        /// Copies xt_hb onto xt_hb_p.
        /// </summary>
        private void xt_hb_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_hb, xt_hb_p);
        }

        /// <summary>
        /// Copies wo_gz, not checkBoxX17, onto wo_gz_p, which has the same effect as
        /// wo_gz_CheckedChanged. Running both handlers sets the same values twice.
        /// </summary>
        private void checkBoxX17_CheckedChanged(object sender, EventArgs e)
        {
            set(wo_gz, wo_gz_p);
        }

        /// <summary>
        /// Copies wo_kj onto wo_kj_p, which matches wo_kj_CheckedChanged below.
        /// </summary>
        private void checkBoxX12_CheckedChanged(object sender, EventArgs e)
        {
            set(wo_kj, wo_kj_p);
        }

        private void wo_kj_CheckedChanged(object sender, EventArgs e)
        {
            set(wo_kj, wo_kj_p);
        }

        private void wo_gz_CheckedChanged(object sender, EventArgs e)
        {
            set(wo_gz, wo_gz_p);
        }

        /// <summary>
        /// Copies kc_kf onto kc_kf_p.
        /// </summary>
        private void kc_kf_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_kf, kc_kf_p);
        }

        /// <summary>
        /// Copies gs_wzd onto gs_wd_p, the panel that data() and getString() read.
        /// </summary>
        private void gs_wzd_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_wzd, gs_wd_p);
        }

        /// <summary>
        /// Same module pattern for tabItem4 and shou_p.
        /// </summary>
        private void checkBoxX9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX9.Checked)
            {
                tabItem4.Visible = true;
                tabControl2.SelectedTab = tabItem4;
                set2(checkBoxX9, shou_p);
            }
            else
            {
                tabItem4.Visible = false;
                set2(checkBoxX9, shou_p);
            }
        }

        /// <summary>
        /// Copies shou_t onto shou_t_p; shou_f is copied onto shou_f_p by shou_f_CheckedChanged_1.
        /// </summary>
        private void shou_f_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_t, shou_t_p);
        }

        /// <summary>
        /// Copies shou_sg onto shou_sg_p.
        /// </summary>
        private void shou_sg_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_sg, shou_sg_p);
        }

        /// <summary>
        /// Copies shou_gqmb onto shou_gqmb_p.
        /// </summary>
        private void shou_gqmb_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_gqmb, shou_gqmb_p);
        }

        /// <summary>
        /// Copies kc_sg onto kc_sg_p.
        /// </summary>
        private void kc_sg_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_sg, kc_sg_p);
        }

        /// <summary>
        /// Empty, so ticking kc_yj changes no other box.
        /// </summary>
        private void kc_yj_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies shou_f onto shou_f_p.
        /// </summary>
        private void shou_f_CheckedChanged_1(object sender, EventArgs e)
        {
            set(shou_f, shou_f_p);
        }

        /// <summary>
        /// Copies tj_tou onto tj_tou_p.
        /// </summary>
        private void tj_tou_CheckedChanged(object sender, EventArgs e)
        {
            set(tj_tou, tj_tou_p);
        }

        /// <summary>
        /// Copies shou_j onto shou_j_p.
        /// </summary>
        private void shou_j_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_j, shou_j_p);
        }

        private void groupPanel1_Click_1(object sender, EventArgs e)
        {

        }

        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies xt_jb onto xt_jb_p.
        /// </summary>
        private void xt_jb_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_jb, xt_jb_p);
        }

        private void shou_j_p_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies shou_y onto shou_y_p, and the three handlers that follow do the same for shou_z,
        /// shou_lx and shou_pg with their own panels.
        /// </summary>
        private void shou_y_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_y, shou_y_p);
        }
        private void shou_z_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_z, shou_z_p);
        }
        private void shou_lx_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_lx, shou_lx_p);
        }
        private void shou_pg_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_pg, shou_pg_p);
        }
        /// <summary>
        /// Copies xt_ys onto xt_ys_p.
        /// </summary>
        private void xt_ys_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_ys, xt_ys_p);
        }

        /// <summary>
        /// Copies xt_rg onto xt_rg_p.
        /// </summary>
        private void xt_rg_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_rg, xt_rg_p);
        }

        /// <summary>
        /// Copies xt_tx onto xt_tx_p.
        /// </summary>
        private void xt_tx_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_tx, xt_tx_p);
        }

        /// <summary>
        /// Makes the same call as xt_tx_CheckedChanged, so if both are attached, the second run
        /// simply sets the same values again.
        /// </summary>
        private void xt_tx_CheckedChanged_1(object sender, EventArgs e)
        {
            set(xt_tx, xt_tx_p);
        }

        /// <summary>
        /// Copies gs_gg onto gs_gg_p.
        /// </summary>
        private void gs_gg_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_gg, gs_gg_p);
        }
    }
}
