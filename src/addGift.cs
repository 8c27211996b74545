/*
 * Runs a dialog that creates, edits or views one gift product record. On load it fills the brand,
 * level, model, spec and unit combo boxes from lookup tables, then either picks the newest product
 * ID for the user's company or reads an existing row from smPrice. The constructor arguments set
 * mid, modi and cha, which choose the mode. Values read by LoadData, the supplier picker and the
 * reference-price box land in fields such as oldMarket and mSupplier2SelectedValue, and update
 * sends them in one cpAddMallProduct call. image shows or hides an embedded browser with the
 * product picture and resizes the form to match.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using GalnoRa;
using System.Web;
using Control = System.Windows.Forms.Control;

namespace dranoVia
{
    public partial class addGift : WinForm
    {
        /// <summary>
        /// Used for a new product: mid stays null, so the Load handler fetches the newest product
        /// ID and hides the modify button.
        /// </summary>
        public addGift()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Product ID. Every query here puts it into the SQL text as is, and it is also the input
        /// for the picture file name.
        /// </summary>
        public string mid;//材料ID
        /// <summary>
        /// True for edit mode. LoadData resets it from the row's check column, and when cha is set
        /// it decides whether the picture is shown.
        /// </summary>
        bool modi=false;
        public string mclass;//当前分类
        /// <summary>
        /// View mode: hides the add, picture and modify buttons and the keep-adding box, and reads
        /// pictures from smDb.mReadfile instead of smDb.mPhoto.
        /// </summary>
        private bool cha;
        private double oldMarket = 1d;
        private double oldProfit = 1d;

        /// <summary>
        /// 用于修改的加载
        /// </summary>
        public addGift(string s)
        {
            // Edit mode: setting mid makes the Load handler call LoadData, and modi starts as
            // true.
            mid = s;
            modi=true;
            InitializeComponent();
        }
        /// <summary>
        /// b sets view mode (cha) and md sets modi directly, in place of the fixed value the
        /// one-argument form uses.
        /// </summary>
        public addGift(string s,bool b,bool md)
        {
            modi = md;
            cha = b;
            mid = s; 
            InitializeComponent();
        }
        /// <summary>
        /// Set to 1 by the mmarket mouse-down and text handlers; read nowhere else in this class.
        /// </summary>
        int market = 0;//判断参考价格是否被改过,1为改过
        /// <summary>
        /// Opened from a supplier: mid stays null, so this runs as a new product. The supplier
        /// string is copied into the supplier box by loadmSupplier during Load.
        /// </summary>
        public addGift(string s, string mNme, double cost)//关联供应商打开这个界面
        {
            msupplier = s;
            mname = mNme; oldCost = cost;
            InitializeComponent();
        }
      
        private void buttonX1_Click(object sender, EventArgs e)
        {
           
        }
        int k = 0;
        private double oldCost = 0;
        private double oldDinge = 0;
        private string msupplier;
        private string mname;
        /// <summary>
        /// Reads the row whose ID is mid and copies each column into its control. Each read has its
        /// own try block, so a missing column or an absent row skips only that field. If the table
        /// is empty, Rows[0] throws in every block and the form stays blank.
        /// </summary>
        void LoadData()//加载原来的材料数据
        {
            System.Data.DataTable da = smDb.Query("select * from smPrice where ID='" + mid + "'").Tables[0];
          
            try
            {
                mName.Text = da.Rows[0]["mName"].ToString();
            }
            catch { }
            try
            {
                mbrand.Text = da.Rows[0]["品牌"].ToString();
            }
            catch { }
            try
            {
                mLevel.Text = da.Rows[0]["级别"].ToString();
            }
            catch { }
            try
            {
                mModel.Text = da.Rows[0]["型号"].ToString();
            }
            catch { }
            try
            {
                mSpec.Text = da.Rows[0]["mSpec"].ToString();
            }
            catch { }
            try
            {
                // The inner try keeps the stored supplier ID even when the name lookup in
                // dcCompany fails. The ID goes to mSupplier2SelectedValue, which update sends as
                // @qtSupplier.
                try
                {
                    mSupplier2.Text = smDb.GetSingle("select name from dcCompany where id=" + da.Rows[0]["供应商"] + "&").ToString()
                        .TrimEnd();
                }
                catch { }
                mSupplier2SelectedValue = da.Rows[0]["供应商"].ToString();
            }
            catch { }
        
            try
            {
                mUnitsF.Text = da.Rows[0]["数量"].ToString();
            }
            catch { }
            try
            {
                mUnitsS.Text = da.Rows[0]["数量单位"].ToString();
            }
            catch { }
            try
            {
                mBoxingF.Text = da.Rows[0]["两级包装数量"].ToString();
            }
            catch { }
            try
            {
                mBoxingS.Text = da.Rows[0]["两级包装数量单位"].ToString();
            }
            catch { }
            try
            {
                mcost.Value = Convert.ToDouble(da.Rows[0]["成本单价"]);
            }
            catch { }
            try
            {
                oldProfit = Convert.ToDouble(da.Rows[0]["参考利润"]);
            }
            catch { }
            try
            {
                oldMarket = Convert.ToDouble(da.Rows[0]["参考市场乘数"]);
            }
            catch { }
            try
            {
                mcost.Value = Convert.ToDouble(da.Rows[0]["成本单价"]);
            }
            catch { }
            try
            {
                oldProfit = Convert.ToDouble(da.Rows[0]["参考利润"]);
            }
            catch { }
            try
            {
                oldMarket = Convert.ToDouble(da.Rows[0]["参考市场乘数"]);
            }
            catch { }
            // Rebuilds the reference price from the stored multiplier and profit. Example:
            // multiplier 1.2, cost 100 and profit 1 give 1.2 × 100 / (2 − 1) = 120.
            try
            {
                mdinge.Value = oldMarket * mcost.Value / (2 - oldProfit);
            }
            catch { }

            // modi ends true only when the check column converts to Int16. A DBNull value, a
            // missing column or no row throws, and that sets it to false.
            try
            {
                modi = true;
                Convert.ToInt16(da.Rows[0]["check"]);
            }
            catch
            {
                modi = false;
            }
         
        }
     
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            update();
        }
        /// <summary>
        /// Saves the form through the cpAddMallProduct stored procedure. It returns early with a
        /// message if the name or the quantity unit is empty.
        /// </summary>
        void update()
        {
            //材料名称不能为空
            if (mName.Text.Trim() == "")
            {
                DialogResult dr = MessageBoxEx.Show("请输入礼品名称！");
                return;
            }
            if (mUnitsS.Text.Trim() == "")
            {
                DialogResult dr = MessageBoxEx.Show("请输入数量单位！");
                return;
            }
            
            #region 检查编码和流水号
            int a = smDb.GetMaxID("cpMallProducts", "nprderby");
            int cpcount = a;
            int i = 0;
            while (cpcount < i)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("材料流水号与之前重复！点击确认系统将重置流水号！");
                return;
            }
            #endregion
            // Text fields have each single quote doubled so they stay inside T-SQL string literals
            // (O'Neil becomes O''Neil). The ID, supplier, company, cost and multiplier go into the
            // string without quotes.
            string cc =
                "EXEC cpAddMallProduct @ID=" + mid + ",@qtName='" + mName.Text.Replace("'", "''") + "',@qtBrand='" + mbrand.Text.Replace("'", "''") +
                "',@qtModel='" + mModel.Text.Replace("'", "''") + 
                "',@qtSpec='" + mSpec.Text.Replace("'", "''") + "',@qtUnitsF='" + mUnitsF.Text + "',@qtUnitsS='" + mUnitsS.Text.Replace("'", "''") +
                "',@qtBoxingF='" + mBoxingF.Text.Replace("'", "''")
                + "',@qtBoxingS='" + mBoxingS.Text.Replace("'", "''") + "',@qtSupplier=" + mSupplier2SelectedValue +
                ",@qnType=" + GalnoRa.UserInfo.CompanyId + ",@qnCost=" + mcost.Value + ",@qnPrice=" + oldMarket +
                ",@qtLevel='" + mLevel.Text.Replace("'", "''") + "',@quMemo='" + ""
                + "'";
            int l = smDb.ExecuteSql(cc);
            int n = 0;
                    
            // The body returns on its first pass, so this works as a check that ExecuteSql
            // reported at least one affected row. Zero or a negative count falls through to the
            // failure message.
            while (l > n)
            {
                // With "继续添加" ticked, the form stays open and mid is reloaded from cpMallProducts
                // for the next entry; otherwise the dialog closes.
                if (checkBox1.Checked)
                {
                   
                    mid = smDb.GetSingle("select top 1 ID from cpMallProducts where qnType=" + GalnoRa.UserInfo.CompanyId +
                                         "&").ToString();
                    return;
                }
                else
                {
                    this.Close();
                    return;
                }
                }
            DialogResult q = MessageBoxEx.Show("礼品添加失败！");
        }

        private void cbdwwenzi_TextChanged(object sender, EventArgs e)
        {
            changeDanwei();
        }
        /// <summary>
        /// Builds the price-unit caption shown next to both price boxes. A count of 1 with unit 箱
        /// gives "元/箱"; a count of 12 gives "元/12箱".
        /// </summary>
        void changeDanwei()
        {
            double m = mUnitsF.Value;

            if (m == 1)
            {
                ldanwei.Text = "元/" + mUnitsS.Text;
            }
            else
            {
                ldanwei.Text = "元/" + mUnitsF.Value + mUnitsS.Text;
            }
            ldanwei2.Text = ldanwei.Text;
        }
        /// <summary>
        /// Unlike changeDanwei, this leaves out the count and updates only ldanwei, not ldanwei2.
        /// </summary>
        private void cbdwwenzi_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ldanwei.Text = "元/" + mUnitsS.Text;
        }
        private void cbdanjia_ValueChanged(object sender, EventArgs e)
        {

        }
        private void cbbanyunfei_ValueChanged(object sender, EventArgs e)
        {

        }
        private void mmarket_ValueChanged(object sender, EventArgs e)
        {

        }

        private void mmarket_MouseDown(object sender, MouseEventArgs e)
        {
            market = 1;
        }

        private void mmarket_TextChanged(object sender, EventArgs e)
        {
            market = 1;
        }

        private void labelX9_Click(object sender, EventArgs e)
        {

        }

    
        /// <summary>
        /// Binds levels with the Name and id columns, while the Load handler binds the same table
        /// by cname.
        /// </summary>
        void loadSort()
        {
            mLevel.DataSource = smDb.Query("select * from cpCateg").Tables[0];
            mLevel.DisplayMember = "Name";
            mLevel.ValueMember = "id";
        }

        void loadmSupplier()
        {
            mSupplier2.Text = msupplier;
        }
        /// <summary>
        /// Toggles the product picture. The file name is mid, "_pp_" and the encoded mid, under the
        /// mall image folder of the view-mode or normal photo root.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {

            string Id2 = smMd5.EnText(mid, "lml");

            string imgname = @"\upfiles\image\mall\" + mid + "_pp_" + Id2;
            if (cha)
            {
                image(smDb.mReadfile+imgname);
            }
            else
            {
                image(smDb.mPhoto + imgname);
            }
           

        }

        private void groupg_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Setting Text to null after binding clears the first row that the combo box would
        /// otherwise show as selected. The form then shrinks to 279 pixels high with the browser
        /// hidden, and the size limits are fixed so it cannot be resized.
        /// </summary>
        private void decailiao_Load(object sender, EventArgs e)
        {

            mbrand.DataSource = smDb.Query("select * from tmBrand where kind='礼品' and closed=0").Tables[0];
            mbrand.DisplayMember = "cname";
            mbrand.ValueMember = "cname";
            mbrand.Text = null;
            mLevel.DataSource = smDb.Query("select * from cpCateg").Tables[0];
            mLevel.DisplayMember = "cname";
            mLevel.ValueMember = "cname";
            mLevel.Text = null;
            mModel.DataSource = smDb.Query("select * from cpModel").Tables[0];
            mModel.DisplayMember = "cname";
            mModel.ValueMember = "cname";
            mModel.Text = null;
            mSpec.DataSource = smDb.Query("select * from cpSpec").Tables[0];
            mSpec.DisplayMember = "cname";
            mSpec.ValueMember = "cname";
            mSpec.Text = null;
            mUnitsS.DataSource = smDb.Query("select * from cpUnit").Tables[0];
            mUnitsS.DisplayMember = "cname";
            mUnitsS.ValueMember = "cname";
            mUnitsS.Text = null;
            webBrowser1.Visible = false;
            if (this.Height > 279)
            {
                this.Height = 279;
                this.MaximumSize = new System.Drawing.Size(604, 279);
                this.MinimumSize = new System.Drawing.Size(604, 279);
            }
          
            loadmSupplier();
            // With no ID given, mid takes the current maximum product ID for the company, and that
            // value is passed to the procedure as @ID.
            if (mid == null)
            {
                mid = smDb.GetSingle("select max(ID) tt from cpMallProducts where qnType=" + UserInfo.CompanyId + "&").ToString();
                buttonX4.Visible = false;
            }
            else
            {
                LoadData();
                buttonX1.Text = "保存";
                buttonX4.Visible = true;

            }
            if (cha)
            {
                buttonX1.Visible = false;
                buttonX3.Visible = false;
                buttonX4.Visible = false;
                // Builds the same picture path as buttonX3_Click, but always under smDb.mReadfile
                // because this branch runs only in view mode.
                string Id2 = smMd5.EnText(mid, "lml");
                string imgname = @"\upfiles\image\mall\" + mid + "_pp_" + Id2;
                if (modi)
                {
                    buttonX3.Visible = true;
                    image(smDb.mReadfile+imgname);
                }
               
                checkBox1.Visible = false;
            }
      
        }

        /// <summary>
        /// Like the add button, but first sets mid to the newest product ID for the company, so it
        /// saves against that ID and not the one the form was opened with.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            mid = smDb.GetSingle("select max(ID) tt from cpMallProducts where qnType=" + UserInfo.CompanyId + "&").ToString();
            update();
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Shows or hides the picture browser. It navigates only when showing, and grows the form
        /// to 519 pixels or shrinks it back to 279. The maximum size is changed before the height
        /// when growing, so the new height is allowed.
        /// </summary>
        void image(string s)
        {
            if (webBrowser1.Visible==false)
            {
                webBrowser1.Navigate(s);
                webBrowser1.Visible = true;
                if (this.Height < 519)
                {
                    this.MaximumSize = new System.Drawing.Size(604, 519);
                    this.Height = 519;
                }
            }
            else
            {
                webBrowser1.Visible = false;
                if (this.Height > 279)
                {
                    this.MaximumSize = new System.Drawing.Size(604, 279);
                    this.Height = 279;
                }
            }
        }
        /// <summary>
        /// Same path logic as buttonItem3_Click: under smDb.Upfile it joins a mall image folder,
        /// another upfiles mall folder and the encoded mid.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            string encryptPass = smMd5.EnText(mid, "lml");
            string key = @"\upfiles\image\mall\" + encryptPass;
            image(smDb.Upfile+@"\image\mall\" + key);
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            string encryptPass = smMd5.EnText(mid, "lml");
            string key = @"\upfiles\image\mall\" + encryptPass;
            image(smDb.Upfile + @"\image\mall\" + key);
        }

        private void mcost_TextChanged(object sender, EventArgs e)
        {
        }

   
        private void mprofit_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns the entered reference price back into a multiplier. Price 120 and cost 100 give 1
        /// + 20/120 ≈ 1.167.
        /// </summary>
        private void mdinge_ValueChanged(object sender, EventArgs e)
        {

            oldMarket =1 + (mdinge.Value-mcost.Value)/mdinge.Value;
        }

        private void mcost_ValueChanged(object sender, EventArgs e)
        {
        }

        private void mmarket_MouseLeave(object sender, EventArgs e)
        {
           
        }

     

        private void mmarket_Leave(object sender, EventArgs e)
        {
        
        }

        private void labelX6_Click(object sender, EventArgs e)
        {

        }
        
        private void mUnitsF_ValueChanged(object sender, EventArgs e)
        {
            changeDanwei();
        }

        /// <summary>
        /// Sends pop-up navigations from the picture page to a modal imgBrowser with the link, the
        /// encoded mid and a fixed key string. Cancelling stops the browser from opening its own
        /// window.
        /// </summary>
        private void webBrowser1_BeforeNewWindow(object sender, EventArgs e)
        {

            WebBrowserExtendedNavigatingEventArgs ex = e as WebBrowserExtendedNavigatingEventArgs;

            imgBrowser browerForm = new imgBrowser(ex.Url, smMd5.EnText(mid, "lml"), "gy9d337a-3b23-4103-bb29-758hd34ae177");
            browerForm.ShowDialog();

            ex.Cancel = true;
        }
    
        /// <summary>
        /// Opens the supplier picker as a modal dialog. Index 1 of setgys is taken as the ID and
        /// index 0 as the display name. If reading them throws, both previous values stay.
        /// </summary>
        private void mSupplier2_MouseClick(object sender, MouseEventArgs e)
        {

            ShowGys showGys = new ShowGys("2");
            showGys.ShowDialog();
            try
            {
                mSupplier2SelectedValue = showGys.setgys[1];
                mSupplier2.Text = (showGys.setgys[0]);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Supplier ID sent to the procedure. It is set by LoadData or the picker, and stays empty
        /// if neither runs.
        /// </summary>
        private string mSupplier2SelectedValue = "";

        private void groupg_Click_1(object sender, EventArgs e)
        {

        }
    }
}
