/*
 * A dialog that adds, views or edits one row of the mMach table, which holds name, unit, several
 * prices, a supplier and a remark. The constructor arguments pick the mode: a null mhid gives a
 * blank add form; Modi true gives an edit form with name and unit locked; Modi false with an mhid
 * hides the save button, so the form only shows the row. Loading fills the supplier list first,
 * then copies the row into the editors, then hides price fields the user's permission codes don't
 * cover. The three price editors recalculate each other, but only for the editor the user is
 * working in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls; // 输入框控件所在的命名空间
using DevComponents.Editors;

namespace dranoVia
{
    public partial class AddMach : WinForm // 基于WinForm
    {
        /// <summary>
        /// Key of the mMach row to load; null means no row is read.
        /// </summary>
        private string mhid;
        /// <summary>
        /// True makes save run an UPDATE of the loaded row; false makes it run an INSERT.
        /// </summary>
        private Boolean Modi;
        /// <summary>
        /// Leaves mhid null and Modi false, so the form opens as a blank add dialog.
        /// </summary>
        public AddMach()
        {
            InitializeComponent();
        }
        public AddMach(string mhid2, Boolean Modify)
        {
            mhid = mhid2;
            Modi = Modify;
            InitializeComponent();
        }
        // 窗口初始加载
        private void AddMach_Load(object sender, EventArgs e)
        {
            // The supplier list is bound before the row's supplier text is assigned below, so that
            // text can match a list item.
            loadmSupplier();
            if (mhid != null)
            {
                DataTable Dt = smDb.Query("Select * From mMach Where mhid=" + mhid + " ").Tables[0];
                // Each field has its own try, so a missing row, a missing column or a value that
                // won't convert skips only that field and leaves its default.
                try
                {
                    mName.Text = Dt.Rows[0]["mName"].ToString();
                }
                catch
                {
                }
                try
                {
                    mUnit.Text = Dt.Rows[0]["mUnit"].ToString();
                }
                catch
                {
                }
                try
                {
                    mPrice.Value = Convert.ToDouble(Dt.Rows[0]["mPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    mProfit.Value = Convert.ToDouble(Dt.Rows[0]["mProfit"].ToString());
                }
                catch
                {
                }
                try
                {
                    mDePrice.Value = Convert.ToDouble(Dt.Rows[0]["mDePrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    mRemPrice.Value = Convert.ToDouble(Dt.Rows[0]["mRemPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    mSupplier.Text = Dt.Rows[0]["mSupplier"].ToString();
                }
                catch
                {
                }
                try
                {
                    mReMark.Text = Dt.Rows[0]["mReMark"].ToString();
                }
                catch
                {
                }
            }
            else
                mSupplier.Text = null;
            if (Modi == true)
            {
                buttonX1.Text = "保存";
                this.mName.Enabled = false;
                this.mUnit.Enabled = false;
            }
            else if(Modi==false && mhid != null)
            {
                buttonX1.Visible = false;
            }
            // A permission counts as granted when its code appears anywhere in the Level string;
            // IndexOf returning -1 means absent.
            if (UserInfo.Level.IndexOf("A0055001131") == -1)
            {
                labelX3.Visible = false;
                mPrice.Visible = false; // 进价
            }
            if (UserInfo.Level.IndexOf("A0055001141") == -1)
            {
                mProfit.Visible = false; // 点价利润
                labelX4.Visible = false;
                labelX8.Visible = false;
            }
            if (UserInfo.Level.IndexOf("A0055001151") == -1)
            {
                labelX6.Visible = false;
                mRemPrice.Visible = false; // 固定价
            }
        }
        // 填充供应商信息
        private void loadmSupplier()
        {
            // Names are shown and IDs are the values, but save writes mSupplier.Text, which is the
            // displayed name.
            mSupplier.DataSource = smDb.Query("Select * From mSupplier  ").Tables[0];
            mSupplier.DisplayMember = "mSupplierName";
            mSupplier.ValueMember = "mSupplierID";
        }
        // 取消按钮
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // 保存按钮
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (Modi == false) // 添加
            {
                string sqlStr = "Insert Into mMach (mName,mUnit,mPrice,mProfit,mDePrice,mRemPrice,mSupplier,mReMark) Values (";
                // Single quotes in text fields are doubled; the numeric values are written inside
                // quotes using their default string form.
                sqlStr += "'" + mName.Text.Replace("'", "''") + "','" + mUnit.Text.Replace("'", "''") + "','" + mPrice.Value + "','" + mProfit.Value + "','";
                sqlStr += mDePrice.Value + "','" + mRemPrice.Value + "','" + mSupplier.Text.Replace("'", "''") + "','" + mReMark.Text.Replace("'", "''") + "')";
                // A row count of zero or less is treated as failure, and the dialog stays open so
                // the input is kept.
                int I = smDb.ExecuteSql(sqlStr);
                if (I <= 0)
                {
                    MessageBox.Show("保存数据时发生错误！");
                    return;
                }
                this.Close();
            }
            else
            {
                string sqlStr = "Update mMach Set mPrice='" + mPrice.Value + "',mProfit='";
                sqlStr += mProfit.Value + "',mDePrice='" + mDePrice.Value + "',mRemPrice='" + mRemPrice.Value + "',";
                sqlStr += "mSupplier='" + mSupplier.Text.Replace("'", "''") + "',mReMark='" + mReMark.Text.Replace("'", "''") + "' Where mhid=" + mhid + " ";
                // The update's result is not checked; the form closes either way.
                smDb.ExecuteSql(sqlStr);
                this.Close();
            }
        }
        // 在点价利润的输入框发生输入事件的处理
        private void mProfit_ValueChanged(object sender, EventArgs e)
        {
            // The Focused check limits recalculation to the user's own edits, so the mDePrice
            // value set here does not set off the mDePrice handler.
            if (mProfit.Focused == true)
            {
                // Sale price from cost and margin percent, for example a cost of 80 and a profit
                // of 20 gives 80 / 80 * 100 = 100.
                mDePrice.Value = mPrice.Value / (100 - mProfit.Value) * 100;
            }
        }
        // 在进价的输入框发生输入事件的处理
        private void mPrice_ValueChanged(object sender, EventArgs e)
        {
            if (mPrice.Focused == true)
            {
                mDePrice.Value = mPrice.Value / (100 - mProfit.Value) * 100;
            }
        }
        // 在点价的输入框发生输入事件的处理
        private void mDePrice_ValueChanged(object sender, EventArgs e)
        {
            if (mDePrice.Focused == true)
            {
                mRemPrice.Value = mDePrice.Value;
                // The inverse of the margin formula: a cost of 80 and a price of 100 gives (100 -
                // 80) / 100 * 100 = 20.
                mProfit.Value = (mDePrice.Value - mPrice.Value) / mDePrice.Value * 100;
            }
        }
        private void labelX7_Click(object sender, EventArgs e)
        {
        }
    }
}
