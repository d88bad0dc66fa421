using SQLite;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Describes a single instance of a notification that has been posted to the notification tray.
    /// </summary>
    [Table("Notifications")]
    public class MessageNotification
    {
        /// <summary>
        /// Android notification ID passed to Notify and Cancel; not unique, since IDs come from the
        /// current time.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// One row per message; reposting the same message replaces its row.
        /// </summary>
        [PrimaryKey]
        public long MessageId { get; set; }

        public long SessionId { get; set; }

        public UidType SessionType { get; set; }
    }
}
