/*
 * Tests the backup/restore, custom-field, system-setup and operation-log screens against a new
 * database. Controls are found by name, and results are read back through SqlDAL and the program's
 * statics. GoodsCount and AddGoods show a restore or a schema change as a change in the goods rows
 * or columns. TestDb.Modal answers and collects the message boxes. The restore-failure test keeps
 * pumping messages until timer_bar2 stops, and only then is its message expected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    public class SettingsTests
    {
        static int GoodsCount()
        {
            return new Goods().GetItem("").Rows.Count;
        }

        static void AddGoods(string code, Hashtable custom)
        {
            // The Hashtable carries the values of any custom fields, keyed by column name.
            Assert.True(new Goods().Add(new GoodsInfo(code, 1m, "个", "商品" + code, "", 0, 0, "", "", 0m, 0m, false), custom));
        }

        [Fact]
        public void BackupThenRestoreBringsTheOldDatabaseBack()
        {
            TestDb.LogOn();
            AddGoods("A1", new Hashtable());
            // Fresh has changed the current directory, so the full path places the backup inside
            // this test's folder.
            string bak = Path.GetFullPath("db.bak");
            using (SystemData f = new SystemData())
            {
                f.Show();
                TestDb.Find<TextBox>(f, "textBox_BakPath").Text = bak;
                TestDb.Find<Button>(f, "button_Bak").PerformClick();
                Assert.True(File.Exists(bak));
                AddGoods("A2", new Hashtable());
                Assert.Equal(2, GoodsCount());
                TestDb.Find<TextBox>(f, "textBox_Req").Text = bak;
                TestDb.Find<Button>(f, "Button_Req").PerformClick();
                // The backup was taken when only A1 existed, so restoring it drops A2.
                Assert.Equal(1, GoodsCount());
            }
        }

        [Fact]
        public void RestoreFromAMissingFileReportsTheFailure()
        {
            TestDb.LogOn();
            AddGoods("A1", new Hashtable());
            using (SystemData f = new SystemData())
            {
                f.Show();
                Timer bar = (Timer)typeof(SystemData).GetField("timer_bar2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                TestDb.Find<TextBox>(f, "textBox_Req").Text = Path.GetFullPath("none.bak");
                List<string> seen = TestDb.Modal(() =>
                {
                    TestDb.Find<Button>(f, "Button_Req").PerformClick();
                    while (bar.Enabled) Application.DoEvents();
                });
                Assert.Single(seen);
                Assert.StartsWith("数据恢复失败", seen[0]);
            }
            // A failed restore leaves the database as it was, still with one goods row.
            Assert.Equal(1, GoodsCount());
        }

        [Fact]
        public void CustomFieldIsAddedAndDeletedThroughSetCustom()
        {
            TestDb.LogOn();
            using (SetCustom f = new SetCustom())
            {
                f.Show();
                TestDb.Find<TextBox>(f, "textBox_FieldName").Text = "证件";
                TestDb.Find<TextBox>(f, "textBox_Field").Text = "C_Card";
                TestDb.Find<ComboBox>(f, "comboBox_Type").SelectedIndex = 2;
                // The "|"-separated choices become the two items of the combo box that
                // FormGoodsSet names after the field.
                TestDb.Find<TextBox>(f, "textBox_Info").Text = "身份证|军官证";
                Assert.Equal(new[] { "自定义字段增加成功。" }, TestDb.Modal(() => TestDb.Find<Button>(f, "button_Manage").PerformClick()));
                Assert.True(new Goods().GetItem("").Columns.Contains("C_Card"));
                using (FormGoodsSet g = new FormGoodsSet())
                {
                    g.Show();
                    Assert.Equal(2, TestDb.Find<ComboBox>(g, "C_Card").Items.Count);
                }
                AddGoods("A1", new Hashtable { { "C_Card", "军官证" } });
                Assert.Equal("军官证", new Goods().GetItem("").Rows[0]["C_Card"]);

                DataGridView grid = TestDb.Find<DataGridView>(f, "dataGridView_Member");
                grid.Rows[0].Selected = true;
                ToolStrip bar = TestDb.Find<ToolStrip>(f, "alLuckToolStrip1");
                List<string> seen = TestDb.Modal(() => bar.Items["toolStripButton_Delete"].PerformClick());
                // The success text is the second message shown by the delete.
                Assert.Equal("数据已成功删除。", seen[1]);
                Assert.False(new Goods().GetItem("").Columns.Contains("C_Card"));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void FieldNameNotOfTheFormCPlusWordIsRefused()
        {
            TestDb.LogOn();
            using (SetCustom f = new SetCustom())
            {
                f.Show();
                TestDb.Find<TextBox>(f, "textBox_FieldName").Text = "地址";
                // Both names are refused: the first lacks the "C_" prefix, and the second has 11
                // characters after it, one more than the limit of 10.
                foreach (string bad in new[] { "Address", "C_12345678901" })
                {
                    TestDb.Find<TextBox>(f, "textBox_Field").Text = bad;
                    Assert.Equal(new[] { "字段名输入错误，字段名必须以\"C_\"开头，加1-10位字母数字组成。" }, TestDb.Modal(() => TestDb.Find<Button>(f, "button_Manage").PerformClick()));
                }
            }
            // Neither refused name was stored.
            Assert.Equal(0, new CustomField().GetCustomFieldList("").Rows.Count);
        }

        [Fact]
        public void SettingsAreSavedAppliedAndReadBack()
        {
            TestDb.LogOn();
            Assert.False(Funchant.Number_Neg);
            using (SystemSetup f = new SystemSetup())
            {
                f.Show();
                TestDb.Find<CheckBox>(f, "Number_Neg").Checked = true;
                TestDb.Find<CheckBox>(f, "checkBox_Price_Mod").Checked = true;
                Assert.Equal(new[] { "保存成功！" }, TestDb.Modal(() => TestDb.Find<Button>(f, "button_Save").PerformClick()));
            }
            Assert.True(Funchant.Number_Neg);
            // Its box was left unchecked, so PurPrice_Mod stays false.
            Assert.False(Funchant.PurPrice_Mod);
            Assert.True(Funchant.Price_Mod);
            // A new form shows the saved switches.
            using (SystemSetup f = new SystemSetup())
            {
                f.Show();
                Assert.True(TestDb.Find<CheckBox>(f, "Number_Neg").Checked);
                Assert.False(TestDb.Find<CheckBox>(f, "checkBox_Pur_Mod").Checked);
                Assert.True(TestDb.Find<CheckBox>(f, "checkBox_Price_Mod").Checked);
            }
        }

        [Fact]
        public void OperationLogListsEntriesByDateRangeAndOperator()
        {
            TestDb.LogOn();
            Assert.True(new Master().Add(new MasterInfo("张三", "1", "zs", "", "", "男", "")));
            MasterInfo other = new Master().GetModel("zs");
            new SummaryLog().Add(new SummaryLogInfo("admin的操作", DateTime.Now, Program.CurrMaster, 0));
            new SummaryLog().Add(new SummaryLogInfo("zs的操作", DateTime.Now, other, 0));
            // The default range takes the whole first and last day: 30 days back at midnight, and late today.
            new SummaryLog().Add(new SummaryLogInfo("zs的早操作", DateTime.Today.AddDays(-30), other, 0));
            new SummaryLog().Add(new SummaryLogInfo("zs的晚操作", DateTime.Today.AddDays(1).AddSeconds(-1), other, 0));
            using (FormSummaryList f = new FormSummaryList())
            {
                f.Show();
                Application.DoEvents();
                DataGridView grid = TestDb.Find<DataGridView>(f, "dataGridView1");
                // All four entries fall in the default range, the two boundary ones included.
                Assert.Equal(4, grid.Rows.Count);
                // Filtering by the first operator leaves only admin's entry.
                TestDb.Find<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                TestDb.Find<Button>(f, "alButton1").PerformClick();
                Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("admin的操作", grid.Rows[0].Cells["Column_Content"].Value);
                // No entry falls between 10 and 5 days back, so the grid empties.
                TestDb.Find<DateTimePicker>(f, "dateTimePicker1").Value = DateTime.Now.AddDays(-10);
                TestDb.Find<DateTimePicker>(f, "dateTimePicker2").Value = DateTime.Now.AddDays(-5);
                TestDb.Find<Button>(f, "alButton1").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
            }
        }
    }
}
