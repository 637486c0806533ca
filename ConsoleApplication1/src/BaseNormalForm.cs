/*
 * Base window for forms shown inside a parent form: it opens centred on its parent, and when the
 * parent is resized, ParentFormSizeChange moves and stretches it according to ZoomMode. Its
 * background is kept white.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalmeRix.FormUI
{
    public class BaseNormalForm : Form
    {
        public BaseNormalForm()
        {
            this.Activated += new EventHandler(BaseChildForm_Activated);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        void BaseChildForm_Activated(object sender, EventArgs e)
        {

        }
        public BaseSkinForm MainForm;
        public new Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Whatever value is assigned, the background stays white.
                base.BackColor = Color.White;
            }
        }

          public FormZoomMode ZoomMode = FormZoomMode.None;
        /// <summary>
        /// 当父级大小改变的时候被调用,大小改变的时候同时会调用改方法，子类可以重写改方法，用来调整父级窗体的大小改变之后该窗体的变化状况
        /// </summary>
        /// <param name="parentSize">父级窗体的位置和大小信息</param>
        public virtual void ParentFormSizeChange(Size parentSize)
        {
            if (this.ZoomMode == FormZoomMode.None || this.ZoomMode == FormZoomMode.Vertical)
            {
                // Centred horizontally at the top; e.g. parent width 800 and form width 300 give x
                // = (800 - 300) / 2 = 250.
                this.Location =new Point((parentSize.Width - this.Width) / 2, 0);
            }
            else
            {
                this.Location = new Point(0, 0);
            }

            if (this.ZoomMode == FormZoomMode.Both )
            {
                this.Width = parentSize.Width;
            }
            else if (this.ZoomMode == FormZoomMode.Horizontal)
            {
                this.Width = parentSize.Width;
            }
            // Height always follows the parent in every zoom mode, so even None stretches
            // vertically.
            this.Height = parentSize.Height;
         }

        #region 代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseNormalForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(298, 258);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseNormalForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
