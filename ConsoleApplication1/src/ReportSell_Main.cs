/*
 * Hosts report pages inside panel_Main of a skinned window. On load it applies the program-wide
 * background and icon, shows the current operator, starts a clock that ticks once a second and
 * opens the sell report. The toolbar button opens that report again. Every page is embedded
 * through showForm, which closes and clears whatever the panel held, then adds the new form
 * borderless and sized by its zoom mode.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using AlSkin.AlControl;
using AlSkin.AlForm;

namespace ConsoleApplication1
{
    public partial class ReportSell_Main : AlBaseForm
    {
        public ReportSell_Main()
        {
            InitializeComponent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The shared Program images replace the designer's resource images at run time.
            this.BackgroundImage = Program.BackImage;
            this.Icon = Program.LogoIco;

            // Program.CurrMaster is dereferenced here, so it must be set before this form loads.
            this.label_Master.Text = "当前操作员：" + Program.CurrMaster.Name;
            this.timer1.Start();

            // The sell report is opened at once, so the panel is never empty after loading.
            showForm(new FormReportSell(), FormZoomMode.Both);
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            if (this.panel_Main.Controls.Count == 1)
            {
                Control ctrl = this.panel_Main.Controls[0];
            }
        }

        private void ShowHomeRight()
        {
            Thread thread = new Thread(new ThreadStart(ShowHomeRightThread));
            thread.IsBackground = true;
            thread.Start();
        }
        private void ShowHomeRightThread()
        {
            string html = "";
            FormMessageHandler formMsgHandler = new FormMessageHandler(ShowHomeRightInvoke);
            if (this.IsHandleCreated)
                this.BeginInvoke(formMsgHandler, new object[] { html });
        }
        private void ShowHomeRightInvoke(string html)
        {
            if (html != "")
            {
                WebBrowser wb = new WebBrowser();
                wb.AllowNavigation = false;
                wb.AllowWebBrowserDrop = false;
                wb.IsWebBrowserContextMenuEnabled = false;
                wb.ScrollBarsEnabled = false;
                wb.WebBrowserShortcutsEnabled = false;

                wb.Dock = DockStyle.None;
                wb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;

                wb.DocumentText = html;

            }
        }


        //显示今日需要提醒的内容
        private void ShowTodayRemind()
        {
            Thread thread = new Thread(new ThreadStart(ThreadShowTodayRemind));
            thread.IsBackground = true;
            thread.Start();
        }
        private void ThreadShowTodayRemind()
        {
            Thread.Sleep(500);
        }



        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;

            // The foreach casts each item, so every item in alToolStrip_Main must be a
            // ToolStripButton. Unchecking the others leaves only the clicked button checked.
            // Setting btn.Checked afterwards undoes the toggle that CheckOnClick makes when a
            // checked button is clicked again.
            foreach (ToolStripButton item in this.alToolStrip_Main.Items)
            {
                if (item.Name != btn.Name)
                {
                    item.Checked = false;
                }
            }
            btn.Checked = true;

            // Dispatch uses the control Name, so renaming a button in the designer needs the
            // matching case changed.
            switch (btn.Name)
            {
                
                case "toolStripButton_Purchase":
                    showForm(new FormReportSell(), FormZoomMode.Both);
                    break;

            }
        }

        private void aliPhoneButton_Item_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel_Item_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel linkItem = (LinkLabel)sender;
            switch (linkItem.Name)
            {
            }
        }

        private void MainFormDoSomething(string what, string para)
        {
            switch (what)
            {
            }
        }

        public void showForm(BaseNormalForm form, FormZoomMode zoomMode)
        {
            // A child is closed only when the full name of its immediate base type equals one of
            // these two strings. Any other child is simply dropped by the Clear below.
            foreach (object c in this.panel_Main.Controls)
            {
                if (c.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
                {
                    ((BaseNormalForm)c).Close();
                }
                else if (c.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
                {
                    ((BaseSkinForm)c).Close();
                }
            }

            this.panel_Main.Controls.Clear();
            form.FormBorderStyle = FormBorderStyle.None;
            form.ZoomMode = zoomMode;
            // TopLevel must be false before a form can be added to the panel as a child control.
            form.TopLevel = false;
            // None and Vertical keep the form's own width and center it, e.g. a panel 799 wide and
            // a form 600 wide give x = 199/2 = 99. The other modes start at the left edge.
            if (zoomMode == FormZoomMode.None || zoomMode == FormZoomMode.Vertical)
                form.Location = new Point((this.panel_Main.Width - form.Width) / 2, 0);
            else
                form.Location = new Point(0, 0);

            // Both and Horizontal stretch the form to the panel width. Every mode takes the
            // panel's full height.
            if (zoomMode == FormZoomMode.Both)
                form.Width = this.panel_Main.Width;
            else if (zoomMode == FormZoomMode.Horizontal)
                form.Width = this.panel_Main.Width;
            form.Height = this.panel_Main.Height;

            this.panel_Main.Controls.Add(form);
            form.Show();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // HH gives a 24-hour clock, refreshed on each one-second tick of timer1.
            this.label_Time.Text = "当前时间：" + DateTime.Now.ToString("HH:mm:ss");
        }
    }
}
