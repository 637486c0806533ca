/*
 * Hosts one settings page at a time inside panel_Main, chosen from a three-button toolbar, with
 * the first page opened on load. showForm closes and clears whatever the panel holds, turns the
 * given form into a borderless embedded child, and sizes and places it by zoom mode before showing
 * it. The load handler fills the operator label from Program.CurrMaster and starts a one-second
 * timer that refreshes the clock label. Worker threads hand their results to the UI thread through
 * BeginInvoke, and only once the window handle exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlSkin.AlForm;
using JalmeRix.FormUI;

namespace ConsoleApplication1
{
    public class Setup_Main : AlBaseForm
    {
        /// <summary>
        /// Owns timer1, so Dispose releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected AlSkin.AlControl.AlToolStrip alToolStrip_Main;
        private System.Windows.Forms.ToolStripButton toolStripButton_All;
        protected System.Windows.Forms.Panel panel_Main;
        private AlSkin.AlControl.AlContextMenuStrip ContextMenuStrip_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Relogon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MasterReport;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label label_Master;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Data;
        private System.Windows.Forms.ToolStripButton toolStripButton_Custom;

        public Setup_Main()
        {
            InitializeComponent();
        }

        //载入
        private void Main_Load(object sender, EventArgs e)
        {
            // Program.CurrMaster must already be set when the form loads, because its Name is read
            // directly.
            label_Master.Text = "当前操作员：" + Program.CurrMaster.Name;
            this.BackgroundImage = Program.BackImage;
            this.Icon = Program.LogoIco;
            // The interval is 1000 ms, so the clock label keeps its designer text until the first
            // tick, one second after load.
            timer1.Start();
            // Opens the same page as toolStripButton_All, but that button is not marked checked
            // here.
            showForm(new SystemSetup(), FormZoomMode.Both);
        }
        //改变大小
        private void Main_Resize(object sender, EventArgs e)
        {
            // Proceeds only when exactly one child is embedded, which is what showForm leaves in
            // the panel.
            if (panel_Main.Controls.Count != 1) return;
            Control ctrl = panel_Main.Controls[0];
        }

        //开始线程——载入首页右侧的html信息
        private void ShowHomeRight()
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowHomeRightThread));
            // As a background thread it does not keep the process alive after the window closes.
            thread.IsBackground = true;
            thread.Start();
        }
        //线程——载入首页右侧的html信息
        private void ShowHomeRightThread()
        {
            string html = "";
            FormMessageHandler invoke = new FormMessageHandler(ShowHomeRightInvoke);
            // BeginInvoke throws if the window handle does not exist yet, so the call is skipped
            // until it does.
            if (this.IsHandleCreated == true)
            {
                this.BeginInvoke(invoke, new object[] { html });
            }
        }
        //更新首页右侧的html信息
        private void ShowHomeRightInvoke(string html)
        {
            // An empty string builds nothing.
            if (html != "")
            {
                System.Windows.Forms.WebBrowser browser = new System.Windows.Forms.WebBrowser();
                browser.AllowNavigation = false;
                browser.AllowWebBrowserDrop = false;
                browser.IsWebBrowserContextMenuEnabled = false;
                browser.ScrollBarsEnabled = false;
                browser.WebBrowserShortcutsEnabled = false;
                browser.Dock = System.Windows.Forms.DockStyle.None;
                browser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
                browser.DocumentText = html;
            }
        }

        //显示今日的活动，提醒会员生日、到期
        private void ShowTodayRemind()
        {
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadShowTodayRemind));
            thread.IsBackground = true;
            thread.Start();
        }
        //线程->提示今日的活动，提醒会员
        private void ThreadShowTodayRemind()
        {
            System.Threading.Thread.Sleep(500);

        }

        //操作区按钮事件
        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripButton button = (System.Windows.Forms.ToolStripButton)sender;
            // Each toolbar item is cast to ToolStripButton, so every item in alToolStrip_Main must
            // be a button.
            foreach (System.Windows.Forms.ToolStripButton bt in this.alToolStrip_Main.Items)
            {
                if (bt.Name != button.Name)
                    bt.Checked = false;
            }
            // CheckOnClick toggles the button, so clicking an already checked button would uncheck
            // it; this line keeps it checked.
            button.Checked = true;

            // Cases match the designer Name strings, so renaming a button breaks its case.
            switch (button.Name)
            {
                case "toolStripButton_All":
                    showForm(new SystemSetup(), FormZoomMode.Both);
                    break;
                case "toolStripButton_Data":
                    showForm(new SystemData(), FormZoomMode.Both);
                    break;
                case "toolStripButton_Custom":
                    showForm(new SetCustom(), FormZoomMode.Both);
                    break;
                default:
                    break;
            }
        }

        //常用菜单按钮事件
        private void aliPhoneButton_Item_Click(object sender, EventArgs e)
        {

        }

        //link实体按钮事件
        private void linkLabel_Item_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.LinkLabel link = (System.Windows.Forms.LinkLabel)sender;
            switch (link.Name)
            {

                default:
                    break;
            }
        }
 
        //执行指令
        private void MainFormDoSomething(string what, string para)
        {
            switch (what)
            {

                default:
                    break;
            }
        }


        //载入窗体
        public void showForm(JalmeRix.FormUI.BaseNormalForm form, FormZoomMode zoomMode)
        {
            //关闭所有窗口
            foreach (Control c in panel_Main.Controls)
            {
                // Compares only the immediate base type name, so a form two levels below
                // BaseNormalForm is not closed here, though Clear still removes it.
                if (c.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
                {
                    ((JalmeRix.FormUI.BaseNormalForm)c).Close();
                }
                else if (c.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
                {
                    ((JalmeRix.FormUI.BaseSkinForm)c).Close();
                }
            }
            // Clear detaches the controls without disposing them.
            panel_Main.Controls.Clear();

            //处理成可以内嵌的形式
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            form.ZoomMode = zoomMode;
            // A Form must stop being top-level before it can be added to another control's
            // Controls.
            form.TopLevel = false;
            if (zoomMode == FormZoomMode.None || zoomMode == FormZoomMode.Vertical)
            {
                // Centres the form horizontally; for example, a panel 679 wide and a form 400 wide
                // gives x = (679 - 400) / 2 = 139.
                form.Location = new System.Drawing.Point((panel_Main.Width - form.Width) / 2, 0);
            }
            else
            {
                form.Location = new System.Drawing.Point(0, 0);
            }
            // Both and Horizontal stretch to the panel width, while None and Vertical keep the
            // form's own width.
            if (zoomMode == FormZoomMode.Both)
            {
                form.Width = panel_Main.Width;
            }
            else if (zoomMode == FormZoomMode.Horizontal)
            {
                form.Width = panel_Main.Width;
            }

            // The height is set to the panel height in every mode.
            form.Height = panel_Main.Height;

            //加入控件
            panel_Main.Controls.Add(form);
            //显示
            form.Show();
        }

  
        private void timer1_Tick(object sender, EventArgs e)
        {
            // HH gives a 24-hour clock.
            label_Time.Text = "当前时间：" + DateTime.Now.ToString("HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Each SetChildIndex call moves a control to the
        /// front, so label_Time, moved last, sits at the top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setup_Main));
            this.alToolStrip_Main = new AlSkin.AlControl.AlToolStrip();
            this.toolStripButton_All = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Data = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Custom = new System.Windows.Forms.ToolStripButton();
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
            this.toolStripButton_All,
            this.toolStripButton_Data,
            this.toolStripButton_Custom});
            this.alToolStrip_Main.Location = new System.Drawing.Point(9, 31);
            this.alToolStrip_Main.Name = "alToolStrip_Main";
            this.alToolStrip_Main.Size = new System.Drawing.Size(243, 82);
            this.alToolStrip_Main.TabIndex = 4;
            this.alToolStrip_Main.Text = "alToolStrip1";
            // 
            // toolStripButton_All
            // 
            this.toolStripButton_All.AutoToolTip = false;
            this.toolStripButton_All.CheckOnClick = true;
            this.toolStripButton_All.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_All.ForeColor = System.Drawing.Color.FromArgb(32, 102, 11);
            this.toolStripButton_All.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_All.Image")));
            this.toolStripButton_All.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_All.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_All.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_All.Name = "toolStripButton_All";
            this.toolStripButton_All.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_All.Size = new System.Drawing.Size(79, 81);
            this.toolStripButton_All.Text = "全局设置";
            this.toolStripButton_All.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_All.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Data
            // 
            this.toolStripButton_Data.AutoToolTip = false;
            this.toolStripButton_Data.CheckOnClick = true;
            this.toolStripButton_Data.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Data.ForeColor = System.Drawing.Color.FromArgb(32, 102, 11);
            this.toolStripButton_Data.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Data.Image")));
            this.toolStripButton_Data.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Data.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Data.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Data.Name = "toolStripButton_Data";
            this.toolStripButton_Data.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Data.Size = new System.Drawing.Size(73, 81);
            this.toolStripButton_Data.Text = "数 据 库";
            this.toolStripButton_Data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Data.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // toolStripButton_Custom
            // 
            this.toolStripButton_Custom.AutoToolTip = false;
            this.toolStripButton_Custom.CheckOnClick = true;
            this.toolStripButton_Custom.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.toolStripButton_Custom.ForeColor = System.Drawing.Color.FromArgb(32, 102, 11);
            this.toolStripButton_Custom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Custom.Image")));
            this.toolStripButton_Custom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Custom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Custom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.toolStripButton_Custom.Name = "toolStripButton_Custom";
            this.toolStripButton_Custom.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripButton_Custom.Size = new System.Drawing.Size(79, 81);
            this.toolStripButton_Custom.Text = "字段设置";
            this.toolStripButton_Custom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Custom.Click += new System.EventHandler(this.toolStripButton_Item_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Location = new System.Drawing.Point(6, 116);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(679, 395);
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
            this.label_Time.Location = new System.Drawing.Point(485, 520);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new System.Drawing.Size(41, 12);
            this.label_Time.TabIndex = 1008;
            this.label_Time.Text = "label1";
            // 
            // label_Master
            // 
            this.label_Master.AutoSize = true;
            this.label_Master.BackColor = System.Drawing.Color.Transparent;
            this.label_Master.Location = new System.Drawing.Point(13, 517);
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
            // Setup_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BacklightImg = null;
            this.BacklightLTRB = new System.Drawing.Rectangle(30, 160, 30, 50);
            this.ClientSize = new System.Drawing.Size(692, 542);
            this.Controls.Add(this.label_Time);
            this.Controls.Add(this.label_Master);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.alToolStrip_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品设置";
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
    }
}
