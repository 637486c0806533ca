/*
 * A skinned form that another form can host and size from its parent's size. ZoomMode chooses
 * whether the form keeps its own width and is centered or stretches to the parent's width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalmeRix.FormUI;

namespace JalmeRix.FormUI
{
	public class BaseSkinForm : AlSkin.AlForm.AlBaseForm
	{
		public BaseNormalForm ChildForm;

		/// <summary>
		/// ZoomMode starts at None, so until a host sets it the form keeps its width, is centered,
		/// and only its height follows the parent.
		/// </summary>
		public FormZoomMode ZoomMode = FormZoomMode.None;

		public BaseSkinForm()
		{
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		/// <summary>
		/// Places the form 30 pixels above the parent's top edge; None and Vertical center it
		/// horizontally, Both and Horizontal take the parent's width, and every mode takes its height.
		/// </summary>
		public virtual void ParentFormSizeChange(System.Drawing.Size parentSize)
		{
			if (ZoomMode == FormZoomMode.None || ZoomMode == FormZoomMode.Vertical)
			{
				base.Location = new System.Drawing.Point((parentSize.Width - base.Width) / 2, -30);
			}
			else
			{
				base.Location = new System.Drawing.Point(0, -30);
			}
			if (ZoomMode == FormZoomMode.Both)
			{
				base.Width = parentSize.Width;
			}
			else if (ZoomMode == FormZoomMode.Horizontal)
			{
				base.Width = parentSize.Width;
			}
			base.Height = parentSize.Height;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BaseSkinForm));
			SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			BackColor = System.Drawing.Color.FromArgb(105, 152, 36);
			base.BacklightImg = (System.Drawing.Bitmap)componentResourceManager.GetObject("$this.BacklightImg");
			base.ClientSize = new System.Drawing.Size(233, 101);
			base.Name = "BaseSkinForm";
			ResumeLayout(false);
		}
	}
}
