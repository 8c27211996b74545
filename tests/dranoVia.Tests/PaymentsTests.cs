/*
 * Drives the payment and account screens by calling their event handlers by name, against the
 * database that the FreshDatabase fixture provides. Each test checks what a dialog wrote by
 * querying the tables with smDb, often with the same list query the screen itself runs. A typical
 * test fills named controls, runs the save handler and reads the row back. It then reopens the
 * dialog on that row's id to edit it. Every test logs in first, so the company and user name in
 * UserInfo scope what is written and listed. One fixture is shared by the whole class, so the
 * tests insert rows under keys of their own (P1, P5, K1, W1, 801, J-DEL and so on) that other
 * tests' rows do not match.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The payment screens' dialogs save what their lists read back.</summary>
    public class PaymentsTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one. A null
        /// result means it succeeded. The login fills the UserInfo whose CompanyId and UserName the
        /// filters and assertions below compare against.
        /// </summary>
        public PaymentsTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void CashEntryOfAddJieIsListedByShowJieAndEditedInPlace()
        {
            // The test expects the zhaiyao text back in the jieshi column and the 500 back in
            // shouru, so the list finds the entry by jieshi.
            AddJie a = new AddJie();
            Get<TextBoxX>(a, "zhaiyao").Text = "备用金";
            Get<ComboBoxEx>(a, "shoufu").Text = "现金";
            Get<DoubleInput>(a, "shouru").Value = 500;
            Click(a, "buttonX1_Click");

            // The list query ShowJie uses keeps only rows with money2 of 0 that belong to the
            // logged-in company. The id of the row found is what the edit dialog is opened on.
            string showjie = "select * from view_showjie where money2='0' and comPId=" + UserInfo.CompanyId + "";
            DataRow r = smDb.Query(showjie).Tables[0].Select("jieshi='备用金'")[0];
            Assert.Equal(500.0, Convert.ToDouble(r["shouru"]));
            Assert.Equal("admin", r["userid"]);
            Assert.Equal("现金", r["shoufu"]);

            // The second argument chooses the mode. With false the entry opens for editing; with
            // true the save button is disabled, as the last line of the test checks.
            AddJie edit = new AddJie(r["id"].ToString(), false);
            Assert.Equal("备用金", Get<TextBoxX>(edit, "zhaiyao").Text);
            Get<DoubleInput>(edit, "zhichu").Value = 200;
            Click(edit, "buttonX1_Click");
            r = smDb.Query(showjie).Tables[0].Select("jieshi='备用金'")[0];
            // hj1 is expected to read 700: the 500 already in shouru plus the 200 just put into
            // zhichu.
            Assert.Equal(700.0, Convert.ToDouble(r["hj1"]));

            Assert.False(Get<ButtonX>(new AddJie(r["id"].ToString(), true), "buttonX1").Enabled);
        }

        [Fact]
        public void ShowJiesDateAndTypeSearchesListOnlyTheOwnCompanysEntries()
        {
            // One template serves both rows: @p0 fills tick and jieshi alike, and @p1 fills the
            // company. The second row belongs to the next company id and must not appear in either
            // search.
            string money = "insert into money(tick,shoufu,jieshi,shouru,time,money2,comPId) values(@p0,'支票',@p0,100,'2020-03-10',0,@p1)";
            smDb.ExecuteSql(money, "本公司", UserInfo.CompanyId);
            smDb.ExecuteSql(money, "别的公司", UserInfo.CompanyId + 1);
            ShowJie f = new ShowJie();
            Reload(f);
            // radioButton4 runs the date range search and radioButton2 the type search. Both runs
            // must list only the own company's 支票 row.
            Get<RadioButton>(f, "radioButton4").Checked = true;
            Get<DateTimePicker>(f, "starttime").Value = new DateTime(2020, 3, 1);
            Get<DateTimePicker>(f, "endtime").Value = new DateTime(2020, 3, 31);
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "本公司" }, Column(f, "dataGridViewX1", "jieshi"));

            Get<RadioButton>(f, "radioButton2").Checked = true;
            Get<ComboBoxEx>(f, "leibie").Text = "支票";
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "本公司" }, Column(f, "dataGridViewX1", "jieshi"));
        }

        [Fact]
        public void ShowJieDeletesAnIncomeNotYetReviewed()
        {
            // The row is inserted directly with the company id, so the list loads it. The test
            // then sets the screen's iRows to that row's index, in place of a click, before
            // deleting.
            smDb.ExecuteSql("insert into money(tick,jieshi,shouru,time,money2,comPId) values('J-DEL','未审核收入',300,'2020-04-01',0,@p0)", UserInfo.CompanyId);
            ShowJie f = new ShowJie();
            Reload(f);
            // Array.IndexOf finds where 未审核收入 sits in the loaded grid. That index becomes the row
            // the delete handler acts on.
            Set(f, "iRows", Array.IndexOf(Column(f, "dataGridViewX1", "jieshi"), "未审核收入"));
            // The confirmation is answered Yes and closed. Afterwards the row must be gone from
            // money, which the test checks by its tick J-DEL.
            ClickAnswered(f, "删除ToolStripMenuItem_Click", m => { m.DialogResult = DialogResult.Yes; m.Close(); });
            Assert.Null(smDb.GetSingle("select tick from money where tick='J-DEL'"));
        }

        [Fact]
        public void ShowJiesReceiptPrintOpensThePrintWindow()
        {
            ShowJie f = new ShowJie();
            Reload(f);
            Form shown = null;
            // The modal window that comes up is recorded and closed so the test does not block. It
            // must be an smPrint window.
            ClickAnswered(f, "收款凭证ToolStripMenuItem_Click", m => { shown = m; m.Close(); });
            Assert.IsType<smPrint>(shown);
        }

        [Fact]
        public void ShowJiesAmountSearchFindsEntriesByText()
        {
            // The row carries only a zhichu amount. The text search on 办公 must find it by a part
            // of its jieshi.
            smDb.ExecuteSql("insert into money(tick,jieshi,zhichu,time,money2,comPId) values('J-TXT','买办公用品',80,'2020-05-01',0,@p0)", UserInfo.CompanyId);
            ShowJie f = new ShowJie();
            Reload(f);
            Get<RadioButton>(f, "radioButton3").Checked = true;
            Get<TextBoxX>(f, "textBoxX1").Text = "办公";
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "买办公用品" }, Column(f, "dataGridViewX1", "jieshi"));
        }

        [Fact]
        public void RecordOfAddWLYGIsListedByShowWlYGWithItsUnitPrice()
        {
            // Material W1 must exist in WLDM so that the wuliao box can select it by value. Its
            // unit 吨 is expected to come back as DWLmc in the list.
            smDb.ExecuteSql("insert into WLDM(WLNO,Mc,DWLmc) values('W1','水泥','吨')");
            addWLYG a = new addWLYG();
            // isquxiao starts true and a successful save sets it to false, as the assertion after
            // buttonX1 checks.
            Assert.True(a.isquxiao);
            Get<ComboBoxEx>(a, "wuliao").SelectedValue = "W1";
            Get<DoubleInput>(a, "hesuan").Value = 4;
            Get<DoubleInput>(a, "jine").Value = 100;
            Get<TextBoxX>(a, "kehu").Text = "张三";
            Click(a, "buttonX1_Click");
            Assert.False(a.isquxiao);

            // ShowWlYG's own list query
            DataTable dt = smDb.Query("SELECT  TOP (200) YsWlyg.Danhao, YsWlyg.BWLmc, YsWlyg.jine, YsWlyg.hesuan, YsWlyg.SDate, YsWlyg.kehu, YsWlyg.memo, YsWlyg.chuangjian, YsWlyg.shenhe, YsWlyg.zhuangtai1, YsWlyg.zhuangtai, YsWlyg.hsnum, (CAST(YsWlyg.jine AS float)/CAST(YsWlyg.hesuan AS float)) AS danjia, YsWlyg.DWLmc,YsWlyg.zhuangtai2 FROM             YsWlyg WHERE         (zhuangtai2 is null or zhuangtai2=0 ) and CompanyId = " + GalnoRa.UserInfo.CompanyId + " order by SDate  DESC").Tables[0];
            // BWLmc holds the material number W1 that was selected by value, not the name 水泥.
            DataRow r = dt.Select("BWLmc='W1'")[0];
            // The query computes danjia as jine divided by hesuan in float: 100 / 4 = 25.
            Assert.Equal(25.0, Convert.ToDouble(r["danjia"]));
            Assert.Equal("吨", r["DWLmc"]);
            Assert.Equal("admin", r["chuangjian"]);

            // 审核: the reviewer is written to the same record
            addWLYG sh = new addWLYG(r["Danhao"].ToString(), false);
            Assert.Equal("水泥", Get<ComboBoxEx>(sh, "wuliao").Text);
            Get<TextBoxX>(sh, "shenhe").Text = "admin";
            Click(sh, "buttonX1_Click");
            // The approver's name is read back by the same Danhao, so the second dialog must have
            // updated the record it was opened on.
            Assert.Equal("admin", smDb.GetSingle("select shenhe from YsWlyg where danhao ='" + r["Danhao"] + "'"));
        }

        [Fact]
        public void ShowWlYGsDateAndDueDateSearchesListOnlyTheOwnCompanysRecords()
        {
            // The two records differ only in company. radioButton4 searches by SDate and
            // radioButton5 by daoqi, and the chosen range covers both dates.
            string yswlyg = "insert into YsWlyg(danhao,BWLmc,SDate,daoqi,CompanyId,jine,hesuan) values(@p0,'W2','2019-02-10','2019-02-12',@p1,100,4)";
            smDb.ExecuteSql(yswlyg, "本公司", UserInfo.CompanyId);
            smDb.ExecuteSql(yswlyg, "别的公司", UserInfo.CompanyId + 1);
            ShowWlYG f = new ShowWlYG();
            Reload(f);
            Get<DateTimePicker>(f, "starttime").Value = new DateTime(2019, 2, 1);
            Get<DateTimePicker>(f, "endtime").Value = new DateTime(2019, 2, 28);
            Get<RadioButton>(f, "radioButton4").Checked = true;
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "本公司" }, Column(f, "dataGridViewX1", "danhao"));

            Get<RadioButton>(f, "radioButton5").Checked = true;
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "本公司" }, Column(f, "dataGridViewX1", "danhao"));
        }

        [Fact]
        public void TypesAddedInTheTypeListsFeedTheListScreensFilters()
        {
            // Showkhlxlx writes to PublicFldlb and Showyglxlx writes to Items, where the two
            // queries below read them back. Assert.Single also fails if a type was stored twice.
            Showkhlxlx kh = new Showkhlxlx();
            Get<TextBoxX>(kh, "mingcheng").Text = "客户";
            Click(kh, "buttonX1_Click");
            Showyglxlx yg = new Showyglxlx();
            Get<TextBoxX>(yg, "mingcheng").Text = "钢材";
            Click(yg, "buttonX1_Click");

            // the queries ShowWlKH and ShowWlYG fill their type boxes with
            Assert.Single(smDb.Query("select * from PublicFldlb where UserType=1 and bigName='往来类型'").Tables[0].Select("PublicName='客户'"));
            Assert.Single(smDb.Query("SELECT Mc FROM Items WHERE Lb='物料类别'").Tables[0].Select("Mc='钢材'"));
        }

        [Fact]
        public void PriceAdjustmentIsRequestedListedAndApprovedOnce()
        {
            // With "0" as the first argument the dialog makes a new request of kind 水电 for project
            // P1. The query below finds it by those two values.
            Addfbj a = new Addfbj("0", "水电", "P1");
            Get<DoubleInput>(a, "jine").Value = 8000;
            Get<TextBoxX>(a, "liyou").Text = "增项";
            Click(a, "buttonX1_Click");

            // RTRIM drops trailing blanks so the text columns compare exactly with 待审核, admin and
            // 通过. The first row by dtime is the one saved.
            string fabajtz = "select id,projid,RTRIM(leixing) as leixing,RTRIM(faqiren) as faqiren,dtime,jine,RTRIM(shenheren) as shenheren,shtime,liyou,RTRIM(state) as state from a_fbjtz where leixing='水电' and projid='P1' order by dtime asc ";
            DataRow r = smDb.Query(fabajtz).Tables[0].Rows[0];
            Assert.Equal("待审核", r["state"]);
            Assert.Equal("admin", r["faqiren"]);

            // buttonX3 approves the request: state must become 通过, with the logged-in user written
            // as shenheren.
            Click(new Addfbj(r["id"].ToString(), false), "buttonX3_Click");
            r = smDb.Query(fabajtz).Tables[0].Rows[0];
            Assert.Equal("通过", r["state"]);
            Assert.Equal("admin", r["shenheren"]);

            // The dialog is shown before the check because Visible reads false on any control
            // whose form is not shown. Once the request is approved, the approve button must be
            // hidden.
            Addfbj again = new Addfbj(r["id"].ToString(), false);
            again.Show();
            Assert.False(Get<ButtonX>(again, "buttonX3").Visible);
            again.Close();
        }

        [Fact]
        public void InvoiceIsRegisteredThenChosenForUse()
        {
            // This registers invoice FP-001 for 1200. Its generated id is then read back by the
            // invoice number.
            addpiao2 a = new addpiao2();
            Get<TextBoxX>(a, "danhao").Text = "FP-001";
            Get<DoubleInput>(a, "jine").Value = 1200;
            Click(a, "buttonX1_Click");
            string id = smDb.GetSingle("select id from fapiao where danhao='FP-001'").ToString();

            // The (false, id, "") form opens the stored invoice with its amount. Saving it must
            // set piao to the invoice number.
            addpiao2 use = new addpiao2(false, id, "");
            Assert.Equal(1200, Get<DoubleInput>(use, "jine").Value);
            Click(use, "buttonX1_Click");
            Assert.Equal("FP-001", use.piao);
        }

        [Fact]
        public void SupplierBalanceIsPaidInto已付()
        {
            // kjlmount 1000 and yijine 300 leave a balance of 700, which both yukuan and the
            // proposed zhifu start at. Paying 200 raises yijine from 300 to 500.
            smDb.ExecuteSql("insert into gyskuguan(kid,name,kjlmount,yijine) values('K1','建材厂','1000','300')");
            gysdui g = new gysdui("K1");
            Assert.Equal(700, Get<DoubleInput>(g, "yukuan").Value);
            Assert.Equal(700, Get<DoubleInput>(g, "zhifu").Value);
            Get<DoubleInput>(g, "zhifu").Value = 200;
            Click(g, "buttonX1_Click");
            Assert.Equal(500.0, Convert.ToDouble(smDb.GetSingle("select yijine from gyskuguan where kid='K1'")));
        }

        [Fact]
        public void LineDialogReportsSaveOnlyWhenSavePressed()
        {
            // addWLKH shows the same gridaddwlkh again after a refused line: a cancel then must not count as saved
            gridaddwlkh g = new gridaddwlkh();
            // The same instance is shown twice, so the cancelled second showing must clear the
            // true left by the first.
            ShowAndPress(g, "buttonX1");
            Assert.True(g.isadd);
            ShowAndPress(g, "buttonX2");
            Assert.False(g.isadd);
        }

        [Fact]
        public void ContractReceiptsAreSummedAndBadDebtCountsOnceSigned()
        {
            // The two receipts for P5 sum to yishou 350. doubleInput1 is then 1000 + 200 − 350 =
            // 850. The 50 of bad debt counts only once qianzi holds a signer, after which the same
            // recount gives 850 − 50 = 800.
            smDb.ExecuteSql("insert into shou(projid,jine1) values('P5',100)");
            smDb.ExecuteSql("insert into shou(projid,jine1) values('P5',250)");
            Dll.Shou s = new Dll.Shou();
            // projid is a field of the form. It is set directly because this constructor takes no
            // project.
            Set(s, "projid", "P5");
            Get<DoubleInput>(s, "zongkuan").Value = 1000;
            Get<DoubleInput>(s, "zengjiankuan").Value = 200;
            Get<DoubleInput>(s, "huaizhang").Value = 50;
            Click(s, "buttonX4_Click");
            Assert.Equal(350, Get<DoubleInput>(s, "yishou").Value);
            Assert.Equal(850, Get<DoubleInput>(s, "doubleInput1").Value);

            Get<TextBoxX>(s, "qianzi").Text = "admin";
            Click(s, "buttonX4_Click");
            Assert.Equal(800, Get<DoubleInput>(s, "doubleInput1").Value);
        }

        [Fact]
        public void ExtraPaymentIsShownAgainWhenTheContractIsReopened()
        {
            // The 1000 in jine3 plus the 200 extra payment gives the 1200 expected after the
            // contract is reopened.
            smDb.ExecuteSql("insert into hetong(id,projid,jine3) values(@p0,'P8',1000)", UserInfo.CompanyId.ToString());
            Dll.Shou s = new Dll.Shou("P8");
            Get<DoubleInput>(s, "zengjianjine").Value = 200;
            Get<TextBoxX>(s, "textBoxX1").Text = "加做吊顶";
            // buttonX7 saves the extra payment with its reason. A fresh Shou for P8 must read it
            // back into zengjiankuan.
            Click(s, "buttonX7_Click");
            Assert.Equal(200, Get<DoubleInput>(s, "zengjiankuan").Value);

            s = new Dll.Shou("P8");
            Assert.Equal(200, Get<DoubleInput>(s, "zengjiankuan").Value);
            Click(s, "buttonX4_Click");
            Assert.Equal(1200, Get<DoubleInput>(s, "doubleInput1").Value);
        }

        [Fact]
        public void ProjectSummaryTotalsFollowItsAmounts()
        {
            // The static projid is set before hui is built and loaded, since the constructor takes
            // no project. It stays P7 for tests that run later.
            UserInfo.projid = "P7";
            smDb.ExecuteSql("insert into sm_shou(projid,gczjf,jia1,qtsr,ysgck,yz1,yz2,hzk) values('P7',10000,500,300,6000,2000,400,100)");
            Dll.hui h = new Dll.hui();
            Click(h, "hui_Load");
            // Worked totals: shouruheji 10800 = gczjf 10000 + jia1 500 + qtsr 300. yingshoukuan =
            // 10800 − ysgck 6000 = 4800. yizhiheji 2500 = yz1 2000 + yz2 400 + hzk 100.
            // dangqianjieyu = 6000 − 2500 = 3500.
            Assert.Equal(10800, Get<DoubleInput>(h, "shouruheji").Value);
            Assert.Equal(6000, Get<DoubleInput>(h, "yishouheji").Value);
            Assert.Equal(4800, Get<DoubleInput>(h, "yingshoukuan").Value);
            Assert.Equal(2500, Get<DoubleInput>(h, "yizhiheji").Value);
            Assert.Equal(3500, Get<DoubleInput>(h, "dangqianjieyu").Value);

            Get<DoubleInput>(h, "yishouqita").Value = 1000;   // its ValueChanged handler recounts
            // With 1000 of other receipts, received becomes 6000 + 1000 = 7000 and the balance
            // becomes 7000 − 2500 = 4500.
            Assert.Equal(7000, Get<DoubleInput>(h, "yishouheji").Value);
            Assert.Equal(4500, Get<DoubleInput>(h, "dangqianjieyu").Value);
        }

        [Fact]
        public void ShowWlKHsNameAndContactSearchFindsACompanyByNameAndByPhone()
        {
            // Vendor rows are tied to the company through UserId. With radioButton3, the text box
            // is matched against the name in the first run and against Tell in the second.
            string vendor = "insert into Vendor(Pid,name,Adress,Tell,UserId) values(@p0,@p1,@p2,@p3,@p4)";
            smDb.ExecuteSql(vendor, 801, "华美装饰", "长江路8号", "13800001111", UserInfo.CompanyId);
            smDb.ExecuteSql(vendor, 802, "东方建材", "黄河路9号", "13900002222", UserInfo.CompanyId);
            ShowWlKH f = new ShowWlKH();
            Reload(f);
            Get<RadioButton>(f, "radioButton3").Checked = true;
            Get<TextBoxX>(f, "textBoxX1").Text = "华美";
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "华美装饰" }, Column(f, "dataGridViewX1", "Name"));

            Get<TextBoxX>(f, "textBoxX1").Text = "13900002222";
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "东方建材" }, Column(f, "dataGridViewX1", "Name"));
        }

        [Fact]
        public void ShowWlKHsDeleteAfterAFilterTakesNoRowThatWasNotClicked()
        {
            string vendor = "insert into Vendor(Pid,name,Adress,Tell,UserId,wlType) values(@p0,@p1,'','',@p2,@p3)";
            smDb.ExecuteSql(vendor, 811, "甲商行", UserInfo.CompanyId, "客户");
            smDb.ExecuteSql(vendor, 812, "乙商行", UserInfo.CompanyId, "供应商");
            smDb.ExecuteSql(vendor, 813, "丙商行", UserInfo.CompanyId, "客户");
            smDb.ExecuteSql(vendor, 814, "丁商行", UserInfo.CompanyId, "客户");
            smDb.ExecuteSql(vendor, 815, "戊商行", UserInfo.CompanyId, "客户");
            ShowWlKH f = new ShowWlKH();
            Reload(f);
            DataGridView g = Get<DataGridView>(f, "dataGridViewX1");
            // The click picks 乙商行, the only 供应商 of the five, and the 客户 filter then hides it. The
            // delete that follows must mark none of 811 to 815 with the name 已被删除.
            int row = Array.IndexOf(Column(f, "dataGridViewX1", "Name"), "乙商行");
            // The arguments are column, row, x, y and the mouse event. The row is the grid index
            // found above.
            Call(f, "dataGridViewX1_CellMouseClick", g, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Get<RadioButton>(f, "radioButton2").Checked = true;
            Get<ComboBoxEx>(f, "leibie").Text = "客户";
            Click(f, "buttonX14_Click");
            Assert.DoesNotContain("乙商行", Column(f, "dataGridViewX1", "Name"));

            ClickAnswered(f, "删除ToolStripMenuItem_Click", m => { m.DialogResult = DialogResult.Yes; m.Close(); });
            Assert.Equal(0, Convert.ToInt32(smDb.GetSingle("select count(*) from Vendor where Pid between 811 and 815 and name='已被删除'")));
        }

        [Fact]
        public void ShowWlYGsTextSearchFindsARecordByItsMaterialsName()
        {
            // The record stores only W3, so finding it by 钢筋 requires the text search to match the
            // material name from WLDM.
            smDb.ExecuteSql("insert into WLDM(WLNO,Mc,DWLmc) values('W3','钢筋','吨')");
            smDb.ExecuteSql("insert into YsWlyg(danhao,BWLmc,SDate,CompanyId,jine,hesuan) values('按名称','W3','2019-03-10',@p0,60,3)", UserInfo.CompanyId);
            ShowWlYG f = new ShowWlYG();
            Reload(f);
            Get<RadioButton>(f, "radioButton3").Checked = true;
            Get<TextBoxX>(f, "textBoxX1").Text = "钢筋";
            Click(f, "buttonX14_Click");
            Assert.Equal(new[] { "按名称" }, Column(f, "dataGridViewX1", "danhao"));
        }

        [Fact]
        public void ShowWlYGsDeleteAfterItsListReloadsTakesNoRecordUnpressed()
        {
            // The list orders by SDate descending, so R1 comes before R2. After the reload no row
            // is pressed, so the second delete must leave R2. The expected counts are longs,
            // matching what GetSingle returns here.
            smDb.ExecuteSql("insert into YsWlyg(danhao,BWLmc,SDate,CompanyId,jine,hesuan) values('R1','W9','2030-01-02',@p0,10,1)", UserInfo.CompanyId);
            smDb.ExecuteSql("insert into YsWlyg(danhao,BWLmc,SDate,CompanyId,jine,hesuan) values('R2','W9','2030-01-01',@p0,10,1)", UserInfo.CompanyId);
            ShowWlYG f = new ShowWlYG();
            Reload(f);
            Set(f, "iRows", Array.IndexOf(Column(f, "dataGridViewX1", "danhao"), "R1"));   // R1 pressed
            Action<Form> yes = w => { w.DialogResult = DialogResult.Yes; w.Close(); };
            ClickAnswered(f, "删除ToolStripMenuItem_Click", yes);
            Reload(f);
            ClickAnswered(f, "删除ToolStripMenuItem_Click", yes);   // no row pressed since the reload
            Assert.Equal(new object[] { 0L, 1L }, new[] { smDb.GetSingle("select count(*) from YsWlyg where danhao='R1'"), smDb.GetSingle("select count(*) from YsWlyg where danhao='R2'") });
        }

        [Fact]
        public void ShowWlYGsHeaderDoubleClickOpensNoRecord()
        {
            ShowWlYG f = new ShowWlYG();
            Reload(f);
            // Row index -1 is the column header. A double click there must open no addWLYG window.
            Call(f, "dataGridViewX1_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), w => w is addWLYG);
        }

        [Fact]
        public void TransferGridsEditTakesNoRowPressedInThePaymentGrid()
        {
            // This window is wide, while the next test builds the form at its default width, where
            // the columns must still be created.
            Showx2y f = new Showx2y { Width = 1400 };
            DataTable pay = new DataTable();
            pay.Columns.Add("kh"); pay.Columns.Add("djno");
            pay.Rows.Add("11", "FK-1"); pay.Rows.Add("12", "FK-2");
            DataTable transfer = pay.Clone();
            transfer.Rows.Add("21", "ZZ-1"); transfer.Rows.Add("22", "ZZ-2");
            // dt2 feeds the payment grid and dt1 the transfer grid, as the FK and ZZ numbers mark.
            // Calling the completed handler directly binds them without running DoWork.
            Set(f, "dt2", pay);
            Set(f, "dt1", transfer);
            Click(f, "backgroundWorker1_RunWorkerCompleted");
            // This is a right-button press on row 1 of dataGridViewX4. The transfer grid's edit
            // item that follows must open no window, since no transfer row was pressed.
            Call(f, "dataGridViewX4_CellMouseDown", null, new DataGridViewCellMouseEventArgs(1, 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            string opened = null;
            ClickAnswered(f, "toolStripMenuItem4_Click", m => { opened = m.GetType().Name; m.Close(); });
            Wait(f);
            f.Dispose();
            Assert.Null(opened);
        }

        [Fact]
        public void PaymentAndTransferListsGetTheirColumnsInANarrowWindow()
        {
            Showx2y f = new Showx2y();
            Click(f, "backgroundWorker1_RunWorkerCompleted");
            Assert.NotEmpty(Get<DataGridView>(f, "dataGridViewX4").Columns);
            Assert.NotEmpty(Get<DataGridView>(f, "dataGridViewX5").Columns);
            f.Dispose();
        }
    }
}
