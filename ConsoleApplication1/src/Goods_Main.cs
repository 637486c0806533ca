/*
 * Hosts one embedded goods form at a time inside panel_Main, switched by two toolbar buttons. On
 * load it shows the operator name, starts a one-second clock and embeds the goods list. Each
 * showForm call first closes and removes whatever the panel hosts. It then makes the new form a
 * borderless child, sizes it from the panel and shows it. ShowHomeRight runs a background thread
 * that hands an empty string back to the UI thread through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalmeRix.FormUI;

namespace ConsoleApplication1
{
	public class Goods_Main : AlSkin.AlForm.AlBaseForm
	{
		private System.ComponentModel.IContainer components = null;

		protected AlSkin.AlControl.AlToolStrip alToolStrip_Main;

		private System.Windows.Forms.ToolStripButton toolStripButton_List;

		protected System.Windows.Forms.Panel panel_Main;

		private System.Windows.Forms.ToolStripButton toolStripButton_GoodsClass;

		private AlSkin.AlControl.AlContextMenuStrip ContextMenuStrip_Relogon;

		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Relogon;

		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_MasterReport;

		private System.Windows.Forms.Label label_Time;

		private System.Windows.Forms.Label label_Master;

		private System.Windows.Forms.Timer timer1;

		public Goods_Main()
		{
			InitializeComponent();
		}

		private void Main_Load(object sender, EventArgs e)
		{
			// Program.CurrMaster must already be set when the form loads, because its Name is read
			// directly here.
			label_Master.Text = "当前操作员：" + Program.CurrMaster.Name;
			BackgroundImage = Program.BackImage;
			Icon = Program.LogoIco;
			// The timer interval is 1000 ms, set in InitializeComponent, so label_Time keeps its
			// design-time text for about a second after load.
			timer1.Start();
			// The goods list is shown first on load, matching the first toolbar button.
			this.showForm(new FormGoods(true), FormZoomMode.Both);
		}

		private void Main_Resize(object sender, EventArgs e)
		{
			if (this.panel_Main.Controls.Count == 1)
			{
				Control control = this.panel_Main.Controls[0];
			}
		}

		private void ShowHomeRight()
		{
			Thread thread = new Thread(ShowHomeRightThread);
			// As a background thread it does not keep the process alive once the forms close.
			thread.IsBackground = true;
			thread.Start();
		}

		private void ShowHomeRightThread()
		{
			string text = "";
			FormMessageHandler d = ShowHomeRightInvoke;
			if (IsHandleCreated)
			{
				// BeginInvoke runs the handler on the UI thread; it is skipped when the window
				// handle does not exist yet, since marshalling needs it.
				BeginInvoke(d, new object[]
				{
					text
				});
			}
		}

		private void ShowHomeRightInvoke(string html)
		{
			// An empty string builds no browser, so the handler does nothing with the text passed
			// here.
			if (html != "")
			{
				WebBrowser webBrowser = new WebBrowser();
				webBrowser.AllowNavigation = false;
				webBrowser.AllowWebBrowserDrop = false;
				webBrowser.IsWebBrowserContextMenuEnabled = false;
				webBrowser.ScrollBarsEnabled = false;
				webBrowser.WebBrowserShortcutsEnabled = false;
				webBrowser.Dock = DockStyle.None;
				webBrowser.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
				webBrowser.DocumentText = html;
			}
		}

		private void ShowTodayRemind()
		{
			Thread thread = new Thread(ThreadShowTodayRemind);
			thread.IsBackground = true;
			thread.Start();
		}

		private void ThreadShowTodayRemind()
		{
			Thread.Sleep(500);
		}

		private void toolStripButton_Item_Click(object sender, EventArgs e)
		{
			ToolStripButton toolStripButton = (ToolStripButton)sender;
			// Every item is cast to ToolStripButton. This holds only because InitializeComponent
			// adds just the two buttons; adding a separator or another item type would throw
			// InvalidCastException.
			foreach (ToolStripButton item in this.alToolStrip_Main.Items)
			{
				if (item.Name != toolStripButton.Name)
				{
					item.Checked = false;
				}
			}
			// Siblings are unchecked first so only the clicked button stays checked, even though
			// CheckOnClick would toggle it off on a second click.
			toolStripButton.Checked = true;
			string name = toolStripButton.Name;
			// Buttons are told apart by their Name strings, not by reference, so these names must
			// match the ones assigned in InitializeComponent.
			if (name != null)
			{
				// Any button name other than the two known ones leaves the panel content as it is.
				if (!(name == "toolStripButton_List"))
				{
					if (!(name == "toolStripButton_GoodsClass"))
					{
						return;
					}
				}
				else
				{
					showForm(new FormGoods(true), FormZoomMode.Both);
					return;
				}
				// Reached only for toolStripButton_GoodsClass, which falls out of the nested if
				// above.
				showForm(new SetClass(), FormZoomMode.Both);
			}
		}

		private void aliPhoneButton_Item_Click(object sender, EventArgs e)
		{
		}

		private void linkLabel_Item_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string name = ((LinkLabel)sender).Name;
		}

		private void MainFormDoSomething(string what, string para)
		{
		}

		/// <summary>
		/// Closes whatever form the panel already hosts before clearing it, so only one embedded
		/// form is kept at a time. The match is on the exact base type name, so a form derived two
		/// levels down is cleared from the panel without being closed.
		/// </summary>
		public void showForm(BaseNormalForm form, FormZoomMode zoomMode)
		{
			// A child is closed only when its immediate base type has one of these two names; any
			// other control is simply removed by Clear below.
			foreach (object obj in this.panel_Main.Controls)
			{
				if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
				{
					((BaseNormalForm)obj).Close();
				}
				else if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
				{
					((BaseSkinForm)obj).Close();
				}
			}
			// Controls.Clear detaches the controls but does not dispose them.
			this.panel_Main.Controls.Clear();
			form.FormBorderStyle = FormBorderStyle.None;
			form.ZoomMode = zoomMode;
			// TopLevel must be false before the form is added to the panel's Controls, or WinForms
			// rejects adding a top-level form as a child.
			form.TopLevel = false;
			// None and Vertical keep the form's own width and center it; with a 640 wide panel and
			// a 400 wide form, X is (640 - 400) / 2 = 120.
			if (zoomMode == FormZoomMode.None || zoomMode == FormZoomMode.Vertical)
			{
				form.Location = new Point((this.panel_Main.Width - form.Width) / 2, 0);
			}
			else
			{
				form.Location = new Point(0, 0);
			}
			// None and Vertical leave the width unchanged; every mode takes the panel's full height.
			if (zoomMode == FormZoomMode.Both)
			{
				form.Width = this.panel_Main.Width;
			}
			else if (zoomMode == FormZoomMode.Horizontal)
			{
				form.Width = this.panel_Main.Width;
			}
			// With the designer's 640 by 362 panel, a form shown in Both mode ends up 640 by 362
			// at (0, 0).
			form.Height = this.panel_Main.Height;
			this.panel_Main.Controls.Add(form);
			form.Show();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// HH gives a 24-hour clock, so a quarter past two in the afternoon shows as 14:15:00.
			label_Time.Text = "当前时间：" + DateTime.Now.ToString("HH:mm:ss");
		}

		/// <summary>
		/// Unlike the other overload, this one sets no Location or Width, only the height, and
		/// turns the skin drawing off on the hosted form.
		/// </summary>
		public void showForm(BaseSkinForm form, FormZoomMode zoomMode)
		{
			foreach (object obj in this.panel_Main.Controls)
			{
				if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseNormalForm")
				{
					((BaseNormalForm)obj).Close();
				}
				else if (obj.GetType().BaseType.ToString() == "JalmeRix.FormUI.BaseSkinForm")
				{
					((BaseSkinForm)obj).Close();
				}
			}
			this.panel_Main.Controls.Clear();
			form.FormBorderStyle = FormBorderStyle.None;
			form.ZoomMode = zoomMode;
			form.TopLevel = false;
			form.UseAlSkin = false;
			// Location stays wherever the form already had it.
			form.Height = this.panel_Main.Height;
			this.panel_Main.Controls.Add(form);
			form.Show();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns timer1, which was created with this container, so disposing it also
			// disposes the timer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires Load, Resize, the timer tick and both toolbar buttons to
		/// the shared click handler. The constructor must call it before the form loads, or
		/// Main_Load never runs and the fields stay null.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Goods_Main));
			alToolStrip_Main = new AlSkin.AlControl.AlToolStrip();
			toolStripButton_List = new System.Windows.Forms.ToolStripButton();
			toolStripButton_GoodsClass = new System.Windows.Forms.ToolStripButton();
			panel_Main = new System.Windows.Forms.Panel();
			ContextMenuStrip_Relogon = new AlSkin.AlControl.AlContextMenuStrip();
			ToolStripMenuItem_Relogon = new System.Windows.Forms.ToolStripMenuItem();
			ToolStripMenuItem_MasterReport = new System.Windows.Forms.ToolStripMenuItem();
			label_Time = new System.Windows.Forms.Label();
			label_Master = new System.Windows.Forms.Label();
			timer1 = new System.Windows.Forms.Timer(components);
			alToolStrip_Main.SuspendLayout();
			ContextMenuStrip_Relogon.SuspendLayout();
			SuspendLayout();
			alToolStrip_Main.BackColor = System.Drawing.Color.Transparent;
			alToolStrip_Main.Dock = System.Windows.Forms.DockStyle.None;
			alToolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripButton_List,
				toolStripButton_GoodsClass
			});
			alToolStrip_Main.Location = new System.Drawing.Point(9, 31);
			alToolStrip_Main.Name = "alToolStrip_Main";
			alToolStrip_Main.Size = new System.Drawing.Size(170, 82);
			alToolStrip_Main.TabIndex = 4;
			alToolStrip_Main.Text = "alToolStrip1";
			toolStripButton_List.AutoToolTip = false;
			toolStripButton_List.CheckOnClick = true;
			toolStripButton_List.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			toolStripButton_List.ForeColor = System.Drawing.Color.FromArgb(32, 102, 11);
			toolStripButton_List.Image = (System.Drawing.Image)resources.GetObject("toolStripButton_List.Image");
			toolStripButton_List.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton_List.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton_List.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			toolStripButton_List.Name = "toolStripButton_List";
			toolStripButton_List.Padding = new System.Windows.Forms.Padding(5);
			toolStripButton_List.Size = new System.Drawing.Size(79, 81);
			toolStripButton_List.Text = "商品资料";
			toolStripButton_List.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton_List.Click += new System.EventHandler(toolStripButton_Item_Click);
			toolStripButton_GoodsClass.AutoToolTip = false;
			toolStripButton_GoodsClass.CheckOnClick = true;
			toolStripButton_GoodsClass.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			toolStripButton_GoodsClass.ForeColor = System.Drawing.Color.FromArgb(32, 102, 11);
			toolStripButton_GoodsClass.Image = (System.Drawing.Image)resources.GetObject("toolStripButton_GoodsClass.Image");
			toolStripButton_GoodsClass.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton_GoodsClass.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton_GoodsClass.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			toolStripButton_GoodsClass.Name = "toolStripButton_GoodsClass";
			toolStripButton_GoodsClass.Padding = new System.Windows.Forms.Padding(5);
			toolStripButton_GoodsClass.Size = new System.Drawing.Size(79, 81);
			toolStripButton_GoodsClass.Text = "商品类别";
			toolStripButton_GoodsClass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton_GoodsClass.Click += new System.EventHandler(toolStripButton_Item_Click);
			panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			panel_Main.BackColor = System.Drawing.Color.White;
			panel_Main.Location = new System.Drawing.Point(6, 116);
			panel_Main.Name = "panel_Main";
			panel_Main.Size = new System.Drawing.Size(640, 362);
			panel_Main.TabIndex = 13;
			ContextMenuStrip_Relogon.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				ToolStripMenuItem_Relogon,
				ToolStripMenuItem_MasterReport
			});
			ContextMenuStrip_Relogon.Name = "ContextMenuStrip_Relogon";
			ContextMenuStrip_Relogon.Size = new System.Drawing.Size(143, 48);
			ToolStripMenuItem_Relogon.Name = "ToolStripMenuItem_Relogon";
			ToolStripMenuItem_Relogon.Size = new System.Drawing.Size(142, 22);
			ToolStripMenuItem_Relogon.Text = "换班登陆";
			ToolStripMenuItem_MasterReport.Name = "ToolStripMenuItem_MasterReport";
			ToolStripMenuItem_MasterReport.Size = new System.Drawing.Size(142, 22);
			ToolStripMenuItem_MasterReport.Text = "营业数据统计";
			label_Time.AutoSize = true;
			label_Time.BackColor = System.Drawing.Color.Transparent;
			label_Time.Location = new System.Drawing.Point(484, 481);
			label_Time.Name = "label_Time";
			label_Time.Size = new System.Drawing.Size(41, 12);
			label_Time.TabIndex = 1008;
			label_Time.Text = "label1";
			label_Master.AutoSize = true;
			label_Master.BackColor = System.Drawing.Color.Transparent;
			label_Master.Location = new System.Drawing.Point(12, 481);
			label_Master.Name = "label_Master";
			label_Master.Size = new System.Drawing.Size(77, 12);
			label_Master.TabIndex = 1007;
			label_Master.Text = "label_Master";
			timer1.Interval = 1000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
			BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.BacklightImg = null;
			base.BacklightLTRB = new System.Drawing.Rectangle(30, 160, 30, 50);
			base.ClientSize = new System.Drawing.Size(653, 502);
			base.Controls.Add(label_Time);
			base.Controls.Add(label_Master);
			base.Controls.Add(panel_Main);
			base.Controls.Add(alToolStrip_Main);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Goods_Main";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "商品设置";
			Load += new System.EventHandler(Main_Load);
			Resize += new System.EventHandler(Main_Resize);
			base.Controls.SetChildIndex(alToolStrip_Main, 0);
			base.Controls.SetChildIndex(panel_Main, 0);
			base.Controls.SetChildIndex(label_Master, 0);
			base.Controls.SetChildIndex(label_Time, 0);
			alToolStrip_Main.ResumeLayout(false);
			alToolStrip_Main.PerformLayout();
			ContextMenuStrip_Relogon.ResumeLayout(false);
			ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
