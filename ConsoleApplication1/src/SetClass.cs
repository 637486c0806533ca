using System;
using System.Data;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 商品类别：类别树，在所选类别下添加、修改、删除
    /// </summary>
    public class SetClass : BaseNormalForm
    {
        private TreeView treeView1;
        private Label label1;
        private TextBox textBox1;
        private AlSkin.AlControl.AlButton button_Add;
        private AlSkin.AlControl.AlButton button_Edit;
        private AlSkin.AlControl.AlButton button_Del;

        /// <summary>
        /// The table is kept so that a delete can collect the child classes of the selected node.
        /// </summary>
        private DataTable dtClass;

        public SetClass()
        {
            InitializeComponent();
            BindTree();
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_Add = new AlSkin.AlControl.AlButton();
            this.button_Edit = new AlSkin.AlControl.AlButton();
            this.button_Del = new AlSkin.AlControl.AlButton();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(220, 330);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(235, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "类别名称";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(295, 16);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(150, 21);
            this.textBox1.TabIndex = 2;
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.Color.Transparent;
            this.button_Add.BaseColor = System.Drawing.Color.Teal;
            this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Add.Location = new System.Drawing.Point(235, 55);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(65, 28);
            this.button_Add.TabIndex = 3;
            this.button_Add.Text = "添加下级";
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.BackColor = System.Drawing.Color.Transparent;
            this.button_Edit.BaseColor = System.Drawing.Color.Teal;
            this.button_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Edit.Location = new System.Drawing.Point(308, 55);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(65, 28);
            this.button_Edit.TabIndex = 4;
            this.button_Edit.Text = "修  改";
            this.button_Edit.UseVisualStyleBackColor = false;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Del
            // 
            this.button_Del.BackColor = System.Drawing.Color.Transparent;
            this.button_Del.BaseColor = System.Drawing.Color.Teal;
            this.button_Del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Del.Location = new System.Drawing.Point(381, 55);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(65, 28);
            this.button_Del.TabIndex = 5;
            this.button_Del.Text = "删  除";
            this.button_Del.UseVisualStyleBackColor = false;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // SetClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Edit);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetClass";
            this.ShowInTaskbar = false;
            this.Text = "商品类别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 加载类别树
        /// </summary>
        private void BindTree()
        {
            // Nodes are cleared first because BindGoodsClass adds to the tree.
            treeView1.Nodes.Clear();
            dtClass = new GoodsClass().GetList("");
            Program.BindGoodsClass(treeView1, dtClass);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The selected name is copied into the box so that Edit starts from the current text.
            textBox1.Text = e.Node.Text;
        }

        /// <summary>
        /// 在所选类别下添加
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node == null || textBox1.Text.Trim() == "") { MessageBox.Show("请选择上级类别并输入类别名称"); return; }
            // Node names are "class_" + ID; the root "class_0" has an empty Tag, so its children get "0,".
            int parentID = int.Parse(node.Name.Substring(6));
            // The new path is the parent's Tag, then the parent ID, then a comma. For example, a
            // parent with Tag "0," and ID 5 gives "0,5,".
            new GoodsClass().Add(new GoodsClassInfo(textBox1.Text.Trim(), parentID, node.Tag.ToString() + parentID + ","));
            BindTree();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            // The root "class_0" can neither be renamed nor deleted.
            if (node == null || node.Name == "class_0" || textBox1.Text.Trim() == "") { MessageBox.Show("请选择类别并输入类别名称"); return; }
            GoodsClassInfo info = new GoodsClassInfo();
            info.ID = int.Parse(node.Name.Substring(6));
            info.ClassName = textBox1.Text.Trim();
            new GoodsClass().Update(info);
            BindTree();
        }

        /// <summary>
        /// 删除（类别及其下级类别有商品时不删除）
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node == null || node.Name == "class_0") { MessageBox.Show("请选择类别"); return; }
            if (MessageBox.Show("此操作将不可恢复，是否继续？", "类别删除", MessageBoxButtons.YesNo) == DialogResult.No) return;
            int id = int.Parse(node.Name.Substring(6));
            // The id and its descendant class list are passed together. A result of -1 means goods
            // still use one of them, and nothing is removed.
            if (new GoodsClass().Delete(id, Program.GetChildClassListStr(dtClass, id)) == -1)
            {
                MessageBox.Show("此类别下有商品，不能删除"); return;
            }
            BindTree();
        }
    }
}
