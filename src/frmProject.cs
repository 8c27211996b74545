/*
 * Hosts a project editor next to a vertical strip of buttons, and most of the strip's buttons do
 * the same two things: set the window title to the project name plus a fixed suffix, and pass a
 * numeric view index to the embedded ProjEdit control's Show. On load, the form hides the buttons
 * whose marker is missing from the user's Level string and sets up the audit button from the
 * project's audited value. Export and print look at which tab of projEdit1.ProjEdit2, and for some
 * tabs which sub-tab, is selected, then hand the matching grid to DaoChu.SaveAs or to the
 * PrintDataGrid printers. Some print paths check audit state before printing. atongji fills a side
 * panel of four labels from the project's base row, and closing the form removes its UserInfo.tab
 * entry and resets UserInfo.ProjName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace dranoVia
{
    public partial class frmProject : GalnoRa.WinForm
    {
        /// <summary>
        /// Win32 index passed to GetWindowLong/SetWindowLong to read or write a window's style
        /// bits.
        /// </summary>
        public const int GWL_STYLE = -16;
        /// <summary>
        /// Win32 style bit 0x08000000; when it is set, the window takes no mouse or keyboard input.
        /// </summary>
        public const int WS_DISABLED = 134217728;

        [DllImport("gdi32.dll ", EntryPoint = "BitBlt")]
        private static extern int BitBlt(IntPtr hDestDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);
        /// <summary>
        /// Writes a window's style word; SetControlEnabled uses it together with GetWindowLong for
        /// a read-modify-write.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int wndproc);
        /// <summary>
        /// Reads the current style word so that SetControlEnabled changes only the disabled bit and
        /// keeps the other bits.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        /// <summary>
        /// InitializeComponent builds the button strip, the hidden label panel and the bt panel
        /// that holds projEdit1, and wires every event handler this class uses.
        /// </summary>
        public frmProject()
        {

            InitializeComponent();

        }
        private void Panel1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {

        }
        public void savelsadd()
        {

        }
        /// <summary>
        /// Runs once when the form loads, before any button is clicked, so the visibility and
        /// audit-button settings below are in place for the first click.
        /// </summary>
        private void frmProject_Load(object sender, EventArgs e)
        {
            // Uses the same title suffix as buttonItem19_Click (the bt1 button), which matches the
            // first entry in the button strip.
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(媦怴䳣摮");
            // Level is treated as a string of markers: a button stays visible only if its marker
            // appears anywhere in Level. For example, if Level holds bt4's marker but not bt6's,
            // bt4 stays and bt6 is hidden. Seven buttons are gated this way; the others in the
            // strip are never hidden here.
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("9")) == -1)
            {
                bt4.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("8")) == -1)
            {
                bt6.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("7")) == -1)
            {
                buttonItem13.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("6")) == -1)
            {
                bt7.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("0")) == -1)
            {
                bt15.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("1")) == -1)
            {
                bt8.Visible = false;
            }
            if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("3")) == -1)
            {
                bt9.Visible = false;
            }
            // Reads one value, the audited column of the project base table, for the current
            // projid; it is null when no row matches.
            object audited = GalnoRa.smDb.GetSingle(ba.mn("SELECT audited FROM 工程基础 WHERE ProjectId = '") + GalnoRa.UserInfo.projid + ba.mn("&"));
            // When no value comes back, buttonItem1 is left as the designer set it: enabled and
            // showing its designer text.
            if (audited != null)
            {
                string auditby = audited.ToString();
                // Two audited values map to one button caption, two others map to a second
                // caption, and any other value disables the button. The comparison is exact, with
                // no trimming.
                if (auditby == ba.mn("领窖") || auditby == ba.mn("墜僎"))
                {
                    buttonItem1.Text = ba.mn("男諴悧䷶");
                }
                else if (auditby == ba.mn("抡俴骆碖") || auditby == ba.mn("墚僌悧䷶"))
                {
                    buttonItem1.Text = ba.mn("男諴嘊圍");
                }
                else
                {
                    buttonItem1.Enabled = false;
                }
            }
            // The subscription is added in Load, which fires once per form instance, so the
            // handler is attached only once.
            this.projEdit1.buttonX18.TextChanged += new EventHandler(buttonX18_TextChanged);
        }
        private void buttonX18_TextChanged(object sender, EventArgs e)
        {
        }
        private void panel1_ClientSizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Wired to bt2; selects view index 4 in projEdit1.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(峡砈檀喴");
            projEdit1.Show(4);
        }

        /// <summary>
        /// Wired to bt15; shows view 1 and then refreshes the side label panel through atongji,
        /// which may hide the panel again if the summary grid is nearly empty.
        /// </summary>
        private void buttonItem14_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(馀禔袼筯");
            projEdit1.Show(1);
            atongji(GalnoRa.UserInfo.projid);
        }

        private void buttonItem17_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves focus to the bt panel that hosts projEdit1.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            bt.Focus();
        }

        /// <summary>
        /// Wired to bt14; selects view 14.
        /// </summary>
        private void buttonItem18_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(",");
            projEdit1.Show(14);
        }


        private void buttonItem22_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem24_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
        }

        private void OpenCad_Executed(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Wired to bt1; selects view 0 and restores the title that Load sets.
        /// </summary>
        private void buttonItem19_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(媦怴䳣摮");
            projEdit1.Show(0);
        }

        /// <summary>
        /// Wired to bt3; shows view 10 and then clears projEdit1.bysh, so the flag is reset after
        /// Show runs, not before.
        /// </summary>
        private void buttonItem26_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")馇禕䵧");
            projEdit1.Show(10);
            projEdit1.bysh = false;
        }
        /// <summary>
        /// Returns the height of the bt host panel, the area available to projEdit1.
        /// </summary>
        private int getHeight()
        {
            return bt.Height;
        }
        /// <summary>
        /// Returns the width of the bt host panel.
        /// </summary>
        private int getWidth()
        {
            return bt.Width;

        }
        /// <summary>
        /// Wired to bt4; shows view 11, makes the side panel's background transparent and refreshes
        /// its labels through atongji.
        /// </summary>
        private void buttonItem27_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(馀禔挹豩");
            projEdit1.Show(11);
            this.paneltx.BackColor=Color.Transparent;
            atongji(GalnoRa.UserInfo.projid);
        }

        /// <summary>
        /// Selects view 19 in projEdit1.
        /// </summary>
        private void buttonItem28_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("+妛友摓憛赩");
            projEdit1.Show(19);
       
        }

        private void CreateDll(Type t)
        {
        }
        /// <summary>
        /// Wired to bt6; selects view 2.
        /// </summary>
        private void buttonItem29_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")晓枛譩");
            projEdit1.Show(2);
        }

        /// <summary>
        /// Wired to bt7; selects view 8.
        /// </summary>
        private void buttonItem30_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")侹忧譩");
            projEdit1.Show(8);
        }

        /// <summary>
        /// Wired to bt8; selects view 7.
        /// </summary>
        private void buttonItem31_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(匭澥億掑");
            projEdit1.Show(7);
        }

        /// <summary>
        /// Wired to bt9; selects view 3.
        /// </summary>
        private void buttonItem32_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("+晕枝鋄褯赩");
            projEdit1.Show(3);
        }

        /// <summary>
        /// Selects view 12.
        /// </summary>
        private void buttonItem33_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")妝反魸");
            projEdit1.Show(12);
        }

        /// <summary>
        /// Selects view 6.
        /// </summary>
        private void buttonItem34_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")傰禕譩");
            projEdit1.Show(6);
        }

        /// <summary>
        /// Selects view 13, the same index that buttonItem2_Click_1 uses, but with a different
        /// title suffix.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(峡砈踤狯");
            projEdit1.Show(13);
        }

        /// <summary>
        /// Selects view 9, the same index that buttonItem14_Click_1 uses, but with a different
        /// title suffix.
        /// </summary>
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(峡砈暅汢");
            projEdit1.Show(9);
        }

        private void bt16_Paint(object sender, PaintEventArgs e)
        {

        }
       
        private void autoVScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void navigationPane1_Load(object sender, EventArgs e)
        {

        }

        private void navigationPanePanel5_Click(object sender, EventArgs e)
        {

        }

        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #region 按钮操作
        private void navigationPanePanel2_Click(object sender, EventArgs e)
        {

        }

        private void chartTypes_ItemClick(object sender, EventArgs e)
        {

        }

        private void buttonItem12_Click(object sender, EventArgs e)
        {
           
        }

        private void navigationPanePanel4_Click(object sender, EventArgs e)
        {

        }

        private void navigationPanePanel1_Click(object sender, EventArgs e)
        {

        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }

        private void xySelector_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {

        }


        #endregion

        private void buttonItem10_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {

        }
    

     
        private void buttonItem3_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem25_Click(object sender, EventArgs e)
        {

        }

        private void frmProject_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs before the form closes. It removes this form's entry from the shared UserInfo.tab
        /// collection and replaces UserInfo.ProjName with a fixed value, so titles built later from
        /// ProjName no longer carry this project's name.
        /// </summary>
        private void frmProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            savelsadd();
            UserInfo.tab.Remove(ba.mn("巧笊"));
            GalnoRa.UserInfo.ProjName = ba.mn("斴忹忧礊");
        }

        /// <summary>
        /// projEdit1 is anchored only top, bottom and left and sizes itself with GrowAndShrink, so
        /// anchoring alone would not follow the panel's width; this copies both dimensions on every
        /// resize of bt.
        /// </summary>
        private void bt_SizeChanged(object sender, EventArgs e)
        {
            this.projEdit1.Width = bt.Width;
            this.projEdit1.Height = bt.Height;
            
           
        }

        private void frmProject_SizeChanged(object sender, EventArgs e)
        {
        }
       

        /// <summary>
        /// Assumes bt holds at least two child controls and resizes the second one (index 1) to
        /// fill bt; with fewer than two children the indexer throws.
        /// </summary>
        private void bt_ControlAdded(object sender, ControlEventArgs e)
        {
            bt.Controls[1].Width = bt.Width;
            bt.Controls[1].Height = bt.Height;
        }

        /// <summary>
        /// Wired to buttonItem13; selects view 15.
        /// </summary>
        private void buttonItem13_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(")昹檲譩");
            projEdit1.Show(15);
        }

        /// <summary>
        /// Wired to buttonItem14; selects view 9.
        /// </summary>
        private void buttonItem14_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(馀禔惒間");
            projEdit1.Show(9);
        }

        /// <summary>
        /// Selects view 16.
        /// </summary>
        private void buttonItem15_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(妚双挹豩");
            projEdit1.Show(16);
        }

        /// <summary>
        /// Wired to buttonItem16; selects view 17.
        /// </summary>
        private void buttonItem16_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("(馀禔弃鍣");
            projEdit1.Show(17);
        }

        /// <summary>
        /// Wired to buttonItem17; selects view 18.
        /// </summary>
        private void buttonItem17_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn("讻誥輺袼筯");
            projEdit1.Show(18);
       
        }


        /// <summary>
        /// Wired to buttonItem1, the audit button; it forwards to projEdit1's buttonX18 handler
        /// with a null sender and null event args.
        /// </summary>
        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            projEdit1.buttonX18_Click(null, null);
        }
        /// <summary>
        /// Fills the four side-panel labels from the project's base row. Each label has its own
        /// guarded read, so one failing column does not stop the other labels from being filled.
        /// </summary>
        private void atongji(string projid)
        {
            // With two or fewer rows in the summary grid (for example, a grid of 2 rows), the
            // panel is hidden and no query runs; at 3 rows the labels are filled.
            if (projEdit1.yszongbiao.Rows.Count <= 2)
            {
                paneltx.Visible = false;
                return;
            }
            // projid is inserted into the statement text. An exception from the query itself, or
            // from Tables[0], is outside the try blocks and goes up to the calling click handler.
            System.Data.DataTable dt = GalnoRa.smDb.Query("select * from 工程基础 where ProjectId='" + projid + ba.mn("&")).Tables[0];
            paneltx.Visible = true;
            try
            {
                string strr = "";
                // The inner try catches a missing row (Rows[0] on an empty table) or a missing
                // column, leaving strr empty so that the placeholder below is used.
                try
                {
                    strr = dt.Rows[0][ba.mn("iŸɣ")].ToString().TrimEnd();
                }
                catch
                { }
                // Both an empty string and an end-trimmed value that ends up empty fall back to
                // the same fixed placeholder, so each label always shows some text.
                if (string.IsNullOrEmpty(strr)) strr = ba.mn("(ĩ區̭㞠");
                label1tx.Text = strr;
            }
            catch
            { }
            try
            {
                string strr = "";
                try
                {
                    strr = dt.Rows[0][ba.mn("rŠɣ")].ToString().TrimEnd();
                }
                catch
                { }
                if (string.IsNullOrEmpty(strr)) strr = ba.mn("(ĩ區̭㞠");
                label2tx.Text = strr;
            }
            catch
            { }
            try
            {
                string strr = "";
                try
                {
                    strr = dt.Rows[0][ba.mn("iŸɩ")].ToString().TrimEnd();
                }
                catch
                { }
                if (string.IsNullOrEmpty(strr)) strr = ba.mn("(ĩ區̭㞠");
                label3tx.Text = strr;
            }
            catch
            { }
            try
            {
                string strr = "";
                try
                {
                    strr = dt.Rows[0][ba.mn("rŠɩ")].ToString().TrimEnd();
                }
                catch
                { }
                if (string.IsNullOrEmpty(strr)) strr = ba.mn("(ĩ區̭㞠");
                label4tx.Text = strr;
            }
            catch
            { }
        }

        /// <summary>
        /// Wired to buttonItem2; selects view 13.
        /// </summary>
        private void buttonItem2_Click_1(object sender, EventArgs e)
        {
            this.Text = GalnoRa.UserInfo.ProjName + ba.mn(",");
            projEdit1.Show(13);
        }

        /// <summary>
        /// Wired to buttonItem3; prints one copy of whatever the selected tab supports.
        /// </summary>
        private void buttonItem3_Click_1(object sender, EventArgs e)
        {

            PrintDoc(1);
        }

        #region 打印
        /// <summary>
        /// Print header data; loadCompanyInfo fills its fields from the company and project query.
        /// </summary>
        private PrintClass p = new PrintClass();
        /// <summary>
        /// Sets projEdit1.issh to true; nothing in this form sets it back to false.
        /// </summary>
        public void setsh()
        {
            this.projEdit1.issh = true;

        }

        #region 导出excel
        /// <summary>
        /// Changes the disabled state by editing the native window style directly, so
        /// Control.Enabled does not change. Reading c.Handle creates the window handle if it does
        /// not exist yet. Example: a style of 0x18000000 becomes 0x10000000 when enabled, because
        /// only bit 0x08000000 is cleared.
        /// </summary>
        public static  void SetControlEnabled(Control c, bool enabled)
        {
            if (enabled)
            {
                SetWindowLong(c.Handle, GWL_STYLE, GetWindowLong(c.Handle, GWL_STYLE) & ~WS_DISABLED);
            }
            else
            {
                SetWindowLong(c.Handle, GWL_STYLE, GetWindowLong(c.Handle, GWL_STYLE) | WS_DISABLED);
            }
        }
        /// <summary>
        /// Forwards to projEdit1.saveysh.
        /// </summary>
        public void saveYsh()
        {
            projEdit1.saveysh();
        }

        //下载外链文件
        private string downloadfile(string filename)
        {   
            // The URL is the projtemplate base from smDb, a separator and filename. DownloadData
            // blocks the calling thread until the whole body arrives and throws on network or HTTP
            // errors. The bytes are decoded as UTF-8, whatever the server declares.
            System.Net.WebClient WebClientObj = new System.Net.WebClient();

            string url = GalnoRa.smDb.projtemplate + ba.mn("]") + filename;
            byte[] inputBytes = WebClientObj.DownloadData(url);
            string  inputString = Encoding.UTF8.GetString(inputBytes);//转换编码
            return inputString;

        }

        /// <summary>
        /// Picks the grid to export from the selected top-level tab; for the profit tab it also
        /// checks tabControl4's sub-tab.
        /// </summary>
        public void ExportXLS()
        {
            if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjYszb)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.yszongbiao);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjRgb)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.dtrengong);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjYsh)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.dgvyusuan);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjClb)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.TotalMater);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjCgb)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.clcgdata);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjJsh)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.dtjuesuanshu);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjLrfx)
            {
                // If the profit tab is selected but none of its three known sub-tabs is, nothing
                // is exported and no message is shown.
                if (projEdit1.tabControl4.SelectedTab == projEdit1.lirunfenxizong)
                {
                    GalnoRa.DaoChu.SaveAs(projEdit1.dtlirunzong);
                }
                else if (projEdit1.tabControl4.SelectedTab == projEdit1.材料利润)
                {
                    GalnoRa.DaoChu.SaveAs(projEdit1.dtliruncailiao);
                }
                else if (projEdit1.tabControl4.SelectedTab == projEdit1.tabItem5)
                {
                    GalnoRa.DaoChu.SaveAs(projEdit1.Profit_p);
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjFHB)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.clfhb);

            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjZjx)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.zjData);
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjJX)
            {
                GalnoRa.DaoChu.SaveAs(projEdit1.jx);

            }
            else
            {
                // Shown for any top-level tab that has no export mapping.
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("沪昃忬礃憀浥契拤擖勾寻"));

            }
        }

        #endregion

        #region 打印预算工具表
        /// <summary>
        /// Forwards to projEdit1.printysh; PrintDoc and printall both call it after projEdit1.refs.
        /// </summary>
        public void PrintYsh()
        {
            projEdit1.printysh();
        }
        #endregion
        #region 打印四员会审表
        /// <summary>
        /// Prints a fixed sequence in one pass, and only after the first dialog sets cha: a
        /// settings dialog, refs, the PrintYsh output, the cover dialog, then the summary grid. The
        /// last table prints only if the audit check passes. Unlike PrintDoc, the result of the
        /// SetYshShi dialog is not checked, so the sequence continues even if that dialog is
        /// dismissed.
        /// </summary>
        public void printall(int num)
        {

            chakanyusuan sz = new chakanyusuan();
            sz.ShowDialog();
            if (sz.cha)
            {
                SetYshShi ss = new SetYshShi();
                ss.ShowDialog();
                projEdit1.refs();
                PrintYsh();
                smPrint pp = new smPrint("", GalnoRa.UserInfo.projid);
                pp.ShowDialog();
                PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.yszongbiao, projEdit1.gkzbtitle.Text, true, true, true, false, ba.mn("颀窔戹譩"));
                // A null result, or a trimmed value equal to the listed state, blocks only the
                // final table; everything before it has already printed.
                object check = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.projid + ba.mn("&"));
                if (check == null || check.ToString().TrimEnd() == ba.mn("领窖"))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("该拁䲴墮氶度鄌躊厫愱騒蓀堈潈軹浐䍲\uEE00"));
                }
                else
                {
                    // installprint has to run before printy.dgvyusuan is printed, because the grid
                    // printed next is the one it prepares.
                    projEdit1.installprint();
                    PrintDataGrid.PrintDGVnew.Print_DataGridView(projEdit1.printy.dgvyusuan, projEdit1.gcming.Text + ba.mn("颇窕䱧"), true, true, true, true, ba.mn("颇窕䱧"));
                }
            }
        }
        #endregion

        /// <summary>
        /// num is the number of copies. Zero shows a message and returns, and a negative value
        /// makes every copy loop skip, so nothing is printed. The cover tab and tabItem1 are
        /// handled first and ignore num. Every other tab prints num copies in a loop.
        /// </summary>
        public void PrintDoc(int num)
        {
            if (num == 0)
            {
                DialogResult qd = MessageBoxEx.Show("" );
                return;
            }
            // The cover tab opens the smPrint dialog once, whatever num is.
            if (projEdit1.ProjEdit2.SelectedTab == projEdit1.gk)
            {//打印封面
                smPrint ssp = new smPrint(ba.mn(""), GalnoRa.UserInfo.projid);
                ssp.ShowDialog();
                return;
            }
            // The review-sheet tab prints only if the settings dialog reports sure; refs runs
            // first, so PrintYsh uses the updated settings.
            if (projEdit1.ProjEdit2.SelectedTab == projEdit1.tabItem1)
            {
                //打印会审单
                SetYshShi a = new SetYshShi();
                a.ShowDialog();
                if (a.sure)
                {
                    projEdit1.refs();
                    PrintYsh();
                }
                return;
            }
            if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjYszb)
            {
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.yszongbiao, projEdit1.gkzbtitle.Text, true, true, true, false, ba.mn("颀窔戹譩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjRgb)//打印人工表
            {
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dtrengong, projEdit1.gcming.Text + ba.mn("亹峧詩"), true, true, false, false, ba.mn("亹峧詩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjYsh)
            {
                // Users whose Level lacks the marker must pass the audit check. A null result, or
                // the listed state, shows a message and returns before any copy prints. Users who
                // have the marker skip the check.
                if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("")) == -1)
                {
                    object check = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.projid + ba.mn("&"));
                    if (check == null || check.ToString().TrimEnd() == ba.mn("领窖"))
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("该拁䲴墮氶度鄌躊厫愱騒蓀堈潈軹浐䍲\uEE00"));
                        return;
                    }
                }
                // installprint runs again before each copy. For example, num = 2 gives
                // installprint, print, installprint, print.
                for (int i = 0; i < num; i++)
                {
                    projEdit1.installprint();
                    PrintDataGrid.PrintDGVnew.Print_DataGridView(projEdit1.printy.dgvyusuan, projEdit1.gcming.Text + ba.mn("颇窕䱧"), true, true, true, true, ba.mn("颇窕䱧"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjZp)
            {
                if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("")) == -1)
                {
                    object check = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.projid + ba.mn("&"));
                    if (check == null || check.ToString().TrimEnd() == ba.mn("领窖"))
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("该拁䲴墮氶度鄌躊厫愱騒蓀堈潈軹浐䍲\uEE00"));
                        return;
                    }
                }
                for (int i = 0; i < num; i++)
                {
                    // Same as the budget tab, but with installprint3 and the printy3 grid.
                    projEdit1.installprint3();
                    PrintDataGrid.PrintDGVnew.Print_DataGridView(projEdit1.printy3.dgvyusuan3, projEdit1.gcming.Text + ba.mn("穿铰骇碕䩧"), true, true, true, true, ba.mn("穿铰骇碕䩧"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjClb)
            {
                for (int i = 0; i < num; i++)
                {
                    // The title combines the project name with the text of tabControl3's selected
                    // sub-tab.
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.TotalMater, projEdit1.gcming.Text + projEdit1.tabControl3.SelectedTab.Text, true, true, true, true, ba.mn("杓撛詩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjZm)
            {
                // Same audit gate as the budget tab, but the discount grid is printed with
                // PrintDGV, not PrintDGVnew.
                if (GalnoRa.UserInfo.Level.IndexOf(ba.mn("")) == -1)
                {
                    object check = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.projid + ba.mn("&"));
                    if (check == null || check.ToString().TrimEnd() == ba.mn("领窖"))
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("该拁䲴墮氶度鄌躊厫愱騒蓀堈潈軹浐䍲\uEE00"));
                        return;
                    }
                }
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.zhekou, projEdit1.gcming.Text + ba.mn("抛捡詩"), true, true, true, true, ba.mn("抛捡詩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjCgb)
            {
                //打印材料差价表
                if (projEdit1.tabControl5.SelectedTab == projEdit1.tabItem8)
                {
                    // tabItem8 prints clcgdata; any other sub-tab of tabControl5 prints
                    // TotalMater. Either way, the title comes from the selected sub-tab's text.
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.clcgdata, projEdit1.gcming.Text + projEdit1.tabControl5.SelectedTab.Text, true, true, true, true, ba.mn("杕撝鏄踯豩"));
                    }
                }
                else
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.TotalMater, projEdit1.gcming.Text + projEdit1.tabControl5.SelectedTab.Text, true, true, true, true, ba.mn("杕撝鏄踯豩"));
                    }
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjJsh)
            {
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dtjuesuanshu, projEdit1.gcming.Text + ba.mn("冰窕䱧"), true, true, true, true, ba.mn("冰窕䱧"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjLrfx)
            {
                // As in ExportXLS, a profit sub-tab outside the three listed ones prints nothing,
                // without a message.
                if (projEdit1.tabControl4.SelectedTab == projEdit1.lirunfenxizong)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dtlirunzong, projEdit1.gcming.Text + ba.mn("刯沣倂撓搹赩"), true, true, true, true, ba.mn("刯沣倂撓搹赩"));
                    }
                }
                else if (projEdit1.tabControl4.SelectedTab == projEdit1.材料利润)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dtliruncailiao, projEdit1.gcming.Text + ba.mn("杔撚倫溧"), true, true, true, true, ba.mn("杔撚倫溧"));
                    }
                }
                else if (projEdit1.tabControl4.SelectedTab == projEdit1.tabItem5)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.Profit_p, projEdit1.gcming.Text + ba.mn("亾峦倫溧"), true, true, true, true, ba.mn("亾峦倫溧"));
                    }
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjFHB)
            {
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.clfhb, projEdit1.gcming.Text + ba.mn("夎椺詩"), true, true, true, true, ba.mn("夎椺詩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjZjx)
            {
                // For the change tab, titles combine the project name, the comboBoxEx3 text and a
                // suffix for each sub-tab. tabItem14 and tabItem16 both print dataGridViewX5 and
                // differ only in their titles.
                if (projEdit1.tabControl8.SelectedTab == projEdit1.增减预算)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.zjData, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + "预算", true, true, true, true, projEdit1.comboBoxEx3.Text + "预算");
                    }
                }
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem14)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dataGridViewX5, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + ba.mn("乞亝敕暝闄蠯蹩"), true, true, true, true, projEdit1.comboBoxEx3.Text + ba.mn("乞亝敕暝闄蠯蹩"));
                    }
                }
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem16)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dataGridViewX5, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + ba.mn("戕嗅鏄踯豩"), true, true, true, true, projEdit1.comboBoxEx3.Text + ba.mn("戕嗅鏄踯豩"));
                    }
                }
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem17)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dataGridViewX6, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + ba.mn("墛僋䲹廧豩"), true, true, true, true, projEdit1.comboBoxEx3.Text + ba.mn("墛僋䲹廧豩"));
                    }
                }
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem18)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.dataGridViewX2, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + ba.mn("墘僊倭溥嘄抑"), true, true, true, true, projEdit1.comboBoxEx3.Text + ba.mn("墘僊倭溥嘄抑"));
                    }
                }
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem21)
                {
                    for (int i = 0; i < num; i++)
                    {
                        PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.zjzongbiao, projEdit1.gcming.Text + projEdit1.comboBoxEx3.Text + ba.mn("墚僌戹譩"), true, true, true, true, projEdit1.comboBoxEx3.Text + ba.mn("墚僌戹譩"));
                    }
                }
                //打印工程造价汇总
                else if (projEdit1.tabControl8.SelectedTab == projEdit1.tabItem22)
                {
                    // The cost-summary sub-tab calls printyshZb once and ignores num.
                    projEdit1.printyshZb();
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjJX)
            {
                for (int i = 0; i < num; i++)
                {
                    PrintDataGrid.PrintDGV.Print_DataGridView(projEdit1.jx, projEdit1.gcming.Text + ba.mn("朹榲詩"), true, true, true, true, ba.mn("朹榲詩"));
                }
            }
            else if (projEdit1.ProjEdit2.SelectedTab == projEdit1.ProjZjZB)
            {

                // Only the fengmian sub-tab of tabControl2 prints; other sub-tabs of that tab do
                // nothing.
                if (projEdit1.tabControl2.SelectedTab == projEdit1.fengmian)
                {
                    projEdit1.printyshZb();
                }

            }
            else
            {
                // Shown for any top-level tab that has no print mapping.
                DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("扙帉忭礌憁浦掽哬橑婱"));
            }
        }

        #endregion


        private void pr(string f,int num)
        {
        }


        /// <summary>
        /// Fills p with the company and project details for printing. Each field is copied inside
        /// its own try, so an empty result or a missing column leaves that field at its previous
        /// value and the remaining fields still load.
        /// </summary>
        private void loadCompanyInfo()
        {
            System.Data.DataTable dt;
            // The statement is built from CompanyId and projid, and projid is used twice; only the
            // first row of the first table is read.
            dt = GalnoRa.smDb.Query(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("$ĮȦ") + GalnoRa.UserInfo.projid + ba.mn("$ĮȦ") + GalnoRa.UserInfo.projid + ba.mn("%Ĩ")).Tables[0];
            try { p.cName = dt.Rows[0][ba.mn("fŊɢͯѤ")].ToString(); }
            catch { }
            try { p.pName = dt.Rows[0][ba.mn("uŪɢͯѤ")].ToString(); }
            catch { }
            try { p.pyusuanyuan = dt.Rows[0][""].ToString(); }
            catch { }
            // The issue date is the current local time formatted with a fixed format string, not a
            // stored value.
            try { p.pbjriqi = DateTime.Now.ToString(""); }
            catch { }
            try { p.pyouxiaoqi = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.phuxing = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.parea = dt.Rows[0][ba.mn("uťɱͧѠ")].ToString(); }
            catch { }
            try { p.paddress = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pyezhu = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pyezhujianli = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pshejishi = dt.Rows[0][""].ToString(); }
            catch { }
            // Keeps the text before the first separator. If there is no separator, IndexOf returns
            // -1 and Remove throws, which is caught, so cPhone stays unchanged.
            try { p.cPhone = dt.Rows[0][""].ToString().Remove(dt.Rows[0][""].ToString().IndexOf(ba.mn("-"))); }//联系电话
            catch { }
            try { p.pxmjinli = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pxmjlphone = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.caddress = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.psjsphone = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pzongjia = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pjiagong = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pjizhang = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pbianzhi = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pyusuanshuoming = dt.Rows[0][""].ToString(); }
            catch { }
            try
            {
                // Overwrites the pName read from the row with a single value looked up by
                // CompanyId. If that lookup returns null, ToString throws, the exception is
                // caught, and pName keeps the row's value.
                p.pName = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&")).ToString();
            }
            catch { }
            // This check is outside any try. After trimming, a blank description is replaced with
            // a fixed default text.
            if (p.pyusuanshuoming.Trim().Length == 0)
            {
                p.pyusuanshuoming = ba.mn("%Ĥȣ̢С");
            }
            try { p.cjianjie = dt.Rows[0][""].ToString(); }
            catch { }
            try { p.pbianhao = dt.Rows[0][""].ToString(); }
            catch { }

        }
    }

}
