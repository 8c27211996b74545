// Stand-in for DevComponents DotNetBar, written from the program's callers: the tab controls. A tab control
// draws a strip of tab headers across its top and shows the panel attached to the selected tab; clicking a
// header selects its tab.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Measures and paints a strip of tab headers.</summary>
    internal static class TabHeaders
    {
        internal struct Header
        {
            public string Text;
            public Image Image;
            public bool Selected;
            public Color BackColor;
            public Color TextColor;
        }

        internal static Rectangle[] Layout(IList<Header> headers, Font font, Font selectedFont, int height)
        {
            var rects = new Rectangle[headers.Count];
            int x = 2;
            for (int i = 0; i < headers.Count; i++)
            {
                Header h = headers[i];
                Font f = h.Selected && selectedFont != null ? selectedFont : font;
                int w = TextRenderer.MeasureText(string.IsNullOrEmpty(h.Text) ? " " : h.Text, f).Width + 16;
                if (h.Image != null) w += Math.Min(h.Image.Width, height - 6) + 4;
                rects[i] = new Rectangle(x, 2, w, height - 2);
                x += w;
            }
            return rects;
        }

        internal static void Paint(Graphics g, int width, int height, IList<Header> headers, Rectangle[] rects, Font font, Font selectedFont, bool enabled)
        {
            g.FillRectangle(SystemBrushes.Control, 0, 0, width, height);
            g.DrawLine(SystemPens.ControlDark, 0, height - 1, width, height - 1);
            for (int i = 0; i < headers.Count; i++)
            {
                Header h = headers[i];
                Rectangle r = rects[i];
                Color back = h.Selected ? SystemColors.Window : (h.BackColor.IsEmpty ? SystemColors.ControlLight : h.BackColor);
                using (var b = new SolidBrush(back))
                    g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (h.Selected ? 0 : 1));
                if (h.Selected) g.DrawLine(SystemPens.Window, r.X + 1, r.Bottom - 1, r.Right - 2, r.Bottom - 1);
                var textRect = r;
                if (h.Image != null)
                {
                    int size = Math.Min(h.Image.Height, r.Height - 6);
                    g.DrawImage(h.Image, new Rectangle(r.X + 6, r.Y + (r.Height - size) / 2, size, size));
                    textRect = new Rectangle(r.X + size + 4, r.Y, r.Width - size - 4, r.Height);
                }
                Color fore = !enabled ? SystemColors.GrayText : (h.TextColor.IsEmpty ? SystemColors.ControlText : h.TextColor);
                TextRenderer.DrawText(g, h.Text, h.Selected && selectedFont != null ? selectedFont : font, textRect, fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }
        }

        internal static int HitTest(Rectangle[] rects, Point p)
        {
            for (int i = 0; i < rects.Length; i++)
                if (rects[i].Contains(p)) return i;
            return -1;
        }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>The tabs of a TabControl.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.TabsChanged();
        }

        protected override void SetItem(int index, TabItem item)
        {
            this[index].Owner = null;
            base.SetItem(index, item);
            item.Owner = owner;
            owner.TabsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.TabsChanged();
        }

        protected override void ClearItems()
        {
            foreach (TabItem t in this) t.Owner = null;
            base.ClearItems();
            owner.TabsChanged();
        }
    }

    /// <summary>A tab of a TabControl: its header text and image, and the panel it shows.</summary>
    public class TabItem : Component
    {
        string text = "";
        bool visible = true;
        Image image;
        TabControlPanel attachedControl;

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        internal TabControl Owner { get; set; }

        public string Name { get; set; }
        public Color BackColor { get; set; }
        /// <summary>
        /// BackColor2 is only stored; a header is filled with BackColor alone. DotNetBar instead
        /// blends BackColor into BackColor2 as a gradient.
        /// </summary>
        public Color BackColor2 { get; set; }
        public bool CloseButtonVisible { get; set; }
        public Color LightBorderColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public Color TextColor { get; set; }

        public TabControlPanel AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; Owner?.TabsChanged(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Owner?.Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Owner?.Invalidate(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.TabsChanged(); }
        }

        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event EventHandler MouseEnter;

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseEnter() { MouseEnter?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The panel that a TabItem shows; it paints its Style.</summary>
    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
        public TabItem TabItem { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Style.Paint(e.Graphics, ClientRectangle);
        }
    }

    /// <summary>Tab headers across the top; the panel of the selected tab fills the rest.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        const int StripHeight = 25;
        int selectedIndex = -1;
        TabItem selected;
        TabItem hot;
        Rectangle[] rects = new Rectangle[0];
        List<TabItem> shown = new List<TabItem>();

        public TabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Tabs = new TabsCollection(this);
        }

        /// <summary>
        /// CanReorderTabs is only stored here. Nothing in this stub drags a header, so tabs never
        /// change places, unlike DotNetBar, where a set value lets the user drag a tab to a new
        /// position in the strip.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// Style and TabLayoutType are only stored and change nothing on screen. TabHeaders draws
        /// every strip in the same flat look, unlike DotNetBar, which draws the strip in the chosen
        /// style and layout.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabsCollection Tabs { get; }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (value != null && !Tabs.Contains(value)) return;
                selectedIndex = value == null ? -1 : Tabs.IndexOf(value);
                SelectTab(value);
            }
        }

        public int SelectedTabIndex
        {
            get { return selected != null ? Tabs.IndexOf(selected) : selectedIndex; }
            set
            {
                selectedIndex = value;
                if (value >= 0 && value < Tabs.Count) SelectTab(Tabs[value]);
            }
        }

        public event EventHandler<TabStripTabChangedEventArgs> SelectedTabChanged;

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - StripHeight)); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            TabsChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ShowPanels();
        }

        /// <summary>Keeps a shown tab selected and its panel on show after the tabs or their state changed.</summary>
        internal void TabsChanged()
        {
            TabItem want = selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null;
            if (want == null || !want.Visible)
                want = selected != null && Tabs.Contains(selected) && selected.Visible ? selected : null;
            if (want == null)
                foreach (TabItem t in Tabs)
                    if (t.Visible) { want = t; break; }
            SelectTab(want);
            ShowPanels();
            Invalidate();
        }

        void SelectTab(TabItem tab)
        {
            if (tab == selected) return;
            selected = tab;
            ShowPanels();
            Invalidate();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }

        void ShowPanels()
        {
            Control shownPanel = selected?.AttachedControl;
            foreach (Control c in Controls)
                if (c is TabControlPanel && c != shownPanel)
                    c.Visible = false;
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null && t != selected)
                    t.AttachedControl.Visible = false;
            if (selected != null && selected.AttachedControl != null)
            {
                selected.AttachedControl.Visible = true;
                selected.AttachedControl.BringToFront();
            }
        }

        List<TabHeaders.Header> Headers()
        {
            shown = new List<TabItem>();
            var headers = new List<TabHeaders.Header>();
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible) continue;
                shown.Add(t);
                headers.Add(new TabHeaders.Header { Text = t.Text, Image = t.Image, Selected = t == selected, BackColor = t.BackColor, TextColor = t.TextColor });
            }
            rects = TabHeaders.Layout(headers, Font, SelectedTabFont, StripHeight);
            return headers;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var headers = Headers();
            TabHeaders.Paint(e.Graphics, Width, StripHeight, headers, rects, Font, SelectedTabFont, Enabled);
            base.OnPaint(e);
        }

        TabItem TabAt(Point p)
        {
            Headers();
            int i = TabHeaders.HitTest(rects, p);
            return i < 0 ? null : shown[i];
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TabItem t = TabAt(e.Location);
            if (t != null)
            {
                if (e.Button == MouseButtons.Left) SelectedTab = t;
                t.RaiseMouseDown(e);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            TabAt(e.Location)?.RaiseClick();
            base.OnMouseClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            TabItem t = TabAt(e.Location);
            if (t != hot)
            {
                hot = t;
                t?.RaiseMouseEnter();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = null;
            base.OnMouseLeave(e);
        }
    }

    /// <summary>A tab of a SuperTabControl and the panel it shows.</summary>
    public class SuperTabItem : BaseItem
    {
        SuperTabControlPanel attachedControl;

        public SuperTabControlPanel AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; OnChanged(); }
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>The box of system buttons at the end of a SuperTabControl's strip.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    /// <summary>Tab headers of the SuperTabItems among Tabs across the top; the selected tab's panel fills the rest.</summary>
    public class SuperTabControl : Control
    {
        const int StripHeight = 28;
        int selectedIndex = -1;
        SuperTabItem selected;
        Rectangle[] rects = new Rectangle[0];
        List<SuperTabItem> shown = new List<SuperTabItem>();

        public SuperTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Tabs = new SubItemsCollection();
            Tabs.Changed += (s, e) => TabsChanged();
        }

        /// <summary>
        /// The control box is never drawn or hit-tested in this stub, so its close and menu buttons
        /// cannot be clicked. DotNetBar shows them at the end of the tab strip.
        /// </summary>
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// ReorderTabsEnabled is only stored. Headers cannot be dragged in this stub, unlike
        /// DotNetBar, where a set value lets the user reorder tabs by dragging them.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public SubItemsCollection Tabs { get; }

        public int SelectedTabIndex
        {
            get { return selected != null ? Tabs.IndexOf(selected) : selectedIndex; }
            set
            {
                selectedIndex = value;
                TabsChanged();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, StripHeight, ClientSize.Width, Math.Max(0, ClientSize.Height - StripHeight)); }
        }

        readonly List<SuperTabItem> watched = new List<SuperTabItem>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ShowPanels();
        }

        /// <summary>Docks the panels into the DisplayRectangle once there is a window (the form's ResumeLayout(false) leaves them unplaced).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }

        void TabsChanged()
        {
            foreach (SuperTabItem t in watched) t.Changed -= TabChanged;
            watched.Clear();
            foreach (BaseItem i in Tabs)
            {
                var t = i as SuperTabItem;
                if (t == null) continue;
                t.Changed += TabChanged;
                watched.Add(t);
            }
            SuperTabItem want = selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] as SuperTabItem : null;
            if (want == null || !want.Visible)
                want = selected != null && watched.Contains(selected) && selected.Visible ? selected : null;
            if (want == null)
                foreach (SuperTabItem t in watched)
                    if (t.Visible) { want = t; break; }
            selected = want;
            ShowPanels();
            Invalidate();
        }

        void TabChanged(object sender, EventArgs e)
        {
            var t = (SuperTabItem)sender;
            if (t == selected && !t.Visible) TabsChanged();
            ShowPanels();
            Invalidate();
        }

        void ShowPanels()
        {
            Control shownPanel = selected?.AttachedControl;
            foreach (Control c in Controls)
                if (c is SuperTabControlPanel && c != shownPanel)
                    c.Visible = false;
            foreach (SuperTabItem t in watched)
                if (t.AttachedControl != null && t != selected)
                    t.AttachedControl.Visible = false;
            if (selected != null && selected.AttachedControl != null)
            {
                selected.AttachedControl.Visible = true;
                selected.AttachedControl.BringToFront();
            }
        }

        List<TabHeaders.Header> Headers()
        {
            shown = new List<SuperTabItem>();
            var headers = new List<TabHeaders.Header>();
            foreach (SuperTabItem t in watched)
            {
                if (!t.Visible) continue;
                shown.Add(t);
                headers.Add(new TabHeaders.Header { Text = t.Text, Selected = t == selected });
            }
            rects = TabHeaders.Layout(headers, TabFont ?? Font, SelectedTabFont, StripHeight);
            return headers;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var headers = Headers();
            TabHeaders.Paint(e.Graphics, Width, StripHeight, headers, rects, TabFont ?? Font, SelectedTabFont, Enabled);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Headers();
            int i = TabHeaders.HitTest(rects, e.Location);
            if (i >= 0 && e.Button == MouseButtons.Left)
            {
                SuperTabItem t = shown[i];
                selectedIndex = Tabs.IndexOf(t);
                selected = t;
                ShowPanels();
                Invalidate();
                t.PerformClick();
            }
            base.OnMouseDown(e);
        }
    }
}
