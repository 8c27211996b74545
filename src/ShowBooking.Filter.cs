/*
 * Builds the SQL text that selects booking rows for the ShowBooking form from the state of its
 * filter controls, then starts backgroundWorker3. The single method, select, first stores the
 * requested status in st2. If UserInfo.Level contains a marker string, it picks from an
 * unrestricted family of queries. Otherwise it picks from a family that keeps only rows involving
 * the current user. Within each family, the text of comboBox1 chooses the filter column, and when
 * checkBox1 and radioButton2 are both checked six time-slot equalities are added. The finished
 * text is stored in getBooking rather than run here. A reversed date range stops the method before
 * the worker starts.
 */
namespace dranoVia
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using GalnoRa;

    public partial class ShowBooking : WinForm
    {
        /// <summary>
        /// Rebuilds getBooking from nothing on every call. The outer test picks the unrestricted or
        /// the user-scoped family, comboBox1's text picks the filter, and checkBox1 together with
        /// radioButton2 decides whether the time-slot clause is appended. Every branch repeats the
        /// same companyid and st prefix, so a change to that prefix has to be made in each branch
        /// separately. The method returns early only when a date range is needed and the start is
        /// later than the end; otherwise it ends by starting backgroundWorker3 if that worker is
        /// idle.
        /// </summary>
        private void select(string st)
        {
            // Saved before any branch or early return, so st2 always holds the most recently
            // requested status. This holds even when the date check below aborts and getBooking
            // keeps the text from an earlier call.
            this.st2 = st;
            // String.IndexOf(string) compares using the current culture and returns -1 when the
            // text is absent. The marker includes its trailing space, so a Level holding the
            // marker character followed by something other than a space does not match. When it is
            // found, the queries in this block are limited only by company and status, not by the
            // current user.
            if (UserInfo.Level.IndexOf("ㄊ ") != -1)
            {
                // The two radioButton2 cases with an empty comboBox1 are tested before the date
                // check and never read mj1 or mj2. In that mode no date range is applied and a
                // reversed range is not rejected.
                if (this.radioButton2.Checked && this.comboBox1.Text == "" && !this.checkBox1.Checked)
                {
                    // This is the widest query of this family. With CompanyId 7 and st 1 it reads
                    // select * from booking where companyid=7 and st=1. Both values are inserted
                    // unquoted and unchanged, so each must already be text that fits that position
                    // in the statement.
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st;
                }
                else if (this.radioButton2.Checked && this.comboBox1.Text == "" && this.checkBox1.Checked)
                {
                    // The time-slot clause is exact text equality on six columns: times1 and
                    // times2 both take s1, times3 takes s2, timee1 and timee2 both take e1, and
                    // timee3 takes e2. A row matches only if all six agree. An empty s1 therefore
                    // matches only rows whose times1 and times2 hold empty strings, not rows where
                    // they are null. Every control or UserInfo text passes through SqlText before
                    // being put between quotes; st, CompanyId and the date values do not.
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else if (this.comboBox1.Text == "")
                {
                    // Reached when comboBox1 is empty and radioButton2 is unchecked. If the start
                    // value is later than the end, for example one day later, a message is shown
                    // and the method returns. In that case getBooking and the worker are left
                    // untouched. Equal start and end pass this check and give a range of that
                    // single value.
                    if (this.mj1.Value > this.mj2.Value)
                    {
                        DevComponents.DotNetBar.MessageBoxEx.Show("The start date must not be later than the end date.");
                        // Returning here skips the worker start at the end of the method, so this
                        // call loads nothing new.
                        return;
                    }
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and date>=#" + this.mj1.Value + "# and date<=#" + this.mj2.Value + "# and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        // Both bounds are inclusive and written between # signs, the date literal
                        // delimiter of the Access (Jet) SQL dialect. The values become text
                        // through plain string concatenation, so the layout of the literal follows
                        // that default conversion.
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and date>=#" + this.mj1.Value + "# and date<=#" + this.mj2.Value + "#";
                    }
                }
                else if (this.comboBox1.Text == "Type")
                {
                    // Type compares txt exactly with comboBox3's text, so only rows whose txt
                    // equals the chosen entry are kept. An empty comboBox3 matches only rows whose
                    // txt is an empty string. This branch and every later branch of this family
                    // apply no date range, so mj1 and mj2 are ignored once comboBox1 names a
                    // filter.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        // The Type condition is joined by AND to the six time-slot equalities, so
                        // all seven conditions must hold for a row to be returned.
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Handler")
                {
                    // Handler filters on the toman column with an exact match to comboBox3. The
                    // Keyword branch further down also searches toman, but by substring against
                    // textBoxX2.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (toman='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (toman='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Operator")
                {
                    // Operator matches the operator column exactly. The Staff branch below
                    // searches operator by substring, together with user and filler.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (operator='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (operator='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Filler")
                {
                    // Filler matches the filler column exactly against the chosen comboBox3 entry.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (filler='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (filler='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "User")
                {
                    // User matches the user column against comboBox3's text, not against the
                    // logged-in UserInfo.UserName. In this family any user's rows can be selected.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Customer")
                {
                    // Customer compares tocustomer exactly. The Customer name branch instead looks
                    // for a typed fragment in either tocustomer or tocustomername.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocustomer='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocustomer='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Contact")
                {
                    // Contact compares tocall exactly. The Contact name branch searches a fragment
                    // across tocall, tocallname and tel.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocall='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocall='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Reason")
                {
                    // Reason keeps rows whose reason column equals comboBox3's text exactly.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (reason='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (reason='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Location")
                {
                    // Location filters on the where column. The column is written in brackets
                    // because where is an SQL keyword; without the brackets the statement would
                    // not parse.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and ([where]='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and ([where]='" + SqlText(this.comboBox3.Text) + "')";
                    }
                }
                else if (this.comboBox1.Text == "Customer name")
                {
                    // From here on the value comes from the free-text box textBoxX2 instead of
                    // comboBox3. Columns are tested with LIKE and a % on both sides, which gives a
                    // substring match. For textBoxX2 = abc, and SqlText returning abc unchanged,
                    // the clause is tocustomer like '%abc%' or tocustomername like '%abc%'. An
                    // empty box gives '%%', which matches every non-null value.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        // The OR pair stays inside parentheses so the following ANDs apply to both
                        // alternatives. AND binds tighter than OR, so without them the time-slot
                        // conditions would attach only to the tocustomername term, and tocustomer
                        // matches would slip through unfiltered.
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Phone")
                {
                    // Phone looks for the fragment anywhere in tel. For textBoxX2 = 123 it keeps
                    // tel values such as 0123 or 1234, since the match may start at any position.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tel like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tel like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Keyword")
                {
                    // Keyword tests one fragment against nine columns: txt, reason, tocustomer,
                    // tocustomername, tocall, tocallname, tel, myname and toman. A row is kept if
                    // any one of them contains the fragment. Adding a column means adding it to
                    // both the timed and untimed versions of this query.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        // Each of the nine LIKE terms calls SqlText on the same textBoxX2 text.
                        // The whole OR group is closed with a parenthesis before the time-slot
                        // ANDs, so those six equalities must hold whichever column matched.
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt like '%" + SqlText(this.textBoxX2.Text) + "%' or reason like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%' or tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%' or myname like '%" + SqlText(this.textBoxX2.Text) + "%' or toman like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt like '%" + SqlText(this.textBoxX2.Text) + "%' or reason like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%' or tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%' or myname like '%" + SqlText(this.textBoxX2.Text) + "%' or toman like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Contact name")
                {
                    // Contact name searches the fragment in tocall, tocallname or tel, so a typed
                    // phone number also finds matching rows here.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Staff")
                {
                    // Staff searches the fragment in user, operator or filler. These are the same
                    // three columns that the User, Operator and Filler branches match exactly
                    // through comboBox3.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user like '%" + SqlText(this.textBoxX2.Text) + "%' or operator like '%" + SqlText(this.textBoxX2.Text) + "%' or filler like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user like '%" + SqlText(this.textBoxX2.Text) + "%' or operator like '%" + SqlText(this.textBoxX2.Text) + "%' or filler like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Subject")
                {
                    // Subject is a substring search on txt, while Type above is an exact match on
                    // the same column.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (txt like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
                else if (this.comboBox1.Text == "Caller")
                {
                    // Caller is a substring search on the myname column using textBoxX2.
                    if (this.checkBox1.Checked && this.radioButton2.Checked)
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (myname like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                    }
                    else
                    {
                        this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (myname like '%" + SqlText(this.textBoxX2.Text) + "%')";
                    }
                }
            }
            else if (this.radioButton2.Checked && this.comboBox1.Text == "" && !this.checkBox1.Checked)
            {
                // The non-marker family limits every query to a parenthesized OR group.
                // UserInfo.UserName is compared as is with user, operator, toman, filler and
                // myname. With trailing whitespace removed (TrimEnd with an empty array strips
                // whitespace), it is compared with tocustomername, tocallname, reason, tocustomer
                // and tocall. Finally, [where] is compared with UserInfo.where. A row qualifies if
                // any of these holds. The parentheses keep company and status applied to every
                // alternative.
                this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "')";
            }
            else if (this.radioButton2.Checked && this.comboBox1.Text == "" && this.checkBox1.Checked)
            {
                // This timed version of the scope group also compares the trimmed name with tel
                // and mobile, two columns that the other scope groups in this method do not
                // include. After the group, the same six time-slot equalities as in the first
                // family are appended.
                this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tel='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or mobile='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
            }
            else if (this.comboBox1.Text == "")
            {
                // Same reversed-range guard as in the first family, reached here when comboBox1 is
                // empty and radioButton2 is unchecked. It runs before any query text is assigned.
                if (this.mj1.Value > this.mj2.Value)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("The start date must not be later than the end date.");
                    // Returning skips the worker start, so getBooking keeps the text from the
                    // previous call.
                    return;
                }
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    // The scope group comes first, then the inclusive # date range, then the time
                    // slots. All three are joined by AND, so a row must involve the current user,
                    // fall in the range and match all six slot columns.
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and date>=#" + this.mj1.Value + "# and date<=#" + this.mj2.Value + "# and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    // Scope group plus the inclusive date range only. This is the usual result for
                    // an empty comboBox1 when radioButton2 is unchecked.
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and date>=#" + this.mj1.Value + "# and date<=#" + this.mj2.Value + "#";
                }
            }
            else if (this.comboBox1.Text == "Type")
            {
                // Every branch from here joins the user scope group by AND to the same column
                // filter as the matching branch of the first family. A row must both involve the
                // current user and pass the filter. As in that family, no date range is used once
                // comboBox1 is non-empty.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    // Type inside the scope: txt must equal comboBox3's text, and the current user
                    // must appear in the scope group. The six slot equalities follow.
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Handler")
            {
                // Handler inside the scope requires toman to equal comboBox3's text. The scope
                // group already accepts toman equal to the user's own name, so choosing one's own
                // name here keeps exactly the rows where one is the handler.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (toman='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (toman='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Operator")
            {
                // Operator inside the scope requires operator to equal the chosen entry, in
                // addition to the scope group.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (operator='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (operator='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Filler")
            {
                // Filler inside the scope requires filler to equal the chosen entry, in addition
                // to the scope group.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (filler='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (filler='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "User")
            {
                // User inside the scope: choosing another person's name keeps only rows where that
                // person is the user and the current user still appears in some other scope
                // column, or [where] matches UserInfo.where.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (user='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (user='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Customer")
            {
                // Customer inside the scope requires tocustomer to equal comboBox3's text exactly.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocustomer='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocustomer='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Contact")
            {
                // Contact inside the scope requires tocall to equal comboBox3's text exactly.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocall='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocall='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Reason")
            {
                // Reason inside the scope requires reason to equal comboBox3's text exactly.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (reason='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (reason='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Location")
            {
                // Location inside the scope compares the bracketed [where] column twice. Once is
                // inside the scope group against UserInfo.where, and once here against comboBox3.
                // A row can pass the scope through its location and then still needs the chosen
                // location.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and ([where]='" + SqlText(this.comboBox3.Text) + "') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and ([where]='" + SqlText(this.comboBox3.Text) + "')";
                }
            }
            else if (this.comboBox1.Text == "Customer name")
            {
                // Customer name inside the scope: a fragment from textBoxX2 must occur in
                // tocustomer or tocustomername. Both OR groups stay parenthesized so the ANDs
                // between them hold.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Phone")
            {
                // Phone inside the scope: a substring of tel must match textBoxX2. The untimed
                // scope group here does not itself test tel.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tel like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tel like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Keyword")
            {
                // Keyword inside the scope: the nine-column substring search from the first
                // family, joined by AND to the user scope group. For the query to return a row,
                // the row must satisfy at least one term of each group.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt like '%" + SqlText(this.textBoxX2.Text) + "%' or reason like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%' or tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%' or myname like '%" + SqlText(this.textBoxX2.Text) + "%' or toman like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt like '%" + SqlText(this.textBoxX2.Text) + "%' or reason like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomer like '%" + SqlText(this.textBoxX2.Text) + "%' or tocustomername like '%" + SqlText(this.textBoxX2.Text) + "%' or tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%' or myname like '%" + SqlText(this.textBoxX2.Text) + "%' or toman like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Contact name")
            {
                // Contact name inside the scope searches the fragment in tocall, tocallname or
                // tel.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (tocall like '%" + SqlText(this.textBoxX2.Text) + "%' or tocallname like '%" + SqlText(this.textBoxX2.Text) + "%' or tel like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Staff")
            {
                // Staff inside the scope searches the fragment in user, operator or filler.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (user like '%" + SqlText(this.textBoxX2.Text) + "%' or operator like '%" + SqlText(this.textBoxX2.Text) + "%' or filler like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (user like '%" + SqlText(this.textBoxX2.Text) + "%' or operator like '%" + SqlText(this.textBoxX2.Text) + "%' or filler like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Subject")
            {
                // Subject inside the scope is a substring search on txt.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (txt like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            else if (this.comboBox1.Text == "Caller")
            {
                // Caller inside the scope is a substring search on myname. The scope group already
                // compares myname exactly with the user's name, so this narrows rows matched
                // through other scope columns.
                if (this.checkBox1.Checked && this.radioButton2.Checked)
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (myname like '%" + SqlText(this.textBoxX2.Text) + "%') and times1='" + SqlText(this.s1.Text) + "' and times2='" + SqlText(this.s1.Text) + "' and times3='" + SqlText(this.s2.Text) + "' and timee1='" + SqlText(this.e1.Text) + "' and timee2='" + SqlText(this.e1.Text) + "' and timee3='" + SqlText(this.e2.Text) + "'";
                }
                else
                {
                    this.getBooking = "select * from booking where companyid=" + UserInfo.CompanyId + " and st=" + st + " and (user='" + SqlText(UserInfo.UserName) + "' or operator='" + SqlText(UserInfo.UserName) + "' or toman='" + SqlText(UserInfo.UserName) + "' or filler='" + SqlText(UserInfo.UserName) + "' or myname='" + SqlText(UserInfo.UserName) + "' or tocustomername='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocallname='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or reason='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocustomer='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or tocall='" + SqlText(UserInfo.UserName.TrimEnd(new char[0])) + "' or [where]='" + SqlText(UserInfo.where) + "') and (myname like '%" + SqlText(this.textBoxX2.Text) + "%')";
                }
            }
            // Reached after every branch, including when comboBox1's text matches none of the
            // listed options. In that case getBooking keeps its previous text and the worker still
            // starts. BackgroundWorker.RunWorkerAsync throws InvalidOperationException while a run
            // is in progress, so when the worker is busy the new text is only stored and this call
            // starts nothing.
            if (!this.backgroundWorker3.IsBusy)
            {
                // Starts the background work on a thread-pool thread and returns at once. The new
                // getBooking value and st2 are already set before the worker begins.
                this.backgroundWorker3.RunWorkerAsync();
            }
        }
    }
}
