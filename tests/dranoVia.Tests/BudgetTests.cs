/*
 * Drives the budget and quota screens: forms are built with the arguments their callers pass,
 * controls are filled by name, handlers are run through FormDriver, and results are read from the
 * forms' tables or from smDb. One FreshDatabase serves every test in the class, so rows one test
 * writes stay for the next. Each test therefore works under its own library name or project key,
 * and checks such as Assert.Single rely on no other test writing that key.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Budget and quota: the quota libraries and quotas (dingegxz, dinge), the templates (AddMoban) and picking their rows into a budget.</summary>
    public class BudgetTests : IClassFixture<FreshDatabase>
    {
        public BudgetTests(FreshDatabase db)
        {
            Login.Check("admin", "admin");
        }

        /// <summary>
        /// Fills a dingegxz list and returns its table. After the load, Windows messages are pumped
        /// until backgroundWorker1 is idle, and then DoWork is run on this thread, so the table is
        /// read after one finished fill.
        /// </summary>
        static DataTable Listed(dingegxz list)
        {
            Click(list, "dinge_Load");
            while (Get<System.ComponentModel.BackgroundWorker>(list, "backgroundWorker1").IsBusy) Application.DoEvents();
            Click(list, "backgroundWorker1_DoWork");
            return list.table;
        }

        [Fact]
        public void LibraryAndQuotaAreAddedAndDingegxzListsThemAndTheChangedPrice()
        {
            ModeKu ku = new ModeKu();
            Get<Control>(ku, "name").Text = "装饰库";
            Click(ku, "buttonX1_Click");

            // Built with a library name, AddDeG adds a quota to it; built with a taskCode and
            // false, as below, it edits that quota.
            AddDeG add = new AddDeG("装饰库");
            Get<Control>(add, "code").Text = "ZS-01";
            Get<Control>(add, "shortname").Text = "铺地砖";
            Get<DevComponents.Editors.DoubleInput>(add, "price").Value = 88.5;
            Click(add, "buttonX1_Click");

            // A new list reads the library back: its combo must offer the new library, and its
            // table must hold exactly the one quota saved above.
            dingegxz list = new dingegxz("装饰库", "", "");
            DataTable dt = Listed(list);
            Assert.Contains("装饰库", ((DataTable)Get<ComboBox>(list, "comboBoxEx1").DataSource).Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
            Assert.Single(dt.Rows);
            Assert.Equal("铺地砖", dt.Rows[0]["shortname"]);

            // The edit loads the stored code, the price goes from 88.5 to 95, and a freshly loaded
            // list must show 95.
            AddDeG edit = new AddDeG(dt.Rows[0]["taskCode"].ToString(), false);
            Click(edit, "AddDeG_Load");
            Assert.Equal("ZS-01", Get<Control>(edit, "code").Text);
            Get<DevComponents.Editors.DoubleInput>(edit, "price").Value = 95;
            Click(edit, "buttonX1_Click");
            Assert.Equal(95.0, Convert.ToDouble(Listed(new dingegxz("装饰库", "", "")).Rows[0]["price"]));
        }

        [Fact]
        public void QuotaWithoutNameIsNotSaved()
        {
            // Nothing is filled in, so the save must leave no taskCode row for this library.
            AddDeG add = new AddDeG("空名库");
            ClickAnswered(add, "buttonX1_Click");
            Assert.Null(smDb.GetSingle("select taskCode from taskCode where kqdw='空名库'"));
        }

        [Fact]
        public void QuotaDeletedInDingeLeavesTheListUnlessCancelledOrAudited()
        {
            // Two quotas of library 删库: 甲 (id 11) is unaudited, and 乙 (id 12) has ysh2 'true',
            // which makes it the audited one.
            smDb.ExecuteSql("insert into tab_dinge(id,gid,companyid,p_id,deleted,ysh,ysh2,start_time,end_time,dname) values(11,11,10000,'删库','0','','','','','甲'),(12,12,10000,'删库','0','','true','','','乙')");
            dinge list = new dinge("删库", "", "");
            Click(list, "dinge_Load");
            while (Get<System.ComponentModel.BackgroundWorker>(list, "backgroundWorker1").IsBusy) Application.DoEvents();
            Click(list, "backgroundWorker1_DoWork");
            Click(list, "backgroundWorker1_RunWorkerCompleted");
            // Reruns the query and sorts the names, so the checks do not depend on the grid's row
            // order.
            Func<string[]> names = () =>
            {
                Click(list, "backgroundWorker1_DoWork");
                return list.table.Rows.Cast<DataRow>().Select(r => r["dname"].ToString()).OrderBy(x => x).ToArray();
            };
            Assert.Equal(new[] { "乙", "甲" }, names());

            // Row 0 with the confirmation answered false: cancelled, so both names stay.
            Set(list, "iRows", 0);
            ClickAnswered(list, "删除定额ToolStripMenuItem_Click", false);
            Assert.Equal(new[] { "乙", "甲" }, names());

            // Row 1 is 乙, the audited quota; it stays even with the confirmation accepted.
            Set(list, "iRows", 1);
            ClickAnswered(list, "删除定额ToolStripMenuItem_Click");
            Assert.Equal(new[] { "乙", "甲" }, names());

            // Row 0 accepted removes 甲; any worker run the delete starts is awaited before the
            // last read.
            Set(list, "iRows", 0);
            ClickAnswered(list, "删除定额ToolStripMenuItem_Click");
            while (Get<System.ComponentModel.BackgroundWorker>(list, "backgroundWorker1").IsBusy) Application.DoEvents();
            Assert.Equal(new[] { "乙" }, names());
        }

        [Fact]
        public void MachineAddedInAddDesMachineDialogShowsInItsMachineGrid()
        {
            AddMach am = new AddMach();
            am.Show();
            Get<Control>(am, "mName").Text = "JS500 搅拌机";
            ClickAnswered(am, "buttonX1_Click");
            AddDe de = new AddDe(31);
            // The callback sees the forms opened during the click and acts only on the visible
            // machCenter. It points iRows at the JS500 搅拌机 row, runs the menu handler and closes
            // the form.
            ClickAnswered(de, "添加ToolStripMenuItem_Click", f =>
            {
                if (!(f is machCenter) || !f.Visible) return;
                Set(f, "iRows", Array.IndexOf(Column(f, "dataGridViewX1", "MachName"), "JS500 搅拌机"));
                Click(f, "加入定额ToolStripMenuItem_Click");
                f.Close();
            });
            Assert.Contains(Get<DataGridView>(de, "mach").Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "JS500 搅拌机"));
        }

        [Fact]
        public void QuoteTemplateIsSavedOfferedByTypeAndItsCheckedRowsGoIntoTheBudget()
        {
            // A type-2 template keyed P1001-报价; its two rows are then inserted straight into
            // yss_head under that key.
            AddMoban mb = new AddMoban("P1001-报价", 2);
            Click(mb, "AddMoban_Load");
            Get<Control>(mb, "mingcheng").Text = "两居室报价";
            Click(mb, "buttonX2_Click");
            smDb.ExecuteSql("insert into yss_head(projid,px,xiangmubianhao,xmmc,danwei,sl) values('P1001-报价','1','B-1','墙面乳胶漆','㎡',40),('P1001-报价','2','B-2','地面砖','㎡',25)");

            // The type-2 list offers the template by name, and confirming its first row gives the
            // key in sid. A type-1 list must stay empty.
            ys quotes = new ys("P1001", "", 2);
            Click(quotes, "ys_Load");
            DataGridView g = Get<DataGridView>(quotes, "dataGridViewX1");
            Assert.Equal("两居室报价", g.Rows[0].Cells["名称"].Value);
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(quotes, "buttonX1_Click");
            Assert.False(quotes.isCancel);
            Assert.Equal("P1001-报价", quotes.sid);

            ys budgets = new ys("P1001", "", 1);
            Click(budgets, "ys_Load");
            Assert.Equal(0, Get<DataGridView>(budgets, "dataGridViewX1").Rows.Count);

            // gs starts with one row. m3 loads the template and only B-2 is ticked; every change
            // to m3's label1 text runs gs's label1_TextChanged. Afterwards gs holds 2 rows, with
            // the picked one at index 1.
            GaiSuanDe2 gs = new GaiSuanDe2();
            gs.dgvyusuan.Rows.Add();
            MoBan3 m3 = new MoBan3(quotes.sid);
            Set(gs, "m3", m3);
            m3.label1.TextChanged += (s, e) => Click(gs, "label1_TextChanged");
            m3.CreateControl();
            Click(m3, "MoBan_Load");
            m3.dgvyusuan.Rows[1].Cells["选"].Value = true;
            Click(m3, "buttonX1_Click");
            Assert.Equal(2, gs.dgvyusuan.Rows.Count);
            Assert.Equal("地面砖", gs.dgvyusuan.Rows[1].Cells["dName"].Value);
            Assert.Equal("B-2", gs.dgvyusuan.Rows[1].Cells["SortName"].Value);
        }

        [Fact]
        public void OverviewLibraryMadeInGaisuanDKIsPickedInMoBanEditAndRenamed()
        {
            // The type-4 library made here is the first row MoBanEdit lists. Its moid opens
            // GaisuanDK with the stored name, and saving renames the sm_moban row with that id.
            GaisuanDK dk = new GaisuanDK();
            Get<Control>(dk, "mingcheng").Text = "别墅概算";
            Click(dk, "buttonX1_Click");

            MoBanEdit mo = new MoBanEdit("", 4);
            Click(mo, "ys_Load");
            DataGridView g = Get<DataGridView>(mo, "dataGridViewX1");
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(mo, "buttonX1_Click");
            Assert.False(mo.isCancel);

            GaisuanDK rename = new GaisuanDK(mo.moid);
            Assert.Equal("别墅概算", Get<Control>(rename, "mingcheng").Text);
            Get<Control>(rename, "mingcheng").Text = "别墅概算二";
            Click(rename, "buttonX1_Click");
            Assert.Equal("别墅概算二", smDb.GetSingle("select mingcheng from sm_moban where id=@p0", mo.moid));
        }
    }
}
