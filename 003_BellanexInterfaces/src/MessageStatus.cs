namespace Bellanex.Interfaces
{
    public enum MessageStatus
    {
        Read = 0, // 已读
        Sending = 1, // 发送中
        Failed = 2, // 发送失败
        /// <summary>
        /// Value 3 is unused, and the enum is not marked Flags.
        /// </summary>
        Unread = 4, //未读
    }
}
