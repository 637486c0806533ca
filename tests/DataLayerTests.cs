/*
 * Exercises data-layer calls directly on a freshly reset database, with no form opened. Each test
 * starts with TestDb.Fresh, so the ids its asserts use are predictable, such as supplier 1 or the
 * second Master row. It then writes through the SqlDAL classes or SQLTJ and reads the result back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    /// <summary>
    /// The data layer's calls that no screen makes, and the rules every screen rests on, on a fresh
    /// database. The calls that screens make are tested through those screens.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void MastersSizesAndColoursAreKept()
        {
            TestDb.Fresh();
            // The fresh database already holds an ADMIN account whose password is admin, and
            // fetching it again by its ID must give the same name.
            MasterInfo admin = new Master().GetModel("ADMIN");
            Assert.Equal("admin", admin.Password);
            Assert.Equal(admin.Name, new Master().GetModel(admin.ID).Name);
            Assert.True(new Master().Add(new MasterInfo("收银", "1", "cash", "goods_Add", "", "女", "")));
            Assert.True(new Master().Exists("cash"));

            Assert.True(new Colors().Add(new ColorsInfo("红")));
            Assert.True(new Colors().Exists("红"));
            SizeClass sizes = new SizeClass();
            Assert.True(sizes.AddClass(new SizeClassInfo("上衣")));
            // The size is tied to class id 1, the 上衣 class just added, so GetSizes(1) lists only
            // L, and Exists is asked for the third argument, 03.
            Assert.True(sizes.AddSize(new SizeInfo("L", 1, "03")));
            Assert.Equal(new List<string> { "L" }, sizes.GetSizes(1));
            Assert.Equal("上衣", sizes.GetSizeList("").Rows[0]["ClassName"]);
            Assert.True(sizes.Exists("03"));
            // With no stock records, GetDetailItems must return an empty result rather than fail.
            Assert.Empty(new GoodsStock().GetDetailItems(""));
        }

        [Fact]
        public void JetDatesAndIdentityAreTurnedIntoSqlite()
        {
            TestDb.Fresh();
            DateTime when = new DateTime(2026, 3, 4, 5, 6, 7);
            // The quoted string holds a doubled quote and a #1. The literal pattern matches the
            // whole quoted text first, and that text does not parse as a date, so it passes
            // through unchanged. Only the bare #date# becomes 'yyyy-MM-dd HH:mm:ss'.
            Assert.True(SQLTJ.sql_load("insert into StockChange (OrderCode,GoodsID,CreateTime) values ('it''s #1',1,#" + when + "#)"));
            // A quoted date in the current culture's general format is rewritten as well, so both
            // tables read back the same moment.
            Assert.True(SQLTJ.sql_load("insert into SummaryLog (Content,CreateTime) values ('x','" + when + "')"));
            DataRow change = SQLTJ.SqlSelect("select * from StockChange").Rows[0];
            Assert.Equal("it's #1", change["OrderCode"]);
            Assert.Equal(when, change["CreateTime"]);
            Assert.Equal(when, SQLTJ.SqlSelect("select * from SummaryLog").Rows[0]["CreateTime"]);
            // The scalar result of the insert must be the new Master row's id, 2, because ADMIN is
            // row 1.
            Assert.Equal(2L, Convert.ToInt64(SQLTJ.sql_Scalar("insert into Master (Name) values ('x')")));
        }

        [Fact]
        public void ASuppliersBankAndAccountAreStoredAndUpdated()
        {
            TestDb.Fresh();
            Assert.True(new Supply().Add(new SupplyInfo("甲商行", "", "", "", "工商银行", "6222")));
            SupplyInfo supply = new Supply().GetSupplyItem(1);
            Assert.Equal("工商银行|6222", supply.Bank + "|" + supply.Baccount);
            supply.Bank = "农业银行";
            supply.Baccount = "9559";
            Assert.True(new Supply().Update(supply));
            supply = new Supply().GetSupplyItem(1);
            Assert.Equal("农业银行|9559", supply.Bank + "|" + supply.Baccount);
        }

        [Fact]
        public void AFailingStatementRollsBackItsWholeBatch()
        {
            TestDb.Fresh();
            // The first insert succeeds before the second fails, yet Brand a must be absent
            // afterwards. So the list overload must undo the whole batch, and the same single
            // insert on its own must then succeed.
            Assert.ThrowsAny<Exception>(() => SQLTJ.sql_load(new List<string> { "insert into Brand (Name) values ('a')", "insert into NoSuchTable values (1)" }));
            Assert.False(new Brand().Exists("a"));
            Assert.True(SQLTJ.sql_load(new List<string> { "insert into Brand (Name) values ('a')" }));
            Assert.True(new Brand().Exists("a"));
        }

    }
}
