/*
 * Exercises the purchase/return form FormSpin_RK, the sale/return form FormGoodsSell and the stock
 * gain/loss form FormGoods_PeriodAdd against a new database. It then reads the stored orders,
 * lines and stock back through the SqlDAL classes. Call invokes the forms' private methods by
 * reflection (the supplier and staff picker callbacks, DataRow_Add), so a form takes the same path
 * as when a picker window calls it back. Every test runs Setup first. Settings stores the three
 * switches and reloads them, so it must run before the form it is meant to affect is opened or
 * edited. Dispose closes all forms after each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    /// <summary>Purchase, sale and stock-change orders through their forms (FormSpin_RK, FormGoodsSell, FormGoods_PeriodAdd).</summary>
    public class OrderTests : IDisposable
    {
        /// <summary>
        /// GetMethod with these flags finds only private or protected instance members. If it finds
        /// nothing, Call throws a NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>Closes the forms the test opened.</summary>
        public void Dispose()
        {
            // The forms are copied to a list first, because Close removes a form from OpenForms
            // while the loop would still be walking it.
            foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) f.Close();
        }

        /// <summary>Fresh database, admin logged on, settings loaded; goods 1 (A1, 50, cost 30, 件) and 2 (B1, 20, cost 12, 条), no stock.</summary>
        static void Setup()
        {
            TestDb.LogOn();
            new Goods().Add(new GoodsInfo("A1", 50m, "件", "衬衫", "", 0, 0, "", "", 2m, 30m, false), new Hashtable());
            new Goods().Add(new GoodsInfo("B1", 20m, "条", "领带", "", 0, 0, "", "", 3m, 12m, false), new Hashtable());
        }

        static void Settings(bool numberNeg, bool purPriceMod, bool priceMod)
        {
            new Arguments().Update(new ArgumentsInfo(numberNeg, purPriceMod, priceMod));
            // Load_Variable copies the stored switches into the program's statics, which the forms
            // read.
            Program.Load_Variable();
        }

        static object Call(object f, string name, params object[] args)
        {
            return f.GetType().GetMethod(name, Private).Invoke(f, args);
        }

        static DataGridView Grid(Form f)
        {
            return (DataGridView)f.Controls.Find("dataGridView1", true)[0];
        }

        /// <summary>The form's two 合计 labels.</summary>
        static string Totals(Form f)
        {
            return TestDb.Find<Label>(f, "label_TotalNum").Text + " " + TestDb.Find<Label>(f, "label_TotalMon").Text;
        }

        static int Stock(int id)
        {
            return new GoodsStock().StockNumber(id);
        }

        /// <summary>Opens an order form with its supplier (FormSpin_RK) or staff member (FormGoodsSell) set through the picker's callback.</summary>
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            // The name goes into the form's text box and the long is the picked id, which the form
            // keeps as its supplier or staff id.
            if (f is FormSpin_RK) Call(f, "supply_celldbclick", "华强供应", 1L);
            if (f is FormGoodsSell) Call(f, "cell_dbclick", "张三", 1L);
            return f;
        }

        /// <summary>Picks the goods the given number of times, as FormGoods' double-click calls back; returns the messages shown.</summary>
        static List<string> Pick(Form f, string ids, int times = 1)
        {
            // Picking goods that already have a line raises that line's quantity and adds no row.
            // For example, ten picks of "1,2" leave two rows, each with quantity 10.
            return TestDb.Modal(() => { for (int i = 0; i < times; i++) Call(f, "DataRow_Add", ids, "Goods"); });
        }

        /// <summary>Clicks the save button (toolStripButton_Delete, wired to button3_Click); returns the messages shown.</summary>
        static List<string> Save(Form f)
        {
            // ToolStripButtons are not controls, so Controls.Find cannot reach this button; it is
            // read from its private field.
            return TestDb.Modal(() => ((ToolStripButton)f.GetType().GetField("toolStripButton_Delete", Private).GetValue(f)).PerformClick());
        }

        /// <summary>Types text into a line's cell through the grid's own edit path, as a user does, and ends the edit;
        /// a refused edit is cancelled. Returns the messages shown.</summary>
        static List<string> Edit(Form f, int row, string column, string text)
        {
            DataGridView g = Grid(f);
            List<string> msgs = TestDb.Modal(() =>
            {
                g.CurrentCell = g.Rows[row].Cells[column];
                // BeginEdit(true) selects the cell text, and EndEdit runs the grid's validation as
                // a user's edit would.
                g.BeginEdit(true);
                g.EditingControl.Text = text;
                g.EndEdit();
            });
            // A refused edit leaves the cell in edit mode, and CancelEdit puts back the old value
            // that the tests then check.
            if (g.IsCurrentCellInEditMode) g.CancelEdit();
            return msgs;
        }

        /// <summary>Leaves a line's cell as .NET does on a click elsewhere, by raising the grid's CellValidated
        /// for it (Mono raises it only once an edit ends).</summary>
        static void Leave(Form f, int row, string column)
        {
            DataGridView g = Grid(f);
            // OnCellValidated is protected, so it is invoked by reflection with the column's index
            // and the row.
            typeof(DataGridView).GetMethod("OnCellValidated", Private).Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns[column].Index, row) });
        }

        /// <summary>A purchase of the goods, each picked the given number of times.</summary>
        static void Buy(string ids, int times)
        {
            FormSpin_RK f = Open(new FormSpin_RK(0));
            Pick(f, ids, times);
            Save(f);
        }

        static DataRow LastChange()
        {
            // Sorting by id in descending order puts the newest stock change in row 0.
            DataTable t = SQLTJ.SqlSelect("select OrderCode, GoodsID, [Number], Type from StockChange order by id desc");
            return t.Rows[0];
        }

        [Fact]
        public void PurchaseRaisesStockAtTheUnitCostWithTypedQuantitiesAndTheNextOrderStartsEmpty()
        {
            Setup();
            FormSpin_RK f = Open(new FormSpin_RK(0));
            Assert.StartsWith("R", f.label_Code.Text);
            Pick(f, "1,2", 10);
            // Row 0 holds goods 1 ten times at cost 30: 10 × 30 = 300.00.
            Assert.Equal("300.00", Grid(f).Rows[0].Cells["Column_Money"].Value);
            Assert.Empty(Edit(f, 1, "Column_Number", "4"));
            // Typing 4 into row 1 gives 4 × 12 = 48.00. The totals become 10 + 4 = 14 and 300 + 48
            // = 348.00.
            Assert.Equal("48.00", Grid(f).Rows[1].Cells["Column_Money"].Value);
            Assert.Equal("合计数量：14 合计金额：￥348.00", Totals(f));
            Leave(f, 0, "Column_Name");
            Assert.Equal(new[] { "保存成功" }, Save(f));
            Assert.Equal(10, Stock(1));
            Assert.Equal(4, Stock(2));
            DataRow line = new GoodsDeposit().GetGoodsDepositList("GoodsID=2").Rows[0];
            Assert.Equal("12 4 48", (decimal)line["PurPrice"] + " " + line["Number"] + " " + (decimal)line["Money"]);
            DataRow order = new GoodsDeposit().GetDepositList("").Rows[0];
            Assert.Equal("14 348", order["TotalNumber"] + " " + (decimal)order["TotalMoney"]);
            // A successful save empties the grid.
            Assert.Equal(0, Grid(f).Rows.Count);

            Call(f, "supply_celldbclick", "华强供应", 1L);
            Pick(f, "1");
            Assert.Equal(new[] { "保存成功" }, Save(f));
            Assert.Equal(11, Stock(1));
            DataTable orders = new GoodsDeposit().GetDepositList("");
            // Row 1 is the second order: one A1 at cost 30.
            Assert.Equal("1", orders.Rows[1]["TotalNumber"].ToString());
            Assert.Equal(30m, (decimal)orders.Rows[1]["TotalMoney"]);
        }

        [Fact]
        public void ReturnToSupplierLowersStock()
        {
            Setup();
            Buy("1,2", 10);
            FormSpin_RK f = Open(new FormSpin_RK(1));
            Assert.StartsWith("B", f.label_Code.Text);
            Pick(f, "1,2", 2);
            Assert.Equal(new[] { "保存成功" }, Save(f));
            // Ten of each were bought and two of each returned: 10 − 2 = 8.
            Assert.Equal(8, Stock(1));
            Assert.Equal(8, Stock(2));
        }

        [Fact]
        public void SaleLowersStockAtTheSalePrice()
        {
            Setup();
            Buy("1", 10);
            FormGoodsSell f = Open(new FormGoodsSell(0));
            Assert.StartsWith("S", f.label_Code.Text);
            Assert.Empty(Pick(f, "1"));
            Assert.Empty(Edit(f, 0, "Column_Number", "3"));
            // Three units at the sale price of 50 give 150.00, not the cost of 30.
            Assert.Equal("合计数量：3 合计金额：￥150.00", Totals(f));
            Leave(f, 0, "Column_Name");
            Assert.Equal(new[] { "保存成功！" }, Save(f));
            // Stock goes from 10 to 10 − 3 = 7.
            Assert.Equal(7, Stock(1));
            DataRow line = new GoodsSell().GetGoodsSellList("GoodsID=1").Rows[0];
            Assert.Equal("50 150", (decimal)line["Price"] + " " + (decimal)line["Money"]);
            DataRow order = new GoodsSell().GetSellList("").Rows[0];
            Assert.Equal("3 150", order["TotalNumber"] + " " + (decimal)order["TotalMoney"]);
            Assert.Equal("-3 5", LastChange()["Number"] + " " + LastChange()["Type"]);
        }

        [Fact]
        public void SalesReturnRaisesStockEvenWithoutStock()
        {
            Setup();
            FormGoodsSell f = Open(new FormGoodsSell(1));
            Assert.StartsWith("J", f.label_Code.Text);
            Assert.Empty(Pick(f, "1", 2));
            // Typing 4 replaces the quantity of 2 from the two picks. Stock goes from 0 to 4 with
            // no stock check for a sales return.
            Assert.Empty(Edit(f, 0, "Column_Number", "4"));
            Assert.Equal(new[] { "保存成功！" }, Save(f));
            Assert.Equal(4, Stock(1));
            Assert.Equal("4 6", LastChange()["Number"] + " " + LastChange()["Type"]);
        }

        [Fact]
        public void StockGainAddsStockAndItsLinesShowInFormPeriodGoods()
        {
            Setup();
            FormGoods_PeriodAdd f = new FormGoods_PeriodAdd(true);
            f.Show();
            Pick(f, "1", 5);
            Assert.Equal("件", Grid(f).Rows[0].Cells["Column_Sizes"].Value);
            string code = f.label_Code.Text;
            Assert.Equal(new[] { "保存成功" }, Save(f));
            Assert.Equal(5, Stock(1));

            FormPeriodGoods lines = new FormPeriodGoods(code);
            lines.Show();
            // Lets pending window messages run before the grid is read.
            Application.DoEvents();
            Assert.Equal(1, Grid(lines).Rows.Count);
            Assert.Equal("A1 5", Grid(lines).Rows[0].Cells["Column_Code"].Value + " " + Grid(lines).Rows[0].Cells["Column_Number"].Value);
        }

        [Fact]
        public void StockLossLowersStock()
        {
            Setup();
            FormGoods_PeriodAdd gain = new FormGoods_PeriodAdd(true);
            gain.Show();
            Pick(gain, "1", 5);
            Save(gain);
            FormGoods_PeriodAdd f = new FormGoods_PeriodAdd(false);
            f.Show();
            Pick(f, "1");
            Assert.Empty(Edit(f, 0, "Column_Number", "3"));
            Assert.Equal("合计数量：3", TestDb.Find<Label>(f, "label_TotalNum").Text);
            Assert.Equal(new[] { "保存成功" }, Save(f));
            // The gain of 5 minus the loss of 3 leaves 2. The loss is stored with Type=1.
            Assert.Equal(2, Stock(1));
            Assert.Equal("3", new GoodsPeriod().GetPeriodList("Type=1").Rows[0]["TotalNumber"].ToString());
        }

        [Fact]
        public void SavingAgainAfterAFailedSaveStoresEachLineOnce()
        {
            Setup();
            foreach (Form f in new Form[] { Open(new FormSpin_RK(0)), Open(new FormGoodsSell(1)) })
            {
                Pick(f, "1");
                // With StockChange renamed, saving fails and the exception escapes through Modal.
                // After the table is restored, the second save must store the order once.
                SQLTJ.sql_load("alter table StockChange rename to StockChange_");
                Assert.ThrowsAny<Exception>(() => Save(f));
                SQLTJ.sql_load("alter table StockChange_ rename to StockChange");
                Assert.Single(Save(f));
            }
            Assert.Single(new GoodsDeposit().GetGoodsDepositList("").Rows);
            Assert.Single(new GoodsSell().GetGoodsSellList("").Rows);
            // The purchase adds 1 and the sales return adds 1: 0 + 1 + 1 = 2.
            Assert.Equal(2, Stock(1));
        }

        [Fact]
        public void PickingGoodsWithoutStockIsRefusedForSaleAndSupplierReturnUntilNegativeStockIsOn()
        {
            Setup();
            foreach (Form f in new Form[] { Open(new FormSpin_RK(1)), Open(new FormGoodsSell(0)) })
            {
                // With no stock, a supplier return and a sale each show one message naming A1 and
                // add no line.
                Assert.Contains("A1", Assert.Single(Pick(f, "1")));
                Assert.Equal(0, Grid(f).Rows.Count);
            }
            Settings(true, false, false);
            FormGoodsSell sale = Open(new FormGoodsSell(0));
            Assert.Empty(Pick(sale, "1", 2));
            Assert.Equal(new[] { "保存成功！" }, Save(sale));
            // With negative stock allowed, selling two from zero leaves −2.
            Assert.Equal(-2, Stock(1));
        }

        [Fact]
        public void QuantityAboveStockIsRefusedForSaleAndSupplierReturnOnlyAndBadTextDoesNotThrow()
        {
            Setup();
            Buy("1", 2);
            FormGoodsSell sale = Open(new FormGoodsSell(0));
            foreach (Form f in new Form[] { Open(new FormSpin_RK(1)), sale })
            {
                Pick(f, "1");
                // Only 2 are in stock, so 3 is refused and the quantity stays 1.
                Assert.Equal(new[] { "库存数量不足！" }, Edit(f, 0, "Column_Number", "3"));
                Assert.Equal("1", Grid(f).Rows[0].Cells["Column_Number"].Value.ToString());
            }
            // Non-numeric text is not applied and raises no exception.
            Edit(sale, 0, "Column_Number", "abc");
            Assert.Equal("1", Grid(sale).Rows[0].Cells["Column_Number"].Value.ToString());

            Settings(true, false, false);
            // The sale form is already open and the same edit now passes, so the quantity check
            // reads the switch when the edit happens.
            Assert.Empty(Edit(sale, 0, "Column_Number", "3"));
            Assert.Equal("3", Grid(sale).Rows[0].Cells["Column_Number"].Value.ToString());
        }

        [Fact]
        public void PriceColumnsFollowTheirSwitches()
        {
            Setup();
            Settings(false, true, false);
            FormSpin_RK buy = Open(new FormSpin_RK(0));
            FormGoodsSell sale = Open(new FormGoodsSell(0));
            // With only purPriceMod on, the purchase cost column is editable and both price
            // columns stay read-only.
            Assert.False(buy.dataGridView1.Columns["Column_PurPrice"].ReadOnly);
            Assert.True(buy.dataGridView1.Columns["Column_Price"].ReadOnly);
            Assert.True(sale.dataGridView1.Columns["Column_Price"].ReadOnly);
            Settings(false, false, true);
            buy = Open(new FormSpin_RK(0));
            sale = Open(new FormGoodsSell(0));
            // With only priceMod on, the sale price and money columns open and the purchase cost
            // column is locked.
            Assert.True(buy.dataGridView1.Columns["Column_PurPrice"].ReadOnly);
            Assert.False(sale.dataGridView1.Columns["Column_Price"].ReadOnly);
            Assert.False(sale.dataGridView1.Columns["Column_Money"].ReadOnly);
        }
    }
}
