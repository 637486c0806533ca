namespace ConsoleApplication1
{
    partial class GH_ZL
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.alLuckToolStrip1 = new AlSkin.AlControl.AlLuckToolStrip();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.alLuckToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(-1, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(179, 256);
            this.listBox1.TabIndex = 3;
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
            this.alLuckToolStrip1.Location = new System.Drawing.Point(-1, 2);
            this.alLuckToolStrip1.Name = "alLuckToolStrip1";
            this.alLuckToolStrip1.OverColor = System.Drawing.Color.FromArgb(190, 208, 153);
            this.alLuckToolStrip1.OverShadeColor = System.Drawing.Color.FromArgb(105, 152, 36);
            this.alLuckToolStrip1.Size = new System.Drawing.Size(170, 25);
            this.alLuckToolStrip1.TabIndex = 6;
            this.alLuckToolStrip1.Text = "alLuckToolStrip1";
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton_Add.Text = "增加";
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
            this.toolStripButton_Edit.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton_Edit.Text = "修改";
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
            this.toolStripButton_Delete.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton_Delete.Text = "删除";
            // 
            // GH_ZL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.ClientSize = new System.Drawing.Size(178, 285);
            this.Controls.Add(this.alLuckToolStrip1);
            this.Controls.Add(this.listBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GH_ZL";
            this.ShowInTaskbar = false;
            this.SizeChanged += new System.EventHandler(this.GH_ZL_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.GH_ZL_VisibleChanged);
            this.alLuckToolStrip1.ResumeLayout(false);
            this.alLuckToolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ListBox listBox1;
        public AlSkin.AlControl.AlLuckToolStrip alLuckToolStrip1;
        public System.Windows.Forms.ToolStripButton toolStripButton_Add;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton toolStripButton_Delete;
    }
}
