/*
 * Lists goods from `Goods.GetGoodsList`, filtered by the search box, in a grid and offers add,
 * edit, delete and code-change actions that reload the grid through `BindList` afterwards. The
 * form also works as a picker: when `celldbclick` has subscribers, a tick column is shown, delete
 * is disabled, and a double click sends the ticked IDs to the subscriber and closes the form.
 * `FormGoods_Load` sets column and button state, and `FormGoods_Shown` fills the grid afterwards,
 * so subscribers must be attached before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    public partial class FormGoods : BaseNormalForm
    {

        public event GoodsChoiceHelder celldbclick;

        public FormGoods(bool read)
        {
            InitializeComponent();

            // `read` only controls whether the toolbar with add, edit and delete is visible.
            this.alLuckToolStrip1.Visible=read;
        }

        private void FormGoods_Shown(object sender, EventArgs e)
        {
            // The grid is filled on `Shown`, after `Load` has already hidden the tick column and
            // disabled buttons.
            BindList();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// 供货商管理
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            FormSupply f = new FormSupply();
            f.ShowDialog();
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
                      
            FormGoodsSet f_set = new FormGoodsSet();
            f_set.Text = "添加商品";
            // BindList is hooked to the set form's save event so the grid reloads after a save.
            f_set.but_click += new GoodsHdel(BindList);
            // `GoodsMain` hosts the set form and is shown modally, so this handler returns only
            // after that window closes.
            GoodsMain f = new GoodsMain(f_set);
            f.ShowDialog();
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        private void BindList()
        {
            dataGridView1.Rows.Clear();
            string strWhere = " Name like '%{0}%' or Code like '%{0}%' ";
            // Single quotes are doubled so the text stays inside the quoted literal, and the same
            // text fills both `{0}` slots; "O'K" gives Name like '%O''K%' or Code like '%O''K%'.
            // An empty box gives '%%', which matches every non-null name or code.
            strWhere = string.Format(strWhere, textBox1.Text.Replace("'", "''"));
            DataTable dt = new Goods().GetGoodsList(strWhere);
            // The values must follow the designer column order: id, tick, code, name, brand,
            // price, class, stock. The false starts each tick box unticked.
            foreach (DataRow row in dt.Rows)
                dataGridView1.Rows.Add(
                    row["GoodsID"],
                    false,
                    row["Code"],
                    row["Name"],
                    row["BrandName"],
                    row["Price"],
                    row["ClassName"],
                    row["Number"]);
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            // The hidden `Column_id` cell supplies the key for the " id=" filter that loads the
            // item to edit.
            GoodsInfo item = new Goods().GetGoodsItem(" id=" + row.Cells["Column_id"].Value);

            FormGoodsSet f_set = new FormGoodsSet(item);
            f_set.Text = "修改商品";
            f_set.but_click += new GoodsHdel(BindList);
            GoodsMain f = new GoodsMain(f_set);
            f.ShowDialog();
        }

        /// <summary>
        /// 确定选择
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // With no subscriber, nothing is raised but the form still closes.
            if(celldbclick!=null)
            {
                string str = "";
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // A checkbox cell's `FormattedValue` is its boolean, whose text "True" or
                    // "False" is parsed here; rows ticked with IDs 3 and 8 give "3,8".
                    if(bool.Parse(row.Cells["Column1"].FormattedValue.ToString()))
                    {
                        str += str==""? row.Cells["Column_id"].Value.ToString() : "," + row.Cells["Column_id"].Value.ToString();
                    }
                }
                // The event fires even when nothing is ticked, passing an empty string.
                celldbclick(str, "Goods");
            }
            Close();
        }

        /// <summary>
        /// 删除产品
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            if (MessageBox.Show("此操作将不可恢复，是否继续？", "商品删除", MessageBoxButtons.YesNo) ==
                 DialogResult.No) return;
            Goods go = new Goods();
            // `DelExists` returning true means the goods are in use, so deletion stops before
            // `Del` is called.
            if (go.DelExists(long.Parse(row.Cells["Column_id"].Value.ToString())))
            {
                MessageBox.Show("此商品已使用，不能删除"); return;
            }
            if (go.Del(long.Parse(row.Cells["Column_id"].Value.ToString())))
                MessageBox.Show("删除成功", "");
            else MessageBox.Show("删除失败", "");
            // Reloaded whether the delete succeeded or failed.
            BindList();
        }

        /// <summary>
        /// 加载时
        /// </summary>
        private void FormGoods_Load(object sender, EventArgs e)
        {
            if(celldbclick==null)
            {
                // Index 1 is the tick column `Column1`, needed only in picker mode.
                this.dataGridView1.Columns[1].Visible = false;
            }  
            // The "admin" account skips every permission check, so all toolbar buttons stay
            // enabled.
            if (Program.CurrMaster.Account == "admin") return;
            const string f_goods = "goods";
            if (!Program.inspectAutc(f_goods + "_Add"))
            {
                this.toolStripButton_Add.Enabled = false;
            }
            if (!Program.inspectAutc(f_goods + "_Edit"))
            {
                this.toolStripButton_Edit.Enabled = false;
            }
            // Delete is also disabled in picker mode, even with the "goods_Del" permission.
            if (!Program.inspectAutc(f_goods + "_Del") || celldbclick!=null)
            {
                this.toolStripButton_Delete.Enabled =false;
            }
        }

        /// <summary>
        /// 按下回车键时
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //13
                BindList();
        }

        /// <summary>
        /// Filled by the right-click handler from the clicked row; "" means a header or non-row
        /// area was clicked.
        /// </summary>
        private string currgoodscode="";
        private long currgoodsid = 0;
        /// <summary>
        /// 修改编号
        /// </summary>
        private void 修改编号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(currgoodscode=="")
            {
                MessageBox.Show("请选择商品！");
                return;
            }
            FormGoodsCode f = new FormGoodsCode(currgoodscode);
            f.ShowDialog();
            // Reload so a changed code shows in the grid.
            BindList();
        }

      

     

        /// <summary>
        /// 鼠标右键 右键菜单显示
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The context menu is offered only in normal mode, not while picking.
            if (celldbclick != null) return;
            if (e.Button != MouseButtons.Right) return;
            Point mouPoint = dataGridView1.PointToClient(Cursor.Position);
            // The menu opens even on a header click; the state below is then cleared, so the menu
            // item asks for a selection.
            contextMenuStrip_Right.Show(this.dataGridView1, mouPoint);
            // The row under the cursor: on .NET a right click leaves the current row where it was.
            if (e.RowIndex >= 0)
            {
                currgoodscode = dataGridView1.Rows[e.RowIndex].Cells["Column_Code"].FormattedValue.ToString();
                currgoodsid = long.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_id"].FormattedValue.ToString());
            }
            else
            {
                currgoodscode = "";
                currgoodsid = 0;
            }

        }

        /// <summary>
        /// 选择双击数据项
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click confirms the picker selection exactly as the confirm handler does.
            button4_Click(null, null);

        }
    }
}
