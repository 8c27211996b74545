/*
 * Marks a message as sent (0) or received (1).
 */
namespace GalnoRa
{
    public enum MessageType
    {
        Send = 0,
        Receive = 1
    }
}
