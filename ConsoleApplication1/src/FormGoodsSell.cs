/*
 * Builds a sale or return order in a grid and saves it with its line items. The staff picker and
 * goods picker are modal dialogs that call back into this form: the staff one sets the staff name
 * and ID, and the goods one adds rows through DataRow_Add. TotalNumber and TotalMoney are shared
 * running totals. Adding and deleting rows adjust them step by step, while editing a cell
 * recomputes them from every row. Saving needs a staff member and at least one row, then resets
 * the form under a new order code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using SqlDAL;
using AlSkin;
using AlSkin.AlControl;




namespace ConsoleApplication1
{
    public partial class FormGoodsSell : BaseNormalForm
    {
        private int _type;           //销售 0  销退 1
        /// <summary>
        /// Line items for the save, rebuilt from the grid each time the save button is clicked.
        /// </summary>
        private List<GoodsSellInfo> GoodsDes = new List<GoodsSellInfo>();
        /// <summary>
        /// Set only by the staff picker callback and read when the order header is built.
        /// </summary>
        private long StaffID;
        /// <summary>
        /// Running order totals, shown in label_TotalMon and label_TotalNum and written into the
        /// order header on save.
        /// </summary>
        private decimal TotalMoney;
        private int TotalNumber;
        private SellLogInfo selllog = new SellLogInfo();

        public FormGoodsSell(int type)
        {
            InitializeComponent();

            this._type = type;
           

        }

        /// <summary>
        /// Shows the staff list modally; a row picked there arrives through cell_dbclick.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {           
            FormStaff frm = new FormStaff();
            frm.cellclick += new ComboboxHeandler(cell_dbclick);
            frm.ShowDialog();  
        }
        private void cell_dbclick(string name, long id)
        {
            textBox_Staff.Text = name;
            StaffID = id;
        }


 
        /// <summary>
        /// Shows the goods list modally inside GoodsMain; each choice arrives in DataRow_Add as a
        /// comma-separated ID string.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            FormGoods frm = new FormGoods(false);
            frm.celldbclick += new GoodsChoiceHelder(DataRow_Add);
            GoodsMain fm=new GoodsMain (frm);
            fm.ShowDialog();
        }

        /// <summary>
        /// Adds one unit of each chosen good. It either increments an existing row or appends a new
        /// row with quantity 1, and adds one unit's price to the totals. Only the "Goods" type
        /// loads rows; any other type just refreshes the total labels.
        /// </summary>
        private void DataRow_Add(string IDs, string type)
        {
            if (IDs == "")
            { return; }
            string str = "";
            bool isAdd = false;
            DataGridViewRow r;
            int count = this.dataGridView1.Rows.Count;

            
            if (type == "Goods")
            {
                List<string> idList = new List<string>();
                // Keeps only parts that parse as whole numbers after spaces and single quotes are
                // trimmed, so "'12', 7,x" becomes "12,7" in the filter.
                foreach (string part in (IDs ?? "").Split(','))
                {
                    long idValue;
                    if (long.TryParse(part.Trim(' ', '\''), out idValue))
                    { idList.Add(idValue.ToString()); }
                }
                if (idList.Count == 0)
                { return; }
                DataTable dt = new SqlDAL.Goods().GetGoodsList(" GoodsID in (" + string.Join(",", idList.ToArray()) + ")");


                
                foreach (DataRow dr in dt.Rows)
                {
                    isAdd = false;                                       

                    // Goods out of stock are only collected for the warning on a sale when negative
                    // stock is not allowed.
                    if (int.Parse(dr["Number"].ToString()) < 1 && !Funchant.Number_Neg && _type == 0)
                    {str += str == "" ? dr["Code"].ToString() : "," + dr["Code"].ToString(); }
                    else
                    {
                        // Looks for a row that already holds this good, matching on the hidden id
                        // column.
                        for (int i = 0; i < count; i++)
                        {

                            r = dataGridView1.Rows[i];
                            if (r.Cells["id"].FormattedValue.ToString() == dr["GoodsID"].ToString())
                            {
                                if (int.Parse(dr["Number"].ToString()) <= int.Parse(r.Cells["Column_Number"].Value.ToString()) && !Funchant.Number_Neg && _type == 0)
                                {
                                    str += str == "" ? dr["Code"].ToString() : "," + dr["Code"].ToString();
                                    TotalMoney -= decimal.Parse(dr["Price"].ToString());
                                    TotalNumber--;
                                }
                                else
                                { r.Cells["Column_Number"].Value = int.Parse(r.Cells["Column_Number"].Value.ToString()) + 1;
                                  // Money is recomputed from the row's price cell, which may hold
                                  // an edited price, times the new quantity.
                                  r.Cells["Column_Money"].Value = (decimal.Parse(r.Cells["Column_Price"].FormattedValue.ToString()) * int.Parse(r.Cells["Column_Number"].Value.ToString())).ToString("0.00"); }



                                isAdd = true;
                                break;
                            }
                        }

                        if (!isAdd)
                        {
                            this.dataGridView1.Rows.Add(dr["GoodsID"], dr["Code"], dr["Name"],
                                dr["BrandName"], dr["ClassName"], dr["Price"], 1, dr["Price"]);
                        }
                        // Runs for every good not skipped for zero stock, including the
                        // rejected-increment case above.
                        TotalNumber++;
                        TotalMoney += decimal.Parse(dr["Price"].ToString());

                    }

                }
            }
            // Shows one message listing the codes of all goods that could not be added.
            if (str != "")
            { 
                MessageBox .Show ("产品："+str+" 的库存数量不足未能添加。","");
            }
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
            label_TotalMon.Text = "合计金额：" + TotalMoney.ToString();
        }

        /// <summary>
        /// Saves the order header and its line items together, then writes a summary log entry.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
              

            // The staff check looks only at the text box, so StaffID keeps whatever the picker
            // last set.
            if (textBox_Staff.Text == ""
                || dataGridView1.Rows.Count <= 0)   //未输入信息
            {
                MessageBox.Show("请将信息填写完整", "");
                return;
            }
            selllog = new SellLogInfo(label_Code.Text, StaffID, textBox_Staff.Text,
                Program.CurrMaster.ID, Program.CurrMaster.Name,
                dateTimePicker1.Value, TotalNumber, TotalMoney, _type);

            // Rows with quantity 0 are skipped. Unit price is derived as money / quantity, e.g.
            // 25.00 over 2 gives 12.50, so an edited money value carries into the stored price.
            GoodsDes = new List<GoodsSellInfo>();
            foreach (DataGridViewRow dr in this.dataGridView1.Rows)
            {
                
                int newNumber = Int32.Parse(dr.Cells["Column_Number"].Value.ToString());
                if (newNumber != 0)
                {
                    decimal newTotalMoney=decimal.Parse(dr.Cells["Column_Money"].Value.ToString());
                    GoodsDes.Add(new GoodsSellInfo(selllog.Code, long.Parse(dr.Cells["id"].Value.ToString()),
                        newTotalMoney/newNumber, newNumber, newTotalMoney, false));
                }
            }

            //保存数据
            if (new GoodsSell().Adds(selllog, GoodsDes))
            {
                //添加日志
                new SummaryLog().Add(new SummaryLogInfo("商品销售；订单号码：" + selllog.Code, DateTime.Now,
                    Program.CurrMaster, 0));
                
                MessageBox.Show("保存成功！");

                GoodsDes = new List<GoodsSellInfo>();

                textBox_Staff.Text = "";
                // The new order code uses prefix S for a sale and J for a return, followed by the
                // current time to the second.
                if (_type == 0)
                {
                    label_Code.Text = "S" + DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                else
                {
                    label_Code.Text = "J" + DateTime.Now.ToString("yyyyMMddHHmmss");
               

                }
                selllog.Code = label_Code.Text;
                // The grid and totals are cleared only after a successful save; on failure the
                // order stays on screen for another try.
                this.dataGridView1.Rows.Clear();
                TotalNumber = 0;
                TotalMoney = 0;
                label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
                label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            }
            else
            {
                MessageBox.Show("保存失败!");
            }

        }

        /// <summary>
        /// Removes the current row after taking its quantity and money out of the running totals.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            //删除选中行
            if (dataGridView1.CurrentRow == null)
            { return; }
            // Reads the row's cells before removal, because the row is gone afterward.
            TotalNumber -= Int32.Parse(dataGridView1.CurrentRow.Cells["Column_Number"].Value.ToString());
            TotalMoney -= decimal.Parse(dataGridView1.CurrentRow.Cells["Column_Money"].Value.ToString());
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
            label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            this.dataGridView1.Rows.Remove(dataGridView1.CurrentRow);  
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the first order code and the title from _type, and applies the Funchant.Price_Mod
        /// setting to the editable columns.
        /// </summary>
        private void FormGoodsSell_Load(object sender, EventArgs e)
        {
            label_Code.Text = (_type == 0 ? "S" : "J") + DateTime.Now.ToString("yyyyMMddHHmmss");
            dataGridView1.Columns["Column_Money"].ReadOnly = Funchant.Price_Mod;
            // Price and money can be edited only when Funchant.Price_Mod is set.
            dataGridView1.Columns["Column_Price"].ReadOnly = !Funchant.Price_Mod;
            dataGridView1.Columns["Column_Money"].ReadOnly = !Funchant.Price_Mod;
            if (_type == 0)
            {
                this.Text = "商品销售";
            }
            else
            {
                this.Text = "销售退货";
            }
          
        }

        /// <summary>
        /// Validates the last two columns, quantity then money, by position in the grid. With the
        /// eight columns in the designer, these are indices 6 and 7.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int i=0;
            decimal j=0;
            // Quantity must be a whole number above zero. This also keeps the divisions in
            // CellValidated and the save from dividing by zero.
            if (e.ColumnIndex == dataGridView1.ColumnCount - 2)
            {
                if (!int .TryParse ( e.FormattedValue.ToString (),out i))
                {
                    MessageBox.Show("请输入整数！");
                    e.Cancel = true;
                    return;
                }
                if (i <= 0)
                {
                    MessageBox.Show("数量必须大于0！");
                    e.Cancel = true;
                }
            }
            // Money only has to parse as a decimal.
            if (e.ColumnIndex == dataGridView1.ColumnCount - 1)
            {
                if (!decimal .TryParse (e.FormattedValue.ToString(),out j))
                {
                    MessageBox.Show("请输入数字！");
                    e.Cancel = true;
                    return;
                }
            }
            
            //数量大于库存数量，则提醒并取消
            if (!e.Cancel && !Funchant.Number_Neg && _type == 0)
            {
                if (e.ColumnIndex == dataGridView1.ColumnCount - 2)
                {
                    // For a sale without negative stock, current stock is looked up by the row's
                    // id and compared with the edited quantity, not the committed one.
                    DataGridViewRow r = this.dataGridView1.Rows[e.RowIndex];
                    int stockNumber = new GoodsStock().StockNumber(
                    Int32.Parse(r.Cells["ID"].FormattedValue.ToString()));
                    if (Int32.Parse(r.Cells["Column_Number"].EditedFormattedValue.ToString()) > stockNumber)
                    {
                        MessageBox.Show("库存数量不足！", "");

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles both CellValidated and CellEndEdit, so it can run twice per edit. Each run
        /// rebuilds the totals from scratch, so the second run gives the same result.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the price, quantity and money columns, which are the last three by
            // position.
            if (e.ColumnIndex == dataGridView1.ColumnCount - 3
               || e.ColumnIndex == dataGridView1.ColumnCount - 2
               || e.ColumnIndex == dataGridView1.ColumnCount - 1)
            {
                TotalMoney = 0;
                TotalNumber = 0;
                // An edited money value sets the price, e.g. 30 over quantity 4 gives 7.50. A
                // price or quantity edit instead sets money to price times quantity.
                if (e.ColumnIndex == dataGridView1.ColumnCount - 1)
                {
                    dataGridView1.Rows[e.RowIndex].Cells["Column_Price"].Value = (decimal.Parse(
                        dataGridView1.Rows[e.RowIndex].Cells["Column_Money"].FormattedValue.ToString()) /
                        Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_Number"].FormattedValue.ToString())).ToString ("0.00");
                }
                else
                {
                    dataGridView1.Rows[e.RowIndex].Cells["Column_Money"].Value = (decimal.Parse(
                        dataGridView1.Rows[e.RowIndex].Cells["Column_Price"].FormattedValue.ToString()) *
                        Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_Number"].FormattedValue.ToString())).ToString ("0.00");
               
                }
                // Recomputes both totals from every row, replacing the running totals kept by
                // DataRow_Add and the delete button.
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    TotalNumber += Int32.Parse(dr.Cells["Column_Number"].FormattedValue.ToString());
                    TotalMoney += decimal.Parse(dr.Cells["Column_Money"].FormattedValue.ToString());
                }
                label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
                label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            }
        }
    }
    
}
