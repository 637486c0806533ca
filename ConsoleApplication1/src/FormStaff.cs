/*
 * Manages the staff list. On load, the grid is filled from Staff, and clicking a row copies it
 * into the edit boxes. Add, edit and delete write through Staff, then reload the whole grid. Info
 * reads the boxes back as one StaffInfo, so add and edit share the same field mapping. When a
 * caller subscribes to cellclick, a double-click hands it the row's name and id and closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AlSkin.AlForm;
using SqlDAL;

namespace ConsoleApplication1
{
    public partial class FormStaff : AlBaseForm
    {
        /// <summary>
        /// Raised on double-click with the staff name and id; with no subscriber, double-clicks do
        /// nothing.
        /// </summary>
        public event ComboboxHeandler cellclick;

        public FormStaff()
        {
            InitializeComponent();
        }

        private void FormStaff_Load(object sender, EventArgs e)
        {
            // Index 0 is 男, so a new entry has Sex 0 until a row is clicked.
            comboBox_Sex.SelectedIndex = 0;
            BindList();
        }

        /// <summary>
        /// 加载经手人列表
        /// </summary>
        private void BindList()
        {
            DataTable dt = new Staff().GetStaffList("");
            dataGridView1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Sex is shown as the text from Program.GetSex, and CellClick maps that text back
                // with Items.IndexOf. A text not in the combo gives index -1, which clears the
                // selection.
                dataGridView1.Rows.Add(dr["id"], dr["Name"], Program.GetSex(int.Parse(dr["Sex"].ToString())), dr["TelePhone"], dr["Address"], dr["Remark"]);
            }
        }

        /// <summary>
        /// 文本框中的经手人信息; the combo's index is the Sex value (0 男, 1 女).
        /// </summary>
        private StaffInfo Info()
        {
            // Only the name is trimmed, so a name of spaces counts as empty in the add and edit
            // checks.
            return new StaffInfo(textBox_Address.Text, textBox_Name.Text.Trim(), textBox_Tel.Text, comboBox_Sex.SelectedIndex, textBox_Remark.Text);
        }

        /// <summary>
        /// 单击显示经手人信息
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            textBox_Name.Text = row.Cells["Column_Name"].Value.ToString();
            comboBox_Sex.SelectedIndex = comboBox_Sex.Items.IndexOf(row.Cells["Column_Sex"].Value.ToString());
            textBox_Tel.Text = row.Cells["Column_Tel"].Value.ToString();
            textBox_Address.Text = row.Cells["Column_Address"].Value.ToString();
            textBox_Remark.Text = row.Cells["Column_Remark"].Value.ToString();
        }

        /// <summary>
        /// 双击选择经手人
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || cellclick == null) return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // The hidden Column_id holds the key, parsed as long here and in edit and delete.
            cellclick(row.Cells["Column_Name"].Value.ToString(), long.Parse(row.Cells["Column_id"].Value.ToString()));
            Close();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void alButton_Add_Click(object sender, EventArgs e)
        {
            StaffInfo staff = Info();
            if (staff.Name == "")
            {
                MessageBox.Show("请将信息填写完整", ""); return;
            }
            Staff st = new Staff();
            // Names must be unique, so Exists is checked before Add; the grid reloads even when
            // Add fails.
            if (st.Exists(staff.Name))
            {
                MessageBox.Show("经手人姓名重复"); return;
            }
            if (!st.Add(staff)) MessageBox.Show("添加失败", "");
            BindList();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void alButton_Edit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            StaffInfo staff = Info();
            // The id comes from the current row, so the boxes' values overwrite whichever row is
            // selected.
            staff.ID = long.Parse(row.Cells["Column_id"].Value.ToString());
            if (staff.Name == "")
            {
                MessageBox.Show("请将信息填写完整", ""); return;
            }
            Staff st = new Staff();
            // Keeping its own name is no duplicate.
            if (staff.Name != row.Cells["Column_Name"].Value.ToString() && st.Exists(staff.Name))
            {
                MessageBox.Show("经手人姓名重复"); return;
            }
            if (!st.Update(staff)) MessageBox.Show("修改失败", "");
            BindList();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void alButton_Del_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            if (row == null) return;
            if (MessageBox.Show("此操作将不可恢复，是否继续？", "经手人删除", MessageBoxButtons.YesNo) ==
                 DialogResult.No) return;
            // Deletes by id; the grid reloads whether or not Del succeeds.
            if (!new Staff().Del(long.Parse(row.Cells["Column_id"].Value.ToString()))) MessageBox.Show("删除失败", "");
            BindList();
        }

        private void alButton_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
