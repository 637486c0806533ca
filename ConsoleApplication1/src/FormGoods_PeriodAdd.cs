/*
 * Records a stock change. Goods picked in a chooser dialog become grid rows with a quantity. The
 * add, remove and edit handlers keep the running total in TotalNumber and its label in step.
 * Saving writes one PeriodInfo header plus one GoodsPeriodInfo per row, keyed by the code shown in
 * label_Code. _type sets the direction: true is an increase, false a decrease. Only decreases
 * check stock, and only while Funchant.Number_Neg is off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    public partial class FormGoods_PeriodAdd : BaseNormalForm
    {
        /// <summary>
        /// Sum of all grid quantities. It is adjusted step by step on add and remove, and
        /// recomputed from every row after a quantity edit.
        /// </summary>
        private int TotalNumber;
        public FormGoods_PeriodAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true for an increase, saved as 0; false for a decrease, saved as 1. Only the second
        /// constructor changes it.
        /// </summary>
        bool _type = true;
        List<SqlDAL.GoodsPeriodInfo> GoodsDes = new List<GoodsPeriodInfo>();
        PeriodInfo periodlog = new PeriodInfo();
        public FormGoods_PeriodAdd(bool type)
        {
            InitializeComponent();
            _type = type;
        }

        /// <summary>
        /// Opens the goods chooser modally. Each celldbclick it raises passes the selected IDs to
        /// DataRow_Add.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            FormGoods formQuery = new FormGoods(false);
            formQuery.celldbclick += new GoodsChoiceHelder(DataRow_Add);
            GoodsMain form = new GoodsMain(formQuery);
            form.ShowDialog();
        }
        private void DataRow_Add(string IDs, string type)
        {
            // An empty selection changes nothing, not even the total label.
            if (IDs == "")
            {
                return;
            }
            string errCode = "";
            bool insertFlag = false;
            DataGridViewRow dr;
            // Taken once before the loop, so the duplicate search below covers only rows that
            // existed when the call began.
            int rowCount = dataGridView1.Rows.Count;
            if (type == "Goods")
            {
                List<string> idList = new List<string>();
                foreach (string part in IDs.Split(','))
                {
                    long goodsId;
                    // Each part is trimmed of spaces and single quotes and kept only if it parses
                    // as a long. For example, "'12','x'" yields just 12, so only numbers reach the
                    // filter string.
                    if (long.TryParse(part.Trim().Trim('\''), out goodsId))
                        idList.Add(goodsId.ToString());
                }
                // With no valid IDs the table is empty and nothing is added.
                DataTable dt = idList.Count == 0 ? new DataTable() : new Goods().GetGoodsList(" GoodsID in (" + string.Join(",", idList.ToArray()) + ")");
                foreach (DataRow row in dt.Rows)
                {
                    insertFlag = false;
                    // On a decrease with negatives disallowed, goods whose stored Number is below
                    // 1 are listed in errCode and skipped without touching the total.
                    if (int.Parse(row["Number"].ToString()) < 1 && !Funchant.Number_Neg && !_type)
                    {
                        errCode += errCode == "" ? row["Code"].ToString() : "," + row["Code"].ToString();
                        continue;
                    }
                    for (int i = 0; i < rowCount; i++)//查找当前datagridview中是否已存在该产品 
                    {
                        dr = dataGridView1.Rows[i];
                        if (dr.Cells["id"].FormattedValue.ToString() == row["GoodsID"].ToString())
                        {
                            // Goods already in the grid: when decreasing without negatives and
                            // stock does not exceed the grid quantity (e.g. stock 3, grid 3), the
                            // pick is refused and TotalNumber-- cancels the ++ below. Otherwise
                            // the quantity rises by one.
                            if (int.Parse(row["Number"].ToString()) <= int.Parse(dr.Cells["Column_Number"].Value.ToString()) && !Funchant.Number_Neg && !_type)
                            {
                                errCode += errCode == "" ? row["Code"].ToString() : "," + row["Code"].ToString();
                                TotalNumber--;
                            }
                            else
                            {
                                dr.Cells["Column_Number"].Value = int.Parse(dr.Cells["Column_Number"].Value.ToString()) + 1;
                            }
                            insertFlag = true;
                            break;
                        }
                    }
                    if (!insertFlag)
                    {
                        // New goods start at quantity 1, with values in the grid's column order.
                        dataGridView1.Rows.Add(row["GoodsID"], row["Code"], row["Name"], row["BrandName"], row["ClassName"], row["Unit"], row["Price"],1);
                    }
                    TotalNumber++;
                }
            }
            // Refused codes are reported together after the loop.
            if (errCode != "")
            {
                MessageBox.Show("产品：" + errCode + " 的库存数量不足未能添加。", "");
            }
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            // An empty grid blocks saving.
            if (dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("请将信息填写完整", "");
                return;
            }
            // The header takes the current code, operator, time and running total, plus 0 for an
            // increase or 1 for a decrease.
            periodlog = new PeriodInfo(label_Code.Text, Program.CurrMaster.ID, Program.CurrMaster.Name, DateTime.Now, TotalNumber, _type ? 0 : 1);
            GoodsDes = new List<GoodsPeriodInfo>();
            int number;
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                number = 0;
                // Rows whose quantity does not parse as an int are left out of the details.
                if (int.TryParse(dr.Cells["Column_Number"].Value.ToString(), out number))
                {
                    GoodsDes.Add(new GoodsPeriodInfo(periodlog.Code, long.Parse(dr.Cells["id"].Value.ToString()), number));
                }
            }
            // On failure the grid, code and total stay as they were, so saving can be retried.
            if (!new GoodsPeriod().Adds(periodlog, GoodsDes))
            {
                MessageBox.Show("保存失败");
                return;
            }
            new SummaryLog().Add(new SummaryLogInfo("商品变动；订单号码：" + periodlog.Code, DateTime.Now, Program.CurrMaster, 0));
            MessageBox.Show("保存成功");
            GoodsDes = new List<GoodsPeriodInfo>();
            // After success a new code of J plus a yyyyMMddHHmmss timestamp is made, and the grid
            // and total are reset for the next document.
            label_Code.Text = "J" + DateTime.Now.ToString("yyyyMMddHHmmss");
            periodlog.Code = label_Code.Text;
            dataGridView1.Rows.Clear();
            TotalNumber = 0;
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            // The quantity is subtracted before the row is removed, because CurrentRow no longer
            // refers to it afterwards.
            TotalNumber -= int.Parse(dataGridView1.CurrentRow.Cells["Column_Number"].Value.ToString());
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
            dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
        }

        private void button9_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormGoods_PeriodAdd_Load(object sender, System.EventArgs e)
        {
            label_Code.Text = "J" + DateTime.Now.ToString("yyyyMMddHHmmss");
            Text = _type ? "增加库存" : "减少库存";
        }
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            int m = 0;//判断所编辑是否为整数
            // Only the last column, Column_Number, is checked.
            if (e.ColumnIndex != dataGridView1.ColumnCount - 1)
                return;
            // A non-integer entry cancels validation, so the cell stays in edit mode until a whole
            // number is typed.
            if (!int.TryParse(e.FormattedValue.ToString(), out m))
            {
                MessageBox.Show("请输入整数！");
                e.Cancel = true;
                return;
            }
            if (!Funchant.Number_Neg && !_type && e.ColumnIndex == dataGridView1.ColumnCount - 1)
            {
                DataGridViewRow dr = dataGridView1.Rows[e.RowIndex];
                // On a decrease with negatives disallowed, the entered quantity is compared with
                // current stock from GoodsStock. Exceeding it cancels the edit.
                int stockNumber = new GoodsStock().StockNumber(int.Parse(dr.Cells["ID"].FormattedValue.ToString()));
                if (int.Parse(dr.Cells["Column_Number"].EditedFormattedValue.ToString()) > stockNumber)
                {
                    MessageBox.Show("库存数量不足！", "");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Wired to both CellValidated and CellEndEdit. It rebuilds the total from every row rather
        /// than adjusting it. Empty quantity cells count as 0 through the column's NullValue.
        /// </summary>
        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != dataGridView1.ColumnCount - 1)
                return;
            TotalNumber = 0;
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                TotalNumber += int.Parse(dr.Cells["Column_Number"].FormattedValue.ToString());
            }
            label_TotalNum.Text = "合计数量：" + TotalNumber.ToString();
        }
    }
}
