/*
 * A WinForms UserControl that loads one work team's contract and payment figures from the database
 * through smDb queries and shows them for editing. The constructor only stores two ids, cid and
 * type, so an ins overload must be called afterwards to load the data. ins reads the team's type
 * and name, fills table and calls showData, then resolves two values, fa and shi, that choose a
 * per-company canshubiao table, and fills the budget and actual amount inputs from it. It then
 * enables or disables inputs based on jingli's text and the milestone flag zj, turns buttonX12 red
 * when a matching yifukuan row exists, and loads grids through datab and, for one contracting
 * mode, datab2. The isload flag turns every later ins call into a no-op.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia.Dll
{
    public partial class dui : UserControl
    {
        /// <summary>
        /// Project id used in most queries. It is copied from cid at the start of ins, so it is
        /// null until ins runs.
        /// </summary>
        private string projid;
        /// <summary>
        /// Rows from cankaoshujubiao for this project and type. They are loaded in ins before
        /// showData is called.
        /// </summary>
        private DataTable table ;
        private bool first = false ;
        private bool add3d = false ;
        /// <summary>
        /// Set to true by ins when the milestone table returns a non-null sushu for cid. Once true,
        /// it disables shijifabaojia and zjshijifabao.
        /// </summary>
        private bool zj = false;
        /// <summary>
        /// Id passed in as cid2. ins uses it as the project id and as the shigongduiid for the team
        /// name lookup.
        /// </summary>
        protected string cid ;
        /// <summary>
        /// Id passed in as type2. ins uses it as the shigongduiid for the type lookup instead of
        /// cid. Inside ins a local variable named type hides this field, so the field is reached as
        /// this.type.
        /// </summary>
        protected string type ;
        /// <summary>
        /// Guard set near the end of a successful ins, so a second call to either overload returns
        /// at once. If ins exits early or throws, it stays false.
        /// </summary>
        private bool isload = false;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX jingli;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput yingfukuan;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yanshoujieguo;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput yanshoushijian;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput wangongshijian;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput kaigongshijian;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx chengbaofangshi;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx leixing;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.ButtonX baocun;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx zhibaoshijian;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.Editors.DoubleInput zhibaojin;
        private DevComponents.Editors.DoubleInput yusuanfabaojia;
        private DevComponents.Editors.DoubleInput shijifabaojia;
        private DevComponents.Editors.DoubleInput zjfabaojia;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.Editors.DoubleInput zjshijifabao;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.Editors.DoubleInput fabao;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.Controls.TextBoxX pass;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX fuzeren;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevComponents.Editors.DoubleInput hetonggongqi;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX yuanyin;
        private DevComponents.DotNetBar.Controls.TextBoxX chengbaoren;
        private System.Windows.Forms.ToolStripMenuItem 打印付款凭证ToolStripMenuItem;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.Editors.DoubleInput doubleInput2;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private int iRows = -1;
        /// <summary>
        /// Stores the two ids without querying; loading waits for ins. The payment-voucher print
        /// menu item is hidden unless UserInfo.Level contains the fixed substring checked here.
        /// </summary>
        public dui(string cid2,string type2)
        {
            cid = cid2;
            type = type2;
            InitializeComponent();
            if (GalnoRa.UserInfo.Level.IndexOf("jdoe") == -1)
            {
                this.打印付款凭证ToolStripMenuItem.Visible = false;
            }
        }
        /// <summary>
        /// Only builds the controls and leaves cid and type null. Strings concatenated with null
        /// produce nothing, so ins on this instance runs its queries with empty ids.
        /// </summary>
        public dui()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the control for the team given by cid and type. The order of steps matters. The
        /// type must be known first, because leixing.Text feeds the cankaoshujubiao filter, the
        /// canshubiao filter and the yifukuan name key. fa must be resolved before shi, because shi
        /// falls back to it.
        /// </summary>
        public void ins()
        {
            if (isload == true) { return; }
            projid = cid;
            string type = null;
            try
            {
                // If the query returns null, ToString throws and the exception is swallowed. type
                // then stays null and takes the empty-type exit below.
                type = smDb.GetSingle("select 类型 from shigongduixinxibiao where shigongduiid=" + this.type + "").ToString().TrimEnd();
            }
            catch { }
            try
            {
                groupPanel1.Text = smDb.GetSingle("select shigongduimingcheng from shigongduixinxibiao where shigongduiid=" + cid + "").ToString();
            }
            catch { }
            try
            {
                leixing.Text = type;
            }
            catch { }
            // With no type, the control shows a message and disposes itself. The caller is left
            // holding a disposed control, and isload stays false.
            if (string.IsNullOrEmpty(type))
            {
                System.Windows.Forms.MessageBox.Show("劳务内容为空。");
                this.Dispose();
                return;
            }

            table = smDb.Query("select *from cankaoshujubiao  where projid=" + projid + " and meiginingchengid=" + leixing.Text + " ").Tables[0];
            showData();

            string fa = "";
            // fa becomes the suffix of the canshubiao table name. Any failure here, including no
            // row, leaves it empty so that the fallback below applies.
            try { fa = smDb.GetSingle("select fabaozhouqi from 招标表 where projid=" + cid + "").ToString(); }
            catch { }
            object sushu;
            try{

                // Only a non-null result sets zj; with no row, zj keeps its current value.
                sushu = smDb.GetSingle("select sushu from 施工队里程碑表 where cid="+cid+"");
                if (sushu!=null)
                { 
                    zj = true;
                }
            }
            catch { }


                // Fallback for fa: the company's minstring from shuju2table, or the literal 6 when
                // that lookup returns null.
                if (string.IsNullOrEmpty(fa) == true)
                {
                    object objzs = 
                        smDb.GetSingle("select minstring from shuju2table where faid=" + 
                            GalnoRa.UserInfo.CompanyId + ""); ;
                    if (objzs == null) { fa = "6"; }
                    else { 
                        fa = objzs.ToString(); 
                    }
                }

                // For these two Name values, the amounts are filtered by leixing and every lookup
                // sits inside one try, so any failure leaves the inputs unchanged. In the other
                // branch, the two amount queries are outside any try, and a failure propagates out
                // of ins before isload is set.
                if (this.Name == ("进度确认录入")||this.Name ==("已开始施工"))
                {

                    try
                    {
                        yusuanfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select yusuanshijijine from canshubiao" +
                            GalnoRa.UserInfo.CompanyId + "." + fa + " where projid=" + projid +
                            " and leixing=" + leixing.Text + ""));
                        string shi = "";
                        try
                        {
                            // shi picks the table for the actual amount, trying in turn jingliid
                            // from the project table, then fagid from forms, then fa. A null
                            // result makes ToString throw; the exception is caught and shi stays
                            // empty for the next step.
                            shi = smDb.GetSingle("select jingliid from 工程项目信息表 where projid=" + projid + "").ToString();
                        }
                        catch { }
                        if (shi == "")
                        {
                            try
                            {
                                shi = smDb.GetSingle("select fagid from forms where projid=" + projid + "").ToString();
                            }
                            catch { }
                            
                        }
                        if(string.IsNullOrEmpty(shi)==true)
                        {
                            shi = fa;
                        }
                        zjfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select shijijine from canshubiao" +
                            GalnoRa.UserInfo.CompanyId + "." + shi + " where projid=" + projid +
                            " and leixing=" + leixing.Text + ""));
                    }
                    catch { }
                }
                else
                {
                    // Same lookup as above but without the leixing filter. It is not inside a try,
                    // so an exception here ends ins.
                    yusuanfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select yusuanshijijine from canshubiao" +
                        GalnoRa.UserInfo.CompanyId + "." + fa + " where projid=" + projid +
                        ""));

                    string shi = "";
                    try
                    {
                        shi = smDb.GetSingle("select jingliid from 工程项目信息表 where projid=" + projid + "").ToString();
                    }
                    catch { }

                    if (shi == "")
                    {
                        try
                        {
                            shi = smDb.GetSingle("select fagid from forms where projid=" + projid + "").ToString();
                        }
                        catch { }
                    }
                    if (string.IsNullOrEmpty(shi) == true)
                    {
                        shi = fa;
                    }
                    // Reads the actual amount from the table chosen by shi, again with no leixing
                    // filter and no try.
                    zjfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select shijijine from canshubiao" +
                        GalnoRa.UserInfo.CompanyId + "." + shi + " where projid=" + projid +
                        ""));

                }
                
                    
               
            
            
            // When jingli already has text at this point, the contracting mode, contract period
            // and actual amount inputs are locked. Otherwise the grid is disabled instead.
            if(jingli.Text.Length>0)
            {
                chengbaofangshi.Enabled = false;
                hetonggongqi.Enabled = false;
                shijifabaojia.Enabled = false;

            }
            else
            {
                dataGridViewX1.Enabled = false;
            }

            // Runs after the jingli check, so a milestone row keeps shijifabaojia disabled even
            // when jingli is empty.
            if (zj == true)
            {
                shijifabaojia.Enabled = false;
                zjshijifabao.Enabled = false;
            }
            


            // The key is the team name followed by the type text, with single quotes doubled for
            // the SQL literal: name A'B and type 2 give 'A''B2'. Any returned value turns
            // buttonX12 red.
            object iss = smDb.GetSingle("select *from yifukuan where xiangmumingcheng='" + (groupPanel1.Text + leixing.Text).Replace("'", "''") + "'");
            if (iss != null) { buttonX12.ForeColor = Color.Red; }
            datab();
            tabControl1.SelectedTabIndex = 0;
            isload = true;
            // Only for this contracting mode: the second grid is loaded with datab2, doubleInput1
            // is read from the jieyu1 result with any failure swallowed, and the second tab is
            // made visible.
            if (chengbaofangshi.Text == "包工部分工种包料")
            {
                datab2();
                DataSet ds2 = smDb.Query("select fukuanid from jieyu1 where cid=" + projid + "");
                try
                {
                    doubleInput1.Value = Convert.ToDouble(ds2.Tables[17].Rows[0][0]);
                }
                catch (Exception ex){}
                tabItem2.Visible = true;
            }
            
        }
        /// <summary>
        /// Follows the same loading sequence as ins(), with these differences. There is no branch
        /// on Name, the amount lookups never filter by leixing, and those lookups are not inside a
        /// try, so a failure there propagates. isload is set before the first tab is selected.
        /// </summary>
        public void ins(bool istrue)
        {
            if (isload == true) { return; }
            projid = cid;
            string type = null;
            try
            {
                type = smDb.GetSingle("select 类型 from shigongduixinxibiao where shigongduiid=" + this.type + "").ToString().TrimEnd();
            }
            catch { }
            try
            {
                groupPanel1.Text = smDb.GetSingle("select shigongduimingcheng from shigongduixinxibiao where shigongduiid=" + cid + "").ToString();
            }
            catch { }

            try
            {
                leixing.Text = type;
            }
            catch { }
            // Same empty-type exit as in ins(): it shows the message, disposes the control and
            // leaves isload false.
            if (string.IsNullOrEmpty(type))
            {
                System.Windows.Forms.MessageBox.Show("劳务内容为空。");
                this.Dispose();
                return;
            }

            table = smDb.Query("select *from cankaoshujubiao  where projid=" + projid + " and meiginingchengid=" + leixing.Text + " ").Tables[0];
            showData();

            string fa = "";
            try { fa = smDb.GetSingle("select fabaozhouqi from 招标表 where projid=" + cid + "").ToString(); }
            catch { }
            object sushu;
            try
            {

                sushu = smDb.GetSingle("select sushu from 施工队里程碑表 where cid=" + cid + "");
                if (sushu != null)
                {
                    zj = true;
                }
            }
            catch { }
            

            // Same fa fallback as in ins(): shuju2table's minstring for the company, or the
            // literal 6 when that returns null.
            if (string.IsNullOrEmpty(fa) == true)
            {
                object objzs = 
                    smDb.GetSingle("select minstring from shuju2table where faid=" + 
                        GalnoRa.UserInfo.CompanyId + "");; 
                if (objzs == null) { fa = "6"; }
                else { 
                    fa = objzs.ToString(); 
                }
            }

            // fa must already be resolved here because it names the table; a null result converts
            // to 0.
            yusuanfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select yusuanshijijine from canshubiao" +
                GalnoRa.UserInfo.CompanyId + "." + fa + " where projid=" + projid 
                + ""));

                string shi = "";
                try
                {
                    shi = smDb.GetSingle("select jingliid from 工程项目信息表 where projid=" + projid + "").ToString();
                }
                catch { }


                // Second step of the shi chain, reached when jingliid gave nothing usable; fa is
                // the last resort below.
                if (shi == "")
                {
                    try
                    {
                        shi = smDb.GetSingle("select fagid from forms where projid=" + projid + "").ToString();
                    }
                    catch { }
                }
                if (string.IsNullOrEmpty(shi) == true)
                {
                    shi = fa;
                }
                // Reads from the table chosen by shi, which falls back to fa when both project
                // lookups come back empty.
                zjfabaojia.Value = Convert.ToDouble(smDb.GetSingle("select shijijine from canshubiao" +
                    GalnoRa.UserInfo.CompanyId + "." + shi + " where projid=" + projid +
                    ""));

            if (jingli.Text.Length > 0)
            {
                chengbaofangshi.Enabled = false;
                hetonggongqi.Enabled = false;
                shijifabaojia.Enabled = false;

            }
            else
            {
                dataGridViewX1.Enabled = false;
            }

            // As in ins(), a milestone row locks both actual-amount inputs regardless of the
            // jingli check above.
            if (zj == true)
            {
                shijifabaojia.Enabled = false;
                zjshijifabao.Enabled = false;
            }

            object iss = smDb.GetSingle("select *from yifukuan where xiangmumingcheng='" + (groupPanel1.Text + leixing.Text).Replace("'", "''") + "'");
            if (iss != null) { buttonX12.ForeColor = Color.Red; }

           
            datab();
            isload = true;
            tabControl1.SelectedTabIndex = 0;
            // Same mode-specific loading as in ins(): datab2, the doubleInput1 read with any
            // failure swallowed, and the second tab made visible.
            if (chengbaofangshi.Text == "包工部分工种包料")
            {
                datab2();
                DataSet ds2 = smDb.Query("select fukuanid from jieyu1 where cid=" + projid + "");
                try
                {
                    doubleInput1.Value = Convert.ToDouble(ds2.Tables[17].Rows[0][0]);
                }
                catch (Exception ex) { }
                tabItem2.Visible = true;
            }
        }

        /// <summary>
        /// Raised when labelX9 is clicked; the handler does nothing.
        /// </summary>
        private void labelX9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raised when groupPanel2 is clicked; the handler does nothing.
        /// </summary>
        private void groupPanel2_Click(object sender, EventArgs e)
        {

        }

    }
}
