using System;
using System.Data;
using System.Windows.Forms;
using AlSkin.AlForm;
using SqlDAL;

namespace ConsoleApplication1
{
    public partial class FormSupply : AlBaseForm
    {
        /// <summary>
        /// Raised on a double-click with the supplier's name and id, just before this form closes.
        /// </summary>
        public event ComboboxHeandler celldbclick;

        public FormSupply()
        {
            InitializeComponent();
        }

        private void FormSupply_Load(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// 加载供应商列表
        /// </summary>
        private void BindList()
        {
            DataTable dt = new Supply().GetSupplyList("");
            // Rows are cleared first because each call re-adds every row. Otherwise refreshing
            // after add, edit or delete would duplicate the list.
            dataGridView1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // The argument order must match the grid's column order: id, name, contact,
                // address, phone.
                dataGridView1.Rows.Add(dr["id"], dr["Name"], dr["Linkmen"], dr["Address"], dr["Phone"]);
            }
        }

        /// <summary>
        /// 文本框中的供应商信息
        /// </summary>
        private SupplyInfo Info()
        {
            // Only the name is trimmed, so a name of spaces counts as empty, while the other
            // fields are kept exactly as typed.
            return new SupplyInfo(textBox_Name.Text.Trim(), textBox_Linkmen.Text, textBox_Address.Text, textBox_Phone.Text, "", "");
        }

        /// <summary>
        /// 单击显示供应商信息
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a RowIndex of -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            textBox_Name.Text = row.Cells["Column_Name"].Value.ToString();
            textBox_Linkmen.Text = row.Cells["Column_Linkmen"].Value.ToString();
            textBox_Address.Text = row.Cells["Column_Address"].Value.ToString();
            textBox_Phone.Text = row.Cells["Column_Phone"].Value.ToString();
        }

        /// <summary>
        /// 双击选择供应商
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opened only to manage suppliers (no subscriber), a double-click picks nothing.
            if (e.RowIndex < 0 || celldbclick == null) return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // The id cell must hold digits, or long.Parse throws before the event is raised.
            celldbclick(row.Cells["Column_Name"].Value.ToString(), long.Parse(row.Cells["Column_id"].Value.ToString()));
            Close();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void alButton_Add_Click(object sender, EventArgs e)
        {
            SupplyInfo supply = Info();
            if (supply.Name == "")
            {
                MessageBox.Show("请将信息填写完整", ""); return;
            }
            Supply sp = new Supply();
            if (sp.Exists(supply.Name))
            {
                MessageBox.Show("供应商名称重复"); return;
            }
            // The list is reloaded even when Add fails, so the grid always shows what is stored.
            if (!sp.Add(supply)) MessageBox.Show("添加失败", "");
            BindList();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void alButton_Edit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            SupplyInfo supply = Info();
            // The id comes from the current row, so the edit applies to the highlighted supplier,
            // not to whichever row filled the boxes.
            supply.id = long.Parse(row.Cells["Column_id"].Value.ToString());
            // The form has no bank boxes, so the stored bank and account are kept.
            SupplyInfo stored = new Supply().GetSupplyItem(supply.id);
            supply.Bank = stored.Bank;
            supply.Baccount = stored.Baccount;
            if (supply.Name == "")
            {
                MessageBox.Show("请将信息填写完整", ""); return;
            }
            Supply sp = new Supply();
            // Keeping its own name is no duplicate.
            if (supply.Name != row.Cells["Column_Name"].Value.ToString() && sp.Exists(supply.Name))
            {
                MessageBox.Show("供应商名称重复"); return;
            }
            if (!sp.Update(supply)) MessageBox.Show("修改失败", "");
            BindList();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void alButton_Del_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            if (MessageBox.Show("此操作将不可恢复，是否继续？", "供应商删除", MessageBoxButtons.YesNo) ==
                 DialogResult.No) return;
            long id = long.Parse(row.Cells["Column_id"].Value.ToString());
            Supply sp = new Supply();
            // A supplier that already has purchase orders cannot be deleted.
            if (sp.DataExists(id))
            {
                MessageBox.Show("此供应商已有进货单，不能删除"); return;
            }
            if (!sp.Del(id)) MessageBox.Show("删除失败", "");
            BindList();
        }

        private void alButton_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
