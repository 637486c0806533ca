using System;
using System.Windows.Forms;

namespace ConsoleApplication1
{
    /// <summary>
    /// 页面窗口：在对话框中承载一个页面，页面关闭时一同关闭
    /// </summary>
    public class GoodsMain : BaseSkinForm
    {
        public System.Windows.Forms.Panel panel_Main;

        public GoodsMain(BaseNormalForm form)
        {
            InitializeComponent();
            this.ChildForm = form;
            form.MainForm = this;
            this.Text = form.Text;
            // The host's client area takes the page's outer size.
            this.ClientSize = form.Size;
            form.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before the page is added to panel_Main, because a top-level
            // form cannot be placed inside a container.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            // Closing the page closes the host, and the host's title follows the page's title.
            form.FormClosed += new FormClosedEventHandler(ChildForm_FormClosed);
            form.TextChanged += new EventHandler(ChildForm_TextChanged);
            this.panel_Main.Controls.Add(form);
            form.Show();
        }

        private void ChildForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void ChildForm_TextChanged(object sender, EventArgs e)
        {
            this.Text = this.ChildForm.Text;
        }

        private void GoodsMain_Load(object sender, EventArgs e)
        {
            // Mono's ShowDialog disables every other open form, the hosted page too.
            this.ChildForm.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.panel_Main = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Name = "panel_Main";
            // 
            // GoodsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Main);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodsMain";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.GoodsMain_Load);
            this.ResumeLayout(false);
        }
    }
}
