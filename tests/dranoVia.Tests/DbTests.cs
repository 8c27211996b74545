/*
 * FreshDatabase redirects the static connection settings of smDb and smDb2 to a database file in a
 * new temp folder, and restores them and deletes the folder on Dispose. DbTests then calls smDb
 * directly. It covers schema creation on first use, loading a user's rights, transactions and
 * rollback, and the program's statement forms and stored procedure calls. The SQL in the theories
 * is written in SQL Server's dialect and expects SQL Server's results, such as 1-based string
 * positions, trailing spaces ignored by len, and date arithmetic. The scalar and account helper
 * methods are checked as well.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using GalnoRa;
using Xunit;

namespace dranoVia.Tests
{
    /// <summary>Points smDb, and smDb2 (which the program's settings point at the same database), at a database file
    /// of its own in a temp folder, made from db/schema.sql on first use.</summary>
    public sealed class FreshDatabase : IDisposable
    {
        /// <summary>
        /// Both connection fields are private statics, so they are reached through reflection with
        /// these flags.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static;
        static readonly FieldInfo db2 = typeof(smDb2).GetField("connectionString", Private);
        static readonly FieldInfo provider2 = typeof(smDb2).GetField("providerName", Private);
        /// <summary>
        /// A fresh GUID in the folder name gives each fixture instance a folder of its own.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dranoVia-db-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the settings from
        /// before the switch, and Dispose puts them back.
        /// </summary>
        readonly string saved = smDb.connectionString;
        readonly object saved2 = db2.GetValue(null), savedProvider2 = provider2.GetValue(null);

        public FreshDatabase()
        {
            Directory.CreateDirectory(Folder);
            // Only the connection string is set here; the database file is created on first query
            // (see MissingDatabaseIsCreatedFromTheSchema).
            smDb.connectionString = "Data Source=" + Path.Combine(Folder, "dranoVia.db");
            db2.SetValue(null, smDb.connectionString);
            // smDb2 also takes smDb's provider name, so both classes open the same kind of
            // connection to the same file.
            provider2.SetValue(null, typeof(smDb).GetField("providerName", Private).GetValue(null));
        }

        public void Dispose()
        {
            smDb.connectionString = saved;
            db2.SetValue(null, saved2);
            provider2.SetValue(null, savedProvider2);
            // Recursive delete of the folder and the databases in it; it runs once, after every
            // test of the class.
            Directory.Delete(Folder, true);
        }
    }

    public class DbTests : IClassFixture<FreshDatabase>
    {
        readonly FreshDatabase db;

        public DbTests(FreshDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Converts with the invariant culture so that numbers such as 350.5 read the same on any
        /// machine; gives null when GetSingle does.
        /// </summary>
        static string Single(string sql)
        {
            object o = smDb.GetSingle(sql);
            return o == null ? null : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void MissingDatabaseIsCreatedFromTheSchema()
        {
            string file = Path.Combine(db.Folder, "first-start.db");
            // The connection string is put back in finally, so later tests use the fixture's
            // database even if an assertion fails.
            string current = smDb.connectionString;
            smDb.connectionString = "Data Source=" + file;
            try
            {
                Assert.False(File.Exists(file));
                // A count of 1 shows that the schema seeds a wwww row with CompanyId 10000 into
                // the newly created file.
                Assert.Equal("1", Single("select count(*) from wwww where CompanyId=10000"));
                Assert.True(File.Exists(file));
            }
            finally
            {
                smDb.connectionString = current;
            }
        }

        [Fact]
        public void UserLoadsTheGroupsRightsAndTheCompany()
        {
            // With these values, notr gets both read names with the space after the comma trimmed,
            // and notw gets only 报价.
            smDb.ExecuteSql("update wwww set caiDanR='客户管理, 合同', caiDanW='合同,报价', bbbb='测试公司' where cccc=1");

            UserInfo.User(1);

            Assert.Equal(new[] { "客户管理", "合同" }, UserInfo.notr);
            Assert.Equal(new[] { "报价" }, UserInfo.notw);
            Assert.Equal("测试公司", UserInfo.CompanyName);
        }

        [Fact]
        public void ExtraPaymentTransactionOfTheContractScreen()
        {
            // The two statements of Dll/Shou.cs (追加款): the date goes in as DateTime.ToString(), isnull(..)+ adds.
            smDb.ExecuteSql("insert into hetong(id, projid, zcjine) values('10000', 'P-shou', 100)");
            // The date and the amount are pasted into the SQL with their culture-dependent
            // ToString(), as the program does.
            DateTime when = new DateTime(2026, 12, 13, 21, 38, 44);
            double amount = 250.5;
            List<string> cmds = new List<string>() {
                "insert into zcai(datetime,jine,neirong,projid) values('" + when + "','" + amount + "','追加','P-shou')",
                "update hetong set zjcishu=isnull(zjcishu,0)+1,zcjine=isnull(zcjine,0)+'" + amount + "' where id='10000' and projid='P-shou'",
            };

            // The result 2 matches the two statements, each of which changes one row.
            Assert.Equal(2, smDb.ExecuteSqlTran(cmds));

            Assert.Equal("1", Single("select zjcishu from hetong where projid='P-shou'"));
            // zcjine starts at 100 and the quoted '250.5' is added as a number, giving 350.5.
            Assert.Equal(350.5, Convert.ToDouble(smDb.GetSingle("select zcjine from hetong where projid='P-shou'")));
            // The between bounds are midnight of the day (when.Date) and the next day's text, so
            // the row stored at 21:38:44 falls inside them.
            DataTable t = smDb.Query("select top 1 neirong, datetime from zcai where projid='P-shou' and datetime between '" + when.Date + "' and '2026-12-14' and year(datetime)=2026 order by datetime desc").Tables[0];
            Assert.Equal("追加", t.Rows[0]["neirong"]);
            // The stored time round-trips to the second.
            Assert.Equal(when, Convert.ToDateTime(t.Rows[0]["datetime"]));
        }

        [Theory]
        [InlineData("select isnull(null, 'z')", "z")]
        [InlineData("select isnull(null, 0) + 1", "1")]
        [InlineData("select 'a' + 'b' + '-' + 'c'", "ab-c")]
        [InlineData("select '2' + 1", "3")]
        [InlineData("select len('ab  ')", "2")]
        [InlineData("select charindex('B', 'abc')", "2")]
        [InlineData("select right('abcdef', 3) + left('abcdef', 2)", "defab")]
        [InlineData("select newid() like '%-%-%-%-%'", "1")]
        public void StringAndNullFunctionsGiveSqlServersResults(string sql, string expected)
        {
            // Examples: len('ab  ') ignores the trailing spaces and gives 2, charindex counts from
            // 1, and '2'+1 adds as numbers to give 3.
            Assert.Equal(expected, Single(sql));
        }

        [Theory]
        [InlineData("select convert(varchar(10), '2026/1/5 9:03:04', 120)", "2026-01-05")]
        [InlineData("select CONVERT(varchar(7), '2026-12-13', 23)", "2026-12")]
        [InlineData("select convert(datetime, '2026/1/5')", "2026-01-05 00:00:00")]
        [InlineData("select year('2026/12/13 21:38:44') + month('2026-12-13') + day('2026-12-13')", "2051")]
        [InlineData("select DATEPART(weekday, '2026-12-13')", "1")]
        [InlineData("select dateadd(day, 1, '2026-12-31')", "2027-01-01 00:00:00")]
        [InlineData("select datediff(day, '2026-12-01', '2026/12/13 21:38:44')", "12")]
        [InlineData("select DATEADD(mm, DATEDIFF(m,0,'2026-12-13')+1,0)", "2027-01-01 00:00:00")]
        [InlineData("select case when '2026/12/9' < '2026-12-10' and '12/09/2026 09:00:00' > '2026-12-08' then 1 else 0 end", "1")]
        [InlineData("select substr(getdate(), 5, 1) || substr(getdate(), 14, 1)", "-:")]
        public void DatesComputeAndCompareAsSqlServer(string sql, string expected)
        {
            // Worked cases: 2026+12+13 is 2051; 13 December 2026 is a Sunday, weekday 1; the
            // DATEADD/DATEDIFF pair gives the first of the next month; getdate's text has '-' at
            // position 5 and ':' at position 14.
            Assert.Equal(expected, Single(sql));
        }

        [Theory]
        [InlineData("select cast('12.345' as numeric(10,2))", "12.35")]
        [InlineData("select convert(int, '12')", "12")]
        [InlineData("select cast(3 as varchar(5)) + 'x'", "3x")]
        [InlineData("select convert(varchar(2), 12345)", "12")]
        [InlineData("select cast(1.23456 as money)", "1.2346")]
        public void ConvertAndCastGiveTheTargetType(string sql, string expected)
        {
            // numeric(10,2) rounds 12.345 to 12.35, money keeps four places (1.2346), and
            // varchar(2) cuts 12345 to "12".
            Assert.Equal(expected, Single(sql));
        }

        [Fact]
        public void StatementShapesOfTheProgram()
        {
            smDb.ExecuteSql("insert into Sys_User(Mobile_Number, org_id) values('13900000000', 'org1')");
            smDb.ExecuteSql("insert into Sys_User(Mobile_Number, org_id) values('13900000001', 'org1')");

            // A database.schema prefix (office.dbo.) and an N'' literal are both accepted.
            Assert.Equal("13900000000", Single("select Mobile_Number from office.dbo.Sys_User where org_id=N'org1' order by Mobile_Number"));
            Assert.Equal("13900000001", Single("SELECT TOP (1) Mobile_Number FROM [dbo].[Sys_User] order by Mobile_Number desc"));
            // Keeps the program's missing space in "1=1order".
            Assert.Equal("13900000001", Single("select Mobile_Number from Sys_User where org_id='org1' and 1=1order by Mobile_Number desc"));

            // Two statements separated only by spaces return two result tables, and the n=count(*)
            // form names the column n.
            DataSet ds = smDb.Query("select n=count(*) from Sys_User where org_id='org1'   select top 1 org_id from Sys_User");
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal("n", ds.Tables[0].Columns[0].ColumnName);
            // The count is 2, from the two rows inserted at the start of the test.
            Assert.Equal(2L, Convert.ToInt64(ds.Tables[0].Rows[0][0]));
            Assert.Single(ds.Tables[1].Rows);

            // A delete without from returns the number of rows removed.
            Assert.Equal(2, smDb.ExecuteSql("delete Sys_User where org_id='org1'"));

            // a write to a view counts the rows that its trigger changes, as SQL Server counts them (pindtemp's 删除)
            smDb.ExecuteSql("insert into xshyp(id, nr) values(7, '墙面平整度')");
            Assert.Equal(1, smDb.ExecuteSql("delete dranoVia_Pindbiaoz where kID='7'"));
        }

        [Fact]
        public void StoredProceduresRunTheirKeptBodies()
        {
            // src/addGift.cs: named arguments
            smDb.ExecuteSql("EXEC cpAddMallProduct @ID=0,@qtName='保温杯',@qtBrand='b',@qtModel='m',@qtSpec='s',@qtUnitsF='个',@qtUnitsS='箱',@qtBoxingF='1',@qtBoxingS='24',@qtSupplier=3,@qnType=1,@qnCost=12.5,@qnPrice=20,@qtLevel='1',@quMemo=''");
            // The named-argument call stores qnCost as 12.5.
            Assert.Equal(12.5, Convert.ToDouble(smDb.GetSingle("select qnCost from cpMallProducts where qtName='保温杯'")));

            // src/kqbiaoprint.cs: exec [name] with positional arguments; days at work in December 2026
            List<string> days = new List<string>();
            // Four check-ins: two on 1 December, one on 3 December, one in November; this gives
            // two December days at work.
            foreach (DateTime d in new[] { new DateTime(2026, 12, 1, 8, 0, 0), new DateTime(2026, 12, 1, 18, 0, 0), new DateTime(2026, 12, 3, 8, 0, 0), new DateTime(2026, 11, 30, 8, 0, 0) })
            {
                days.Add("insert into vkq(日期, 姓名) values('" + d + "', '张三')");
            }
            // The rows are inserted in one transaction.
            smDb.ExecuteSqlTran(days);
            // The arguments are the year '2026', 1 and the month '12'.
            DataTable t = smDb.Query("exec [proc_kqinsert4db] '2026',1,'12'").Tables[0];
            Assert.Equal("张三", t.Rows[0]["pj31"]);
            // tjd32 holds the 2 days at work; 1 December is counted once, and November is left
            // out.
            Assert.Equal(2L, Convert.ToInt64(t.Rows[0]["tjd32"]));

            // src/baobiao/caiwu/Form111.cs: a bare name, the argument straight after it, several result sets
            Assert.True(smDb.Query("gethui2g'2026'").Tables.Count > 1);

            // An unknown procedure comes back as a DbException.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => smDb.Query("exec no_such_procedure 1"));
        }

        [Fact]
        public void GetSingleGivesNullForNoRowAndForNull()
        {
            // No matching row gives null.
            Assert.Null(smDb.GetSingle("select bbbb from wwww where cccc=-5"));
            // src/Dll/dui.cs: Convert.ToDouble of a sum over no rows
            Assert.Equal(0.0, Convert.ToDouble(smDb.GetSingle("select sum(jine) from zcai where projid='none'")));
        }

        [Fact]
        public void ExecuteSqlTranRollsBackWhenAStatementFails()
        {
            List<string> cmds = new List<string>() {
                "insert into zcai(jine, neirong, projid) values(1, 'x', 'P-rollback')",
                "insert into no_such_table(a) values(1)",
            };

            // When a statement fails, ExecuteSqlTran returns 0 and the earlier insert is undone,
            // as the count below shows.
            Assert.Equal(0, smDb.ExecuteSqlTran(cmds));
            Assert.Equal("0", Single("select count(*) from zcai where projid='P-rollback'"));
        }

        [Fact]
        public void GetMaxIdIsOneOnAnEmptyTableThenMaxPlusOne()
        {
            // The table is emptied first because another test in the class adds a product to it.
            smDb.ExecuteSql("delete from cpMallProducts");
            // On an empty table the result is 1; after a row with nprderby 7 it is 7+1=8.
            Assert.Equal(1, smDb.GetMaxID("cpMallProducts", "nprderby"));
            smDb.ExecuteSql("insert into cpMallProducts(qtName, nprderby) values('a', 7)");
            Assert.Equal(8, smDb.GetMaxID("cpMallProducts", "nprderby"));
        }

        [Fact]
        public void AccountBalanceLimitAndName()
        {
            smDb.ExecuteSql("insert into zhanghu(zhanghao, mingcheng, yue, yujing) values('6222-01', '基本户', 5000, 1000)");

            // getyue reads yue, getset reads yujing, gett reads mingcheng; an unknown account
            // gives a balance of 0.0.
            Assert.Equal(5000.0, smDb.getyue("6222-01"));
            Assert.Equal(1000.0, smDb.getset("6222-01"));
            Assert.Equal("基本户", smDb.gett("6222-01"));
            Assert.Equal(0.0, smDb.getyue("no-such-account"));
        }
    }
}
