/*
 * Drives the ledger screens against a fresh database: vouchers in AddPz, ShowPz and Pinzheng,
 * subjects in addkemu, ledger entries in AddZhangye_Qi and Showjhfk, and asset payments in
 * addGudingzj. Each test writes through one screen's save handler, then reads the result back
 * through a list screen or straight from the database. The forms are never shown; their handlers
 * are called by name through FormDriver. NewVoucher saves one voucher and returns its id, and
 * ShowPzList runs ShowPz's worker body in place and returns the table it fills.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The ledger screens: vouchers, subjects, ledger entries and the fixed-asset payments.</summary>
    public class LedgerTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance per test, so this login runs before each one; a null result
        /// is what the tests take as a successful login.
        /// </summary>
        public LedgerTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        /// <summary>
        /// Loads the form, fills business type, document number and summary, saves through
        /// buttonX1_Click and returns the id the save leaves in the form's id field.
        /// </summary>
        static string NewVoucher(string zy, string dh, string bz)
        {
            AddPz a = new AddPz();
            Click(a, "AddPz_Load");
            Get<ComboBoxEx>(a, "zy").Text = zy;
            Get<TextBoxX>(a, "dh").Text = dh;
            Get<TextBoxX>(a, "bz").Text = bz;
            Click(a, "buttonX1_Click");
            return Get<string>(a, "id");
        }

        /// <summary>
        /// The DoWork body is called directly with null arguments, so it finishes on this thread
        /// before dt is read; the range from yesterday to now covers vouchers made during the test.
        /// </summary>
        static DataTable ShowPzList()
        {
            ShowPz s = new ShowPz();
            Get<DateTimeInput>(s, "startt").Value = DateTime.Now.AddDays(-1);
            Get<DateTimeInput>(s, "endt").Value = DateTime.Now;
            Call(s, "backgroundWorker1_DoWork", null, null);
            return Get<DataTable>(s, "dt");
        }

        [Fact]
        public void VoucherOfAddPzIsListedByShowPzAndItsDocumentNumberReplacedOnEdit()
        {
            string id = NewVoucher("付", "D-1", "房租");

            // Selecting by voucher number picks the new voucher out of any others; a voucher not
            // yet posted reads 未过帐.
            DataRow r = ShowPzList().Select("凭证号='" + id + "'")[0];
            Assert.Equal("D-1", r["单据号"]);
            Assert.Equal("付", r["业务类型"]);
            Assert.Equal("房租", r["摘要"]);
            Assert.Equal("未过帐", r["过账标志"]);

            // The (id, false) constructor loads the saved voucher for editing; saving must change
            // that row rather than add one, which the single match below checks, and ticking gzbz
            // shows as 已过帐.
            AddPz edit = new AddPz(id, false);
            Click(edit, "AddPz_Load");
            Assert.Equal("房租", Get<TextBoxX>(edit, "bz").Text);
            Get<TextBoxX>(edit, "dh").Text = "D-2";
            Get<CheckBoxX>(edit, "gzbz").Checked = true;
            Click(edit, "buttonX1_Click");

            DataRow[] rows = ShowPzList().Select("凭证号='" + id + "'");
            Assert.Single(rows);
            Assert.Equal("D-2", rows[0]["单据号"]);
            Assert.Equal("已过帐", rows[0]["过账标志"]);
        }

        [Fact]
        public void PinzhengListsTheVouchersOfItsDocumentAndHandsBackTheOneChosen()
        {
            // Two vouchers on different documents; only the WL-7 one may appear in the list.
            string id = NewVoucher("收", "WL-7", "货款");
            NewVoucher("转", "WL-8", "别的单据");

            Pinzheng p = new Pinzheng("WL-7");
            // ins sets pz before Load; pz keeps that value until a row is double-clicked and then
            // holds the chosen voucher's id.
            p.ins("旧凭证");
            Click(p, "Pinzheng_Load");
            DataGridViewX grid = Get<DataGridViewX>(p, "dataGridViewX1");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("旧凭证", p.pz);

            // Row 0 is the only row listed, so the double click chooses the voucher saved above.
            Call(p, "dataGridViewX1_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal(id, p.pz);
        }

        [Fact]
        public void SubjectAddedInAddkemuIsFoundByTheLedgerAndPickedInSelectMode()
        {
            addkemu k = new addkemu();
            Get<TextBoxX>(k, "mxid").Text = "1001";
            Get<TextBoxX>(k, "mingcheng").Text = "库存现金";
            Click(k, "buttonX1_Click");

            // shownzhangye.buttonX1_Click looks the subject's number up by its name.
            Assert.Equal("1001", smDb.GetSingle("select mxid from km_main where mingcheng='库存现金' and compid='" + UserInfo.CompanyId + "'").ToString());

            // The true argument opens the list in select mode, where a double click fills ke from
            // the row and sets DialogResult to OK.
            addkemu pick = new addkemu(true);
            Click(pick, "addkemu_Load");
            Call(pick, "dataGridViewX1_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal("库存现金", pick.ke.mingcheng);
            Assert.Equal(DialogResult.OK, pick.DialogResult);
        }

        [Fact]
        public void LedgerEntryIsSavedEditedAndListedUnderItsType()
        {
            // Saves an entry of type 研究员领取奖励 with 300 received; uid is the key the save leaves on
            // the form.
            AddZhangye_Qi q = new AddZhangye_Qi();
            Get<ComboBoxEx>(q, "field").SelectedItem = "研究员领取奖励";
            Get<TextBoxX>(q, "comname").Text = "甲公司";
            Get<DoubleInput>(q, "shouci").Value = 300;
            Click(q, "buttonX1_Click");
            string uid = Get<string>(q, "uid");

            // Reloading by uid proves what was saved; ws is then set to 50 and saved over the same
            // entry.
            AddZhangye_Qi edit = new AddZhangye_Qi(uid, false);
            Click(edit, "AddZhangye_Load");
            Assert.Equal("研究员领取奖励", Get<ComboBoxEx>(edit, "field").Text);
            Assert.Equal(300.0, Get<DoubleInput>(edit, "shouci").Value);
            Get<DoubleInput>(edit, "ws").Value = 50;
            Click(edit, "buttonX1_Click");

            // The list opened with 研究员 and the entry's type shows that one entry with its edited
            // ws, while a list for 总公司领取奖励 shows none.
            Showjhfk list = new Showjhfk("研究员");
            list.ins("研究员领取奖励");
            Click(list, "Showjhfk_Load");
            DataGridViewX grid = Get<DataGridViewX>(list, "dataGridViewX1");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("甲公司", grid.Rows[0].Cells["comname"].Value);
            Assert.Equal(50.0, Convert.ToDouble(grid.Rows[0].Cells["ws"].Value));

            list = new Showjhfk();
            list.ins("总公司领取奖励");
            Click(list, "Showjhfk_Load");
            Assert.Equal(0, Get<DataGridViewX>(list, "dataGridViewX1").Rows.Count);
        }

        [Fact]
        public void AssetPaymentsAreAddedThenChangedInPlace()
        {
            addGudingzj a = new addGudingzj();
            // The first argument is the payment id; this call adds a payment of 1200 for asset 1
            // and must return true.
            Assert.True((bool)Call(a, "add2", "1", "1", "2026-03-01", "1200", "", "现金", "张三", "李四", "首付", "王五"));
            // datab reloads the grid with the payments of asset 1.
            Call(a, "datab", "1");
            DataGridViewX grid = Get<DataGridViewX>(a, "dataGridViewX1");
            DataGridViewRow row = grid.Rows[0];
            // The names the rest of addGudingzj reads its rows by.
            Assert.Equal(1200.0, Convert.ToDouble(row.Cells[ba.mn("nŪɬͤ")].Value));
            Assert.Equal("2026-03-01", row.Cells[ba.mn("vŪɳͨ")].Value);
            Assert.Equal("现金", row.Cells[ba.mn("方式")].Value);

            string id = row.Cells[ba.mn("kť")].Value.ToString();
            // Passing the id read from the grid makes add2 change that payment; one row with 1000
            // afterwards shows it was updated and not added.
            Assert.True((bool)Call(a, "add2", id, "1", "2026-03-02", "1000", "", "转账", "张三", "李四", "首付", "王五"));
            Call(a, "datab", "1");
            Assert.Single(((DataTable)grid.DataSource).Rows);
            Assert.Equal(1000.0, Convert.ToDouble(grid.Rows[0].Cells[ba.mn("nŪɬͤ")].Value));
        }

        [Fact]
        public void PaidAmountOfAnAssetSumsAllItsPayments()
        {
            // One asset with id 7001 and two payments whose gid is that id as text.
            smDb.ExecuteSql("insert into gudingzj(id, 编码, guDingId, 名称, 企业id) values(7001, 7001, 'G7001', '叉车', 10000)");
            smDb.ExecuteSql("insert into gudingfk(id, gid, xuhao, riqi, jine) values(7001, '7001', '0', '2026-01-05', 100)");
            smDb.ExecuteSql("insert into gudingfk(id, gid, xuhao, riqi, jine) values(7002, '7001', '1', '2026-02-05', 50)");
            addGudingzj a = new addGudingzj("7001", true);
            Click(a, "addGuding_Load");
            // yuanzhi must show the sum of the asset's payments: 100 + 50 = 150.
            Assert.Equal(150.0, Get<DoubleInput>(a, "yuanzhi").Value);
        }
    }
}
