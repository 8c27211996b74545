using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace _CUSTOM_CONTROLS._ChatListBox
{
    /// <summary>
    /// A contact of the chat list: head image, names and whether the person is on line. A contact
    /// with IsTwinkle set flashes until its chat is opened.
    /// </summary>
    [TypeConverter(typeof(ChatListSubItemConverter))]
    public class ChatListSubItem
    {
        public enum UserStatus
        {
            Online,
            OffLine
        }

        private string displayName = "";
        private string nicName = "";
        private string personalMsg = "";
        private Image headImage;
        private UserStatus status = UserStatus.OffLine;
        private bool isTwinkle;
        internal ChatListItem OwnerListItem;

        public int ID { get; set; }

        public string IpAddress { get; set; }

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; Invalidate(); }
        }

        public string NicName
        {
            get { return nicName; }
            set { nicName = value; Invalidate(); }
        }

        public string PersonalMsg
        {
            get { return personalMsg; }
            set { personalMsg = value; Invalidate(); }
        }

        public Image HeadImage
        {
            get { return headImage; }
            set { headImage = value; Invalidate(); }
        }

        public UserStatus Status
        {
            get { return status; }
            set { status = value; Invalidate(); }
        }

        public bool IsTwinkle
        {
            get { return isTwinkle; }
            set { isTwinkle = value; Invalidate(); }
        }

        private void Invalidate()
        {
            if (OwnerListItem != null)
                OwnerListItem.Invalidate();
        }
    }

    /// <summary>
    /// The contacts of a group; those on line come first.
    /// </summary>
    public class ChatListSubItemCollection
    {
        private List<ChatListSubItem> items = new List<ChatListSubItem>();
        private ChatListItem owner;

        internal ChatListSubItemCollection(ChatListItem owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ChatListSubItem this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// Adds a contact on line after the others on line, and one off line at the end.
        /// </summary>
        public void AddAccordingToStatus(ChatListSubItem item)
        {
            int index = items.Count;
            if (item.Status == ChatListSubItem.UserStatus.Online)
                index = items.Count(s => s.Status == ChatListSubItem.UserStatus.Online);
            item.OwnerListItem = owner;
            items.Insert(index, item);
            owner.Invalidate();
        }

        /// <summary>
        /// Puts the contacts on line first, keeping the order within each status.
        /// </summary>
        public void Sort()
        {
            items = items.OrderBy(s => s.Status).ToList();
            owner.Invalidate();
        }
    }
}
