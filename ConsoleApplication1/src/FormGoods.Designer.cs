namespace ConsoleApplication1
{
    partial class FormGoods
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoods));
            this.contextMenuStrip_Right = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改编号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button5 = new AlSkin.AlControl.AlButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.alLuckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_Right
            // 
            this.contextMenuStrip_Right.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改编号ToolStripMenuItem});
            this.contextMenuStrip_Right.Name = "contextMenuStrip_Right";
            this.contextMenuStrip_Right.Size = new System.Drawing.Size(119, 26);
            // 
            // 修改编号ToolStripMenuItem
            // 
            this.修改编号ToolStripMenuItem.Name = "修改编号ToolStripMenuItem";
            this.修改编号ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.修改编号ToolStripMenuItem.Text = "修改编号";
            this.修改编号ToolStripMenuItem.Click += new System.EventHandler(this.修改编号ToolStripMenuItem_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Transparent;
            this.button5.BaseColor = System.Drawing.Color.Teal;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(347, 7);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(77, 28);
            this.button5.TabIndex = 1011;
            this.button5.Text = "查  询";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(105, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(236, 21);
            this.textBox1.TabIndex = 1010;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 1012;
            this.label1.Text = "商品编号\\名称";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_id,
            this.Column1,
            this.Column_Code,
            this.Column_Name,
            this.Column_Brand,
            this.Column_Price,
            this.Column_Class,
            this.Column_Stock});
            this.dataGridView1.Location = new System.Drawing.Point(0, 66);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(716, 333);
            this.dataGridView1.TabIndex = 1006;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // Column_id
            // 
            this.Column_id.HeaderText = "id";
            this.Column_id.Name = "Column_id";
            this.Column_id.Visible = false;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 30F;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 40;
            // 
            // Column_Code
            // 
            this.Column_Code.HeaderText = "商品编号";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.ReadOnly = true;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "商品名称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            // 
            // Column_Brand
            // 
            this.Column_Brand.HeaderText = "品  牌";
            this.Column_Brand.Name = "Column_Brand";
            this.Column_Brand.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "商品单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Class
            // 
            this.Column_Class.HeaderText = "商品类别";
            this.Column_Class.Name = "Column_Class";
            this.Column_Class.ReadOnly = true;
            // 
            // Column_Stock
            // 
            this.Column_Stock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Stock.HeaderText = "库存数量";
            this.Column_Stock.Name = "Column_Stock";
            this.Column_Stock.ReadOnly = true;
            // 
            // alLuckToolStrip1
            // 
            this.alLuckToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alLuckToolStrip1.AutoSize = false;
            this.alLuckToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.alLuckToolStrip1.BorderColor = System.Drawing.Color.FromArgb(190, 208, 153);
            this.alLuckToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.alLuckToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Add,
            this.toolStripSeparator1,
            this.toolStripButton_Edit,
            this.toolStripSeparator2,
            this.toolStripButton_Delete});
            this.alLuckToolStrip1.Location = new System.Drawing.Point(0, 43);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(190, 208, 153);
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(105, 152, 36);
            this.alLuckToolStrip1.Size = new System.Drawing.Size(710, 25);
            this.alLuckToolStrip1.TabIndex = 1013;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Add.Image")));
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton_Add.Text = "添加商品";
            this.toolStripButton_Add.ToolTipText = "增加供货商";
            this.toolStripButton_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Edit
            // 
            this.toolStripButton_Edit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Edit.Image")));
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton_Edit.Text = "修改商品";
            this.toolStripButton_Edit.ToolTipText = "修改供货商";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Delete
            // 
            this.toolStripButton_Delete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Delete.Image")));
            this.toolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.toolStripButton_Delete.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton_Delete.Text = "删除商品";
            this.toolStripButton_Delete.ToolTipText = "删除供货商";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // FormGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ClientSize = new System.Drawing.Size(717, 400);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoods";
            this.ShowInTaskbar = false;
            this.Text = "商品资料";
            this.Load += new System.EventHandler(this.FormGoods_Load);
            this.Shown += new System.EventHandler(this.FormGoods_Shown);
            this.contextMenuStrip_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Right;
        private System.Windows.Forms.ToolStripMenuItem 修改编号ToolStripMenuItem;
        private AlSkin.AlControl.AlButton button5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Stock;
    }
}
