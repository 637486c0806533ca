/*
 * Seeds goods, suppliers or staff and three orders, two dated now and one 40 days back. Each test
 * then opens a report window, loads its journal page through the first toolbar button, and checks
 * what the page lists. The shared Check runs the same steps for purchases and sales: the default
 * range, the selected row's lines, an earlier start date, and then a filter on the first person in
 * comboBox1. Controls are reached by name through TestDb.Find.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    /// <summary>The purchase journal (FormDan_CX) and the sales journal (FormReportSell), in their report windows.</summary>
    public class JournalTests
    {
        /// <summary>
        /// Logs on and adds goods G1, 毛巾. Every order line below refers to it as goods id 1.
        /// </summary>
        static void Seed()
        {
            TestDb.LogOn();
            new Goods().Add(new GoodsInfo("G1", 10m, "件", "毛巾", "", 0, 0, "", "", 0, 5m, false), new Hashtable());
        }

        /// <summary>
        /// Opens the report window, clicks its only toolbar button (which must load a new page) and
        /// returns the page after it has been shown.
        /// </summary>
        static Form OpenPage(Form main)
        {
            main.Show();
            Panel panel = TestDb.Find<Panel>(main, "panel_Main");
            // Controls[0] of panel_Main is taken as the shown page, both before the click and
            // after it.
            Control first = panel.Controls[0];
            TestDb.Find<ToolStrip>(main, "alToolStrip_Main").Items[0].PerformClick();
            Assert.NotSame(first, panel.Controls[0]);
            // DoEvents lets the new page's queued work finish before the caller reads its grids.
            Application.DoEvents();
            return (Form)panel.Controls[0];
        }

        /// <summary>
        /// Reads one grid column as strings in row order, so every cell in that column must hold a
        /// value.
        /// </summary>
        static string[] Column(Form page, string grid, string column) =>
            TestDb.Find<DataGridView>(page, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();

        /// <summary>
        /// The default 30 days leave out the order 40 days old; a wider range shows it; picking the
        /// first person of the combo narrows the list; choosing a row shows its lines.
        /// </summary>
        static void Check(Form main, string[] recent, string[] all, string[] firstPerson, string secondRowLine)
        {
            Form page = OpenPage(main);
            Assert.Equal(recent, Column(page, "dataGridView1", "Column_Code"));
            var grid = TestDb.Find<DataGridView>(page, "dataGridView1");
            // Making row 1 current must fill dataGridView2 with that order's lines, each shown as
            // name|number|money.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Assert.Equal(new[] { secondRowLine }, TestDb.Find<DataGridView>(page, "dataGridView2").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["Column_GoodsName"].Value + "|" + r.Cells["Column_GoodsNumber"].Value + "|" + r.Cells["Column_GoodsMoney"].Value));
            // A start date 60 days back reaches the order dated 40 days ago, and alButton1 reruns
            // the query.
            TestDb.Find<DateTimePicker>(page, "dateTimePicker1").Value = DateTime.Now.AddDays(-60);
            TestDb.Find<Button>(page, "alButton1").PerformClick();
            Assert.Equal(all, Column(page, "dataGridView1", "Column_Code"));
            // Index 0 is the first person the combo lists, and the expected codes show that this
            // is the person added first.
            TestDb.Find<ComboBox>(page, "comboBox1").SelectedIndex = 0;
            TestDb.Find<Button>(page, "alButton1").PerformClick();
            Assert.Equal(firstPerson, Column(page, "dataGridView1", "Column_Code"));
            main.Close();
        }

        [Fact]
        public void PurchaseJournalListsOrdersByDateAndSupplierWithTheirLines()
        {
            Seed();
            new Supply().Add(new SupplyInfo("甲商行", "", "", "", "", ""));
            new Supply().Add(new SupplyInfo("乙商行", "", "", "", "", ""));
            var gd = new GoodsDeposit();
            // Each Adds call takes an order header and its lines. R3 is 40 days old with zero
            // totals and no lines, so only its date and supplier matter here.
            gd.Adds(new DepositInfo("R1", 1, "甲商行", 1, "管理员", DateTime.Now, 2, 10m, 0), new List<GoodsDepositInfo> { new GoodsDepositInfo("R1", 1, 5m, 2, 10m, false) });
            gd.Adds(new DepositInfo("B2", 2, "乙商行", 1, "管理员", DateTime.Now, 1, 5m, 1), new List<GoodsDepositInfo> { new GoodsDepositInfo("B2", 1, 5m, 1, 5m, false) });
            gd.Adds(new DepositInfo("R3", 1, "甲商行", 1, "管理员", DateTime.Now.AddDays(-40), 0, 0m, 0), new List<GoodsDepositInfo>());
            // The expected lists are: R1 and B2 by default, all three with the earlier date, and
            // R1 and R3 for 甲商行. The second row, B2, has a single line of 1 毛巾 for 5.
            Check(new ReportPurchase_Main(), new[] { "R1", "B2" }, new[] { "R1", "B2", "R3" }, new[] { "R1", "R3" }, "毛巾|1|5");
        }

        [Fact]
        public void SalesJournalListsSalesByDateAndStaffWithTheirLines()
        {
            Seed();
            // 王五 is added first, so filtering on the combo's first entry leaves S1 and S3.
            new Staff().Add(new StaffInfo("", "王五", "", 0, ""));
            new Staff().Add(new StaffInfo("", "赵六", "", 1, ""));
            var gs = new GoodsSell();
            gs.Adds(new SellLogInfo("S1", 1, "王五", 1, "管理员", DateTime.Now, 2, 20m, 0), new List<GoodsSellInfo> { new GoodsSellInfo("S1", 1, 10m, 2, 20m, false) });
            gs.Adds(new SellLogInfo("T2", 2, "赵六", 1, "管理员", DateTime.Now, 1, 10m, 1), new List<GoodsSellInfo> { new GoodsSellInfo("T2", 1, 10m, 1, 10m, false) });
            // S3 plays the part of R3: old enough to fall outside the default range, with no
            // lines.
            gs.Adds(new SellLogInfo("S3", 1, "王五", 1, "管理员", DateTime.Now.AddDays(-40), 0, 0m, 0), new List<GoodsSellInfo>());
            Check(new ReportSell_Main(), new[] { "S1", "T2" }, new[] { "S1", "T2", "S3" }, new[] { "S1", "S3" }, "毛巾|1|10");
        }
    }
}
