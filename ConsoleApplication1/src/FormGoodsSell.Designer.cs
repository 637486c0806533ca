namespace ConsoleApplication1
{
    partial class FormGoodsSell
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
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Staff = new System.Windows.Forms.TextBox();
            this.button1 = new AlSkin.AlControl.AlButton();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Code = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_TotalNum = new System.Windows.Forms.Label();
            this.label_TotalMon = new System.Windows.Forms.Label();
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Band = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Money = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.alLuckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(459, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "员  工";
            // 
            // textBox_Staff
            // 
            this.textBox_Staff.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox_Staff.Location = new System.Drawing.Point(506, 7);
            this.textBox_Staff.Name = "textBox_Staff";
            this.textBox_Staff.ReadOnly = true;
            this.textBox_Staff.Size = new System.Drawing.Size(134, 21);
            this.textBox_Staff.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BaseColor = System.Drawing.Color.Teal;
            this.button1.Location = new System.Drawing.Point(639, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 22);
            this.button1.TabIndex = 6;
            this.button1.Text = "..";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(338, 7);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(93, 21);
            this.dateTimePicker1.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(276, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "日  期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(17, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "单  号";
            // 
            // label_Code
            // 
            this.label_Code.AutoSize = true;
            this.label_Code.BackColor = System.Drawing.Color.Transparent;
            this.label_Code.Location = new System.Drawing.Point(64, 11);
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
            this.Column_Band,
            this.Column_ClassName,
            this.Column_Price,
            this.Column_Number,
            this.Column_Money});
            this.dataGridView1.Location = new System.Drawing.Point(1, 61);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(771, 372);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            // 
            // label_TotalNum
            // 
            this.label_TotalNum.AutoSize = true;
            this.label_TotalNum.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalNum.Location = new System.Drawing.Point(438, 436);
            this.label_TotalNum.Name = "label_TotalNum";
            this.label_TotalNum.Size = new System.Drawing.Size(71, 12);
            this.label_TotalNum.TabIndex = 20;
            this.label_TotalNum.Text = "合计数量：0";
            // 
            // label_TotalMon
            // 
            this.label_TotalMon.AutoSize = true;
            this.label_TotalMon.BackColor = System.Drawing.Color.Transparent;
            this.label_TotalMon.Location = new System.Drawing.Point(582, 436);
            this.label_TotalMon.Name = "label_TotalMon";
            this.label_TotalMon.Size = new System.Drawing.Size(89, 12);
            this.label_TotalMon.TabIndex = 20;
            this.label_TotalMon.Text = "合计金额：0.00";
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
            this.alLuckToolStrip1.Location = new System.Drawing.Point(2, 37);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(190, 208, 153);
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(105, 152, 36);
            this.alLuckToolStrip1.Size = new System.Drawing.Size(318, 25);
            this.alLuckToolStrip1.TabIndex = 21;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(57, 22);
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
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Size = new System.Drawing.Size(57, 22);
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
            this.toolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Delete.Name = "toolStripButton_Delete";
            this.toolStripButton_Delete.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton_Delete.Text = "保  存";
            this.toolStripButton_Delete.Click += new System.EventHandler(this.button3_Click);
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
            // Column_Band
            // 
            this.Column_Band.HeaderText = "品  牌";
            this.Column_Band.Name = "Column_Band";
            this.Column_Band.ReadOnly = true;
            // 
            // Column_ClassName
            // 
            this.Column_ClassName.HeaderText = "类  别";
            this.Column_ClassName.Name = "Column_ClassName";
            this.Column_ClassName.ReadOnly = true;
            // 
            // Column_Price
            // 
            this.Column_Price.HeaderText = "单  价";
            this.Column_Price.Name = "Column_Price";
            this.Column_Price.ReadOnly = true;
            // 
            // Column_Number
            // 
            this.Column_Number.HeaderText = "数  量";
            this.Column_Number.Name = "Column_Number";
            // 
            // Column_Money
            // 
            this.Column_Money.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Money.HeaderText = "金  额";
            this.Column_Money.Name = "Column_Money";
            // 
            // FormGoodsSell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ClientSize = new System.Drawing.Size(773, 454);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.label_TotalMon);
            this.Controls.Add(this.label_TotalNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Staff);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoodsSell";
            this.ShowInTaskbar = false;
            this.Text = "商品销售";
            this.Load += new System.EventHandler(this.FormGoodsSell_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Staff;
        private AlSkin.AlControl.AlButton button1;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_Code;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_TotalNum;
        private System.Windows.Forms.Label label_TotalMon;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Band;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Money;
        private AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
    }
}
