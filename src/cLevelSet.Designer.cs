using System;

namespace dranoVia
{
    partial class cLevelSet
    {



        private void yx_khs_set_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_khs_set, yx_khs_p);
        }

        private void cw_pj_CheckedChanged(object sender, EventArgs e)
        {
            set(cw_pj, cw_pj_p);
        }

        private void gs_kq_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_kq, gs_kq_p);
        }

        private void gs_jl_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_jl, gs_jl_p);
        }

        private void xt_kq_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_kq, xt_kq_p);
        }

        private void xt_hb2_CheckedChanged(object sender, EventArgs e)
        {
            set(wo_zm, wo_zm_p);
        }


        private void cw_zh_CheckedChanged(object sender, EventArgs e)
        {
            set(cw_zh, cw_zh_p);
        }

        private void gc_cl_chengben_CheckedChanged(object sender, EventArgs e)
        {

        }
          
        private void kc_cl_xiugai_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void kc_cl_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_cl, kc_cl_p);
        }

        private void xt_lc_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_lc, gs_lc_p);
        }

        private void xt_lc_p_Click(object sender, EventArgs e)
        {

        }

        private void gs_fgs_p_Click(object sender, EventArgs e)
        {

        }

        private void xt_lc_CheckedChanged_1(object sender, EventArgs e)
        {
            set(gs_lc, gs_lc_p);
        }

        private void checkBoxX11_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxX15_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cw_jzpz_CheckedChanged(object sender, EventArgs e)
        {
            set(cw_jzpz, cw_jzpz_p);
        }

        private void cw_print_CheckedChanged(object sender, EventArgs e)
        {
            set(cw_print, cw_print_p);
        }

        private void yx_hs_CheckedChanged(object sender, EventArgs e)
        {
            set(yx_hs, yx_hs_p);
        }

        private void tj_xitong_CheckedChanged(object sender, EventArgs e)
        {
            set(tj_xitong, tj_xitong_p);
        }

        private void xt_jf_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_jf, xt_jf_p);
        }

        private void gs_yg_p_Click(object sender, EventArgs e)
        {

        }

        private void gs_xm_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_xm, gs_xm_p);
        }

        private void gs_het_CheckedChanged_1(object sender, EventArgs e)
        {
            set(gs_het, gs_het_p);
        }
   
        private void kc_tjkf_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_tjkf, kc_tjkf_p);
        }
        
        private void kc_tjcl_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_tjcl, kc_tjcl_p);
        }

        private void shou_jdjd_CheckedChanged_1(object sender, EventArgs e)
        {
            set(shou_jdjd, shou_jdjd_p);
        }

        private void kc_mx_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void kc_cgzx_CheckedChanged(object sender, EventArgs e)
        {
            set(kc_cgzx, kc_cgzx_p);
        }

        

        private void gc_kjsz_CheckedChanged(object sender, EventArgs e)
        {
            set(gc_kjsz, gc_kjsz_p);
        }

        private void gs_zhaopwz_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_zhaopwz, gs_zhaopwz_p);
        }

        private void tj_kdjj_CheckedChanged(object sender, EventArgs e)
        {
            set(tj_kdjj, tj_kdjj_p);
        }

        private void gs_chucyc_CheckedChanged(object sender, EventArgs e)
        {
            set(gs_chucyc, gs_chucyc_p);
        }

        private void shou_jdsg_CheckedChanged(object sender, EventArgs e)
        {
            set(shou_jdsg, shou_jdsg_p);
        }

        private void xt_z2h_CheckedChanged(object sender, EventArgs e)
        {
            set(xt_z2h, xt_z2h_p);
        }
    }
}
