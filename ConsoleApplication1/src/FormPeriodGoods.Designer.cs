namespace ConsoleApplication1
{
    partial class FormPeriodGoods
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPeriodGoods));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.alButton1 = new AlSkin.AlControl.AlButton();
            this.Column_GoodsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PurPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_GoodsID,
            this.Column_Code,
            this.Column_Name,
            this.Column_Price,
            this.Column_PurPrice,
            this.Column_Number});
            this.dataGridView1.Location = new System.Drawing.Point(8, 29);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(656, 360);
            this.dataGridView1.TabIndex = 9;
            // 
            // alButton1
            // 
            this.alButton1.BackColor = System.Drawing.Color.Transparent;
            this.alButton1.BaseColor = System.Drawing.Color.Transparent;
            this.alButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alButton1.Location = new System.Drawing.Point(306, 392);
            this.alButton1.Name = "alButton1";
            this.alButton1.Size = new System.Drawing.Size(78, 27);
            this.alButton1.TabIndex = 1005;
            this.alButton1.Text = "关  闭";
            this.alButton1.UseVisualStyleBackColor = false;
            this.alButton1.Click += new System.EventHandler(this.alButton1_Click);
            // 
            // Column_GoodsID
            // 
            this.Column_GoodsID.HeaderText = "GoodsID";
            this.Column_GoodsID.Name = "Column_GoodsID";
            this.Column_GoodsID.ReadOnly = true;
            this.Column_GoodsID.Visible = false;
            // 
            // Column_Code
            // 
            this.Column_Code.HeaderText = "商品编号";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.ReadOnly = true;
            this.Column_Code.Width = 120;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "商品名称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            this.Column_Name.Width = 120;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "销售单价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            this.Column_Price.Width = 80;
            // 
            // Column_PurPrice
            // 
            this.Column_PurPrice.HeaderText = "进货单价";
            this.Column_PurPrice.Name = "Column_PurPrice";
            this.Column_PurPrice.ReadOnly = true;
            this.Column_PurPrice.Width = 80;
            // 
            // Column_Number
            // 
            this.Column_Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Number.HeaderText = "数  量";
            this.Column_Number.Name = "Column_Number";
            this.Column_Number.ReadOnly = true;
            // 
            // FormPeriodGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(673, 428);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.alButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPeriodGoods";
            this.ShowInTaskbar = false;
            this.Text = "订单详细";
            this.Shown += new System.EventHandler(this.FormPeriodGoods_Shown);
            this.Controls.SetChildIndex(this.alButton1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private AlSkin.AlControl.AlButton alButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_GoodsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PurPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
    }
}
