/*
 * Top-level notification kinds numbered 1 to 8, plus a separate prompt subtype enum.
 */
namespace Bellanex.Interfaces
{
    /// <summary>
    /// 系统通知类型
    /// </summary>
    public enum SystemNotificationType
    {
        ReceiverReject = 1,
        AddFriendsRequest = 2,
        StatusUpdated = 3, // 需要刷新数据
        MessageReadStatusUpdate = 4, // 已读状态
        NotificationMessage = 5, // 想要推送的新信息
        MyMessageEcho = 6,
        Prompt = 7,
        DeleteMessage = 8,
    }

    /// <summary>
    /// GroupChatCreated shares the value 1 with
    /// SystemNotificationSubTypes.Prompt.Chat_Group_Created.
    /// </summary>
    public enum SystemNotificationType_Prompt_SubType //消息提示子类型
    {
        GroupChatCreated = 1, // 群聊创建成功
    }
}
