/*
 * Drives the goods screens as a user would, on a logged-on test database. Controls are reached by
 * their field names through reflection and buttons are pressed with PerformClick. Protected OnXxx
 * handlers are invoked for key presses, mouse clicks and double clicks. Modal windows run inside
 * TestDb.Modal, whose returned list holds the texts the asserts expect and whose callback receives
 * the opened host form. After each action the stored rows are read back through the data layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConsoleApplication1;
using SqlDAL;
using Xunit;

namespace Shop.Tests
{
    public class GoodsTests
    {
        /// <summary>
        /// Walks up the base types so a field declared on a parent form is still found. The first
        /// type that declares the name wins, and a name found nowhere throws MissingFieldException
        /// instead of returning null.
        /// </summary>
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Raises a control's event the way a user action would, through its protected OnXxx.</summary>
        static void Raise(Control c, string on, EventArgs e)
        {
            // GetMethod with NonPublic finds the protected handler on the control's type or an
            // inherited one. Invoking it with the event args runs every handler the form
            // subscribed, as real input would.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>Class 服装 (1) with child 上衣 (2), brands 甲 (1) and 乙 (2), custom field C_color.</summary>
        static void Seed()
        {
            // The root class gets parent 0 and path 0,. Its child records parent 1 and path 0,1,,
            // which is the parent's path plus the parent's id.
            new GoodsClass().Add(new GoodsClassInfo("服装", 0, "0,"));
            new GoodsClass().Add(new GoodsClassInfo("上衣", 1, "0,1,"));
            new Brand().Add(new BrandInfo("甲"));
            new Brand().Add(new BrandInfo("乙"));
            // Adds custom field C_color. The goods editor later shows an input of that name in
            // alGroupBox1, and the goods row stores its value in a column of that name.
            Assert.True(new CustomField().Add(new CustomFieldInfo("颜色", "C_color", "varchar", "", 20)));
        }

        static void AddGoods(string code, string name)
        {
            var h = new System.Collections.Hashtable { { "C_color", "红" } };
            // The hashtable carries custom field values keyed by column name, here C_color set to
            // 红.
            Assert.True(new Goods().Add(new GoodsInfo(code, 10m, "件", name, "", 2, 1, "甲", "上衣", 3m, 5m, false), h));
        }

        static FormGoods ShowGoodsList()
        {
            var list = new FormGoods(true);
            list.Show();
            // DoEvents pumps queued messages, so work the list posts while showing has run before
            // the test reads its grid.
            Application.DoEvents();
            return list;
        }

        [Fact]
        public void HostShowsThePageAndClosesWithIt()
        {
            TestDb.LogOn();
            var page = new FormGoodsSet { Text = "添加商品" };
            var host = new GoodsMain(page);
            host.Show();
            Assert.Equal("添加商品", host.Text);
            // The page must sit borderless inside panel_Main as a child control, not as its own
            // window, and the host takes the page's Text as its title.
            Assert.Same(host.panel_Main, page.Parent);
            Assert.False(page.TopLevel);
            Assert.Equal(FormBorderStyle.None, page.FormBorderStyle);
            // Pressing the page's button8 must dispose the host, not just the page.
            F<Button>(page, "button8").PerformClick();
            Assert.True(host.IsDisposed);
            // A page that names itself on Load (a sales return) names its host too.
            host = new GoodsMain(new FormGoodsSell(1));
            host.Show();
            Assert.Equal("销售退货", host.Text);
            host.Close();
        }

        [Fact]
        public void ClassTreeIsBuiltRenamedAndDeleted()
        {
            TestDb.LogOn();
            var f = new SetClass();
            var host = new GoodsMain(f);
            host.Show();
            var tree = F<TreeView>(f, "treeView1");
            var name = F<TextBox>(f, "textBox1");
            // The root node is selected to add a top-level class. The node keys class_1 and
            // class_2 used next follow the ids the two adds receive.
            tree.SelectedNode = tree.Nodes[0];
            name.Text = "服装";
            F<Button>(f, "button_Add").PerformClick();
            tree.SelectedNode = tree.Nodes.Find("class_1", true)[0];
            name.Text = "上衣";
            F<Button>(f, "button_Add").PerformClick();
            tree.SelectedNode = tree.Nodes.Find("class_2", true)[0];
            name.Text = "衬衫";
            // Renaming the selected child must change only its name. Its parent 1, its path 0,1,
            // and the tree node's text are checked below.
            F<Button>(f, "button_Edit").PerformClick();
            DataRow child = new GoodsClass().GetList("ID=2").Rows[0];
            Assert.Equal("衬衫", child["ClassName"]);
            Assert.Equal("1", child["ParentID"].ToString());
            Assert.Equal("0,1,", child["ParentIDstr"]);
            Assert.Equal("衬衫", tree.Nodes.Find("class_1", true)[0].Nodes[0].Text);

            // Deleting a class deletes its child classes too.
            tree.SelectedNode = tree.Nodes.Find("class_1", true)[0];
            // The delete shows a modal box, so the click runs inside TestDb.Modal. Afterwards no
            // class rows may remain, the child included.
            TestDb.Modal(() => F<Button>(f, "button_Del").PerformClick());
            Assert.Equal(0, new GoodsClass().GetList("").Rows.Count);
        }

        [Fact]
        public void ClassDeleteIsRefusedWhileGoodsUseItOrAChild()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            var f = new SetClass();
            f.Show();
            var tree = F<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find("class_1", true)[0];
            // Class 1 itself is selected while the goods name its child 上衣, so the refusal has to
            // look into child classes, and both classes must survive.
            var seen = TestDb.Modal(() => F<Button>(f, "button_Del").PerformClick());
            Assert.Contains("此类别下有商品，不能删除", seen);
            Assert.Equal(2, new GoodsClass().GetList("").Rows.Count);
        }

        [Fact]
        public void BrandsAreAddedEditedAndPickedIntoTheGoodsEditor()
        {
            TestDb.LogOn();
            var set = new FormGoodsSet();
            set.Show();
            string picked = null;
            // button_Brand opens the brand window modally inside a GoodsMain host. The callback
            // reaches the brand form through the host's ChildForm.
            TestDb.Modal(() => F<Button>(set, "button_Brand").PerformClick(), host =>
            {
                var b = (GH_Brand)((GoodsMain)host).ChildForm;
                var name = F<TextBox>(b, "textBox1");
                // 甲 and 丙 are added, then the entry at index 1 is renamed to 乙, leaving two brands
                // rather than three.
                name.Text = "甲"; b.toolStripButton_Add.PerformClick();
                name.Text = "丙"; b.toolStripButton_Add.PerformClick();
                b.listBox1.SelectedIndex = 1;
                name.Text = "乙"; b.toolStripButton_Edit.PerformClick();
                b.listBox1.SelectedIndex = b.listBox1.FindStringExact("乙");
                picked = b.listBox1.Text;
                // Double-clicking the chosen entry must end the modal window and put the name into
                // the editor's comboBox_Brand.
                Raise(b.listBox1, "OnDoubleClick", EventArgs.Empty);
            });
            Assert.Equal("乙", picked);
            Assert.Equal("乙", F<ComboBox>(set, "comboBox_Brand").Text);
            Assert.Equal(2, SQLTJ.SqlSelect("select * from Brand").Rows.Count);
        }

        [Fact]
        public void BrandWindowOpensWithTheSelectedNameAndRefusesADuplicateAndTheDeleteOfABrandInUse()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            var set = new FormGoodsSet();
            set.Show();
            string shown = null;
            List<string> added = null, deleted = null;
            TestDb.Modal(() => F<Button>(set, "button_Brand").PerformClick(), host =>
            {
                var b = (GH_Brand)((GoodsMain)host).ChildForm;
                // This is read before any action: the name box must already hold the editor's
                // selected brand, 乙 here.
                shown = F<TextBox>(b, "textBox1").Text;
                // Adding with the name unchanged re-adds 乙. That must be refused with 品牌已存在 as the
                // only message.
                added = TestDb.Modal(() => b.toolStripButton_Add.PerformClick());
                b.listBox1.SelectedIndex = b.listBox1.FindStringExact("甲");
                // 甲 is used by goods A1, so its delete must be refused and both brands must
                // remain.
                deleted = TestDb.Modal(() => b.toolStripButton_Delete.PerformClick());
            });
            Assert.Equal("乙", shown);
            Assert.Equal(new[] { "品牌已存在" }, added);
            Assert.Contains("此品牌已使用，不能删除", deleted);
            Assert.Equal(2, SQLTJ.SqlSelect("select * from Brand").Rows.Count);
        }

        [Fact]
        public void GoodsAreAddedAndAnEditKeepsClassCapacityAndCustomValue()
        {
            TestDb.LogOn();
            Seed();
            var set = new FormGoodsSet();
            var host = new GoodsMain(set);
            host.Show();
            // Level 2 is the child class 上衣 and brand 2 is 乙. The brand is given as 2L because
            // SelectedValue compares with object Equals, and a boxed int 2 never equals a long 2.
            F<ComboBox>(set, "comboBox_Level").SelectedValue = "2";
            F<ComboBox>(set, "comboBox_Brand").SelectedValue = 2L;
            set.TextBox_Code.Text = "A1";
            set.TextBox_Name.Text = "苹果";
            set.TextBox_Price.Text = "12.5";
            set.TextBox_Capacity.Text = "7";
            // The custom field's input box is looked up by its column name inside alGroupBox1.
            F<GroupBox>(set, "alGroupBox1").Controls["C_color"].Text = "红";
            var seen = TestDb.Modal(() => F<Button>(set, "button9").PerformClick());
            Assert.Equal(new[] { "添加成功" }, seen);
            DataRow row = new Goods().GetItem("Code='A1'").Rows[0];
            Assert.Equal("上衣", row["ClassName"]);
            Assert.Equal("红", row["C_color"]);

            var list = ShowGoodsList();
            var grid = F<DataGridView>(list, "dataGridView1");
            // Making a cell of row 0 current selects the goods that the edit button opens.
            grid.CurrentCell = grid.Rows[0].Cells[2];
            string loaded = null;
            TestDb.Modal(() => F<ToolStripButton>(list, "toolStripButton_Edit").PerformClick(), h =>
            {
                var edit = (FormGoodsSet)((GoodsMain)h).ChildForm;
                var color = F<GroupBox>(edit, "alGroupBox1").Controls["C_color"];
                loaded = color.Text;
                color.Text = "绿";
                edit.TextBox_Name.Text = "青苹果";
                // Only the name and C_color change in the editor opened from the list. The asserts
                // after it require class 2, capacity 7 and 上衣 to come back unchanged, and the list
                // row to show the new name.
                seen = TestDb.Modal(() => F<Button>(edit, "button9").PerformClick());
            });
            Assert.Contains("修改成功", seen);
            Assert.Equal("红", loaded);
            row = new Goods().GetItem("Code='A1'").Rows[0];
            Assert.Equal("青苹果", row["Name"]);
            Assert.Equal("2", row["ClassID"].ToString());
            Assert.Equal("上衣", row["ClassName"]);
            Assert.Equal(7m, row["Capacity"]);
            Assert.Equal("绿", row["C_color"]);
            Assert.Equal("青苹果", grid.Rows[0].Cells["Column_Name"].Value);
        }
    
        [Fact]
        public void GoodsAreFoundByNameAndByCodeAndPickedIntoASale()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            AddGoods("B2", "香蕉");
            // The static Funchant.Number_Neg is set only for this test and reset in finally, so
            // its value cannot leak into other tests.
            Funchant.Number_Neg = true;
            var sell = new FormGoodsSell(0);
            sell.Show();
            int byName = -1, byCode = -1;
            try
            {
                TestDb.Modal(() => F<ToolStripButton>(sell, "toolStripButton_Add").PerformClick(), h =>
                {
                    var g = (FormGoods)((GoodsMain)h).ChildForm;
                    var grid = F<DataGridView>(g, "dataGridView1");
                    var text = F<TextBox>(g, "textBox1");
                    text.Text = "苹";
                    // Return in the search box filters by name, and 苹 must leave only 苹果.
                    Raise(text, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    byName = grid.Rows.Count;
                    text.Text = "B2";
                    // button5 searches with the same box. B2 must match one row, and an empty text
                    // must bring both rows back.
                    F<Button>(g, "button5").PerformClick();
                    byCode = grid.Rows.Count;
                    text.Text = "";
                    F<Button>(g, "button5").PerformClick();
                    // Row 1 is ticked in Column1 while the double-click lands on row 0, and the
                    // sale must end up holding B2 alone.
                    grid.Rows[1].Cells["Column1"].Value = true;
                    Raise(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(3, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                });
            }
            finally { Funchant.Number_Neg = false; }
            Assert.Equal(1, byName);
            Assert.Equal(1, byCode);
            var sold = F<DataGridView>(sell, "dataGridView1");
            // The filter skips the grid's new-row placeholder before reading codes.
            Assert.Equal(new[] { "B2" }, sold.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Column_Code"].Value.ToString()));
        }

        [Fact]
        public void ALeftClickLeavesTheMenuShutAndTheRightClickedGoodsCodeIsChangedAndLogged()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            AddGoods("B2", "香蕉");
            var list = ShowGoodsList();
            var grid = F<DataGridView>(list, "dataGridView1");
            var menu = F<ContextMenuStrip>(list, "contextMenuStrip_Right");
            grid.CurrentCell = grid.Rows[0].Cells[2];
            // A left click on row 0 must leave contextMenuStrip_Right closed.
            Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(2, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Assert.False(menu.Visible);
            // A right click on the second row leaves the first one current.
            Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(2, 1, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
            Assert.True(menu.Visible);
            List<string> seen = null;
            // The rename dialog must act on the right-clicked row, B2, so A1 is checked below to
            // be untouched.
            TestDb.Modal(() => F<ToolStripMenuItem>(list, "修改编号ToolStripMenuItem").PerformClick(), h =>
            {
                F<TextBox>(h, "textBox_New").Text = "B9";
                seen = TestDb.Modal(() => F<Button>(h, "button1").PerformClick());
            });
            Assert.Contains("修改成功", seen);
            Assert.True(new Goods().Exists("A1"));
            Assert.False(new Goods().Exists("B2"));
            Assert.Equal("B9", grid.Rows[1].Cells["Column_Code"].Value);
            // The change must also be written to SummaryLog with the old and new codes in exactly
            // this text.
            Assert.Contains("修改商品编号；原编号：B2,新编号：B9", new SummaryLog().GetSummaryList("").Rows.Cast<DataRow>().Select(r => r["Content"].ToString()));
        }

        [Fact]
        public void AGoodsCodeInUseIsRefused()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            AddGoods("B2", "香蕉");
            // The code form is opened directly on A1. Renaming it to the existing B2 must give
            // only 商品编号已存在 and leave A1 in place.
            var f = new FormGoodsCode("A1");
            f.Show();
            F<TextBox>(f, "textBox_New").Text = "B2";
            var seen = TestDb.Modal(() => F<Button>(f, "button1").PerformClick());
            Assert.Equal(new[] { "商品编号已存在" }, seen);
            Assert.True(new Goods().Exists("A1"));
        }

        [Fact]
        public void DeleteOfGoodsThatAnOrderUsesIsRefused()
        {
            TestDb.LogOn();
            Seed();
            AddGoods("A1", "苹果");
            // A GoodsSell row that refers to goods id 1 is enough to block the delete, with Type
            // written in Jet's False form.
            SQLTJ.sql_load("insert into GoodsSell (Code,GoodsID,Price,Number,Money,Type) values ('S1',1,10,1,10,False)");
            var list = ShowGoodsList();
            var grid = F<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells[2];
            var seen = TestDb.Modal(() => F<ToolStripButton>(list, "toolStripButton_Delete").PerformClick());
            Assert.Contains("此商品已使用，不能删除", seen);
            Assert.True(new Goods().Exists("A1"));
        }
    }
}
