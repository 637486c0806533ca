namespace ConsoleApplication1
{
    partial class FormGoods_PeriodAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoods_PeriodAdd));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.label_TotalMon = new System.Windows.Forms.Label();
            this.label_TotalNum = new System.Windows.Forms.Label();
            this.label_Code = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Sizes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alLuckToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // alLuckToolStrip1
            // 
            this.alLuckToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alLuckToolStrip1.AutoSize = false;
            this.alLuckToolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.alLuckToolStrip1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alLuckToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.alLuckToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Add,
            this.toolStripSeparator1,
            this.toolStripButton_Edit,
            this.toolStripSeparator2,
            this.toolStripButton_Delete});
            this.alLuckToolStrip1.Location = new System.Drawing.Point(5, 27);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(208)))), ((int)(((byte)(153)))));
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(152)))), ((int)(((byte)(36)))));
            this.alLuckToolStrip1.Size = new System.Drawing.Size(318, 25);
            this.alLuckToolStrip1.TabIndex = 22;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Add.Image")));
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton_Add.Text = "选择商品";
            this.toolStripButton_Add.Click += new System.EventHandler(button2_Click);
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
            this.toolStripButton_Edit.Click += new System.EventHandler(button6_Click);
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
            this.toolStripButton_Delete.Size = new System.Drawing.Size(61, 22);
            this.toolStripButton_Delete.Text = "保  存";
            this.toolStripButton_Delete.Click += new System.EventHandler(button3_Click);
            // 
            // label_TotalMon
            // 
            this.label_TotalMon.AutoSize = true;
            this.label_TotalMon.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalMon.Location = new System.Drawing.Point(676, 476);
            this.label_TotalMon.Name = "label_TotalMon";
            this.label_TotalMon.Size = new System.Drawing.Size(89, 12);
            this.label_TotalMon.TabIndex = 20;
            this.label_TotalMon.Text = "合计金额：0.00";
            // 
            // label_TotalNum
            // 
            this.label_TotalNum.AutoSize = true;
            this.label_TotalNum.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalNum.Location = new System.Drawing.Point(532, 476);
            this.label_TotalNum.Name = "label_TotalNum";
            this.label_TotalNum.Size = new System.Drawing.Size(71, 12);
            this.label_TotalNum.TabIndex = 20;
            this.label_TotalNum.Text = "合计数量：0";
            // 
            // label_Code
            // 
            this.label_Code.AutoSize = true;
            this.label_Code.BackColor = System.Drawing.Color.Transparent;
            this.label_Code.Location = new System.Drawing.Point(70, 9);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(41, 12);
            this.label_Code.TabIndex = 13;
            this.label_Code.Text = "日  期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "单  号";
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
            this.Column_ClassName,
            this.Column_Sizes,
            this.Column_Price,
            this.Column_Number});
            this.dataGridView1.Location = new System.Drawing.Point(-3, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(820, 419);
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
            // Column_ClassName
            // 
            this.Column_ClassName.HeaderText = "类  别";
            this.Column_ClassName.Name = "Column_ClassName";
            this.Column_ClassName.ReadOnly = true;
            // 
            // Column_Sizes
            // 
            this.Column_Sizes.HeaderText = "单  位";
            this.Column_Sizes.Name = "Column_Sizes";
            this.Column_Sizes.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "单  价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.Column_Number.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Number.HeaderText = "数  量";
            this.Column_Number.Name = "Column_Number";
            // 
            // FormGoods_PeriodAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(817, 496);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.label_TotalMon);
            this.Controls.Add(this.label_TotalNum);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoods_PeriodAdd";
            this.ShowInTaskbar = false;
            this.Text = "库存变动";
            this.Load += new System.EventHandler(this.FormGoods_PeriodAdd_Load);
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_Code;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_TotalNum;
        private System.Windows.Forms.Label label_TotalMon;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Sizes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
    }
}
