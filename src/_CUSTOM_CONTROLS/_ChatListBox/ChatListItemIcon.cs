namespace _CUSTOM_CONTROLS._ChatListBox
{
    //Some declare for this MultiChatList demo 

    #region Chat List item

    /// <summary>
    /// Item size
    /// </summary>
    public enum ChatListItemIcon
    {
        /// <summary>
        /// Large icon size
        /// </summary>
        Large = 50,
        /// <summary>
        /// Small icon size
        /// </summary>
        Small = 30
    }
    #endregion
}
