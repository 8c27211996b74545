// Stand-in for DevComponents DotNetBar, written from the program's callers: items (ButtonItem, MetroTileItem,
// ItemContainer...) and the controls that hold and show them (ItemPanel, BubbleBar). An item is a component
// that keeps its text, image and state and raises Click; a holding control shows each item as a button.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;

namespace DevComponents.DotNetBar
{
    /// <summary>An item shown by a holding control; it raises Click when the user clicks it there.</summary>
    public class BaseItem : Component
    {
        string text = "";
        bool visible = true, enabled = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection();
            SubItems.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public bool GlobalItem { get; set; } = true;
        public SubItemsCollection SubItems { get; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public event EventHandler Click;

        /// <summary>Raised when something the holder shows of this item changes.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void PerformClick()
        {
            if (enabled) Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of an item, a tab strip or an item panel.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A button item: text and image, a hover and a pressed image; buttons of one OptionGroup stay pressed in turn.</summary>
    public class ButtonItem : BaseItem
    {
        Image image, hoverImage, pressedImage;
        Color foreColor;
        Size fixedSize;

        public eButtonStyle ButtonStyle { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public string OptionGroup { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public int PopupWidth { get; set; }

        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; OnChanged(); } }
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Size FixedSize { get { return fixedSize; } set { fixedSize = value; OnChanged(); } }
    }

    /// <summary>A group of items; its holder shows its SubItems together.</summary>
    public class ItemContainer : BaseItem
    {
    }

    public class ClickEventArgs : EventArgs
    {
    }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    /// <summary>A named command; Executed is for the handlers of whatever runs it.</summary>
    public class Command : Component
    {
        public Command(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }

#pragma warning disable 67 // no caller runs the command
        public event EventHandler Executed;
#pragma warning restore 67
    }

    /// <summary>A tool strip of bubble buttons.</summary>
    public class BubbleBar : ToolStrip
    {
        public bool ButtonBackgroundStretch { get; set; }

        public void RecalcLayout()
        {
            PerformLayout();
        }
    }

    public class BubbleBarTab : Component
    {
    }

    /// <summary>A tool strip button whose Click hands over ClickEventArgs.</summary>
    public class BubbleButton : ToolStripButton
    {
        public new event ClickEventHandler Click;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Click?.Invoke(this, new ClickEventArgs());
        }
    }

    /// <summary>
    /// A panel that shows its Items as buttons (tiles for MetroTileItems), one under the other when
    /// LayoutOrientation is Vertical, else in rows; the items of an ItemContainer start a new row together.
    /// Other controls added to it stay where they are put.
    /// </summary>
    public class ItemPanel : Panel
    {
        const int Gap = 2;
        readonly List<KeyValuePair<BaseItem, Control>> entries = new List<KeyValuePair<BaseItem, Control>>();
        readonly List<BaseItem> containers = new List<BaseItem>();
        readonly Dictionary<string, ItemButton> checkedInGroup = new Dictionary<string, ItemButton>();
        eOrientation layoutOrientation;

        public ItemPanel()
        {
            Items = new SubItemsCollection();
            Items.Changed += (s, e) => RebuildViews();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public SubItemsCollection Items { get; }

        public eOrientation LayoutOrientation
        {
            get { return layoutOrientation; }
            set { layoutOrientation = value; PerformLayout(); }
        }

        public event EventHandler ItemClick;

        void RebuildViews()
        {
            SuspendLayout();
            foreach (BaseItem c in containers) c.Changed -= ContainerChanged;
            containers.Clear();
            foreach (var entry in entries)
                if (entry.Value != null)
                {
                    Controls.Remove(entry.Value);
                    entry.Value.Dispose();
                }
            entries.Clear();
            AddViews(Items);
            ResumeLayout(true);
        }

        void ContainerChanged(object sender, EventArgs e)
        {
            RebuildViews();
        }

        void AddViews(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    item.Changed += ContainerChanged;
                    containers.Add(item);
                    entries.Add(new KeyValuePair<BaseItem, Control>(item, null));
                    AddViews(item.SubItems);
                    entries.Add(new KeyValuePair<BaseItem, Control>(item, null));
                    continue;
                }
                Control view = item is MetroTileItem ? new TileView((MetroTileItem)item) : new ItemButton(item, checkedInGroup);
                BaseItem clicked = item;
                view.Click += (s, e) =>
                {
                    clicked.PerformClick();
                    ItemClick?.Invoke(clicked, EventArgs.Empty);
                };
                EventHandler changed = (s, e) => PerformLayout();
                item.Changed += changed;
                view.Disposed += (s, e) => clicked.Changed -= changed;
                entries.Add(new KeyValuePair<BaseItem, Control>(item, view));
                Controls.Add(view);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = DisplayRectangle;
            int left = r.X + 1 + BackgroundStyle.PaddingLeft, top = r.Y + 1 + BackgroundStyle.PaddingTop;
            int right = r.X + ClientSize.Width - 1 - BackgroundStyle.PaddingRight;
            int x = left, y = top, rowHeight = 0;
            bool vertical = layoutOrientation == eOrientation.Vertical;
            foreach (var entry in entries)
            {
                Control view = entry.Value;
                if (view == null)
                {
                    if (!vertical && x > left) { x = left; y += rowHeight + Gap; rowHeight = 0; }
                    continue;
                }
                view.Visible = entry.Key.Visible;
                if (!entry.Key.Visible) continue;
                Size s = view.GetPreferredSize(Size.Empty);
                if (vertical)
                {
                    var button = entry.Key as ButtonItem;
                    int w = button != null && button.FixedSize.Width > 0 ? s.Width : Math.Max(s.Width, right - left);
                    view.SetBounds(left, y, w, s.Height);
                    y += s.Height + Gap;
                }
                else
                {
                    if (x + s.Width > right && x > left) { x = left; y += rowHeight + Gap; rowHeight = 0; }
                    view.SetBounds(x, y, s.Width, s.Height);
                    x += s.Width + Gap;
                    rowHeight = Math.Max(rowHeight, s.Height);
                }
            }
        }

        /// <summary>Shows a ButtonItem (or any other item) as a flat button.</summary>
        class ItemButton : Button
        {
            readonly BaseItem item;
            bool hot, pressed;
            readonly Dictionary<string, ItemButton> checkedInGroup;

            public ItemButton(BaseItem item, Dictionary<string, ItemButton> checkedInGroup)
            {
                this.item = item;
                this.checkedInGroup = checkedInGroup;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = 0;
                TextImageRelation = TextImageRelation.ImageBeforeText;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextAlign = ContentAlignment.MiddleLeft;
                UseMnemonic = false;
                BackColor = Color.Transparent;
                SetStyle(ControlStyles.Selectable, false);
                item.Changed += ItemChanged;
                ShowItem();
            }

            ButtonItem Button => item as ButtonItem;

            bool Checked
            {
                get
                {
                    ItemButton b;
                    return Button != null && !string.IsNullOrEmpty(Button.OptionGroup) && checkedInGroup.TryGetValue(Button.OptionGroup, out b) && b == this;
                }
            }

            void ItemChanged(object sender, EventArgs e)
            {
                ShowItem();
            }

            void ShowItem()
            {
                Text = item.Text;
                Enabled = item.Enabled;
                ButtonItem b = Button;
                if (b == null) return;
                if (!b.ForeColor.IsEmpty) ForeColor = b.ForeColor;
                Image shown = b.Image;
                if ((pressed || Checked) && b.PressedImage != null) shown = b.PressedImage;
                else if (hot && b.HoverImage != null) shown = b.HoverImage;
                Image = shown;
            }

            public override Size GetPreferredSize(Size proposedSize)
            {
                ButtonItem b = Button;
                if (b != null && b.FixedSize.Width > 0 && b.FixedSize.Height > 0) return b.FixedSize;
                Size text = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font);
                int imageW = Image != null ? Image.Width + 4 : 0, imageH = Image != null ? Image.Height : 0;
                return new Size(text.Width + imageW + 12, Math.Max(text.Height, imageH) + 8);
            }

            protected override void OnMouseEnter(EventArgs e) { hot = true; ShowItem(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { hot = false; pressed = false; ShowItem(); base.OnMouseLeave(e); }
            protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ShowItem(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ShowItem(); base.OnMouseUp(e); }

            protected override void OnClick(EventArgs e)
            {
                ButtonItem b = Button;
                if (b != null && !string.IsNullOrEmpty(b.OptionGroup))
                {
                    ItemButton old;
                    checkedInGroup.TryGetValue(b.OptionGroup, out old);
                    checkedInGroup[b.OptionGroup] = this;
                    if (old != null && old != this && !old.IsDisposed) old.ShowItem();
                    ShowItem();
                }
                base.OnClick(e);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    item.Changed -= ItemChanged;
                    ButtonItem b = Button;
                    ItemButton c;
                    if (b != null && b.OptionGroup != null && checkedInGroup.TryGetValue(b.OptionGroup, out c) && c == this)
                        checkedInGroup.Remove(b.OptionGroup);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>Shows a MetroTileItem as a coloured tile with its text and its title text.</summary>
        class TileView : Control
        {
            readonly MetroTileItem tile;

            public TileView(MetroTileItem tile)
            {
                this.tile = tile;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.Selectable, false);
                Cursor = Cursors.Hand;
                tile.Changed += TileChanged;
            }

            void TileChanged(object sender, EventArgs e)
            {
                Invalidate();
            }

            public override Size GetPreferredSize(Size proposedSize)
            {
                return new Size(150, 80);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                ElementStyle s = tile.TileStyle;
                Color c1 = s.BackColor.IsEmpty ? Color.SteelBlue : s.BackColor;
                var style = new ElementStyle { BackColor = c1, BackColor2 = s.BackColor2.IsEmpty ? c1 : s.BackColor2, BackColorGradientAngle = 90 };
                style.Paint(e.Graphics, ClientRectangle);
                var r = new Rectangle(6, 4, Width - 12, Height - 8);
                using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(tile.Text, Font, Brushes.White, r, f);
                if (!string.IsNullOrEmpty(tile.TitleText))
                    using (var f = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Far })
                        e.Graphics.DrawString(tile.TitleText, Font, Brushes.White, r, f);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing) tile.Changed -= TileChanged;
                base.Dispose(disposing);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>A tile item: its Text large in the middle, its TitleText below, its colours in TileStyle.</summary>
    public class MetroTileItem : BaseItem
    {
        string titleText;

        public ElementStyle TileStyle { get; } = new ElementStyle();

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; OnChanged(); }
        }
    }
}
