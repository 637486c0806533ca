/*
 * Hosts the main window, whose toolbar holds only the buttons passed to the constructor in place
 * of the designer's set. A button wired to the shared click handler becomes the only checked item.
 * Work started on background threads returns to the UI thread through BeginInvoke, and only once
 * the window handle exists.
 */
using System;
using System.Windows.Forms;
using AlSkin.AlForm;
using System.Threading;

namespace ConsoleApplication1
{
    public partial class Main : AlBaseForm
    {

        public Main(params ToolStripButton[] toolstrps)
            : base()
        {
            InitializeComponent();
            // Clearing first drops the designer's buttons; a null array leaves the toolbar empty,
            // while calling with no arguments gives an empty array.
            this.alToolStrip_Main.Items.Clear();
            if (toolstrps == null)
            {
                return;
            }
            foreach (ToolStripButton btn in toolstrps)
            {
                this.alToolStrip_Main.Items.Add(btn);
            }
        }

        void Main_Load(object sender, EventArgs e)
        {

        }

        void Main_Resize(object sender, EventArgs e)
        {
            if (this.panel_Main.Controls.Count == 1)
            {
                Control ctrl = this.panel_Main.Controls[0];
            }

        }

        private void BindStatus()
        {
        }

        /// <summary>
        /// 显示首页右侧
        /// </summary>
        private void ShowHomeRight()
        {
            Thread thd = new Thread(ShowHomeRightThread);
            // A background thread does not keep the process alive after the form closes.
            thd.IsBackground = true;
            thd.Start();
        }
        private void ShowHomeRightThread()
        {
            string html = "";
            FormMessageHandler drd = new FormMessageHandler(ShowHomeRightInvoke);
            // BeginInvoke throws if the handle is not yet created; the call only posts the
            // delegate and returns without waiting.
            if (this.IsHandleCreated)
            {
               
                this.BeginInvoke(drd, html);
            }
        }

        void ShowHomeRightInvoke(string html)
        {
            // Empty html skips building the browser.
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


        /// <summary>
        /// 今日提醒按钮
        /// </summary>
        private void ShowTodayRemind()
        {
            Thread thd = new Thread(ThreadShowTodayRemind);
            thd.IsBackground = true;
            thd.Start();
        }

        private void ThreadShowTodayRemind()
        {
            Thread.Sleep(500);
        }

        private void MainFormDoSomething(string what, string para)
        {
        }

        #region 界面按钮、连接、菜单事件

        void toolStripButton_Item_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            // Every item is cast to ToolStripButton, so any other item type in the toolbar throws
            // InvalidCastException; items are matched by Name, so another button with the same
            // Name keeps its checked state.
            foreach (ToolStripButton t in this.alToolStrip_Main.Items)
            {
                if (t.Name != btn.Name)
                {
                    t.Checked = false;
                }
            }
            // Setting this after the loop keeps the clicked button checked even when CheckOnClick
            // has just toggled it off.
            btn.Checked = true;
        }

        void aliPhoneButton_Item_Click(object sender, EventArgs e)
        {
        }

        void linkLabel_Item_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel btn = (LinkLabel)sender;
            string name = btn.Name;
        }

        private void logon_ReLogined(string str)
        {
            this.BindStatus();
        }

        /// <summary>
        /// 菜单事件：所有.
        /// </summary>
        private void ToolStripMenuItem_Item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStrip = (ToolStripMenuItem)sender;
        }

        #endregion
    }
}
