// Stand-in for the AlSkin skin library, which cannot be had: plain Windows Forms controls with only the
// members the program sets. It draws no skin: the colours, backlight picture and border styles are kept
// and otherwise ignored, and the loading progress is a marquee bar.
using System.Drawing;
using System.Windows.Forms;

namespace AlSkin.AlForm
{
    public class AlBaseForm : Form
    {
        public Bitmap BacklightImg { get; set; }

        public Rectangle BacklightLTRB { get; set; }

        public bool UseAlSkin { get; set; }
    }
}

namespace AlSkin.AlControl
{
    public enum GroupBoxBorderStyle
    {
        Style_2,
        Inset,
        Double
    }

    public class AlButton : Button
    {
        public Color BaseColor { get; set; }
    }

    public class AlToolStrip : ToolStrip { }

    public class AlLuckToolStrip : ToolStrip
    {
        public Color BorderColor { get; set; }

        public Color OverColor { get; set; }

        public Color OverShadeColor { get; set; }
    }

    public class AlGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }

        public GroupBoxBorderStyle BorderStyle { get; set; }
    }

    public class AlContextMenuStrip : ContextMenuStrip
    {
        public AlContextMenuStrip() { }

        public AlContextMenuStrip(System.ComponentModel.IContainer container) : base(container) { }
    }

    public class AlLoadingProgress : ProgressBar
    {
        public AlLoadingProgress()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BaseColor { get; set; }

        public void Start()
        {
            Style = ProgressBarStyle.Marquee;
        }

        public void Stop()
        {
            Style = ProgressBarStyle.Blocks;
        }
    }
}
