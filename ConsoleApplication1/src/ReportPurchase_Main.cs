/*
 * Runs the purchase-report window, which has one toolbar button and one page area, panel_Main. The
 * only page it hosts is FormDan_CX. Main_Load shows that page at once and starts a clock that
 * updates once a second. The button rebuilds the page through showForm, which closes and clears
 * the current page, then adds the new form as a borderless child sized from the panel. Program
 * supplies the background image, icon and current operator.
 */
namespace ConsoleApplication1
{
    using AlSkin.AlControl;
    using AlSkin.AlForm;
    using JalmeRix.FormUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shell for the purchase report. It hosts a single page inside panel_Main and shows the
    /// operator name and a clock below it.
    /// </summary>
    public class ReportPurchase_Main : AlBaseForm
    {
        /// <summary>
        /// Owns timer1, because the timer is created with this container, so Dispose releases it
        /// with the form.
        /// </summary>
        private IContainer components = null;
        protected AlToolStrip alToolStrip_Main;
        private ToolStripButton toolStripButton_Purchase;
        protected Panel panel_Main;
        private AlContextMenuStrip ContextMenuStrip_Relogon;
        private ToolStripMenuItem ToolStripMenuItem_Relogon;
        private ToolStripMenuItem ToolStripMenuItem_MasterReport;
        private Label label_Time;
        private Label label_Master;
        /// <summary>
        /// Only System.Windows.Forms brings a Timer into scope here, so Tick runs on the UI thread.
        /// Its interval is 1000 ms, so it ticks once a second.
        /// </summary>
        private Timer timer1;

        public ReportPurchase_Main()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Program.CurrMaster must already be set before this form loads. The report page opens
        /// straight away, so no toolbar click is needed first.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            this.BackgroundImage = Program.BackImage;
            base.Icon = Program.LogoIco;
            this.label_Master.Text = "当前操作员：" + Program.CurrMaster.Name;
            // The first Tick comes one second after Start. Until then label_Time shows "label1".
            this.timer1.Start();
            this.showForm(new FormDan_CX(), FormZoomMode.Both);
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            if (this.panel_Main.Controls.Count == 1)
            {
                object control = this.panel_Main.Controls[0];
            }
        }

        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton) sender;
            // The foreach casts every toolbar item to ToolStripButton. Adding any other kind of
            // item to alToolStrip_Main would throw InvalidCastException here.
            foreach (ToolStripButton item in this.alToolStrip_Main.Items)
            {
                // Buttons are matched by Name, so the Name values must stay unique for the checked
                // state to behave like radio buttons.
                if (item.Name != button.Name)
                {
                    item.Checked = false;
                }
            }
            // CheckOnClick has already toggled the button before Click is raised. Setting it true
            // here keeps it checked when the user clicks it a second time.
            button.Checked = true;
            string name = button.Name;
            if (name != null)
            {
                // Each click builds a fresh FormDan_CX, even when one is already shown. showForm
                // closes the old page before adding the new one.
                if (!(name == "toolStripButton_Purchase"))
                {
                    return;
                }
                this.showForm(new FormDan_CX(), FormZoomMode.Both);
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
        /// Replaces whatever page is hosted in panel_Main with this form, sized to the panel
        /// according to zoomMode.
        /// </summary>
        public void showForm(BaseNormalForm form, FormZoomMode zoomMode)
        {
            foreach (object obj in this.panel_Main.Controls)
            {
                // Only the immediate base type is compared, by its full name. A page two levels
                // below BaseNormalForm or BaseSkinForm is not closed here and is only removed by
                // the Clear below.
                if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
                {
                    ((BaseNormalForm) obj).Close();
                }
                else if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
                {
                    ((BaseSkinForm) obj).Close();
                }
            }
            // Clear empties the panel after the loop, so the panel never holds two pages at once.
            this.panel_Main.Controls.Clear();
            form.FormBorderStyle = FormBorderStyle.None;
            form.ZoomMode = zoomMode;
            // A form must stop being top-level before it can be added to a panel's Controls.
            form.TopLevel = false;
            if ((zoomMode == FormZoomMode.None) || (zoomMode == FormZoomMode.Vertical))
            {
                // Centres the page horizontally. With a panel 799 wide and a form 600
                // wide, x = 99. A form wider than the panel gets a negative x.
                form.Location = new Point((this.panel_Main.Width - form.Width) / 2, 0);
            }
            else
            {
                form.Location = new Point(0, 0);
            }
            if (zoomMode == FormZoomMode.Both)
            {
                // Both and Horizontal stretch the page to the panel width, 799 for the designed
                // panel. None and Vertical keep the form's own width.
                form.Width = this.panel_Main.Width;
            }
            else if (zoomMode == FormZoomMode.Horizontal)
            {
                form.Width = this.panel_Main.Width;
            }
            // Height always follows the panel, whatever the zoom mode.
            form.Height = this.panel_Main.Height;
            this.panel_Main.Controls.Add(form);
            // Show comes after Add, so the page first appears inside the panel.
            form.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // HH is the 24-hour clock. For example, a quarter past nine in the evening reads
            // 21:15:00.
            this.label_Time.Text = "当前时间：" + DateTime.Now.ToString("HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout places the toolbar above panel_Main and puts the operator and clock
        /// labels below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportPurchase_Main));
            this.alToolStrip_Main = new AlToolStrip();
            this.toolStripButton_Purchase = new ToolStripButton();
            this.panel_Main = new Panel();
            this.ContextMenuStrip_Relogon = new AlContextMenuStrip();
            this.ToolStripMenuItem_Relogon = new ToolStripMenuItem();
            this.ToolStripMenuItem_MasterReport = new ToolStripMenuItem();
            this.label_Time = new Label();
            this.label_Master = new Label();
            this.timer1 = new Timer(this.components);
            this.alToolStrip_Main.SuspendLayout();
            this.ContextMenuStrip_Relogon.SuspendLayout();
            base.SuspendLayout();
            this.alToolStrip_Main.BackColor = Color.Transparent;
            this.alToolStrip_Main.Dock = DockStyle.None;
            this.alToolStrip_Main.Items.AddRange(new ToolStripItem[] { this.toolStripButton_Purchase });
            this.alToolStrip_Main.Location = new Point(9, 31);
            this.alToolStrip_Main.Name = "alToolStrip_Main";
            this.alToolStrip_Main.Size = new Size(91, 82);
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
            this.toolStripButton_Purchase.Text = "进货流水";
            this.toolStripButton_Purchase.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton_Purchase.Click += new EventHandler(this.toolStripButton_Item_Click);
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
            base.Name = "ReportPurchase_Main";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "进货报表";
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
