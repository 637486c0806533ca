namespace ConsoleApplication1
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.alToolStrip_Main = new AlSkin.AlControl.AlToolStrip();
            this.toolStripButton_Member = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Goods = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_OrderPoint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Report = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SMS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Setup = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Service = new System.Windows.Forms.ToolStripButton();
            this.label_State = new System.Windows.Forms.Label();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.label_Url = new System.Windows.Forms.Label();
            this.ContextMenuStrip_Relogon = new AlSkin.AlControl.AlContextMenuStrip();
            this.ToolStripMenuItem_Relogon = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MasterReport = new System.Windows.Forms.ToolStripMenuItem();
            this.alToolStrip_Main.SuspendLayout();
            this.ContextMenuStrip_Relogon.SuspendLayout();
            this.SuspendLayout();
            // 
            // alToolStrip_Main
            // 
            this.alToolStrip_Main.BackColor = System.Drawing.Color.Transparent;
            this.alToolStrip_Main.Dock = System.Windows.Forms.DockStyle.None;
            this.alToolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Member,
            this.toolStripButton_Goods,
            this.toolStripButton_OrderPoint,
            this.toolStripButton_Report,
            this.toolStripButton_SMS,
            this.toolStripButton_Setup,
            this.toolStripButton_Service});
            this.alToolStrip_Main.Location = new System.Drawing.Point(9, 31);
            this.alToolStrip_Main.Name = "alToolStrip_Main";
            this.alToolStrip_Main.Size = new System.Drawing.Size(593, 34);
            this.alToolStrip_Main.TabIndex = 4;
            this.alToolStrip_Main.Text = "alToolStrip1";
            // 
            // toolStripButton_Member
            // 
            this.toolStripButton_Member.AutoToolTip = false;
            this.toolStripButton_Member.CheckOnClick = true;
            this.toolStripButton_Member.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Member.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_Member.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Member.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Member.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Member.Name = "toolStripButton_Member";
            this.toolStripButton_Member.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Member.Size = new System.Drawing.Size(79, 33);
            this.toolStripButton_Member.Text = "员工设置";
            this.toolStripButton_Member.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Member.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Goods
            // 
            this.toolStripButton_Goods.AutoToolTip = false;
            this.toolStripButton_Goods.CheckOnClick = true;
            this.toolStripButton_Goods.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Goods.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_Goods.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Goods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Goods.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Goods.Name = "toolStripButton_Goods";
            this.toolStripButton_Goods.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Goods.Size = new System.Drawing.Size(93, 33);
            this.toolStripButton_Goods.Text = "供货商设置";
            this.toolStripButton_Goods.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Goods.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_OrderPoint
            // 
            this.toolStripButton_OrderPoint.AutoToolTip = false;
            this.toolStripButton_OrderPoint.CheckOnClick = true;
            this.toolStripButton_OrderPoint.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_OrderPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_OrderPoint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_OrderPoint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_OrderPoint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_OrderPoint.Name = "toolStripButton_OrderPoint";
            this.toolStripButton_OrderPoint.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_OrderPoint.Size = new System.Drawing.Size(79, 33);
            this.toolStripButton_OrderPoint.Text = "消费积分";
            this.toolStripButton_OrderPoint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_OrderPoint.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Report
            // 
            this.toolStripButton_Report.AutoToolTip = false;
            this.toolStripButton_Report.CheckOnClick = true;
            this.toolStripButton_Report.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Report.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_Report.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Report.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Report.Name = "toolStripButton_Report";
            this.toolStripButton_Report.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Report.Size = new System.Drawing.Size(79, 33);
            this.toolStripButton_Report.Text = "统计报表";
            this.toolStripButton_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Report.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_SMS
            // 
            this.toolStripButton_SMS.AutoToolTip = false;
            this.toolStripButton_SMS.CheckOnClick = true;
            this.toolStripButton_SMS.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_SMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_SMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SMS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_SMS.Name = "toolStripButton_SMS";
            this.toolStripButton_SMS.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_SMS.Size = new System.Drawing.Size(79, 33);
            this.toolStripButton_SMS.Text = "增值服务";
            this.toolStripButton_SMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_SMS.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Setup
            // 
            this.toolStripButton_Setup.AutoToolTip = false;
            this.toolStripButton_Setup.CheckOnClick = true;
            this.toolStripButton_Setup.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Setup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_Setup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Setup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Setup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Setup.Name = "toolStripButton_Setup";
            this.toolStripButton_Setup.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Setup.Size = new System.Drawing.Size(79, 33);
            this.toolStripButton_Setup.Text = "系统设置";
            this.toolStripButton_Setup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Setup.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Service
            // 
            this.toolStripButton_Service.AutoToolTip = false;
            this.toolStripButton_Service.CheckOnClick = true;
            this.toolStripButton_Service.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Service.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(102)))), ((int)(((byte)(11)))));
            this.toolStripButton_Service.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Service.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Service.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Service.Name = "toolStripButton_Service";
            this.toolStripButton_Service.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Service.Size = new System.Drawing.Size(93, 33);
            this.toolStripButton_Service.Text = "服务与支持";
            this.toolStripButton_Service.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Service.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // label_State
            // 
            this.label_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_State.AutoSize = true;
            this.label_State.BackColor = System.Drawing.Color.Transparent;
            this.label_State.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(252)))), ((int)(((byte)(145)))));
            this.label_State.Location = new System.Drawing.Point(12, 481);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(71, 12);
            this.label_State.TabIndex = 12;
            this.label_State.Text = "label_State";
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Location = new System.Drawing.Point(7, 80);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(641, 398);
            this.panel_Main.TabIndex = 13;
            // 
            // label_Url
            // 
            this.label_Url.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Url.AutoSize = true;
            this.label_Url.BackColor = System.Drawing.Color.Transparent;
            this.label_Url.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(252)))), ((int)(((byte)(145)))));
            this.label_Url.Location = new System.Drawing.Point(584, 481);
            this.label_Url.Name = "label_Url";
            this.label_Url.Size = new System.Drawing.Size(59, 12);
            this.label_Url.TabIndex = 12;
            this.label_Url.Text = "label_Url";
            this.label_Url.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.ToolStripMenuItem_Relogon.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // ToolStripMenuItem_MasterReport
            // 
            this.ToolStripMenuItem_MasterReport.Name = "ToolStripMenuItem_MasterReport";
            this.ToolStripMenuItem_MasterReport.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuItem_MasterReport.Text = "营业数据统计";
            this.ToolStripMenuItem_MasterReport.Click += new System.EventHandler(this.ToolStripMenuItem_Item_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(190)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BacklightLTRB = new System.Drawing.Rectangle(30, 160, 30, 50);
            this.ClientSize = new System.Drawing.Size(653, 502);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.label_Url);
            this.Controls.Add(this.label_State);
            this.Controls.Add(this.alToolStrip_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.UseAlSkin = false;
            this.Load += new System.EventHandler(this.Main_Load);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.Controls.SetChildIndex(this.alToolStrip_Main, 0);
            this.Controls.SetChildIndex(this.label_State, 0);
            this.Controls.SetChildIndex(this.label_Url, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.alToolStrip_Main.ResumeLayout(false);
            this.alToolStrip_Main.PerformLayout();
            this.ContextMenuStrip_Relogon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected AlSkin.AlControl.AlToolStrip alToolStrip_Main;
        private System.Windows.Forms.ToolStripButton toolStripButton_Member;
        private System.Windows.Forms.ToolStripButton toolStripButton_OrderPoint;
        private System.Windows.Forms.ToolStripButton toolStripButton_Report;
        private System.Windows.Forms.ToolStripButton toolStripButton_Setup;
        private System.Windows.Forms.ToolStripButton toolStripButton_Service;
        private System.Windows.Forms.ToolStripButton toolStripButton_SMS;
        private System.Windows.Forms.Label label_State;
        protected System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Label label_Url;
        private System.Windows.Forms.ToolStripButton toolStripButton_Goods;
        private AlSkin.AlControl.AlContextMenuStrip ContextMenuStrip_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MasterReport;
    }
}
