namespace ConsoleApplication1
{
    partial class FormSupply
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Linkmen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Linkmen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Phone = new System.Windows.Forms.TextBox();
            this.alButton_Add = new AlSkin.AlControl.AlButton();
            this.alButton_Edit = new AlSkin.AlControl.AlButton();
            this.alButton_Del = new AlSkin.AlControl.AlButton();
            this.alButton_Close = new AlSkin.AlControl.AlButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_id,
            this.Column_Name,
            this.Column_Linkmen,
            this.Column_Address,
            this.Column_Phone});
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(584, 250);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Column_id
            // 
            this.Column_id.HeaderText = "id";
            this.Column_id.Name = "Column_id";
            this.Column_id.ReadOnly = true;
            this.Column_id.Visible = false;
            // 
            // Column_Name
            // 
            this.Column_Name.HeaderText = "供应商名称";
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
            this.Column_Name.Width = 150;
            // 
            // Column_Linkmen
            // 
            this.Column_Linkmen.HeaderText = "联系人";
            this.Column_Linkmen.Name = "Column_Linkmen";
            this.Column_Linkmen.ReadOnly = true;
            this.Column_Linkmen.Width = 90;
            // 
            // Column_Address
            // 
            this.Column_Address.HeaderText = "地址";
            this.Column_Address.Name = "Column_Address";
            this.Column_Address.ReadOnly = true;
            this.Column_Address.Width = 200;
            // 
            // Column_Phone
            // 
            this.Column_Phone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Phone.HeaderText = "电话";
            this.Column_Phone.Name = "Column_Phone";
            this.Column_Phone.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "供应商名称";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(80, 268);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(200, 21);
            this.textBox_Name.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(310, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "联系人";
            // 
            // textBox_Linkmen
            // 
            this.textBox_Linkmen.Location = new System.Drawing.Point(370, 268);
            this.textBox_Linkmen.Name = "textBox_Linkmen";
            this.textBox_Linkmen.Size = new System.Drawing.Size(200, 21);
            this.textBox_Linkmen.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "地址";
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(80, 298);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(200, 21);
            this.textBox_Address.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(310, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "电话";
            // 
            // textBox_Phone
            // 
            this.textBox_Phone.Location = new System.Drawing.Point(370, 298);
            this.textBox_Phone.Name = "textBox_Phone";
            this.textBox_Phone.Size = new System.Drawing.Size(200, 21);
            this.textBox_Phone.TabIndex = 8;
            // 
            // alButton_Add
            // 
            this.alButton_Add.BaseColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.alButton_Add.Location = new System.Drawing.Point(130, 335);
            this.alButton_Add.Name = "alButton_Add";
            this.alButton_Add.Size = new System.Drawing.Size(78, 27);
            this.alButton_Add.TabIndex = 9;
            this.alButton_Add.Text = "添  加";
            this.alButton_Add.UseVisualStyleBackColor = true;
            this.alButton_Add.Click += new System.EventHandler(this.alButton_Add_Click);
            // 
            // alButton_Edit
            // 
            this.alButton_Edit.BaseColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.alButton_Edit.Location = new System.Drawing.Point(218, 335);
            this.alButton_Edit.Name = "alButton_Edit";
            this.alButton_Edit.Size = new System.Drawing.Size(78, 27);
            this.alButton_Edit.TabIndex = 10;
            this.alButton_Edit.Text = "修  改";
            this.alButton_Edit.UseVisualStyleBackColor = true;
            this.alButton_Edit.Click += new System.EventHandler(this.alButton_Edit_Click);
            // 
            // alButton_Del
            // 
            this.alButton_Del.BaseColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.alButton_Del.Location = new System.Drawing.Point(306, 335);
            this.alButton_Del.Name = "alButton_Del";
            this.alButton_Del.Size = new System.Drawing.Size(78, 27);
            this.alButton_Del.TabIndex = 11;
            this.alButton_Del.Text = "删  除";
            this.alButton_Del.UseVisualStyleBackColor = true;
            this.alButton_Del.Click += new System.EventHandler(this.alButton_Del_Click);
            // 
            // alButton_Close
            // 
            this.alButton_Close.BaseColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.alButton_Close.Location = new System.Drawing.Point(394, 335);
            this.alButton_Close.Name = "alButton_Close";
            this.alButton_Close.Size = new System.Drawing.Size(78, 27);
            this.alButton_Close.TabIndex = 12;
            this.alButton_Close.Text = "关  闭";
            this.alButton_Close.UseVisualStyleBackColor = true;
            this.alButton_Close.Click += new System.EventHandler(this.alButton_Close_Click);
            // 
            // FormSupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ClientSize = new System.Drawing.Size(600, 372);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Linkmen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Address);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_Phone);
            this.Controls.Add(this.alButton_Add);
            this.Controls.Add(this.alButton_Edit);
            this.Controls.Add(this.alButton_Del);
            this.Controls.Add(this.alButton_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSupply";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商管理";
            this.Load += new System.EventHandler(this.FormSupply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Linkmen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Phone;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Linkmen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Phone;
        private AlSkin.AlControl.AlButton alButton_Add;
        private AlSkin.AlControl.AlButton alButton_Edit;
        private AlSkin.AlControl.AlButton alButton_Del;
        private AlSkin.AlControl.AlButton alButton_Close;
    }
}
