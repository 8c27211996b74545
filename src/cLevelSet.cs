/*
 * Declares the controls of a form class derived from GalnoRa.WinForm: two DotNetBar tab controls
 * with their panels and items, a ComboBoxEx, a single ButtonX, several LabelX fields and a large
 * number of CheckBoxX options arranged in GroupPanels. The checkbox names fall into nine prefixes
 * (yx, gs, kc, xt, cw, gc, tj, wo, shou), and each prefix has a top-level GroupPanel named
 * prefix_p. Most prefixes are split further into prefix_sub_p panels that sit next to a prefix_sub
 * checkbox and its prefix_sub_action checkboxes. Only fields are declared here and none is
 * initialized, so every control reference is null until other code of this partial class assigns
 * it. The two public strings u and uid are the only public fields in the list.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TabControl = DevComponents.DotNetBar.TabControl;

    public partial class cLevelSet : GalnoRa.WinForm
    {
        /// <summary>
        /// Typed as the System.ComponentModel IContainer interface, so any IComponent can be added
        /// to it; like every other field here, it holds null until something assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// A plain Windows Forms Panel, the only System.Windows.Forms control type among these
        /// fields; every other control type comes from the DevComponents.DotNetBar namespaces.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Numbered name outside the prefix_p scheme used by the panels further down; groupPanel3
        /// is the only other GroupPanel named this way.
        /// </summary>
        private GroupPanel groupPanel1;
        /// <summary>
        /// Public and never assigned in these declarations, so it reads null until a caller or
        /// other code of the class sets it; nothing declared here links it to uid.
        /// </summary>
        public string u;
        /// <summary>
        /// A public string like u; because it is a plain field and not a property, writes to it run
        /// no validation and raise no change notification.
        /// </summary>
        public string uid;
        
        
        /// <summary>
        /// Resolves to DevComponents.DotNetBar.TabControl through the using alias, which is needed
        /// because System.Windows.Forms is also imported and has its own TabControl, so the bare
        /// name would otherwise be ambiguous.
        /// </summary>
        private TabControl tabControl2;
        
        /// <summary>
        /// The tab panels with a _pp suffix (cw_pp, kc_pp, xt_pp, gs_pp) share their prefix with
        /// the cw_, kc_, xt_ and gs_ checkbox groups, while the other tab panels have numbered
        /// names or wo_px.
        /// </summary>
        private TabControlPanel cw_pp;
        
        /// <summary>
        /// C# accepts Unicode letters in identifiers, so six TabItem fields have Chinese names; the
        /// remaining four are tabItem1 to tabItem4.
        /// </summary>
        private TabItem 财务管理;
        
        private TabControlPanel kc_pp;
        
        private TabItem 库存管理;
        
        private TabControlPanel tabControlPanel3;
        
        private TabItem 营销管理;
        
        private LabelX labelX1;
        
        /// <summary>
        /// The only ComboBoxEx field. Together with buttonX1 and the checkboxes, it makes up all of
        /// the input controls declared here.
        /// </summary>
        private ComboBoxEx comboBoxEx1;
        /// <summary>
        /// The second DotNetBar tab control, declared apart from tabControl2; the declarations
        /// alone do not record which TabControlPanel or TabItem belongs to which of the two.
        /// </summary>
        private TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabControlPanel xt_pp;
        
        private TabItem 系统设置;
        
        private TabControlPanel gs_pp;
        
        private TabItem 公司管理;
        private GroupPanel groupPanel3;
        /// <summary>
        /// checkBoxX1 to checkBoxX9 are numbered rather than prefixed, so their role cannot be read
        /// from their names; these six are declared in descending order, and checkBoxX7, checkBoxX8
        /// and checkBoxX9 appear further down.
        /// </summary>
        private CheckBoxX checkBoxX5;
        private CheckBoxX checkBoxX4;
        private CheckBoxX checkBoxX3;
        private CheckBoxX checkBoxX2;
        private CheckBoxX checkBoxX1;
        private CheckBoxX checkBoxX6;
        private ButtonX buttonX1;
        /// <summary>
        /// Top panel of the yx_ group. Its sub-panel fields are yx_jj_p, yx_da_p, yx_jh_p, yx_lp_p
        /// and yx_kh_p, plus yx_tx_p, yx_khs_p, yx_wltg_p and yx_hs_p, which are declared much
        /// later.
        /// </summary>
        private GroupPanel yx_p;
        private GroupPanel yx_jj_p;
        private CheckBoxX yx_jj_shanchu;
        private CheckBoxX yy_jj_add;
        private CheckBoxX yx_jj_xiugai;
        private CheckBoxX yx_jj;
        private GroupPanel yx_da_p;
        private CheckBoxX yx_da;
        private GroupPanel yx_jh_p;
        private CheckBoxX yx_jh_add;
        private CheckBoxX yx_jh_xiugai;
        private CheckBoxX yx_jh;
        private GroupPanel yx_lp_p;
        private CheckBoxX yx_lp_shanchu;
        private CheckBoxX yx_lp_add;
        private CheckBoxX yx_lp_xiugai;
        private CheckBoxX yx_lp;
        /// <summary>
        /// Besides the run of yx_kh_ checkboxes that follows, many more are declared far below
        /// (yx_kh_daochu, yx_kh_fenpeirenwu, yx_kh_dingdan, yx_kh_zhuanjs and others), so search
        /// the whole list before adding, renaming or removing one.
        /// </summary>
        private GroupPanel yx_kh_p;
        private CheckBoxX yx_kh_chaxun;
        private CheckBoxX yx_kh_chakan;
        private CheckBoxX yx_kh_genjin;
        private CheckBoxX yx_kh_shanchu;
        private CheckBoxX yx_kh_xiugai;
        private CheckBoxX yx_kh_qita;
        private CheckBoxX yx_kh_zhongduan;
        private CheckBoxX yx_kh_jungong;
        private CheckBoxX yx_kh_qiatan;
        private CheckBoxX yx_kh_zanting;
        private CheckBoxX yx_kh_shigong;
        private CheckBoxX yx_kh_shuju;
        private CheckBoxX yx_kh;
        private CheckBoxX yx_jj_chakan;
        private CheckBoxX yx_jh_chakan;
        private CheckBoxX yx_lp_chakan;
        private CheckBoxX yx_kh_daochu;
        /// <summary>
        /// Belongs to no prefix even though it follows the yx_ fields; wychakan1suoyouke2hub
        /// further down is another checkbox outside the scheme.
        /// </summary>
        private CheckBoxX chakansuoyoukehu;
        private GroupPanel gs_wd_p;
        private CheckBoxX gs_wd;
        private GroupPanel gs_bm_p;
        private CheckBoxX gs_bm_ck;
        private CheckBoxX gs_bm_sc;
        private CheckBoxX gs_bm_tj;
        private CheckBoxX gs_bm_xg;
        private CheckBoxX gs_bm;
        private GroupPanel gs_fgs_p;
        private CheckBoxX gs_fgs_ck;
        private CheckBoxX gs_fgs;
        private GroupPanel gs_gys_p;
        private CheckBoxX gs_gys_ck;
        private CheckBoxX gs_gys_sc;
        private CheckBoxX gs_gys_tj;
        private CheckBoxX gs_gys_xg;
        private CheckBoxX gs_gys;
        private GroupPanel gs_gb_p;
        private CheckBoxX gs_gb_sc;
        private CheckBoxX gs_gb_tj;
        private CheckBoxX gs_gb_xg;
        private CheckBoxX gs_gb;
        private GroupPanel gs_py_p;
        private CheckBoxX gs_py_ck;
        private CheckBoxX gs_py_sc;
        private CheckBoxX gs_py_tj;
        private CheckBoxX gs_py_xg;
        private CheckBoxX gs_py;
        private GroupPanel gs_yg_p;
        private CheckBoxX gs_yg_ck;
        private CheckBoxX gs_yg_sc;
        private CheckBoxX gs_yg_xg;
        private CheckBoxX gs_yg;
        private CheckBoxX gs_yg_qx;
        private GroupPanel kc_mx_p;
        private CheckBoxX kc_mx;
        private GroupPanel kc_fz_p;
        private CheckBoxX kc_fz;
        private GroupPanel kc_ck_p;
        private CheckBoxX kc_ck;
        private GroupPanel kc_rk_p;
        private CheckBoxX kc_rk;
        private GroupPanel kc_kf_p;
        private CheckBoxX kc_kf;
        /// <summary>
        /// Several groups, among them xt_rz, xt_qx, kc_mx and kc_fz, consist of just a panel and
        /// one checkbox of the same stem, with no action checkboxes declared for them.
        /// </summary>
        private GroupPanel xt_rz_p;
        private CheckBoxX xt_rz;
        private GroupPanel xt_qx_p;
        private CheckBoxX xt_qx;
        private GroupPanel xt_jb_p;
        private CheckBoxX xt_jb;
        private GroupPanel xt_zh_p;
        private CheckBoxX xt_zh_tj;
        private CheckBoxX xt_zh;
        private GroupPanel cw_gz_p;
        private CheckBoxX cw_gz_zhizuo;
        private CheckBoxX cw_gz;
        /// <summary>
        /// cw_fx, cw_sj, cw_wl and cw_dq, like later cw_ checkboxes such as cw_guding and cw_lrb,
        /// have no cw_&lt;name&gt;_p panel field, unlike cw_gz and cw_qc.
        /// </summary>
        private CheckBoxX cw_fx;
        private CheckBoxX cw_sj;
        private CheckBoxX cw_wl;
        private CheckBoxX cw_dq;
        private GroupPanel cw_qc_p;
        private CheckBoxX cw_qc;
        private GroupPanel kc_yj_p;
        private CheckBoxX kc_yj;
        private GroupPanel cw_p;
        private GroupPanel kc_p;
        private GroupPanel gs_p;
        private GroupPanel xt_p;
        private TabControlPanel tabControlPanel4;
        
        private TabItem 工程管理;
        /// <summary>
        /// The gc_ group starts with the sub-panels gc_ys_p, gc_jx_p, gc_zp_p and gc_de_p. The
        /// gc_de block has fourteen action checkboxes followed by gc_de, and gc_de_shanchuKu and
        /// gc_de_tiaozheng are added later.
        /// </summary>
        private GroupPanel gc_p;
        private GroupPanel gc_ys_p;
        private CheckBoxX gc_ys_yusuanshezhi;
        private CheckBoxX gc_ys_cailiaocaigoubiao;
        private CheckBoxX gc_ys_lirunfenxi;
        private CheckBoxX gc_ys_rengongbiao;
        private CheckBoxX gc_ys_jixiebiao;
        private CheckBoxX gc_ys_cailiaobiao;
        private CheckBoxX gc_ys_zongbiao;
        private CheckBoxX gc_ys;
        private GroupPanel gc_jx_p;
        private CheckBoxX gc_jx_shanchu;
        private CheckBoxX gc_jx_xiugai;
        private CheckBoxX gc_jx_add;
        private CheckBoxX gc_jx_lirun;
        private CheckBoxX gc_jx_jiage;
        private CheckBoxX gc_jx;
        private GroupPanel gc_zp_p;
        private CheckBoxX gc_zp_shanchu;
        private CheckBoxX gc_zp_xiugai;
        private CheckBoxX gc_zp_add;
        private CheckBoxX gc_zp_chengben;
        private CheckBoxX gc_zp;
        private GroupPanel gc_de_p;
        private CheckBoxX gc_de_shanchutupian;
        private CheckBoxX gc_de_shangchuantupian;
        private CheckBoxX gc_de_rengonglirun;
        private CheckBoxX gc_de_wugongbili;
        private CheckBoxX gc_de_rengongchengben;
        private CheckBoxX gc_de_gongridanjia;
        private CheckBoxX gc_de_lirunlan;
        private CheckBoxX gc_de_chengbenlan;
        private CheckBoxX gc_de_shanchude;
        private CheckBoxX gc_de_yidong;
        private CheckBoxX gc_de_add;
        private CheckBoxX gc_de_adLeishi;
        private CheckBoxX gc_de_cha;
        private CheckBoxX gc_de_xiugai;
        private CheckBoxX gc_de;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem1;
        /// <summary>
        /// From here on, new members of existing groups are appended instead of being placed with
        /// their group. For example, gc_jx_sc and gc_jx_de belong to gc_jx, gc_zp_sc to gc_zp and
        /// gs_fgs_qh to gs_fgs.
        /// </summary>
        private CheckBoxX gc_jx_sc;
        private CheckBoxX gc_jx_de;
        private CheckBoxX gc_zp_sc;
        private CheckBoxX gs_fgs_qh;
        private CheckBoxX yx_kh_fenpeirenwu;
        private CheckBoxX yx_kh_pinglun;
        private CheckBoxX yx_da_shanchu;
        private CheckBoxX yx_kh_gongzhuang;
        private CheckBoxX cw_guding;
        private CheckBoxX cw_yingyechengben;
        private CheckBoxX cw_guangli;
        private CheckBoxX cw_xian2yin;
        private CheckBoxX kc_kf_modi;
        private CheckBoxX kc_kf_del;
        private CheckBoxX kc_kf_add;
        private CheckBoxX gc_ys_mobanxiugai;
        private CheckBoxX gc_ys_mobanshanchu;
        private CheckBoxX gc_ys_mobanbianji;
        private CheckBoxX gc_ys_mobantianjia;
        private CheckBoxX gc_de_shanchuKu;
        /// <summary>
        /// gs_3wd and gs_2wd, and gs_wzd below, have no panel of their own and are named close to
        /// gs_wd, whose panel is gs_wd_p.
        /// </summary>
        private CheckBoxX gs_3wd;
        private CheckBoxX gs_2wd;
        private GroupPanel yx_tx_p;
        private CheckBoxX yx_tx_dk;
        private CheckBoxX yx_tx_df;
        private CheckBoxX yx_tx;
        private GroupPanel xt_dx_p;
        private CheckBoxX xt_dx;
        private CheckBoxX gs_wzd;
        private CheckBoxX checkBoxX7;
        private TabControlPanel tabControlPanel5;
        private GroupPanel tj_p;
        private GroupPanel tj_ke_p;
        private CheckBoxX tj_keanyuangong;
        private CheckBoxX tj_keanbumen;
        private CheckBoxX tj_keanlaiyuan;
        private CheckBoxX tj_kh;
        private GroupPanel tj_cai_p;
        /// <summary>
        /// Declared between tj_cai_p and the tj_cai_ checkboxes, so field order here does not
        /// strictly follow name prefixes.
        /// </summary>
        private CheckBoxX cw_sy;
        private CheckBoxX tj_caianbumen;
        private CheckBoxX tj_caiangongsi;
        private CheckBoxX tj_caianyuangong;
        private CheckBoxX tj_cai;
        private TabItem tabItem2;
        private CheckBoxX cw_ysfk;
        private CheckBoxX checkBoxX8;
        /// <summary>
        /// The wo_ tab panel carries a _px suffix instead of the _pp used by cw_pp, kc_pp, xt_pp
        /// and gs_pp.
        /// </summary>
        private TabControlPanel wo_px;
        private GroupPanel wo_kj_p;
        private CheckBoxX wo_kj_tz;
        private CheckBoxX wo_kj_mms;
        private CheckBoxX wo_kj_jsb;
        private CheckBoxX wo_kj_txl;
        private CheckBoxX wo_kj_lxr;
        private CheckBoxX wo_kj;
        private GroupPanel wo_gz_p;
        private CheckBoxX wo_gz_rw;
        private CheckBoxX wo_gz_bj;
        private CheckBoxX wo_gz;
        private TabItem tabItem3;
        private GroupPanel wo_p;
        private CheckBoxX checkBoxX9;
        private TabControlPanel tabControlPanel6;
        /// <summary>
        /// The shou_ group has eleven sub-panel fields spread across the rest of the list:
        /// shou_t_p, shou_f_p, shou_j_p, shou_pg_p, shou_z_p, shou_lx_p, shou_y_p, shou_sg_p,
        /// shou_gqmb_p, shou_jdjd_p and shou_jdsg_p.
        /// </summary>
        private GroupPanel shou_p;
        private GroupPanel shou_t_p;
        private CheckBoxX shou_t;
        private TabItem tabItem4;
        /// <summary>
        /// Pairs with kc_sg and four action checkboxes; kc_sgb, declared later, shares the kc_sg
        /// stem but has no panel field.
        /// </summary>
        private GroupPanel kc_sg_p;
        private CheckBoxX kc_sg;
        private CheckBoxX kc_sg_xg;
        private CheckBoxX kc_sg_sc;
        private CheckBoxX kc_sg_add;
        private CheckBoxX kc_sg_sh;
        private GroupPanel shou_f_p;
        private CheckBoxX shou_f;
        private CheckBoxX shou_f_xg;
        private CheckBoxX shou_f_sc;
        private CheckBoxX shou_f_tj;
        private CheckBoxX shou_t_sh;
        private CheckBoxX shou_t_xg;
        private CheckBoxX shou_t_sc;
        private CheckBoxX shou_t_tj;
        private GroupPanel tj_tou_p;
        private CheckBoxX tj_tou;
        private CheckBoxX tj_tou_y;
        private CheckBoxX tj_tou_b;
        private CheckBoxX gc_ys_mbbc;
        private GroupPanel shou_j_p;
        private CheckBoxX shou_j_xg;
        private CheckBoxX shou_j;
        private CheckBoxX shou_j_ck;
        private CheckBoxX kc_sgb;
        /// <summary>
        /// The only gc_ panel with no checkbox of its own stem; the field right after it has the
        /// gc_ys_ prefix instead.
        /// </summary>
        private GroupPanel gc_sh_p;
        private CheckBoxX gc_ys_yusuanneikong;
        private CheckBoxX yx_kh_zhongdian;
        private CheckBoxX yx_kh_chunsheji;
        private CheckBoxX cw_zaijian;
        private CheckBoxX cw_kehuwanglai;
        private CheckBoxX cw_baozhengjin;
        private CheckBoxX cw_zihibao;
        private CheckBoxX xt_zh_liuceng;
        private CheckBoxX cw_zuigao;
        private CheckBoxX kc_chakan;
        private CheckBoxX gs_yg_czmm;
        private CheckBoxX xt_jb_bc;
        private CheckBoxX xt_jb_logo;
        private CheckBoxX gc_ys_bjde;
        private GroupPanel shou_pg_p;
        private CheckBoxX shou_pg_tj;
        private CheckBoxX shou_pg;
        private CheckBoxX shou_pg_sc;
        private CheckBoxX shou_pg_xg;
        private GroupPanel shou_z_p;
        private CheckBoxX shou_z_zlkz;
        private CheckBoxX shou_z_jd;
        private CheckBoxX shou_z;
        private GroupPanel shou_lx_p;
        private CheckBoxX shou_lx_sc;
        private CheckBoxX shou_lx_xg;
        private CheckBoxX shou_lx_tj;
        private CheckBoxX shou_lx;
        private GroupPanel shou_y_p;
        private CheckBoxX shou_y;
        private GroupPanel shou_sg_p;
        private CheckBoxX shou_sg_modi;
        private CheckBoxX shou_sg_del;
        private CheckBoxX shou_sg_add;
        private CheckBoxX shou_sg;
        private CheckBoxX cw_yyw;
        private GroupPanel xt_rg_p;
        private CheckBoxX xt_rg_xg;
        private CheckBoxX xt_rg;
        private GroupPanel xt_ys_p;
        private CheckBoxX xt_ys;
        private CheckBoxX xt_zh_xg;
        private CheckBoxX xt_zh_set;
        private CheckBoxX xt_zh_sc;
        private CheckBoxX xt_ys_set;
        private CheckBoxX xt_ys_sc;
        private CheckBoxX xt_ys_xg;
        private CheckBoxX xt_ys_tj;
        private CheckBoxX yx_kh_ycj;
        private CheckBoxX wo_kj_wx;
        private CheckBoxX shou_z_sgsc;
        private GroupPanel xt_tx_p;
        private CheckBoxX xt_tx_sc;
        private CheckBoxX xt_tx_xg;
        private CheckBoxX xt_tx_tj;
        private CheckBoxX xt_tx;
        private CheckBoxX xt_zh_print;
        private GroupPanel gs_gg_p;
        private CheckBoxX gs_gg_tj;
        private CheckBoxX gs_gg_jt;
        private CheckBoxX gs_gg;
        private CheckBoxX gs_gg_sc;
        private CheckBoxX gs_yg_dr;
        private CheckBoxX shou_z_kffw;
        private GroupPanel xt_hb_p;
        private CheckBoxX xt_hb_ben;
        private CheckBoxX xt_hb_qgs;
        private CheckBoxX xt_hb;
        private GroupPanel yx_khs_p;
        private CheckBoxX yx_khs_set;
        private GroupPanel cw_pj_p;
        private CheckBoxX cw_pj_add;
        private CheckBoxX cw_pj;
        private CheckBoxX cw_pj_zf;
        private CheckBoxX cw_pj_wsy;
        private CheckBoxX cw_pj_sc;
        private CheckBoxX cw_pj_modi;
        private GroupPanel gs_kq_p;
        private CheckBoxX gs_kq;
        private GroupPanel gs_jl_p;
        private CheckBoxX gs_jl;
        private GroupPanel xt_kq_p;
        private CheckBoxX xt_kq;
        private CheckBoxX xt_zh_xls;
        private GroupPanel wo_zm_p;
        /// <summary>
        /// quanx0 to quanx3 are declared in descending order, between wo_zm_p and wo_zm, and they
        /// end in a digit instead of carrying a group prefix.
        /// </summary>
        private CheckBoxX quanx3;
        private CheckBoxX quanx2;
        private CheckBoxX quanx1;
        private CheckBoxX quanx0;
        private CheckBoxX wo_zm;
        private CheckBoxX gc_de_tiaozheng;
        private CheckBoxX yx_kh_dingdan;
        private CheckBoxX shou_y_tj;
        /// <summary>
        /// labelX2, labelX3, labelX16 and labelX18 join labelX1 as the LabelX fields; their numbers
        /// are not contiguous.
        /// </summary>
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX16;
        private GroupPanel xt_cl_p;
        private CheckBoxX yx_kh_daoru;
        private CheckBoxX wychakan1suoyouke2hub;
        private CheckBoxX shou_z_gbdzd;
        private CheckBoxX yx_kh_shouk;
        private CheckBoxX cw_tchz;
        private GroupPanel cw_zh_p;
        private CheckBoxX cw_zh_huz;
        private CheckBoxX cw_zh_cha;
        private CheckBoxX cw_zh_sc;
        private CheckBoxX cw_zh_modi;
        private CheckBoxX cw_zh_add;
        private CheckBoxX cw_zh;
        private CheckBoxX xt_zh_huanyuan;
        private CheckBoxX xt_zh_beifeng;
        private CheckBoxX yx_kh_xianshi;
        /// <summary>
        /// The kc_cl block has fourteen kc_cl_ checkboxes, then kc_cl, then kc_cl_shzx, and
        /// kc_cl_zsdej is appended much later, so any change to this option set has to cover all of
        /// them.
        /// </summary>
        private GroupPanel kc_cl_p;
        private CheckBoxX kc_cl_cgj;
        private CheckBoxX kc_cl_chakanlirun;
        private CheckBoxX kc_cl_tiaozhengjiaoge;
        private CheckBoxX kc_cl_yidong;
        private CheckBoxX kc_cl_shichang;
        private CheckBoxX kc_cl_xiangxi;
        private CheckBoxX kc_cl_paixu;
        private CheckBoxX kc_cl_addlipin;
        private CheckBoxX kc_cl_huodong;
        private CheckBoxX kc_cl_shanchu;
        private CheckBoxX kc_cl_lirun;
        private CheckBoxX kc_cl_xiugai;
        private CheckBoxX kc_cl_add;
        private CheckBoxX kc_cl_chengben;
        private CheckBoxX kc_cl;
        private CheckBoxX kc_cl_shzx;
        private CheckBoxX yx_kh_grhz;
        private CheckBoxX gs_yg_gzlx;
        /// <summary>
        /// gs_lc_all, declared further down among unrelated fields, extends this group beyond the
        /// four checkboxes that follow.
        /// </summary>
        private GroupPanel gs_lc_p;
        private CheckBoxX gs_lc_del;
        private CheckBoxX gs_lc_modi;
        private CheckBoxX gs_lc_add;
        private CheckBoxX gs_lc;
        private CheckBoxX xt_cl_lb;
        private CheckBoxX cw_rjz;
        private GroupPanel yx_wltg_p;
        private CheckBoxX yx_wltg_shuoyou;
        private CheckBoxX yx_wltg_chakan;
        private CheckBoxX yx_wltg_sanchu;
        private CheckBoxX yx_wltg_add;
        private CheckBoxX yx_wltg_xiugai;
        private CheckBoxX yx_wltg;
        private GroupPanel shou_gqmb_p;
        private CheckBoxX shou_gqmb_xg;
        private CheckBoxX shou_gqmb_del;
        private CheckBoxX shou_gqmb_add;
        private CheckBoxX shou_gqmb;
        private CheckBoxX shou_sg_dj;
        private CheckBoxX cw_zh_ghzhglr;
        private CheckBoxX gs_lc_all;
        private GroupPanel cw_jzpz_p;
        private CheckBoxX cw_jzpz_del;
        private CheckBoxX cw_jzpz_modi;
        private CheckBoxX cw_jzpz_add;
        private CheckBoxX cw_jzpz;
        private CheckBoxX cw_jzpz_print;
        private GroupPanel cw_print_p;
        private CheckBoxX cw_print_zz;
        private CheckBoxX cw_print_fk;
        private CheckBoxX cw_print_sk;
        private CheckBoxX cw_print;
        private GroupPanel yx_hs_p;
        private CheckBoxX yx_hs_lx;
        private CheckBoxX yx_hs_ck;
        private CheckBoxX yx_hs_del;
        private CheckBoxX yx_hs_add;
        private CheckBoxX yx_hs_modi;
        private CheckBoxX yx_hs;
        private GroupPanel tj_xitong_p;
        private CheckBoxX tj_xitong_dl;
        private CheckBoxX tj_xitong;
        private CheckBoxX wo_gz_cksy;
        private CheckBoxX gs_yg_gzhs;
        private LabelX labelX18;
        private CheckBoxX gs_gb_dr;
        private CheckBoxX gs_gys_dr;
        private GroupPanel xt_jf_p;
        private CheckBoxX xt_jf_sc;
        private CheckBoxX xt_jf_modi;
        private CheckBoxX xt_jf_add;
        private CheckBoxX xt_jf;
        private GroupPanel gs_xm_p;
        private CheckBoxX gs_xm_dr;
        private CheckBoxX gs_xm_sc;
        private CheckBoxX gs_xm_add;
        private CheckBoxX gs_xm_modi;
        private CheckBoxX gs_xm;
        private CheckBoxX wo_kj_grxx;
        private CheckBoxX kc_cl_zsdej;
        private GroupPanel gs_het_p;
        private CheckBoxX gs_het_zuofei;
        private CheckBoxX gs_het_gengai;
        private CheckBoxX gs_het_sanchu;
        private CheckBoxX gs_het_xiugai;
        private CheckBoxX gs_het_tianjia;
        /// <summary>
        /// gs_het_ckyhs, on the next line, is the only gs_het_ field declared after the gs_het
        /// checkbox itself.
        /// </summary>
        private CheckBoxX gs_het;
        private CheckBoxX gs_het_ckyhs;
        private GroupPanel kc_tjkf_p;
        private CheckBoxX kc_tjkf;
        private GroupPanel kc_tjcl_p;
        private CheckBoxX kc_tjcl;
        private CheckBoxX gc_ys_ysbianji;
        private CheckBoxX wo_kj_grgzxx;
        private CheckBoxX gc_ys_msdy;
        private CheckBoxX xt_zh_zhekou;
        private GroupPanel shou_jdjd_p;
        private CheckBoxX shou_jdjd;
        private GroupPanel kc_cgzx_p;
        private CheckBoxX kc_cgzx;
        private GroupPanel gc_kjsz_p;
        private CheckBoxX gc_kjsz;
        private GroupPanel gs_zhaopwz_p;
        private CheckBoxX gs_zhaopwz_cksy;
        private CheckBoxX gs_zhaopwz_dl;
        private CheckBoxX gs_zhaopwz_sc;
        private CheckBoxX gs_zhaopwz_add;
        private CheckBoxX gs_zhaopwz_xg;
        private CheckBoxX gs_zhaopwz;
        private CheckBoxX tj_tou_sjs;
        private CheckBoxX tj_cai_yyfy;
        private CheckBoxX tj_cai_cwufy;
        private CheckBoxX tj_cai_shouzzs;
        private GroupPanel tj_kdjj_p;
        private CheckBoxX tj_kdjj_mlzs;
        private CheckBoxX tj_kdjj_3kdjj;
        private CheckBoxX tj_kdjj_10nkedzs;
        private CheckBoxX tj_kdjj;
        private CheckBoxX cw_dtfy;
        private CheckBoxX cw_zcfzb;
        private CheckBoxX cw_lrb;
        private CheckBoxX tj_kh_lyzh;
        private CheckBoxX tj_kh_lpjx;
        private GroupPanel gs_chucyc_p;
        private CheckBoxX gs_chucyc;
        private CheckBoxX yx_kh_yuyue;
        private CheckBoxX yx_kh_xiaoguo;
        private GroupPanel shou_jdsg_p;
        private CheckBoxX shou_jdsg;
        /// <summary>
        /// Uses the same set/sc/xg/tj action suffixes as xt_zh but under its own stem, so each of
        /// the two groups has its own separate fields.
        /// </summary>
        private GroupPanel xt_z2h_p;
        private CheckBoxX xt_z2h_set;
        private CheckBoxX xt_z2h_sc;
        private CheckBoxX xt_z2h_xg;
        private CheckBoxX xt_z2h_tj;
        private CheckBoxX xt_z2h;
        private CheckBoxX tj_cai_htlx;
        /// <summary>
        /// The last field declared. Like tj_cai_htlx just above it, it is appended after the rest
        /// of its group rather than placed in the yx_kh block.
        /// </summary>
        private CheckBoxX yx_kh_zhuanjs;
    }
}
