/*
 * A dialog for creating or editing one record made of a name, a number, two flags and nine text
 * slots s1 to s9. The parameterless constructor starts a new record under a freshly generated key.
 * The two-argument constructor loads the row for a given key into the controls, and its flag
 * decides whether the confirm button is relabelled or hidden. buttonX1_Click chooses between two
 * statements by checking the button's text, and it builds each one from the current control
 * values. Each slot is filled by clicking it, which opens a MulterUser dialog and copies back its
 * selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;

namespace dranoVia
{
    public partial class lcleixinTJ : Office2007Form
    {
        /// <summary>
        /// Record key. It comes from the timestamp in the parameterless constructor or from the
        /// caller in the other one, and it is used by the load query and by the relabelled-button
        /// branch of buttonX1_Click.
        /// </summary>
        private string @add = GalnoRa.Jm.DE1("");
        string kid;
        public lcleixinTJ()
        {
            InitializeComponent();
            Random rnd = new Random();
            // The format gives 14 digits. Random.Next excludes its upper bound, so 1000 to 9998 is
            // appended and the key always has 18 characters.
            string currDateTime = DateTime.Now.ToString("yyyyMMddHHmmss"); //当前时间
            currDateTime = currDateTime + rnd.Next(1000, 9999).ToString();
            this.add = currDateTime;
        }
        public lcleixinTJ(string kid,Boolean cha)
        {
            InitializeComponent();
            this.add = kid;
            // buttonX1_Click later compares the button text with this same label to pick its
            // statement. When cha is true, the button is hidden, so the form can only be
            // cancelled.
            if (!cha)
            {
                this.buttonX1.Text = GalnoRa.Jm.DE1("俬搸");
            }
            else
            {
                this.buttonX1.Visible = false;
            }
            // The query runs outside any try, so its failures propagate. An empty result makes
            // each Rows[0] access below throw, and that is caught per field, so each control keeps
            // its designer default.
            DataTable dt = GalnoRa.smDb.Query(GalnoRa.Jm.DE1("") + SqlText(this.add) + GalnoRa.Jm.DE1("&")).Tables[0];
            try
            {
                // Only this field is trimmed at both ends; the s1 to s9 values below lose trailing
                // spaces only.
                this.leixing.Text = dt.Rows[0][GalnoRa.Jm.DE1("")].ToString().Trim();
            }
            catch
            {

            }
            try { this.xu.Value = Convert.ToInt32(dt.Rows[0][GalnoRa.Jm.DE1("zŴ")]); }
            catch { }
            // A DBNull value makes Convert.ToInt32 throw, and the exception is swallowed, leaving
            // the box checked as set in the designer. Any nonzero number gives true.
            try { this.duanxin.Checked = Convert.ToBoolean(Convert.ToInt32(dt.Rows[0][GalnoRa.Jm.DE1("")])); }
            catch { }
            try { this.checkBoxX1.Checked = Convert.ToBoolean(Convert.ToInt32(dt.Rows[0][GalnoRa.Jm.DE1("gűɮͧѯ")])); }
            catch { }
            try { this.s1.Text = dt.Rows[0][GalnoRa.Jm.DE1("qİ")].ToString().TrimEnd(); }
            catch { }
            try { this.s2.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĳ")].ToString().TrimEnd(); }
            catch { }
            try { this.s3.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĲ")].ToString().TrimEnd(); }
            catch { }
            try { this.s4.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĵ")].ToString().TrimEnd(); }
            catch { }
            try { this.s5.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĴ")].ToString().TrimEnd(); }
            catch { }
            try { this.s6.Text = dt.Rows[0][GalnoRa.Jm.DE1("qķ")].ToString().TrimEnd(); }
            catch { }
            try { this.s7.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĶ")].ToString().TrimEnd(); }
            catch { }
            try { this.s8.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĹ")].ToString().TrimEnd(); }
            catch { }
            try { this.s9.Text = dt.Rows[0][GalnoRa.Jm.DE1("qĸ")].ToString().TrimEnd(); }
            catch { }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. Null stays null, and concatenation then adds
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (buttonX1.Text == GalnoRa.Jm.DE1("俬搸"))
            {
                // Check boxes are written as 1 or 0 by Convert.ToInt32. The key in add is appended
                // last, and the return keeps the second statement from also running.
                GalnoRa.smDb.ExecuteSql(GalnoRa.Jm.DE1("") + Convert.ToInt32(checkBoxX1.Checked) + GalnoRa.Jm.DE1("") + xu.Value + GalnoRa.Jm.DE1("") + SqlText(leixing.Text) + GalnoRa.Jm.DE1("") + Convert.ToInt32(duanxin.Checked) + GalnoRa.Jm.DE1("!ĩɷ̲пԦ") + SqlText(s1.Text) + GalnoRa.Jm.DE1("!ĩɷ̱пԦ") + SqlText(s2.Text) + GalnoRa.Jm.DE1("!ĩɷ̰пԦ") + SqlText(s3.Text) + GalnoRa.Jm.DE1("!ĩɷ̷пԦ") + SqlText(s4.Text) + GalnoRa.Jm.DE1("!ĩɷ̶пԦ") + SqlText(s5.Text) + GalnoRa.Jm.DE1("!ĩɷ̵пԦ") + SqlText(s6.Text) + GalnoRa.Jm.DE1("!ĩɷ̴пԦ") + SqlText(s7.Text) + GalnoRa.Jm.DE1("!ĩɷ̻пԦ") + SqlText(s8.Text) + GalnoRa.Jm.DE1("!ĩɷ̺пԦ") + SqlText(s9.Text) + GalnoRa.Jm.DE1("") + SqlText(add) + GalnoRa.Jm.DE1("&"));
                return;
            }
            // Reached whenever the button still has its designer label, as after the parameterless
            // constructor. This statement does not include add, and the flags again become 1 or 0,
            // here through Convert.ToInt16.
            GalnoRa.smDb.ExecuteSql(GalnoRa.Jm.DE1("") + Convert.ToInt16(checkBoxX1.Checked)+GalnoRa.Jm.DE1("$ĮȦ") + xu.Value + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(leixing.Text) + GalnoRa.Jm.DE1("$ĮȦ") + Convert.ToInt32(duanxin.Checked) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s1.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s2.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s3.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s4.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s5.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s6.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s7.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s8.Text) + GalnoRa.Jm.DE1("$ĮȦ") + SqlText(s9.Text) + GalnoRa.Jm.DE1("$ĢȨ"));
        }

        private void AddBu_Load(object sender, EventArgs e)
        {

        }

        private void s1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks until MulterUser closes. A null setUser leaves the existing text
        /// untouched, so cancelling the picker keeps the old value. The eight handlers below repeat
        /// this for their own box.
        /// </summary>
        private void s1_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s1.Text = ms.setUser;
            }
        }

        private void s2_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s2.Text = ms.setUser;
            }
        }

        private void s3_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s3.Text = ms.setUser;
            }
        }

        private void s4_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s4.Text = ms.setUser;
            }
        }

        private void s5_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s5.Text = ms.setUser;
            }
        }

        private void s6_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s6.Text = ms.setUser;
            }
        }

        private void s7_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s7.Text = ms.setUser;
            }
        }

        private void s8_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s8.Text = ms.setUser;
            }
        }

        private void s9_MouseDown(object sender, MouseEventArgs e)
        {
            MulterUser ms = new MulterUser();
            ms.ShowDialog();
            if (ms.setUser != null)
            {
                s9.Text = ms.setUser;
            }
        }

    }
}
