// Stand-in for DevComponents DotNetBar, written from the program's callers: the style objects that the
// controls hand out (BackgroundStyle, Border, Style, TileStyle...). They keep the values set; the controls
// that paint themselves read them.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>Style of a control's background and border, as the callers set it.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public string Class { get; set; } = "";
        public Font Font { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }

        /// <summary>Fills r with BackColor (to BackColor2 when set) and draws the sides that have a width.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (!BackColor.IsEmpty && BackColor.A > 0)
            {
                if (!BackColor2.IsEmpty && BackColor2 != BackColor)
                    using (var b = new LinearGradientBrush(r, BackColor, BackColor2, BackColorGradientAngle))
                        g.FillRectangle(b, r);
                else
                    using (var b = new SolidBrush(BackColor))
                        g.FillRectangle(b, r);
            }
            Color c = BorderColor.IsEmpty ? SystemColors.ControlDark : BorderColor;
            using (var p = new Pen(c))
            {
                for (int i = 0; i < BorderTopWidth; i++) g.DrawLine(p, r.Left, r.Top + i, r.Right - 1, r.Top + i);
                for (int i = 0; i < BorderBottomWidth; i++) g.DrawLine(p, r.Left, r.Bottom - 1 - i, r.Right - 1, r.Bottom - 1 - i);
                for (int i = 0; i < BorderLeftWidth; i++) g.DrawLine(p, r.Left + i, r.Top, r.Left + i, r.Bottom - 1);
                for (int i = 0; i < BorderRightWidth; i++) g.DrawLine(p, r.Right - 1 - i, r.Top, r.Right - 1 - i, r.Bottom - 1);
            }
        }
    }

    /// <summary>A colour of a panel style: a plain colour or a part of the colour scheme.</summary>
    public class StyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx or a TabControlPanel: gradient back colours, border sides and text alignment.</summary>
    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; }
        public StyleColor BorderColor { get; } = new StyleColor();
        public eBorderSide BorderSide { get; set; } = eBorderSide.Left | eBorderSide.Top | eBorderSide.Right | eBorderSide.Bottom;
        public int BorderWidth { get; set; } = 1;
        public StyleColor ForeColor { get; } = new StyleColor();
        public int GradientAngle { get; set; }

        internal void Paint(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = BackColor1.Color, c2 = BackColor2.Color.IsEmpty ? c1 : BackColor2.Color;
            if (!c1.IsEmpty && c1.A > 0)
                using (var b = new LinearGradientBrush(r, c1, c2, GradientAngle))
                    g.FillRectangle(b, r);
            if (!BorderColor.Color.IsEmpty)
                using (var p = new Pen(BorderColor.Color))
                {
                    for (int i = 0; i < BorderWidth; i++)
                    {
                        if ((BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top + i, r.Right - 1, r.Top + i);
                        if ((BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1 - i, r.Right - 1, r.Bottom - 1 - i);
                        if ((BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, r.Left + i, r.Top, r.Left + i, r.Bottom - 1);
                        if ((BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1 - i, r.Top, r.Right - 1 - i, r.Bottom - 1);
                    }
                }
        }
    }
}
