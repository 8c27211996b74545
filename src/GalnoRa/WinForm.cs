using System.Drawing;
using System.Windows.Forms;

namespace GalnoRa
{
    /// <summary>
    /// The base form of the screens.
    /// </summary>
    public class WinForm : Form
    {
        // The screens are laid out for 宋体 9pt at 96 dpi (AutoScaleDimensions 6x12), which Windows' default font
        // measures. Mono measures the font it puts in its place otherwise (6x14, say) and rescales each screen while
        // its InitializeComponent runs, at its designer size: SizeChanged handlers then size columns from a width
        // the screen doesn't have yet (ShowCail's throws). The screens keep the layout they were designed with.
        protected override bool ScaleChildren
        {
            get { return false; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }
    }
}
