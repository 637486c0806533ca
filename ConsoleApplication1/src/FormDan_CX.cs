using System;
using System.Data;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 进货流水: purchase orders and returns in a date range, for one supplier or all, with the
    /// lines of the chosen order.
    /// </summary>
    public partial class FormDan_CX : BaseNormalForm
    {
        public FormDan_CX()
        {
            InitializeComponent();
        }

        private void FormDan_CX_Shown(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Now.AddDays(-30);
            // The combo must be filled before DataSeek runs; 全部 (value 0) is selected.
            new Supply().ComboSupply(comboBox1, true);
            DataSeek();
        }

        private void DataSeek()
        {
            // The rows are filtered here rather than in SQL: whole days, both ends inclusive.
            DataTable dt = new GoodsDeposit().GetDepositList("");
            this.dataGridView1.Rows.Clear();
            foreach (DataRow item in dt.Rows)
            {
                DateTime time = (DateTime)item["CreateTime"];
                if (time.Date < dateTimePicker1.Value.Date || time.Date > dateTimePicker2.Value.Date) continue;
                if (comboBox1.SelectedValue.ToString() != "0" && item["SupplyID"].ToString() != comboBox1.SelectedValue.ToString()) continue;
                this.dataGridView1.Rows.Add(item["Code"], item["Type"].ToString() == "0" ? "进货" : "退货", item["SupplyName"], item["MasterName"], item["CreateTime"], item["TotalNumber"], item["TotalMoney"]);
            }
            // Shows the lines of the row left current by the new list.
            dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
        }

        /// <summary>
        /// 显示所选单据的商品
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            this.dataGridView2.Rows.Clear();
            if (dataGridView1.CurrentRow == null) return;
            // Mono selects a new row before its values are set, so the code may still be null here.
            string code = Convert.ToString(dataGridView1.CurrentRow.Cells["Column_Code"].Value);
            foreach (DataRow item in new GoodsDeposit().GetGoodsDepositList("").Rows)
            {
                if (item["Code"].ToString() != code) continue;
                this.dataGridView2.Rows.Add(item["GoodsCode"], item["Name"], item["Unit"], item["PurPrice"], item["Number"], item["Money"]);
            }
        }

        private void alButton1_Click(object sender, EventArgs e)
        {
            DataSeek();
        }
    }
}
