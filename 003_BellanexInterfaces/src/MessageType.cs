/*
 * Byte-backed top-level message kinds, numbered from one.
 */
namespace Bellanex.Interfaces
{
    public enum MessageType : byte
    {
        InstantTextMessage = 1, 
        SystemNotification = 2, 
    }
}
