/*
 * Lays out groups top to bottom, each as a 25-pixel header followed by a row for each contact
 * whose height follows the icon size. OnPaint and SubItemAt walk that same layout, so a change to
 * one must be matched in the other or clicks will land on the wrong contact. A 500 ms timer flips
 * a flash phase and repaints only while some contact is flashing. A mouse press selects the
 * contact under the pointer, and a double-click on a contact raises DoubleClickSubItem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using _CUSTOM_CONTROLS._ChatListBox;

namespace _CUSTOM_CONTROLS
{
    /// <summary>
    /// An owner-drawn list of contacts: each group (ChatListItem) is a header row followed by its
    /// contacts (ChatListSubItem), with head image and names; those off line are drawn grey and
    /// those with IsTwinkle set flash. Double-clicking a contact raises DoubleClickSubItem.
    /// </summary>
    public class ChatListBox : ScrollableControl
    {
        public delegate void ChatListEventHandler(object sender, ChatListEventArgs e);

        /// <summary>
        /// Raised only when a double-click lands on a contact and a handler is attached.
        /// </summary>
        public event ChatListEventHandler DoubleClickSubItem;

        private const int HeaderHeight = 25;
        private ChatListItemCollection items;
        /// <summary>
        /// The numeric value of this enum is used directly as the head image size in pixels.
        /// </summary>
        private ChatListItemIcon iconSizeMode = ChatListItemIcon.Small;
        /// <summary>
        /// Set by each mouse press, and null when the press misses every contact.
        /// </summary>
        private ChatListSubItem selected;
        private bool twinkleOn;
        private Timer twinkleTimer = new Timer();

        public ChatListBox()
        {
            items = new ChatListItemCollection(this);
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            // The phase flips every 500 ms, so a flashing row is lit for half a second and then
            // plain for half a second.
            twinkleTimer.Interval = 500;
            twinkleTimer.Tick += new EventHandler(twinkleTimer_Tick);
            twinkleTimer.Start();
        }

        public ChatListItemCollection Items
        {
            get { return items; }
        }

        public ChatListItemIcon IconSizeMode
        {
            get { return iconSizeMode; }
            set { iconSizeMode = value; Invalidate(); }
        }

        private int SubItemHeight
        {
            // The 10 extra pixels give a 5-pixel margin above and below the head image. If the
            // icon value were 40, each contact row would be 50 pixels high.
            get { return (int)iconSizeMode + 10; }
        }

        private void twinkleTimer_Tick(object sender, EventArgs e)
        {
            // The phase flips on every tick, but the control repaints only if at least one contact
            // is flashing. It returns at the first one it finds, so there is a single Invalidate
            // per tick.
            twinkleOn = !twinkleOn;
            for (int i = 0; i < items.Count; i++)
                for (int j = 0; j < items[i].SubItems.Count; j++)
                    if (items[i].SubItems[j].IsTwinkle)
                    {
                        Invalidate();
                        return;
                    }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // AutoScrollPosition.Y is zero or negative, so shifting by it moves the content up as
            // the user scrolls down.
            g.TranslateTransform(0, AutoScrollPosition.Y);
            int y = 0;
            int width = ClientSize.Width;
            int icon = (int)iconSizeMode;
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush fore = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    ChatListItem item = items[i];
                    g.FillRectangle(SystemBrushes.Control, 0, y, width, HeaderHeight);
                    // The header shows the group text with its contact count in brackets.
                    g.DrawString(item.Text + " [" + item.SubItems.Count + "]", bold, fore, 4, y + (HeaderHeight - bold.Height) / 2);
                    y += HeaderHeight;
                    for (int j = 0; j < item.SubItems.Count; j++)
                    {
                        ChatListSubItem sub = item.SubItems[j];
                        // A flashing contact is filled gold even when it is also selected, so it
                        // stays gold in both phases while selected. A selected contact that is not
                        // flashing gets steel blue.
                        if (sub == selected || (sub.IsTwinkle && twinkleOn))
                            g.FillRectangle(sub.IsTwinkle ? Brushes.Gold : Brushes.LightSteelBlue, 0, y, width, SubItemHeight);
                        Rectangle head = new Rectangle(5, y + 5, icon, icon);
                        if (sub.HeadImage != null)
                        {
                            // Contacts that are not Online have their head image scaled to icon
                            // size and drawn greyed.
                            if (sub.Status == ChatListSubItem.UserStatus.Online)
                                g.DrawImage(sub.HeadImage, head);
                            else
                                ControlPaint.DrawImageDisabled(g, new Bitmap(sub.HeadImage, head.Size), head.X, head.Y, BackColor);
                        }
                        Brush name = sub.Status == ChatListSubItem.UserStatus.Online ? Brushes.Black : Brushes.Gray;
                        // An empty NicName shows the display name alone. Otherwise the nickname
                        // follows it in parentheses.
                        string title = sub.NicName == "" ? sub.DisplayName : sub.DisplayName + " (" + sub.NicName + ")";
                        g.DrawString(title, bold, name, icon + 12, y + 5);
                        g.DrawString(sub.PersonalMsg, Font, Brushes.Gray, icon + 12, y + 7 + bold.Height);
                        y += SubItemHeight;
                    }
                }
            }
            // The scroll range is set to the total height just drawn, so adding or removing
            // contacts updates the scroll bar on the next paint.
            AutoScrollMinSize = new Size(0, y);
        }

        /// <summary>
        /// The contact drawn at the point, or null.
        /// </summary>
        private ChatListSubItem SubItemAt(Point p)
        {
            // This converts the point to content coordinates. For example, with a 50-pixel row
            // height and a first group of two contacts, content y 80 becomes 55 after the header,
            // which is under 100, so it returns contact 55/50 = 1. Content y 10 becomes -15 and
            // falls on the header, so it returns null.
            int y = p.Y - AutoScrollPosition.Y;
            for (int i = 0; i < items.Count; i++)
            {
                y -= HeaderHeight;
                if (y < 0)
                    return null;
                if (y < items[i].SubItems.Count * SubItemHeight)
                    return items[i].SubItems[y / SubItemHeight];
                y -= items[i].SubItems.Count * SubItemHeight;
            }
            // Points below the last contact hit nothing.
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            // Pressing a header or an empty area clears the selection.
            selected = SubItemAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ChatListSubItem sub = SubItemAt(e.Location);
            if (sub != null && DoubleClickSubItem != null)
                DoubleClickSubItem(this, new ChatListEventArgs(sub));
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the timer stops its ticks from calling Invalidate on a control that has
            // been disposed.
            if (disposing)
                twinkleTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
