using Bellanex.Client.AndroidClient.Models;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Notifications
{
    public static partial class NotificationHelpers
    {
        /// <summary>
        /// A message to a group belongs to that group's chat; any other belongs to the 1:1 chat
        /// with its sender.
        /// </summary>
        private static void ParseSessionInfo(MessageInfo info, out long sessionId, out UidType sessionType, out string channelId)
        {
            if ((UidType)info.ReceiverType == UidType.GroupChat)
            {
                sessionId = info.ReceiverID;
                sessionType = UidType.GroupChat;
                channelId = ChannelGroup;
            }
            else
            {
                sessionId = info.SenderID;
                sessionType = (UidType)info.SenderType;
                channelId = ChannelP2P;
            }
        }
    }
}
