namespace ConsoleApplication1
{
    partial class FormSpin_RK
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSpin_RK));
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.alLoadingProgress1 = new AlSkin.AlControl.AlLoadingProgress();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Supply = new System.Windows.Forms.TextBox();
            this.alButton_Supply = new AlSkin.AlControl.AlButton();
            this.label_TotalMon = new System.Windows.Forms.Label();
            this.label_TotalNum = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Code = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PurPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alLuckToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // alLuckToolStrip1
            // 
            this.alLuckToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.alLuckToolStrip1.Location = new System.Drawing.Point(3, 34);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(190, 208, 153);
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(105, 152, 36);
            this.alLuckToolStrip1.Size = new System.Drawing.Size(493, 25);
            this.alLuckToolStrip1.TabIndex = 1006;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Add.Image")));
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton_Add.Text = "选择商品";
            this.toolStripButton_Add.Click += new System.EventHandler(this.button2_Click);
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
            this.toolStripButton_Edit.Text = "删除选中";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.button6_Click);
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
            this.toolStripButton_Delete.Text = "保存订单";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.button3_Click);
            // 
            // alLoadingProgress1
            // 
            this.alLoadingProgress1.BackColor = System.Drawing.Color.Transparent;
            this.alLoadingProgress1.BaseColor = System.Drawing.Color.Transparent;
            this.alLoadingProgress1.Location = new System.Drawing.Point(328, 154);
            this.alLoadingProgress1.Name = "alLoadingProgress1";
            this.alLoadingProgress1.Size = new System.Drawing.Size(202, 130);
            this.alLoadingProgress1.TabIndex = 1005;
            this.alLoadingProgress1.Text = "alLoadingProgress1";
            this.alLoadingProgress1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(284, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "供货商";
            // 
            // textBox_Supply
            // 
            this.textBox_Supply.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_Supply.Location = new System.Drawing.Point(331, 9);
            this.textBox_Supply.Name = "textBox_Supply";
            this.textBox_Supply.ReadOnly = true;
            this.textBox_Supply.Size = new System.Drawing.Size(134, 21);
            this.textBox_Supply.TabIndex = 5;
            // 
            // alButton_Supply
            // 
            this.alButton_Supply.BackColor = System.Drawing.Color.Transparent;
            this.alButton_Supply.BaseColor = System.Drawing.Color.Teal;
            this.alButton_Supply.Location = new System.Drawing.Point(464, 8);
            this.alButton_Supply.Name = "alButton_Supply";
            this.alButton_Supply.Size = new System.Drawing.Size(32, 22);
            this.alButton_Supply.TabIndex = 6;
            this.alButton_Supply.Text = "..";
            this.alButton_Supply.UseVisualStyleBackColor = false;
            this.alButton_Supply.Click += new System.EventHandler(this.alButton_Supply_Click);
            // 
            // label_TotalMon
            // 
            this.label_TotalMon.AutoSize = true;
            this.label_TotalMon.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalMon.Location = new System.Drawing.Point(637, 388);
            this.label_TotalMon.Name = "label_TotalMon";
            this.label_TotalMon.Size = new System.Drawing.Size(89, 12);
            this.label_TotalMon.TabIndex = 20;
            this.label_TotalMon.Text = "合计金额：0.00";
            // 
            // label_TotalNum
            // 
            this.label_TotalNum.AutoSize = true;
            this.label_TotalNum.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalNum.Location = new System.Drawing.Point(430, 388);
            this.label_TotalNum.Name = "label_TotalNum";
            this.label_TotalNum.Size = new System.Drawing.Size(71, 12);
            this.label_TotalNum.TabIndex = 20;
            this.label_TotalNum.Text = "合计数量：0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(2, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "单  号";
            // 
            // label_Code
            // 
            this.label_Code.AutoSize = true;
            this.label_Code.BackColor = System.Drawing.Color.Transparent;
            this.label_Code.Location = new System.Drawing.Point(61, 14);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(41, 12);
            this.label_Code.TabIndex = 13;
            this.label_Code.Text = "日  期";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Column_Code,
            this.Column_Name,
            this.Column_Brand,
            this.Column_Class,
            this.Column_Price,
            this.Column_PurPrice,
            this.Column_Number,
            this.Column_Money});
            this.dataGridView1.Location = new System.Drawing.Point(4, 58);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(859, 321);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // Column_Code
            // 
            this.Column_Code.HeaderText = "货  号";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.ReadOnly = true;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "名  称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            // 
            // Column_Brand
            // 
            this.Column_Brand.HeaderText = "品  牌";
            this.Column_Brand.Name = "Column_Brand";
            this.Column_Brand.ReadOnly = true;
            // 
            // Column_Class
            // 
            this.Column_Class.HeaderText = "类  别";
            this.Column_Class.Name = "Column_Class";
            this.Column_Class.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "销售价格";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_PurPrice
            // 
            this.Column_PurPrice.HeaderText = "采购单价";
            this.Column_PurPrice.Name = "Column_PurPrice";
            // 
            // Column_Number
            // 
            this.Column_Number.HeaderText = "数量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.Width = 60;
            // 
            // Column_Money
            // 
            this.Column_Money.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Money.HeaderText = "金  额";
            this.Column_Money.Name = "Column_Money";
            // 
            // FormSpin_RK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(862, 406);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.alLoadingProgress1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_Supply);
            this.Controls.Add(this.alButton_Supply);
            this.Controls.Add(this.label_TotalMon);
            this.Controls.Add(this.label_TotalNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSpin_RK";
            this.ShowInTaskbar = false;
            this.Text = "采购进货";
            this.Load += new System.EventHandler(this.FormSpin_RK_Load);
            this.SizeChanged += new System.EventHandler(this.FormSpin_RK_SizeChanged);
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_Code;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Supply;
        private AlSkin.AlControl.AlButton alButton_Supply;
        private System.Windows.Forms.Label label_TotalNum;
        private System.Windows.Forms.Label label_TotalMon;
        private AlSkin.AlControl.AlLoadingProgress alLoadingProgress1;
        private AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PurPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
    }
}
