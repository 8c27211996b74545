using System;

namespace _CUSTOM_CONTROLS._ChatListBox
{
    /// <summary>
    /// The contact that a ChatListBox event is about.
    /// </summary>
    public class ChatListEventArgs : EventArgs
    {
        private ChatListSubItem selectSubItem;

        public ChatListEventArgs(ChatListSubItem selectSubItem)
        {
            this.selectSubItem = selectSubItem;
        }

        public ChatListSubItem SelectSubItem
        {
            get { return selectSubItem; }
        }
    }
}
