/*
 * Callback signature that receives the numeric ID of a triggered hotkey.
 */
namespace SystemHotKey
{
    public delegate void HotkeyEventHandler(int HotKeyID);
}
