/*
 * Colour swatch whose chosen colour is its ForeColor. A change to ForeColor repaints the
 * background to match. A click opens a ColorDialog seeded with the current colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
    /// <summary>
    /// 选色控件：显示当前颜色（ForeColor），单击时选一种新颜色
    /// </summary>
    public class ColorPicker : UserControl
    {
        public ColorPicker()
        {
            this.Size = new Size(24, 21);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Hand;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            this.BackColor = this.ForeColor;
            base.OnForeColorChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = this.ForeColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result applies the colour, and that assignment also updates the
                    // swatch through OnForeColorChanged.
                    this.ForeColor = dialog.Color;
                }
            }
        }
    }
}
