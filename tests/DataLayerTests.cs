using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    /// <summary>The data layer's jobs, called as the screens call them, on a fresh database.</summary>
    public class DataLayerTests
    {
        static long AddGoods(string code, Hashtable custom = null)
        {
            Assert.True(new Goods().Add(new GoodsInfo(code, 12.5m, "件", "衬衫" + code, "", 0, 0, "", "", 1, 8m, false), custom ?? new Hashtable()));
            return new Goods().GetGoodsItem("Code='" + code + "'").id;
        }

        static int Stock(long id)
        {
            return new GoodsStock().StockNumber((int)id);
        }

        [Fact]
        public void GoodsAreAddedListedUpdatedRenamedAndGuarded()
        {
            TestDb.Fresh();
            Assert.True(new CustomField().Add(new CustomFieldInfo("产地", "C_Origin", "varchar", "", 20)));
            long id = AddGoods("G1", new Hashtable { { "C_Origin", "杭州" } });
            Assert.Equal("杭州", new Goods().GetItem("id=" + id).Rows[0]["C_Origin"]);
            DataRow listed = new Goods().GetGoodsList("Code='G1'").Rows[0];
            Assert.Equal("0", listed["Number"].ToString());
            Assert.True(new Goods().Exists("g1"));

            GoodsInfo goods = new Goods().GetGoodsItem("id=" + id);
            goods.Price = 20m;
            goods.Discount = true;
            Assert.True(new Goods().Update(goods));
            goods = new Goods().GetGoodsItem("id=" + id);
            Assert.Equal(20m, goods.Price);
            Assert.True(goods.Discount);

            Assert.True(new Goods().UpdateCode("G1", "G2"));
            Assert.False(new Goods().Exists("G1"));
            Assert.False(new Goods().DelExists(id));
            new GoodsPeriod().Adds(new PeriodInfo("P1", 1, "admin", DateTime.Now, 1, 0), new List<GoodsPeriodInfo> { new GoodsPeriodInfo("P1", id, 1) });
            Assert.True(new Goods().DelExists(id));
        }

        [Fact]
        public void ClassesNestAndCannotBeDeletedWhileGoodsUseThem()
        {
            TestDb.Fresh();
            GoodsClass classes = new GoodsClass();
            classes.Add(new GoodsClassInfo("服装", 0, "0,"));
            classes.Add(new GoodsClassInfo("衬衫", 1, "0,1,"));
            DataTable list = classes.GetList("");
            Assert.Equal("1,2", Program.GetChildClassListStr(list, 1));
            Assert.True(new Goods().Add(new GoodsInfo("G1", 1, "", "x", "", 2, 0, "", "衬衫", 0, 0, false), new Hashtable()));
            Assert.Equal(-1, classes.Delete(1, Program.GetChildClassListStr(list, 1)));
            classes.Add(new GoodsClassInfo("鞋", 0, "0,"));
            Assert.Equal(1, classes.Delete(3, "3"));
            Assert.Equal(2, classes.GetList("").Rows.Count);
        }

        [Fact]
        public void BrandsSuppliersAndStaffAreKeptAndGuarded()
        {
            TestDb.Fresh();
            Brand brand = new Brand();
            Assert.True(brand.Add(new BrandInfo("李宁")));
            Assert.True(brand.Exists("李宁"));
            Assert.True(new Goods().Add(new GoodsInfo("G1", 1, "", "x", "", 0, 1, "李宁", "", 0, 0, false), new Hashtable()));
            Assert.True(brand.DataExists(1));

            Supply supply = new Supply();
            Assert.True(supply.Add(new SupplyInfo("甲厂", "王", "杭州", "123", "", "")));
            SupplyInfo s = supply.GetSupplyItem(1);
            s.Phone = "456";
            Assert.True(supply.Update(s));
            Assert.Equal("456", supply.GetSupplyItem(1).Phone);
            Assert.True(supply.Exists("甲厂"));
            Assert.False(supply.DataExists(1));
            new GoodsDeposit().Adds(new DepositInfo("D1", 1, "甲厂", 1, "admin", DateTime.Now, 1, 1, 0), new List<GoodsDepositInfo> { new GoodsDepositInfo("D1", 1, 1, 1, 1, false) });
            Assert.True(supply.DataExists(1));

            Staff staff = new Staff();
            Assert.True(staff.Add(new StaffInfo("杭州", "小李", "123", 1, "")));
            StaffInfo st = staff.GetStaffItem(1);
            Assert.Equal(1, st.Sex);
            Assert.True(staff.Exists("小李"));
            Assert.True(staff.Del(1));
            Assert.False(staff.Exists("小李"));
        }

        [Fact]
        public void OrdersMoveTheStock()
        {
            TestDb.Fresh();
            long id = AddGoods("G1");
            GoodsDeposit deposit = new GoodsDeposit();
            Assert.True(deposit.Adds(new DepositInfo("D1", 1, "甲厂", 1, "admin", DateTime.Now, 10, 80, 0), new List<GoodsDepositInfo> { new GoodsDepositInfo("D1", id, 8, 10, 80, false) }));
            Assert.Equal(10, Stock(id));
            Assert.True(deposit.Adds(new DepositInfo("D2", 1, "甲厂", 1, "admin", DateTime.Now, 2, 16, 1), new List<GoodsDepositInfo> { new GoodsDepositInfo("D2", id, 8, 2, 16, false) }));
            Assert.Equal(8, Stock(id));
            Assert.Equal(2, deposit.GetDepositList("").Rows.Count);

            GoodsSell sell = new GoodsSell();
            Assert.True(sell.Adds(new SellLogInfo("S1", 1, "小李", 1, "admin", DateTime.Now, 3, 37.5m, 0), new List<GoodsSellInfo> { new GoodsSellInfo("S1", id, 12.5m, 3, 37.5m, false) }));
            Assert.Equal(5, Stock(id));
            Assert.True(sell.Adds(new SellLogInfo("R1", 1, "小李", 1, "admin", DateTime.Now, 1, 12.5m, 1), new List<GoodsSellInfo> { new GoodsSellInfo("R1", id, 12.5m, 1, 12.5m, false) }));
            Assert.Equal(6, Stock(id));

            GoodsPeriod period = new GoodsPeriod();
            Assert.True(period.Adds(new PeriodInfo("P1", 1, "admin", DateTime.Now, 5, 0), new List<GoodsPeriodInfo> { new GoodsPeriodInfo("P1", id, 5) }));
            Assert.True(period.Adds(new PeriodInfo("P2", 1, "admin", DateTime.Now, 1, 1), new List<GoodsPeriodInfo> { new GoodsPeriodInfo("P2", id, 1) }));
            Assert.Equal(10, Stock(id));
            DataRow line = period.GetGoodsPeriodList("Code='P2'").Rows[0];
            Assert.Equal("G1", line["GoodsCode"]);
            Assert.Equal("1", line["Number"].ToString());
        }

        [Fact]
        public void CustomFieldAddsAndDropsItsGoodsColumn()
        {
            TestDb.Fresh();
            CustomField fields = new CustomField();
            Assert.True(fields.Add(new CustomFieldInfo("颜色", "C_Color", "select", "红|蓝", 10)));
            Assert.True(new Goods().GetItem("").Columns.Contains("C_Color"));
            CustomFieldInfo field = new CustomFieldInfo("颜色", "C_Color", "select", "红|蓝", 10);
            field.ID = long.Parse(fields.GetCustomFieldList("").Rows[0]["ID"].ToString());
            Assert.True(fields.Delete(field));
            Assert.False(new Goods().GetItem("").Columns.Contains("C_Color"));
            Assert.Equal(0, fields.GetCustomFieldList("").Rows.Count);
        }

        [Fact]
        public void LogIsFilteredByTheDateRangeAsTheLogScreenWritesIt()
        {
            TestDb.Fresh();
            DateTime now = DateTime.Now;
            Assert.True(new SummaryLog().Add(new SummaryLogInfo("添加商品", now, new Master().GetModel("admin"), 0)));
            Assert.Equal(1, new SummaryLog().GetSummaryList(" CreateTime>=#" + now.AddMinutes(-1) + "# and  CreateTime<=#" + now.AddMinutes(1) + "#").Rows.Count);
            Assert.Equal(0, new SummaryLog().GetSummaryList(" CreateTime>=#" + now.AddDays(-2) + "# and  CreateTime<=#" + now.AddDays(-1) + "#").Rows.Count);
            Assert.IsType<DateTime>(new SummaryLog().GetSummaryList("").Rows[0]["CreateTime"]);
        }

        [Fact]
        public void MastersSizesAndColoursAreKept()
        {
            TestDb.Fresh();
            MasterInfo admin = new Master().GetModel("ADMIN");
            Assert.Equal("admin", admin.Password);
            Assert.Equal(admin.Name, new Master().GetModel(admin.ID).Name);
            Assert.True(new Master().Add(new MasterInfo("收银", "1", "cash", "goods_Add", "", "女", "")));
            Assert.True(new Master().Exists("cash"));

            Assert.True(new Colors().Add(new ColorsInfo("红")));
            Assert.True(new Colors().Exists("红"));
            SizeClass sizes = new SizeClass();
            Assert.True(sizes.AddClass(new SizeClassInfo("上衣")));
            Assert.True(sizes.AddSize(new SizeInfo("L", 1, "03")));
            Assert.Equal(new List<string> { "L" }, sizes.GetSizes(1));
            Assert.Equal("上衣", sizes.GetSizeList("").Rows[0]["ClassName"]);
            Assert.True(sizes.Exists("03"));
            Assert.Empty(new GoodsStock().GetDetailItems(""));
        }

        [Fact]
        public void JetDatesAndIdentityAreTurnedIntoSqlite()
        {
            TestDb.Fresh();
            DateTime when = new DateTime(2026, 3, 4, 5, 6, 7);
            Assert.True(SQLTJ.sql_load("insert into StockChange (OrderCode,GoodsID,CreateTime) values ('it''s #1',1,#" + when + "#)"));
            Assert.True(SQLTJ.sql_load("insert into SummaryLog (Content,CreateTime) values ('x','" + when + "')"));
            DataRow change = SQLTJ.SqlSelect("select * from StockChange").Rows[0];
            Assert.Equal("it's #1", change["OrderCode"]);
            Assert.Equal(when, change["CreateTime"]);
            Assert.Equal(when, SQLTJ.SqlSelect("select * from SummaryLog").Rows[0]["CreateTime"]);
            Assert.Equal(2L, Convert.ToInt64(SQLTJ.sql_Scalar("insert into Master (Name) values ('x')")));
        }

        [Fact]
        public void AFailingStatementRollsBackItsWholeBatch()
        {
            TestDb.Fresh();
            Assert.ThrowsAny<Exception>(() => SQLTJ.sql_load(new List<string> { "insert into Brand (Name) values ('a')", "insert into NoSuchTable values (1)" }));
            Assert.False(new Brand().Exists("a"));
            Assert.True(SQLTJ.sql_load(new List<string> { "insert into Brand (Name) values ('a')" }));
            Assert.True(new Brand().Exists("a"));
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            TestDb.Fresh();
            Assert.True(new Arguments().Update(new ArgumentsInfo(true, false, true)));
            DataRow row = new Arguments().GetItem().Rows[0];
            Assert.Equal("True", row["Number_Neg"].ToString());
            Assert.Equal("False", row["Pur_Mod"].ToString());
            Assert.Equal("True", row["Price_Mod"].ToString());
        }
    }
}
