using System;
using System.Data;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 品牌设置：列表、增加、修改、删除；双击选中的品牌传回调用窗口
    /// </summary>
    public class GH_Brand : GH_ZL
    {
        /// <summary>
        /// 双击列表项时传出所选行（DataRowView：Name、id）
        /// </summary>
        public event listHdel listdbclick;

        private TextBox textBox1;

        public GH_Brand()
        {
            InitializeComponent();
            // The list is filled in the constructor, so it is ready before the window is shown.
            BindList();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 7;
            this.toolStripButton_Add.Click += new System.EventHandler(this.toolStripButton_Add_Click);
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            this.toolStripButton_Delete.Click += new System.EventHandler(this.toolStripButton_Delete_Click);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // GH_Brand
            // 
            this.Controls.Add(this.textBox1);
            this.Name = "GH_Brand";
            this.Text = "品牌设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void BindList()
        {
            // Names are displayed and ids are the values. Edit and Delete parse SelectedValue as a
            // long, so the query must keep id.
            shown("select id,[Name] from Brand order by [Name]", "Name", "id");
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 取行中的品牌名：列表的显示列可能还未设置
            DataRowView row = listBox1.SelectedItem as DataRowView;
            // The box is cleared when no row is selected.
            textBox1.Text = row == null ? "" : row["Name"].ToString();
        }

        /// <summary>
        /// 增加
        /// </summary>
        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "") { MessageBox.Show("请输入品牌名称"); return; }
            if (new Brand().Exists(textBox1.Text.Trim())) { MessageBox.Show("品牌已存在"); return; }
            new Brand().Add(new BrandInfo(textBox1.Text.Trim()));
            BindList();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedValue == null || textBox1.Text.Trim() == "") { MessageBox.Show("请选择品牌并输入名称"); return; }
            if (new Brand().Exists(textBox1.Text.Trim())) { MessageBox.Show("品牌已存在"); return; }
            BrandInfo brand = new BrandInfo(textBox1.Text.Trim());
            brand.ID = long.Parse(listBox1.SelectedValue.ToString());
            new Brand().Update(brand);
            BindList();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void toolStripButton_Delete_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedValue == null) return;
            if (MessageBox.Show("此操作将不可恢复，是否继续？", "品牌删除", MessageBoxButtons.YesNo) == DialogResult.No) return;
            long id = long.Parse(listBox1.SelectedValue.ToString());
            // A brand that is already in use cannot be deleted.
            if (new Brand().DataExists(id)) { MessageBox.Show("此品牌已使用，不能删除"); return; }
            new Brand().Del(id);
            BindList();
        }

        /// <summary>
        /// 双击选择品牌
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // The selected item may be null when nothing is selected. The window closes whether or
            // not anyone subscribed.
            if (listdbclick != null) listdbclick(listBox1.SelectedItem);
            Close();
        }
    }
}
