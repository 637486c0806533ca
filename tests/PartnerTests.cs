/*
 * Drives the supplier and staff screens, FormSupply and FormStaff, either on their own or as the
 * modal picker that the purchase and sale forms open. It checks the stored rows through SqlDAL and
 * what the picker writes back into the order form. Click fills text boxes from name/text pairs
 * before it clicks. Select makes a row current, so that edit and delete act on it. DoubleClick
 * invokes the grid's private double-click handler to pick a row. When the picker comes from an
 * order form, the whole session runs inside TestDb.Modal's answer callback, because the picker
 * blocks until it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    /// <summary>Suppliers (FormSupply) and staff (FormStaff), as the purchase and sale screens open them.</summary>
    public class PartnerTests
    {
        /// <summary>
        /// GetMethod returns null for a missing name, and Invoke then throws.
        /// </summary>
        internal static void Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>Fills the named boxes (name, text, name, text, ...), clicks the button and returns the messages shown.</summary>
        static List<string> Click(Form f, string button, params string[] boxes)
        {
            // The boxes come in name/text pairs, so an odd count throws on boxes[i + 1].
            for (int i = 0; i < boxes.Length; i += 2) TestDb.Find<Control>(f, boxes[i]).Text = boxes[i + 1];
            return TestDb.Modal(() => TestDb.Find<Button>(f, button).PerformClick());
        }

        static void Select(Form f, int row)
        {
            var grid = TestDb.Find<DataGridView>(f, "dataGridView1");
            grid.CurrentCell = grid.Rows[row].Cells["Column_Name"];
        }

        /// <summary>
        /// The sender is null and the column index is 1. The row index decides which record is
        /// picked.
        /// </summary>
        static void DoubleClick(Form f, int row) => Call(f, "dataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row));

        [Fact]
        public void SuppliersAreAddedEditedAndOneIsPicked()
        {
            TestDb.LogOn();
            new Supply().Add(new SupplyInfo("甲商行", "张三", "", "111", "工商银行", "6222"));
            var buy = new FormSpin_RK(0);
            buy.Show();
            TestDb.Modal(() => TestDb.Find<Button>(buy, "alButton_Supply").PerformClick(), f =>
            {
                Click(f, "alButton_Add", "textBox_Name", "乙商行");
                Select(f, 0);
                // Editing row 0 renames the first supplier and sets its address. Its bank stays as
                // first stored.
                Click(f, "alButton_Edit", "textBox_Name", "丙商行", "textBox_Address", "北京");
                DoubleClick(f, 1);
            });
            var rows = new Supply().GetSupplyList("").Rows;
            // The edited supplier comes first and the new one second. The address and bank of the
            // new one are empty.
            Assert.Equal(new[] { "丙商行|北京|工商银行", "乙商行||" }, rows.Cast<System.Data.DataRow>().Select(r => r["Name"] + "|" + r["Address"] + "|" + r["Bank"]));
            Assert.Equal("乙商行", TestDb.Find<TextBox>(buy, "textBox_Supply").Text);
            // The id kept by the purchase form must be the picked supplier's row id.
            Assert.Equal(rows[1]["id"], typeof(FormSpin_RK).GetField("SupplyID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(buy));
            buy.Close();
        }

        [Fact]
        public void SupplierDuplicateNameAndDeleteOfUsedSupplierAreRefused()
        {
            TestDb.Fresh();
            new Supply().Add(new SupplyInfo("甲商行", "", "", "", "", ""));
            new Supply().Add(new SupplyInfo("乙商行", "", "", "", "", ""));
            // An empty purchase order that names supplier 1 makes the first supplier one in use.
            new GoodsDeposit().Adds(new DepositInfo("R1", 1, "甲商行", 1, "管理员", DateTime.Now, 0, 0, 0), new List<GoodsDepositInfo>());
            var f = new FormSupply();
            f.Show();
            Assert.Equal(new[] { "供应商名称重复" }, Click(f, "alButton_Add", "textBox_Name", "乙商行"));
            Select(f, 0);
            Assert.Equal(new[] { "供应商名称重复" }, Click(f, "alButton_Edit", "textBox_Name", "乙商行"));
            // The test only checks that the refusal appears among the messages shown.
            Assert.Contains("此供应商已有进货单，不能删除", Click(f, "alButton_Del"));
            Select(f, 1);
            // Row 1 has no orders, so its delete goes through and only the first supplier remains.
            Click(f, "alButton_Del");
            Assert.Equal(new object[] { "甲商行" }, new Supply().GetSupplyList("").Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
            f.Close();
        }

        [Fact]
        public void StaffAreAddedEditedAndOneIsPickedIntoTheSale()
        {
            TestDb.Fresh();
            var sell = new FormGoodsSell(0);
            sell.Show();
            Form staff = null;
            TestDb.Modal(() => TestDb.Find<Button>(sell, "button1").PerformClick(), f =>
            {
                staff = f;
                Click(f, "alButton_Add", "textBox_Name", "王五", "textBox_Tel", "222");
                Click(f, "alButton_Add", "textBox_Name", "赵六");
                Select(f, 0);
                // Index 1 is stored as Sex 1 and shown in the grid as the second choice. Staff
                // left untouched keep 0.
                TestDb.Find<ComboBox>(f, "comboBox_Sex").SelectedIndex = 1;
                Click(f, "alButton_Edit", "textBox_Name", "王小五", "textBox_Remark", "店长");
                DoubleClick(f, 1);
            });
            Assert.Equal("女", TestDb.Find<DataGridView>(staff, "dataGridView1").Rows[0].Cells["Column_Sex"].Value);
            var rows = new Staff().GetStaffList("").Rows;
            Assert.Equal(new[] { "王小五|1|店长", "赵六|0|" }, rows.Cast<System.Data.DataRow>().Select(r => r["Name"] + "|" + r["Sex"] + "|" + r["Remark"]));
            Assert.Equal("赵六", TestDb.Find<TextBox>(sell, "textBox_Staff").Text);
            Assert.Equal(rows[1]["id"], typeof(FormGoodsSell).GetField("StaffID", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sell));
            sell.Close();
        }

        [Fact]
        public void StaffDuplicateNameIsRefusedAndStaffIsDeleted()
        {
            TestDb.Fresh();
            new Staff().Add(new StaffInfo("", "王五", "", 0, ""));
            new Staff().Add(new StaffInfo("", "赵六", "", 0, ""));
            var f = new FormStaff();
            f.Show();
            Assert.Equal(new[] { "经手人姓名重复" }, Click(f, "alButton_Add", "textBox_Name", "赵六"));
            // Row 1 is the second staff member, so only the first name remains.
            Select(f, 1);
            Click(f, "alButton_Del");
            Assert.Equal(new object[] { "王五" }, new Staff().GetStaffList("").Rows.Cast<System.Data.DataRow>().Select(r => r["Name"]));
            f.Close();
        }
    }
}
