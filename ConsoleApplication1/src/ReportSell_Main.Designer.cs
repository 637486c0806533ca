namespace ConsoleApplication1
{
    partial class ReportSell_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSell_Main));
            this.alToolStrip_Main = new AlSkin.AlControl.AlToolStrip();
            this.toolStripButton_Purchase = new System.Windows.Forms.ToolStripButton();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.ContextMenuStrip_Relogon = new AlSkin.AlControl.AlContextMenuStrip();
            this.ToolStripMenuItem_Relogon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MasterReport = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Time = new System.Windows.Forms.Label();
            this.label_Master = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alToolStrip_Main.SuspendLayout();
            this.ContextMenuStrip_Relogon.SuspendLayout();
            this.SuspendLayout();
            // 
            // alToolStrip_Main
            // 
            this.alToolStrip_Main.BackColor = System.Drawing.Color.Transparent;
            this.alToolStrip_Main.Dock = System.Windows.Forms.DockStyle.None;
            this.alToolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Purchase});
            this.alToolStrip_Main.Location = new System.Drawing.Point(9, 31);
            this.alToolStrip_Main.Name = "alToolStrip_Main";
            this.alToolStrip_Main.Size = new System.Drawing.Size(91, 82);
            this.alToolStrip_Main.TabIndex = 4;
            this.alToolStrip_Main.Text = "alToolStrip1";
            // 
            // toolStripButton_Purchase
            // 
            this.toolStripButton_Purchase.AutoToolTip = false;
            this.toolStripButton_Purchase.CheckOnClick = true;
            this.toolStripButton_Purchase.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Purchase.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton_Purchase.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Purchase.Image")));
            this.toolStripButton_Purchase.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Purchase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Purchase.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Purchase.Name = "toolStripButton_Purchase";
            this.toolStripButton_Purchase.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Purchase.Size = new System.Drawing.Size(79, 81);
            this.toolStripButton_Purchase.Text = "销售流水";
            this.toolStripButton_Purchase.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Purchase.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Location = new System.Drawing.Point(6, 116);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(799, 392);
            this.panel_Main.TabIndex = 13;
            // 
            // ContextMenuStrip_Relogon
            // 
            this.ContextMenuStrip_Relogon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Relogon,
            this.ToolStripMenuItem_MasterReport});
            this.ContextMenuStrip_Relogon.Name = "ContextMenuStrip_Relogon";
            this.ContextMenuStrip_Relogon.Size = new System.Drawing.Size(143, 48);
            // 
            // ToolStripMenuItem_Relogon
            // 
            this.ToolStripMenuItem_Relogon.Name = "ToolStripMenuItem_Relogon";
            this.ToolStripMenuItem_Relogon.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_Relogon.Text = "换班登陆";
            // 
            // ToolStripMenuItem_MasterReport
            // 
            this.ToolStripMenuItem_MasterReport.Name = "ToolStripMenuItem_MasterReport";
            this.ToolStripMenuItem_MasterReport.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_MasterReport.Text = "营业数据统计";
            // 
            // label_Time
            // 
            this.label_Time.AutoSize = true;
            this.label_Time.BackColor = System.Drawing.Color.Transparent;
            this.label_Time.Location = new System.Drawing.Point(659, 511);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new System.Drawing.Size(41, 12);
            this.label_Time.TabIndex = 1008;
            this.label_Time.Text = "label1";
            // 
            // label_Master
            // 
            this.label_Master.AutoSize = true;
            this.label_Master.BackColor = System.Drawing.Color.Transparent;
            this.label_Master.Location = new System.Drawing.Point(12, 511);
            this.label_Master.Name = "label_Master";
            this.label_Master.Size = new System.Drawing.Size(77, 12);
            this.label_Master.TabIndex = 1007;
            this.label_Master.Text = "label_Master";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ReportSell_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BacklightImg = null;
            this.BacklightLTRB = new System.Drawing.Rectangle(30, 160, 30, 50);
            this.ClientSize = new System.Drawing.Size(812, 532);
            this.Controls.Add(this.label_Time);
            this.Controls.Add(this.label_Master);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.alToolStrip_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportSell_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售报表";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.Controls.SetChildIndex(this.alToolStrip_Main, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.Controls.SetChildIndex(this.label_Master, 0);
            this.Controls.SetChildIndex(this.label_Time, 0);
            this.alToolStrip_Main.ResumeLayout(false);
            this.alToolStrip_Main.PerformLayout();
            this.ContextMenuStrip_Relogon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected AlSkin.AlControl.AlToolStrip alToolStrip_Main;
        private System.Windows.Forms.ToolStripButton toolStripButton_Purchase;
        protected System.Windows.Forms.Panel panel_Main;
        private AlSkin.AlControl.AlContextMenuStrip ContextMenuStrip_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MasterReport;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label label_Master;
        private System.Windows.Forms.Timer timer1;
    }
}
