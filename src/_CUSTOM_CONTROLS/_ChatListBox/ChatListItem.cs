/*
 * ChatListItem is a named group whose contact collection is created with the group as its owner.
 * ChatListItemCollection adds groups to one ChatListBox and marks each group as belonging to that
 * box. Repaint requests travel upward from contact to group to box.
 */
using System.Collections.Generic;

namespace _CUSTOM_CONTROLS._ChatListBox
{
    /// <summary>
    /// A group of the chat list (a department), drawn as a header above its contacts.
    /// </summary>
    public class ChatListItem
    {
        private string text;
        private ChatListSubItemCollection subItems;
        /// <summary>
        /// This field is null until ChatListItemCollection.Add sets it, so Invalidate on a group
        /// that was never added does nothing.
        /// </summary>
        internal ChatListBox OwnerChatListBox;

        public ChatListItem(string text)
        {
            this.text = text;
            // Passing this as owner lets changes to the contacts reach this group's Invalidate.
            subItems = new ChatListSubItemCollection(this);
        }

        public string Text
        {
            get { return text; }
        }

        public ChatListSubItemCollection SubItems
        {
            get { return subItems; }
        }

        internal void Invalidate()
        {
            if (OwnerChatListBox != null)
                OwnerChatListBox.Invalidate();
        }
    }

    /// <summary>
    /// The groups of a ChatListBox, in the order added.
    /// </summary>
    public class ChatListItemCollection
    {
        private List<ChatListItem> items = new List<ChatListItem>();
        private ChatListBox owner;

        internal ChatListItemCollection(ChatListBox owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ChatListItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(ChatListItem item)
        {
            // The owner is set before the group is stored, so later changes repaint the right box.
            // Adding the same group twice stores it twice.
            item.OwnerChatListBox = owner;
            items.Add(item);
            owner.Invalidate();
        }
    }
}
