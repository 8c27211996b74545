// Stand-in for DevComponents DotNetBar, written from the program's callers: buttons, labels, panels,
// the form base, the message box and tooltips. Each control is the nearest Windows Forms control with the
// members the callers set or call; properties that only style keep the value set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of ButtonX: a Button with a visual style.</summary>
    public class PopupItemControl : Button
    {
        public eDotNetBarStyle Style { get; set; }
    }

    public class ButtonX : PopupItemControl
    {
        public eButtonColor ColorTable { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;

        public AccessibleRole AccessibilityRole
        {
            get { return AccessibleRole; }
            set { AccessibleRole = value; }
        }

        protected override bool ShowFocusCues => FocusCuesEnabled && base.ShowFocusCues;
    }

    /// <summary>A Label whose text alignment is set as horizontal and vertical StringAlignments.</summary>
    public class LabelX : Label
    {
        StringAlignment textAlignment = StringAlignment.Near;
        StringAlignment textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color SingleLineColor { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; UpdateTextAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return textLineAlignment; }
            set { textLineAlignment = value; UpdateTextAlign(); }
        }

        void UpdateTextAlign()
        {
            int col = (int)textAlignment, row = (int)textLineAlignment;
            // ContentAlignment: TopLeft=1, TopCenter=2, TopRight=4, then x16 per row.
            TextAlign = (ContentAlignment)((1 << col) << (4 * row));
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.Paint(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>A Panel that paints its Style (gradient, border sides) and its Text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            Color fore = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            using (var b = new SolidBrush(Enabled ? fore : SystemColors.GrayText))
            using (var f = new StringFormat { Alignment = Style.Alignment, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
        }
    }

    /// <summary>A Splitter that keeps the control it would fold away and its colours.</summary>
    public class ExpandableSplitter : Splitter
    {
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        /// <summary>
        /// Only stored in this stub: clicking the splitter folds nothing away, whereas DotNetBar's
        /// ExpandableSplitter collapses and expands this control when the splitter is clicked; the
        /// colour properties around it are likewise kept without being drawn.
        /// </summary>
        public Control ExpandableControl { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    /// <summary>
    /// An empty Form in this stub, so the window keeps the system's own title bar and frame,
    /// whereas DotNetBar's Office2007Form draws its own Office 2007 styled caption and border.
    /// </summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>Shows a message box and hands back the button the user chose.</summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Both overloads go straight to the standard MessageBox, so the box has the system's look,
        /// unlike DotNetBar's MessageBoxEx, which shows its own styled dialog.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    public class BalloonTip : ToolTip
    {
    }

    /// <summary>What a SuperTooltip shows for a control.</summary>
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage,
            eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
        {
            HeaderText = headerText;
            FooterText = footerText;
            BodyText = bodyText;
        }

        internal string HeaderText { get; }
        internal string FooterText { get; }
        internal string BodyText { get; }
    }

    /// <summary>A ToolTip that shows a SuperTooltipInfo's header, body and footer text.</summary>
    public class SuperTooltip : ToolTip
    {
        /// <summary>
        /// The non-empty parts are joined in the order header, body, footer with line breaks and
        /// shown as one plain tooltip text. For example, header "Save" with body "Writes the file"
        /// gives "Save", a line break, then "Writes the file". A null info or all-empty parts give
        /// null. DotNetBar instead draws the parts as separate styled sections.
        /// </summary>
        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            string text = null;
            if (info != null)
            {
                foreach (string part in new[] { info.HeaderText, info.BodyText, info.FooterText })
                    if (!string.IsNullOrEmpty(part))
                        text = text == null ? part : text + Environment.NewLine + part;
            }
            SetToolTip(control, text);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color WatermarkColor { get; set; }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A ComboBox that lists its items (ComboItems among them) by their text, owner-drawn or not.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public Color WatermarkColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        /// <summary>A new ValueMember changes the selected value, and says so, as ListControl does on .NET Framework (Mono's does not).</summary>
        protected override void OnValueMemberChanged(EventArgs e)
        {
            base.OnValueMemberChanged(e);
            OnSelectedValueChanged(EventArgs.Empty);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool UseCustomBackgroundColor { get; set; }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>
    /// A Panel that paints its Style and shows its Text as a caption above its content. The controls added to
    /// it go into an inner content panel below the caption, so their positions count from the content's corner.
    /// </summary>
    public class GroupPanel : Panel
    {
        const int CaptionPadding = 4;
        readonly Panel content = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            base.Controls.Add(content);
            UpdatePadding();
        }

        /// <summary>The controls under the caption (g.Controls[i], Count, foreach read them back as added).</summary>
        public new ControlCollection Controls => content.Controls;

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        Font CaptionFont => Style.Font ?? Font;

        int CaptionHeight => string.IsNullOrEmpty(Text) ? 0 : CaptionFont.Height + CaptionPadding;

        void UpdatePadding()
        {
            Padding = new Padding(1, 1 + CaptionHeight, 1, 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            UpdatePadding();
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            UpdatePadding();
            base.OnFontChanged(e);
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new ContentControls(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Paint(e.Graphics, ClientRectangle);
            BackgroundStyle.Paint(e.Graphics, content.Bounds);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = CaptionHeight;
            if (h == 0) return;
            var r = new Rectangle(1, 1, Width - 2, h);
            var f = new StringFormat
            {
                Alignment = Style.TextAlignment == eStyleTextAlignment.Center ? StringAlignment.Center : StringAlignment.Near,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
            using (f)
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.DrawString(Text, CaptionFont, b, new Rectangle(r.X + 3, r.Y, r.Width - 6, r.Height), f);
            using (var p = new Pen(Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor))
                e.Graphics.DrawLine(p, r.Left, r.Bottom, r.Right - 1, r.Bottom);
        }

        /// <summary>Puts the controls that the callers add into the content panel.</summary>
        class ContentControls : ControlCollection
        {
            readonly GroupPanel owner;

            public ContentControls(GroupPanel owner) : base(owner)
            {
                this.owner = owner;
            }

            public override void Add(Control value)
            {
                if (value == owner.content) base.Add(value);
                else owner.content.Controls.Add(value);
            }

            public override void AddRange(Control[] controls)
            {
                foreach (Control c in controls) Add(c);
            }

            public override void Remove(Control value)
            {
                if (value != null && value.Parent == owner.content) owner.content.Controls.Remove(value);
                else base.Remove(value);
            }
        }
    }
}
