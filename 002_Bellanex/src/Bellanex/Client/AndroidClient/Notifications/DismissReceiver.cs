/*
 * Removes the database row of a notification the user dismissed, looking it up by the notification
 * id carried in the broadcast.
 */
using Android.Content;
using SQLite;
using Bellanex.Client.AndroidClient.Notifications;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Watches for notifications being dismissed and purges the database.
    /// </summary>
    [BroadcastReceiver(Name = "com.bellanex.android.NotificationDismissedReceiver",
        Exported = false)]
    public class DismissReceiver : BroadcastReceiver
    {
        public const string ExtraNotificationId = "NotificationID";

        public override void OnReceive(Context context, Intent intent)
        {
            // A value of -1 means the extra is absent, in which case nothing is done.
            int id = intent.GetIntExtra(ExtraNotificationId, -1);
            if (id != -1)
            {
                try
                {
                    SQLiteConnection database = NotificationHelpers.GetNotificationDatabase(context);
                    // Rows are keyed by MessageId, so the row is found by notification id first
                    // and then deleted by its key. A missing row or a database error is swallowed.
                    MessageNotification notification = database
                        .Get<MessageNotification>(x => x.Id == id);
                    database.Delete<MessageNotification>(notification.MessageId);
                }
                catch
                {
                    // Do nothing
                }
            }
        }
    }
}
