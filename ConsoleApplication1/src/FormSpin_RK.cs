/*
 * Builds one purchase order from a chosen supplier and a grid of goods, then saves it as a header
 * plus one line per goods. `_type` (0 or 1) selects the code prefix R or B, the window title and
 * the log text, and turns on stock checks for type 1. `TotalNumber` and `TotalMoney` are shared
 * running totals. `DataRow_Add` changes them step by step, while row removal and cell validation
 * rebuild them from the grid. A successful save clears the grid and totals and issues a fresh
 * order code, so the form is ready for the next order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SqlDAL;
using AlSkin.AlControl;

namespace ConsoleApplication1
{
    public partial class FormSpin_RK : BaseNormalForm
    {
        /// <summary>
        /// Rebuilt from the grid on every save and passed with the header to `GoodsDeposit().Adds`.
        /// </summary>
        List<GoodsDepositInfo> GoodsDes = new List<GoodsDepositInfo>();
        /// <summary>
        /// Replaced by a new instance on every save; `supply_celldbclick` only writes `SupplyName`
        /// into whichever instance is current at that moment.
        /// </summary>
        DepositInfo depositlog = new DepositInfo();

        /// <summary>
        /// Set only by the constructor. For values other than 0 or 1, no code prefix or title is
        /// set and no log entry is written on save.
        /// </summary>
        int _type = 0;
        /// <summary>
        /// Filled by `supply_celldbclick` and written into the order header on save.
        /// </summary>
        long SupplyID = 0;
        /// <summary>
        /// Running amount total shown in `label_TotalMon`.
        /// </summary>
        decimal TotalMoney = 0;
        int TotalNumber = 0;
        /// <summary>
        /// Leaves `_type` at 0.
        /// </summary>
        public FormSpin_RK()
        {
            InitializeComponent();
        }
        /// <param name="type">0为采购进货，1为采购退货</param>
        public FormSpin_RK(int type)
        {
            InitializeComponent();
            this._type = type;
        }
        /// <summary>
        /// 明细
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {  
            // While the modal picker is open, each `celldbclick` it raises runs `DataRow_Add` with
            // the chosen IDs.
            FormGoods frmb = new FormGoods(false);
            frmb.celldbclick += new GoodsChoiceHelder(DataRow_Add);
            GoodsMain frmbmain = new GoodsMain(frmb);
            frmbmain.ShowDialog();
        }

        /// <summary>
        /// 添加数据网格信息
        /// </summary>
        /// <param name="IDs">商品ID字符加入逗号字符串，如：1,2,3,4</param>
        /// <param name="type">类型名称，如：Goods</param>
        void DataRow_Add(string IDs, string type)
        {
            // An empty selection returns before the totals labels are refreshed.
            if (IDs == "")
            {
                return;
            }
            string Hints = "";
            bool isHav = false;
            // Only rows that existed before this call are searched for duplicates.
            int RowNum = dataGridView1.Rows.Count;
            List<string> idList = new List<string>();
            // Pieces that do not parse as `long` are dropped, so the text placed in the query
            // holds only numbers and commas, e.g. "3, x,7" becomes "3,7".
            foreach (string idText in IDs.Split(','))
            {
                long goodsId;
                if (long.TryParse(idText.Trim(), out goodsId))
                {
                    idList.Add(goodsId.ToString());
                }
            }
            string safeIDs = string.Join(",", idList.ToArray());
            // With no valid IDs the query is skipped, but the labels below are still refreshed.
            if (type == "Goods" && safeIDs != "")
            {
                DataTable dtb = new Goods().GetGoodsList(" GoodsID in (" + safeIDs + ")");
                foreach (DataRow row in dtb.Rows)
                {
                    isHav = false;
                    // When `Discount` is true the cost is Price × PurPrice / 10, e.g. Price 50 and
                    // PurPrice 8 give 40; otherwise PurPrice is used as is.
                    decimal PrivPur = bool.Parse(row["Discount"].ToString()) ? decimal.Parse(row["Price"].ToString()) * decimal.Parse(row["PurPrice"].ToString()) / 10 : decimal.Parse(row["PurPrice"].ToString());
                    // For type 1 without `Funchant.Number_Neg`, goods whose stock `Number` is
                    // below 1 are not added and their codes are collected for one message.
                    if (int.Parse(row["Number"].ToString()) < 1 && !Funchant.Number_Neg && _type == 1)
                    {
                        Hints += Hints == "" ? row["Code"].ToString() : "," + row["Code"].ToString();
                    }
                    else
                    {
                        for (int i = 0; i < RowNum; i++)
                        {
                            DataGridViewRow r = dataGridView1.Rows[i];
                            if (r.Cells["id"].FormattedValue.ToString() == row["GoodsID"].ToString())//合计
                            {
                                // When the grid quantity already equals or exceeds stock, the line
                                // is left unchanged. The decrements here cancel the increments at
                                // the end of the else branch, so the totals stay as they were.
                                if (int.Parse(row["Number"].ToString()) <= int.Parse(r.Cells["Column_Number"].Value.ToString()) && !Funchant.Number_Neg && _type == 1)
                                {
                                    Hints += Hints == "" ? row["Code"].ToString() : "," + row["Code"].ToString();
                                    TotalNumber--;
                                    TotalMoney -= PrivPur;
                                }
                                else
                                {
                                    // Picking goods already in the grid adds one to that line
                                    // instead of adding a second line; the amount follows the quantity.
                                    r.Cells["Column_Number"].Value = int.Parse(r.Cells["Column_Number"].Value.ToString()) + 1;
                                    // The amount uses the row's current purchase-price cell, which
                                    // may have been edited, e.g. 12.50 × 3 gives 37.50.
                                    r.Cells["Column_Money"].Value = (decimal.Parse(r.Cells["Column_PurPrice"].FormattedValue.ToString()) * int.Parse(r.Cells["Column_Number"].Value.ToString())).ToString("0.00");
                                }
                                isHav = true;
                                break;
                            }
                        }
                        if (!isHav)
                        {
                            // Values follow the grid column order: hidden id, code, name, brand,
                            // class, sale price, cost, quantity 1 and amount equal to the cost.
                            dataGridView1.Rows.Add(
                                row["GoodsID"],
                                row["Code"],
                                row["Name"],
                                row["BrandName"],
                                row["ClassName"],
                                row["Price"],
                                PrivPur.ToString("0.00"),
                                1,
                                PrivPur.ToString("0.00"));
                        }
                        TotalNumber ++;
                        TotalMoney +=PrivPur;
                    }
                }
            }
            // All rejected codes are reported together after every row is processed.
            if (Hints != "")
            {
                MessageBox.Show("产品：" + Hints + " 的库存不足未能添加。", "");
            }
            this.label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
            this.label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            
        }
        /// <summary>
        /// 保存订单
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // A supplier and at least one grid row are required before anything is saved.
            if (textBox_Supply.Text == "" || dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("请将信息填写完整", "");
                return;
            }
            alLoadingProgress1.Start();
            alLoadingProgress1.Visible = true;
            // The header takes the code shown in `label_Code`, the current operator, the current
            // time and the running totals.
            depositlog = new DepositInfo(label_Code.Text, SupplyID, textBox_Supply.Text, Program.CurrMaster.ID, Program.CurrMaster.Name, DateTime.Now, TotalNumber, TotalMoney, _type);
            GoodsDes = new List<GoodsDepositInfo>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                int intNum = int.Parse(r.Cells["Column_Number"].Value.ToString());
                // Rows with quantity 0 are skipped. The unit price is derived as amount /
                // quantity, e.g. 37.50 / 3 = 12.50, so an edited amount is kept exactly.
                if (intNum != 0)
                {
                    decimal dMoney = decimal.Parse(r.Cells["Column_Money"].Value.ToString());
                    GoodsDes.Add(new GoodsDepositInfo(depositlog.Code, long.Parse(r.Cells["id"].Value.ToString()), dMoney / intNum, intNum, dMoney, false));
                }
            }            
            // On failure the grid, supplier and code stay as they are, so the same order can be
            // saved again.
            if (!new GoodsDeposit().Adds(depositlog, GoodsDes))
            {
                alLoadingProgress1.Visible = false;
                alLoadingProgress1.Stop();
                MessageBox.Show("保存失败");
            }
            else
            {
                // The log text differs by `_type`; any other value writes no log entry.
                if (_type == 0)
                {
                    new SummaryLog().Add(new SummaryLogInfo("商品进货；订单号码：" + depositlog.Code, DateTime.Now, Program.CurrMaster, 0));
                }
                else if (_type == 1)
                {
                    new SummaryLog().Add(new SummaryLogInfo("采购退货；订单号码：" + depositlog.Code, DateTime.Now, Program.CurrMaster, 0));
                }
                alLoadingProgress1.Visible = false;
                alLoadingProgress1.Stop();
                MessageBox.Show("保存成功");
                GoodsDes = new List<GoodsDepositInfo>();
                textBox_Supply.Text = "";
                if (_type == 0)
                {
                    // The next order code is the prefix plus the current time down to the second.
                    label_Code.Text = "R" + DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                else if (_type == 1)
                {
                    label_Code.Text = "B" + DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                // Keeps the reused header's code in step with the label.
                this.depositlog.Code = label_Code.Text;
                dataGridView1.Rows.Clear();
                TotalNumber = 0;
                TotalMoney = 0;
                label_TotalNum.Text = "合计数量：0";
                label_TotalMon.Text = "合计金额：￥0.00";
            }
        }

        /// <summary>
        /// 删除选中
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            else
            {
                // Totals are rebuilt from the remaining rows rather than reduced, so they reflect
                // edited prices and amounts.
                TotalNumber = 0;
                TotalMoney = 0;
                dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    TotalMoney += decimal.Parse(r.Cells["Column_Money"].FormattedValue.ToString());
                    TotalNumber += int.Parse(r.Cells["Column_Number"].FormattedValue.ToString());
                }
                this.label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
                this.label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private void alButton_Supply_Click(object sender, EventArgs e)
        {
            FormSupply frmb = new FormSupply();
            frmb.celldbclick += new ComboboxHeandler(supply_celldbclick);
            frmb.ShowDialog();            
        }
        /// <summary>
        /// 双击显示供应商信息
        /// </summary>
        void supply_celldbclick(string name, long id)
        {
            textBox_Supply.Text = name;
            depositlog.SupplyName = name;
            SupplyID = id;
        }

        private void FormSpin_RK_Load(object sender, EventArgs e)
        {
            // Cost and amount can be edited only when `Funchant.PurPrice_Mod` is true; quantity is
            // always editable.
            dataGridView1.Columns["Column_PurPrice"].ReadOnly = !Funchant.PurPrice_Mod;
            dataGridView1.Columns["Column_Money"].ReadOnly = !Funchant.PurPrice_Mod;
            if (_type == 0)
            {
                label_Code.Text = "R" + DateTime.Now.ToString("yyyyMMddHHmmss");
                this.Text = "采购进货";
            }
            else if (_type == 1)
            {
                label_Code.Text = "B" + DateTime.Now.ToString("yyyyMMddHHmmss");
                this.Text = "采购退货";
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int intNum = 0;
            decimal dMoney = 0;
            // Columns are found by their offset from the end: −3 is cost, −2 is quantity and −1 is
            // amount. This depends on the designer's column order, and adding a column after
            // amount shifts every check here.
            if (e.ColumnIndex == dataGridView1.ColumnCount - 2)
            {
                if (!int.TryParse(e.FormattedValue.ToString(), out intNum))
                {
                    MessageBox.Show("请输入整数！");
                    e.Cancel = true;
                    return;
                }
                if (intNum <= 0)
                {
                    MessageBox.Show("数量必须大于0！");
                    // Cancelling keeps the user in the cell until a quantity of at least 1 is
                    // entered.
                    e.Cancel = true;
                }
            }
            if (e.ColumnIndex == dataGridView1.ColumnCount - 1 || e.ColumnIndex == dataGridView1.ColumnCount - 3)
            {
                if (!decimal.TryParse(e.FormattedValue.ToString(), out dMoney))
                {
                    MessageBox.Show("请输入数字！");
                    e.Cancel = true;
                }
            }
            // Runs only if the earlier checks passed, for type 1 without `Number_Neg`. It compares
            // the uncommitted edit, read through `EditedFormattedValue`, against stock from
            // `GoodsStock().StockNumber`.
            if (!e.Cancel && !Funchant.Number_Neg && _type == 1 && e.ColumnIndex == dataGridView1.ColumnCount - 2)
            {
                DataGridViewRow RowSelect = dataGridView1.Rows[e.RowIndex];
                
                int stockNumber = new GoodsStock().StockNumber(int.Parse(RowSelect.Cells["ID"].FormattedValue.ToString()));
                if (int.Parse(RowSelect.Cells["Column_Number"].EditedFormattedValue.ToString()) > stockNumber)
                {
                    MessageBox.Show("库存数量不足！", "");
                    e.Cancel = true;
                }                
            }            
        }

        /// <summary>
        /// Handles both `CellValidated` and `CellEndEdit`, so it can run twice for one edit.
        /// Because it recomputes the row and rebuilds the totals from scratch, the second run gives
        /// the same result.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridView1.ColumnCount - 3
                || e.ColumnIndex == dataGridView1.ColumnCount - 2
                || e.ColumnIndex == dataGridView1.ColumnCount - 1)
            {
                TotalMoney = 0;
                TotalNumber = 0;
                if (e.ColumnIndex == dataGridView1.ColumnCount - 1)
                {                    
                    // Editing the amount derives the cost, e.g. 40 / 4 gives 10.00.
                    dataGridView1.Rows[e.RowIndex].Cells["Column_PurPrice"].Value = (decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_Money"].FormattedValue.ToString()) / int.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_Number"].FormattedValue.ToString())).ToString("0.00");
                }
                else
                {
                    // Editing cost or quantity derives the amount, e.g. 12.50 × 3 gives 37.50.
                    dataGridView1.Rows[e.RowIndex].Cells["Column_Money"].Value = (decimal.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_PurPrice"].FormattedValue.ToString()) * int.Parse(dataGridView1.Rows[e.RowIndex].Cells["Column_Number"].FormattedValue.ToString())).ToString("0.00");
                }
                // Totals are rebuilt from every row so that they match the grid after any edit.
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    TotalNumber += int.Parse(r.Cells["Column_Number"].FormattedValue.ToString());
                    TotalMoney += decimal.Parse(r.Cells["Column_Money"].FormattedValue.ToString());
                }
                this.label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
                this.label_TotalMon.Text = "合计金额：" + TotalMoney.ToString("￥0.00");
            }
        }

        private void FormSpin_RK_SizeChanged(object sender, EventArgs e)
        {
            // Only the width follows the form; the grid height stays fixed.
            this.dataGridView1.Width = this.Width - 2;
        }
    }
}
