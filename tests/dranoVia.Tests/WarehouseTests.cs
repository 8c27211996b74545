/*
 * Covers the warehouse and purchasing screens: material entry and its catalogue, the gift and
 * supplier pickers, stock-lot selection, supplier bills, outbound bills, signing and price levels.
 * Each case seeds rows with smDb after the constructor's admin login check and drives a form's
 * handlers by name through FormDriver. It then checks the form's public fields and controls or the
 * rows left in the database. Where a screen loads through a BackgroundWorker, the tests run its
 * handlers directly or wait for it on the test thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Warehouse and purchasing: the material dialog, the pickers of suppliers and stock lots, the gift lists.</summary>
    public class WarehouseTests : IClassFixture<FreshDatabase>
    {
        public WarehouseTests()
        {
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void MaterialIsAddedThenEditedAndTheCatalogueListsIt()
        {
            decailiao add = new decailiao();
            Get<Control>(add, "materialName").Text = "防水涂料";
            Get<Control>(add, "pinpai").Text = "东方";
            Get<DevComponents.Editors.DoubleInput>(add, "price").Value = 85.5;
            Click(add, "buttonX1_Click");
            // A save with a name leaves quxiao false, and mid holds the new material's autoID,
            // which the later steps use.
            Assert.False(add.quxiao);

            // the catalogue (cailzs) lists the company's valid materials; its worker runs here, not in the background
            cailzs list = new cailzs("1", false);
            Set(list, "backgroundWorker1", new BackgroundWorker());
            // Reading Handle forces the window handle to be created before the load handler runs.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            Click(list, "cail_Load");
            Call(list, "backgroundWorker1_DoWork", null, null);
            // The result is read through the type name, so table is a static field that the worker
            // fills.
            DataTable dt = cailzs.table;
            Assert.Single(dt.Rows);
            // The single row's autoID must equal add.mid, which ties the catalogue entry to the
            // material just saved.
            Assert.Equal(add.mid, dt.Rows[0]["autoID"].ToString());

            // Built with mid, the dialog loads the stored values, which the name check confirms
            // before the price is changed to 90.
            decailiao edit = new decailiao(add.mid);
            Assert.Equal("防水涂料", Get<Control>(edit, "materialName").Text);
            Get<DevComponents.Editors.DoubleInput>(edit, "price").Value = 90;
            Click(edit, "buttonX1_Click");
            Assert.Equal(90.0, Convert.ToDouble(smDb.GetSingle("select price from material where autoID=@p0", add.mid)));
        }

        [Fact]
        public void MaterialWithoutNameIsNotSavedAndViewOnlyHidesSaveAndPrices()
        {
            decailiao add = new decailiao();
            // With no name the save opens a message form, which the callback closes, and
            // afterwards quxiao is true and no row with mid exists.
            ClickAnswered(add, "buttonX1_Click", f => f.Close());
            Assert.True(add.quxiao);
            Assert.Null(smDb.GetSingle("select autoID from material where autoID=@p0", add.mid));

            smDb.ExecuteSql("insert into material(autoID,materialName,price) values(901,'瓷砖',30)");
            // With these arguments row 901 opens for viewing only: its name is shown while the
            // save button and the price box are hidden.
            decailiao view = new decailiao("901", true, false);
            view.Show();
            try
            {
                Assert.Equal("瓷砖", Get<Control>(view, "materialName").Text);
                Assert.False(Get<Control>(view, "buttonX1").Visible);
                Assert.False(Get<Control>(view, "price").Visible);
            }
            finally
            {
                view.Close();
            }
        }

        [Fact]
        public void GiftListOfAMaterialComesFromItsStoredProcedure()
        {
            // Both gift rows share projId M-7, but the second has del = 1, so only 地漏 may come
            // back.
            smDb.ExecuteSql("insert into cpMallProducts(del,qtName,projId) values(0,'地漏','M-7')");
            smDb.ExecuteSql("insert into cpMallProducts(del,qtName,projId) values(1,'角阀','M-7')");
            cail c = new cail();
            Assert.NotEqual(IntPtr.Zero, c.Handle);
            Set(c, "id", new List<string> { "地漏-", "M-7" });
            Call(c, "compaonct");
            // The worker runs directly with the argument sgt, and its result is read from the
            // Dt_Dvsgt field afterwards.
            Call(c, "backgroundWorker2_DoWork", null, new DoWorkEventArgs("sgt"));

            DataTable dt = Get<DataTable>(c, "Dt_Dvsgt");
            Assert.Single(dt.Rows);
            Assert.Equal("地漏", dt.Rows[0]["material_name"]);
        }

        [Fact]
        public void SupplierPickedForAGiftIsAnEnabledOne()
        {
            // The supplier with 禁用 = 1 must be left out, so the picker lists one row, and choosing
            // it fills both the shown name and the stored code S-1.
            smDb.ExecuteSql("insert into 供应商(供应商,编号,禁用) values('停用建材','S-0',1)");
            smDb.ExecuteSql("insert into 供应商(供应商,编号,禁用) values('华东建材','S-1',0)");
            addGift gift = new addGift();
            int listed = -1;
            ClickAnswered(gift, "mSupplier2_MouseClick", f =>
            {
                DataGridView g = Get<DataGridView>(f, "dataGridViewX1");
                listed = g.Rows.Count;
                g.CurrentCell = g.Rows[0].Cells[0];
                Get<Button>(f, "buttonX1").PerformClick();
            });
            Assert.Equal(1, listed);
            Assert.Equal("华东建材", Get<Control>(gift, "mSupplier2").Text);
            Assert.Equal("S-1", Get<string>(gift, "mSupplier2SelectedValue"));
        }

        [Fact]
        public void StockLotsWithStockArePickedForTheOutboundBill()
        {
            smDb.ExecuteSql("insert into 库存明细表(料品,ID,数量,公司Id,名称,库号,库房) values('W-1','R1',5,10000,'水泥','K1','一号库')");
            smDb.ExecuteSql("insert into 库存明细表(料品,ID,数量,公司Id,名称,库号,库房) values('W-1','R2',8,10000,'水泥','K2','二号库')");
            // R3 holds zero, so only R1 and R2 are listed, and ticking xuan on the second row
            // picks lot R2 in K2.
            smDb.ExecuteSql("insert into 库存明细表(料品,ID,数量,公司Id,名称,库号,库房) values('W-1','R3',0,10000,'水泥','K3','三号库')");
            MulterKu m = new MulterKu("W-1");
            m.Show();
            try
            {
                DataGridView g = Get<DataGridView>(m, "dataGridViewX1");
                Assert.Equal(2, g.Rows.Count);
                g.Rows[1].Cells["xuan"].Value = true;
                Click(m, "buttonX1_Click");
            }
            finally
            {
                m.Close();
            }
            // setrkid gets one entry per ticked lot, carrying its rkid and kufang.
            Assert.Single(m.setrkid);
            Assert.Equal("R2", m.setrkid[0].rkid);
            Assert.Equal("K2", m.setrkid[0].kufang);
        }

        [Fact]
        public void SuppliersBillIsDeletedAndItsMaterialsAreSummed()
        {
            smDb.ExecuteSql("insert into k_cailiao(zCailiaono,zBillno,zRiqi) values('GYS1','C-001','2026-03-02')");
            smDb.ExecuteSql("insert into k_cailiao(zCailiaono,zBillno,zRiqi) values('GYS1','C-002','2026-03-20')");
            smDb.ExecuteSql("insert into k_cailiaoruku(zBillno) values('C-001')");
            smDb.ExecuteSql("insert into k_manages(zBillno,zPartno,zHouzhui,jQty,zjyje) values('C-001','P1','水泥',10,300)");
            // Both GYS1 bills fall in March with 10 and 5 of P1, so the usage summary gives 10 + 5
            // = 15, and only C-001 has a k_cailiaoruku row.
            smDb.ExecuteSql("insert into k_manages(zBillno,zPartno,zHouzhui,jQty,zjyje) values('C-002','P1','水泥',5,150)");
            ShowQingb q = new ShowQingb("GYS1");
            q.Show();
            try
            {
                Get<RadioButton>(q, "radioButton2").Checked = true;
                Assert.Equal(2, Get<DataGridView>(q, "dataGridViewX2").Rows.Count);

                // 用料汇总 of March sums the supplier's two bills
                Get<DateTimePicker>(q, "starttime").Value = new DateTime(2026, 3, 1);
                Get<DateTimePicker>(q, "endtime").Value = new DateTime(2026, 3, 31);
                object sum = null;
                ClickAnswered(q, "buttonX3_Click", f => { sum = ((DataTable)Get<DataGridView>(f, "dataGridViewX1").DataSource).Rows[0]["数量"]; f.Close(); });
                Assert.Equal(15.0, Convert.ToDouble(sum));

                // Row 0 is C-001 here, and answering Yes removes it from k_cailiao and
                // k_cailiaoruku while C-002 stays.
                Set(q, "iRows", 0);
                ClickAnswered(q, "删除ToolStripMenuItem_Click", f => f.DialogResult = DialogResult.Yes);
            }
            finally
            {
                q.Close();
            }
            Assert.Null(smDb.GetSingle("select zBillno from k_cailiao where zBillno='C-001'"));
            Assert.Null(smDb.GetSingle("select zBillno from k_cailiaoruku where zBillno='C-001'"));
            Assert.Equal("C-002", smDb.GetSingle("select zBillno from k_cailiao where zCailiaono='GYS1'"));
        }

        [Fact]
        public void OutboundBillShowsItsLinesAndARemovedLineRenumbersTheRest()
        {
            // The two lines carry 序号 1 and 2, so removing the first must renumber 黄沙 to xuhao 1.
            smDb.ExecuteSql("insert into kucun(danhao,序号,xuhao,pinming,geshu,wanggouyjcode) values('D-9',1,'1','水泥','5','W-1')");
            smDb.ExecuteSql("insert into kucun(danhao,序号,xuhao,pinming,geshu,wanggouyjcode) values('D-9',2,'2','黄沙','3','W-2')");
            chuKu bill = new chuKu("D-9", false);
            bill.Show();
            try
            {
                DataGridView g = Get<DataGridView>(bill, "dataGridViewX1");
                Assert.Equal(2, g.Rows.Count);
                Set(bill, "iRows", 0);
                Click(bill, "删除ToolStripMenuItem_Click");
                Assert.Equal(1, g.Rows.Count);
                Assert.Equal("黄沙", g.Rows[0].Cells["pinming"].Value);
                Assert.Equal("1", g.Rows[0].Cells["xuhao"].Value.ToString());
            }
            finally
            {
                bill.Close();
            }
        }

        [Fact]
        public void SigningNeedsTheUsersOwnPassword()
        {
            showCailpass wrong = new showCailpass();
            Get<Control>(wrong, "textBoxX1").Text = "nimda";
            ClickAnswered(wrong, "buttonX1_Click", f => f.Close());
            // The box must match the logged-in user's own password, so nimda leaves isadd false
            // while admin, the constructor's login, sets it.
            Assert.False(wrong.isadd);

            showCailpass right = new showCailpass();
            Get<Control>(right, "textBoxX1").Text = "admin";
            Click(right, "buttonX1_Click");
            Assert.True(right.isadd);
        }

        [Fact]
        public void PriceLevelsSavedOneAfterAnotherEachGetANewId()
        {
            foreach (string name in new[] { "一级", "二级" })
            {
                addysjb add = new addysjb();
                Get<Control>(add, "bname").Text = name;
                Click(add, "buttonX1_Click");
            }
            int first = Convert.ToInt32(smDb.GetSingle("select id from a40_ysbzb where yuanshuliaozhong=@p0", "一级"));
            // The ids are read back by name, and the second must be exactly one above the first.
            Assert.Equal(first + 1, Convert.ToInt32(smDb.GetSingle("select id from a40_ysbzb where yuanshuliaozhong=@p0", "二级")));
        }

        [Fact]
        public void PriceLevelOpenedToEditShowsItsName()
        {
            // another company holds a level under the id that this company's next level gets
            int next = Convert.ToInt32(smDb.GetSingle("select max(id) from a40_ysbzb where coid=@p0", UserInfo.CompanyId)) + 1;
            smDb.ExecuteSql("insert into a40_ysbzb (id,coid,yuanshuliaozhong) values(@p0,'10001','乙公司级别')", next);
            addysjb add = new addysjb();
            Get<Control>(add, "bname").Text = "特级";
            // The new level is expected under next, the id company 10001 already uses, so opening
            // next for edit must show this company's 特级 and not the other's name.
            Click(add, "buttonX1_Click");
            addysjb edit = new addysjb(next.ToString(), true);
            Click(edit, "addysjb_Load");
            Assert.Equal("特级", Get<Control>(edit, "bname").Text);
        }

        [Fact]
        public void OutboundListDeletesThePickedBill()
        {
            smDb.ExecuteSql("insert into kucun(companyid,ngenjin,danhao,xingming) values(@p0,@p1,'CK-1','水泥')", UserInfo.CompanyId.ToString(), DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"));
            smDb.ExecuteSql("insert into xiaoshoudan(danhao) values('CK-1')");
            ShowChuku list = new ShowChuku { Width = 1500 };   // its list sizes a column from the window's width
            list.Show();
            try
            {
                Wait(list);
                // iRows is set to the row where CK-1 appears in the danhao column, so the delete
                // acts on that bill wherever the list places it.
                Set(list, "iRows", Array.IndexOf(Column(list, "dataGridViewX1", "danhao"), "CK-1"));
                ClickAnswered(list, "删除ToolStripMenuItem_Click", m => { m.DialogResult = DialogResult.Yes; m.Close(); });
            }
            finally
            {
                list.Close();
            }
            // The linked xiaoshoudan row with the same danhao must be gone after the delete.
            Assert.Null(smDb.GetSingle("select danhao from xiaoshoudan where danhao='CK-1'"));
        }
    }
}
