/*
 * Carries the routing data of a pass-through push. JPushReceiver deserializes it from JSON, and
 * NotificationHelpers reads it to pick what the notification opens.
 */
namespace Bellanex.Client.AndroidClient.Models
{
    public class MessageInfo
    {
        public long Type { get; set; }

        public long SenderID { get; set; }

        public byte SenderType { get; set; }

        public long ReceiverID { get; set; }

        public byte ReceiverType { get; set; }

        public long? TargetUserID { get; set; }

        /// <summary>
        /// Used as the MessageId primary key of the notification database row.
        /// </summary>
        public long InstanceReceiveTime { get; set; }

        public long BadgeNumber { get; set; }
    }
}
