using System;
using System.Windows.Forms;
using SqlDAL;

namespace ConsoleApplication1
{
    /// <summary>
    /// 修改商品编号：新编号已被使用时不修改
    /// </summary>
    public class FormGoodsCode : AlSkin.AlForm.AlBaseForm
    {
        private Label label1;
        private Label label2;
        private TextBox textBox_Old;
        private TextBox textBox_New;
        private AlSkin.AlControl.AlButton button1;

        public FormGoodsCode(string code)
        {
            InitializeComponent();
            textBox_Old.Text = code;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Old = new System.Windows.Forms.TextBox();
            this.textBox_New = new System.Windows.Forms.TextBox();
            this.button1 = new AlSkin.AlControl.AlButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(30, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "原编号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(30, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "新编号：";
            // 
            // textBox_Old
            // 
            this.textBox_Old.Location = new System.Drawing.Point(90, 41);
            this.textBox_Old.Name = "textBox_Old";
            this.textBox_Old.ReadOnly = true;
            this.textBox_Old.Size = new System.Drawing.Size(180, 21);
            this.textBox_Old.TabIndex = 2;
            // 
            // textBox_New
            // 
            this.textBox_New.Location = new System.Drawing.Point(90, 76);
            this.textBox_New.Name = "textBox_New";
            this.textBox_New.Size = new System.Drawing.Size(180, 21);
            this.textBox_New.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BaseColor = System.Drawing.Color.Teal;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(110, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 27);
            this.button1.TabIndex = 4;
            this.button1.Text = "确  定";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormGoodsCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(310, 160);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox_New);
            this.Controls.Add(this.textBox_Old);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoodsCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改编号";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string code = textBox_New.Text.Trim();
            if (code == "") { MessageBox.Show("请输入新编号"); return; }
            if (new Goods().Exists(code)) { MessageBox.Show("商品编号已存在"); return; }
            if (new Goods().UpdateCode(textBox_Old.Text, code))
            {
                new SummaryLog().Add(new SummaryLogInfo("修改商品编号；原编号：" + textBox_Old.Text + ",新编号：" + code, DateTime.Now, Program.CurrMaster, 1));
                MessageBox.Show("修改成功");
                Close();
            }
            else MessageBox.Show("修改失败");
        }
    }
}
