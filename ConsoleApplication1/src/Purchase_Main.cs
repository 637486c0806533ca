/*
 * Runs the purchasing window, which keeps one page inside panel_Main and swaps it from the
 * toolbar. Main_Load takes the background and icon from Program, writes the operator name, starts
 * the clock and opens the first page. toolStripButton_Item_Click keeps a single toolbar button
 * checked and routes by button Name to showForm. showForm closes and clears whatever panel_Main
 * holds, then adds the new form as a borderless child sized from the panel. Because the panel is
 * cleared before each add, it never holds more than one page.
 */
namespace ConsoleApplication1
{
    using AlSkin.AlControl;
    using AlSkin.AlForm;
    using JalmeRix.FormUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Shell for goods purchasing. The toolbar switches panel_Main between the receiving page,
    /// FormSpin_RK(0), and the supplier-return page, FormSpin_RK(1).
    /// </summary>
    public class Purchase_Main : AlBaseForm
    {
        /// <summary>
        /// Owns timer1, because the timer is created with this container, so Dispose releases it
        /// along with the form.
        /// </summary>
        private IContainer components = null;
        protected AlToolStrip alToolStrip_Main;
        private ToolStripButton toolStripButton_Purchase;
        /// <summary>
        /// Filled only through showForm in this class. It is anchored on all four sides, so it
        /// grows with the window, but a page already shown keeps the size it got when it was added.
        /// </summary>
        protected Panel panel_Main;
        private ToolStripButton toolStripButton_Reduction;
        private AlContextMenuStrip ContextMenuStrip_Relogon;
        private ToolStripMenuItem ToolStripMenuItem_Relogon;
        private ToolStripMenuItem ToolStripMenuItem_MasterReport;
        private Label label_Time;
        private Label label_Master;
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and can set label_Time
        /// directly. Its interval is 1000 ms, so the clock updates once a second.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// InitializeComponent builds the controls and hooks Load and Resize. Main_Load runs later,
        /// when the form is first shown.
        /// </summary>
        public Purchase_Main()
        {
            this.InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Program.CurrMaster must be set before the form loads, because its Name is read just
            // below.
            this.BackgroundImage = Program.BackImage;
            base.Icon = Program.LogoIco;
            this.label_Master.Text = "当前操作员：" + Program.CurrMaster.Name;
            // Tick first fires one Interval after Start. For the first second label_Time still
            // shows its design-time text "label1".
            this.timer1.Start();
            // The receiving page, FormSpin_RK(0), is shown on load, matching what the Purchase
            // button opens.
            this.showForm(new FormSpin_RK(0), FormZoomMode.Both);
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            if (this.panel_Main.Controls.Count == 1)
            {
                object control = this.panel_Main.Controls[0];
            }
        }

        private void ShowHomeRight()
        {
            // This runs on a background thread so it does not keep the process alive when the
            // shell closes.
            Thread thread = new Thread(new ThreadStart(this.ShowHomeRightThread));
            thread.IsBackground = true;
            thread.Start();
        }

        private void ShowHomeRightThread()
        {
            string html = "";
            FormMessageHandler method = new FormMessageHandler(this.ShowHomeRightInvoke);
            // If the window handle has not been created yet, the result is dropped rather than
            // marshalled. BeginInvoke would throw without a handle.
            if (base.IsHandleCreated)
            {
                // BeginInvoke moves the work back to the UI thread, because WebBrowser must be
                // created there.
                base.BeginInvoke(method, new object[] { html });
            }
        }

        private void ShowHomeRightInvoke(string html)
        {
            // An empty string means there is nothing to show, so no browser is built.
            if (html != "")
            {
                WebBrowser browser = new WebBrowser();
                // Navigation, drag-and-drop, the context menu and shortcuts are all turned off, so
                // the browser can only display the given HTML.
                browser.AllowNavigation = false;
                browser.AllowWebBrowserDrop = false;
                browser.IsWebBrowserContextMenuEnabled = false;
                browser.ScrollBarsEnabled = false;
                browser.WebBrowserShortcutsEnabled = false;
                browser.Dock = DockStyle.None;
                browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                browser.DocumentText = html;
            }
        }

        private void ShowTodayRemind()
        {
            Thread thread = new Thread(new ThreadStart(this.ThreadShowTodayRemind));
            thread.IsBackground = true;
            thread.Start();
        }

        private void ThreadShowTodayRemind()
        {
            Thread.Sleep(500);
        }

        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton) sender;
            // Every toolbar item is cast to ToolStripButton, so only buttons may be placed on
            // alToolStrip_Main.
            foreach (ToolStripButton item in this.alToolStrip_Main.Items)
            {
                // Buttons are matched by Name, so two buttons with the same Name would both stay
                // checked.
                if (item.Name != button.Name)
                {
                    item.Checked = false;
                }
            }
            // With CheckOnClick on, clicking an already checked button first toggles it off before
            // Click is raised. Setting Checked here after the loop keeps the clicked button
            // checked on a repeat click.
            button.Checked = true;
            string name = button.Name;
            // Each click builds a new FormSpin_RK, even when the same page is already shown.
            // showForm closes the old one first.
            if (name != null)
            {
                // The Reduction button opens FormSpin_RK(1) and returns. The Purchase button falls
                // through to FormSpin_RK(0). Any other button name leaves the current page in
                // place.
                if (!(name == "toolStripButton_Reduction"))
                {
                    if (!(name == "toolStripButton_Purchase"))
                    {
                        return;
                    }
                }
                else
                {
                    this.showForm(new FormSpin_RK(1), FormZoomMode.Both);
                    return;
                }
                this.showForm(new FormSpin_RK(0), FormZoomMode.Both);
            }
        }

        private void aliPhoneButton_Item_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel_Item_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string name = ((LinkLabel) sender).Name;
        }

        private void MainFormDoSomething(string what, string para)
        {
        }

        /// <summary>
        /// Closes the hosted page whose direct base type is BaseNormalForm or BaseSkinForm, then
        /// clears the panel and adds the new form sized to the panel.
        /// </summary>
        public void showForm(BaseNormalForm form, FormZoomMode zoomMode)
        {
            foreach (object obj in this.panel_Main.Controls)
            {
                // Matching by the text of the direct base type avoids a cast that would throw on
                // controls of other types.
                if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
                {
                    ((BaseNormalForm) obj).Close();
                }
                else if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
                {
                    ((BaseSkinForm) obj).Close();
                }
            }
            // Clear removes every child, including any that the loop above did not close.
            this.panel_Main.Controls.Clear();
            form.FormBorderStyle = FormBorderStyle.None;
            form.ZoomMode = zoomMode;
            // A form must stop being top-level before it can be added to a panel's Controls.
            // Otherwise Add throws.
            form.TopLevel = false;
            // None and Vertical keep the form's own width and centre it. For example, a panel 799
            // wide and a form 700 wide give x = 49. Both and Horizontal start at 0 and stretch to
            // the panel width.
            if ((zoomMode == FormZoomMode.None) || (zoomMode == FormZoomMode.Vertical))
            {
                form.Location = new Point((this.panel_Main.Width - form.Width) / 2, 0);
            }
            else
            {
                form.Location = new Point(0, 0);
            }
            if (zoomMode == FormZoomMode.Both)
            {
                form.Width = this.panel_Main.Width;
            }
            else if (zoomMode == FormZoomMode.Horizontal)
            {
                form.Width = this.panel_Main.Width;
            }
            // Height follows the panel in every zoom mode. For example, the designed panel gives
            // 407.
            form.Height = this.panel_Main.Height;
            this.panel_Main.Controls.Add(form);
            // Show is called after Add, so the form first appears inside the panel and never as a
            // separate window.
            form.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // HH is the 24-hour clock, so 2:05:09 in the afternoon shows as 14:05:09.
            this.label_Time.Text = "当前时间：" + DateTime.Now.ToString("HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both toolbar buttons share toolStripButton_Item_Click. Only their Name tells them apart.
        /// Layout is suspended while the controls are set up and resumed at the end, so the layout
        /// is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Purchase_Main));
            this.alToolStrip_Main = new AlToolStrip();
            this.toolStripButton_Purchase = new ToolStripButton();
            this.toolStripButton_Reduction = new ToolStripButton();
            this.panel_Main = new Panel();
            this.ContextMenuStrip_Relogon = new AlContextMenuStrip();
            this.ToolStripMenuItem_Relogon = new ToolStripMenuItem();
            this.ToolStripMenuItem_MasterReport = new ToolStripMenuItem();
            this.label_Time = new Label();
            this.label_Master = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.alToolStrip_Main.SuspendLayout();
            this.ContextMenuStrip_Relogon.SuspendLayout();
            base.SuspendLayout();
            this.alToolStrip_Main.BackColor = Color.Transparent;
            this.alToolStrip_Main.Dock = DockStyle.None;
            this.alToolStrip_Main.Items.AddRange(new ToolStripItem[] { this.toolStripButton_Purchase, this.toolStripButton_Reduction });
            this.alToolStrip_Main.Location = new Point(9, 31);
            this.alToolStrip_Main.Name = "alToolStrip_Main";
            this.alToolStrip_Main.Size = new Size(170, 82);
            this.alToolStrip_Main.TabIndex = 4;
            this.alToolStrip_Main.Text = "alToolStrip1";
            this.toolStripButton_Purchase.AutoToolTip = false;
            this.toolStripButton_Purchase.CheckOnClick = true;
            this.toolStripButton_Purchase.Font = new Font("微软雅黑", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.toolStripButton_Purchase.ForeColor = Color.Black;
            this.toolStripButton_Purchase.Image = (Image) resources.GetObject("toolStripButton_Purchase.Image");
            this.toolStripButton_Purchase.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_Purchase.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Purchase.Margin = new Padding(0, 0, 0, 1);
            this.toolStripButton_Purchase.Name = "toolStripButton_Purchase";
            this.toolStripButton_Purchase.Padding = new Padding(5);
            this.toolStripButton_Purchase.Size = new Size(79, 81);
            this.toolStripButton_Purchase.Text = "采购进货";
            this.toolStripButton_Purchase.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton_Purchase.Click += new EventHandler(this.toolStripButton_Item_Click);
            this.toolStripButton_Reduction.AutoToolTip = false;
            this.toolStripButton_Reduction.CheckOnClick = true;
            this.toolStripButton_Reduction.Font = new Font("微软雅黑", 14f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.toolStripButton_Reduction.ForeColor = Color.Black;
            this.toolStripButton_Reduction.Image = (Image) resources.GetObject("toolStripButton_Reduction.Image");
            this.toolStripButton_Reduction.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton_Reduction.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Reduction.Margin = new Padding(0, 0, 0, 1);
            this.toolStripButton_Reduction.Name = "toolStripButton_Reduction";
            this.toolStripButton_Reduction.Padding = new Padding(5);
            this.toolStripButton_Reduction.Size = new Size(79, 81);
            this.toolStripButton_Reduction.Text = "返厂退货";
            this.toolStripButton_Reduction.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton_Reduction.Click += new EventHandler(this.toolStripButton_Item_Click);
            this.panel_Main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_Main.BackColor = Color.White;
            this.panel_Main.Location = new Point(6, 116);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new Size(799, 407);
            this.panel_Main.TabIndex = 13;
            this.ContextMenuStrip_Relogon.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_Relogon, this.ToolStripMenuItem_MasterReport });
            this.ContextMenuStrip_Relogon.Name = "ContextMenuStrip_Relogon";
            this.ContextMenuStrip_Relogon.Size = new Size(143, 48);
            this.ToolStripMenuItem_Relogon.Name = "ToolStripMenuItem_Relogon";
            this.ToolStripMenuItem_Relogon.Size = new Size(142, 22);
            this.ToolStripMenuItem_Relogon.Text = "换班登陆";
            this.ToolStripMenuItem_MasterReport.Name = "ToolStripMenuItem_MasterReport";
            this.ToolStripMenuItem_MasterReport.Size = new Size(142, 22);
            this.ToolStripMenuItem_MasterReport.Text = "营业数据统计";
            this.label_Time.AutoSize = true;
            this.label_Time.BackColor = Color.Transparent;
            this.label_Time.Location = new Point(659, 526);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new Size(41, 12);
            this.label_Time.TabIndex = 1008;
            this.label_Time.Text = "label1";
            this.label_Master.AutoSize = true;
            this.label_Master.BackColor = Color.Transparent;
            this.label_Master.Location = new Point(12, 526);
            this.label_Master.Name = "label_Master";
            this.label_Master.Size = new Size(77, 12);
            this.label_Master.TabIndex = 1007;
            this.label_Master.Text = "label_Master";
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0, 192, 192);
            this.BackgroundImage = (Image) resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BacklightImg = null;
            this.BacklightLTRB = new Rectangle(30, 160, 30, 50);
            base.ClientSize = new Size(812, 547);
            base.Controls.Add(this.label_Time);
            base.Controls.Add(this.label_Master);
            base.Controls.Add(this.panel_Main);
            base.Controls.Add(this.alToolStrip_Main);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Purchase_Main";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "商品采购";
            base.Load += new EventHandler(this.Main_Load);
            base.Resize += new EventHandler(this.Main_Resize);
            base.Controls.SetChildIndex(this.alToolStrip_Main, 0);
            base.Controls.SetChildIndex(this.panel_Main, 0);
            base.Controls.SetChildIndex(this.label_Master, 0);
            base.Controls.SetChildIndex(this.label_Time, 0);
            this.alToolStrip_Main.ResumeLayout(false);
            this.alToolStrip_Main.PerformLayout();
            this.ContextMenuStrip_Relogon.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
