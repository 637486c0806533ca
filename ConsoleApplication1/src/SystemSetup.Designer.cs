namespace ConsoleApplication1
{
    partial class SystemSetup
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
            this.button_Save = new AlSkin.AlControl.AlButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Number_Neg = new System.Windows.Forms.CheckBox();
            this.checkBox_Pur_Mod = new System.Windows.Forms.CheckBox();
            this.checkBox_Price_Mod = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Save.Location = new System.Drawing.Point(180, 208);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(90, 23);
            this.button_Save.TabIndex = 1;
            this.button_Save.Text = "保存设置";
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Number_Neg
            // 
            this.Number_Neg.AutoSize = true;
            this.Number_Neg.BackColor = System.Drawing.Color.Transparent;
            this.Number_Neg.Location = new System.Drawing.Point(145, 114);
            this.Number_Neg.Name = "Number_Neg";
            this.Number_Neg.Size = new System.Drawing.Size(156, 16);
            this.Number_Neg.TabIndex = 30;
            this.Number_Neg.Text = "是否允许商品数量为负数";
            this.Number_Neg.UseVisualStyleBackColor = false;
            // 
            // checkBox_Pur_Mod
            // 
            this.checkBox_Pur_Mod.AutoSize = true;
            this.checkBox_Pur_Mod.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Pur_Mod.Location = new System.Drawing.Point(145, 136);
            this.checkBox_Pur_Mod.Name = "checkBox_Pur_Mod";
            this.checkBox_Pur_Mod.Size = new System.Drawing.Size(180, 16);
            this.checkBox_Pur_Mod.TabIndex = 30;
            this.checkBox_Pur_Mod.Text = "商品采购时是否允许修改价格";
            this.checkBox_Pur_Mod.UseVisualStyleBackColor = false;
            // 
            // checkBox_Price_Mod
            // 
            this.checkBox_Price_Mod.AutoSize = true;
            this.checkBox_Price_Mod.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Price_Mod.Location = new System.Drawing.Point(145, 158);
            this.checkBox_Price_Mod.Name = "checkBox_Price_Mod";
            this.checkBox_Price_Mod.Size = new System.Drawing.Size(180, 16);
            this.checkBox_Price_Mod.TabIndex = 30;
            this.checkBox_Price_Mod.Text = "商品销售时是否允许修改价格";
            this.checkBox_Price_Mod.UseVisualStyleBackColor = false;
            // 
            // SystemSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Teal;
            this.ClientSize = new System.Drawing.Size(492, 379);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.checkBox_Price_Mod);
            this.Controls.Add(this.checkBox_Pur_Mod);
            this.Controls.Add(this.Number_Neg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.SystemSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private AlSkin.AlControl.AlButton button_Save;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox Number_Neg;
        private System.Windows.Forms.CheckBox checkBox_Pur_Mod;
        private System.Windows.Forms.CheckBox checkBox_Price_Mod;



    }
}
