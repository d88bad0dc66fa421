/*
 * Builds, posts and cancels the app's message notifications on top of a small SQLite table. A
 * message notification gets a time-based id. That id is used for the posted notification, its tap
 * and dismiss intents, and a row linking it to its message and session. The row lets
 * CancelNotification find the notification again by message or by session, and DismissReceiver
 * removes it when the user swipes it away. Generic notifications without message info are posted
 * under the fixed id 0 and are not recorded.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Preferences;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Models;
using System.Collections.Generic;
using Bellanex.Client.AndroidClient.Utilities;
using SQLite;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Notifications
{
    public static partial class NotificationHelpers
    {
        public const int NotificationCallback = 10240;
        /// <summary>
        /// Channel ids; CreateChannels registers the P2P, group and system channels under these
        /// ids.
        /// </summary>
        public const string ChannelP2P = "Messages.P2P";
        public const string ChannelGroup = "Messages.Group";
        public const string ChannelAnnouncements = "Announcements";
        public const string ChannelSystem = "System";
        /// <summary>
        /// Values stored in the NotificationIcon preference and matched when choosing the small
        /// icon.
        /// </summary>
        public const string IconNone = "-1";
        public const string IconDefault = "0";
        public const string IconColored = "1";
        public const string IconMaterial = "2";

        /// <summary>
        /// Gets our notification database.
        /// </summary>
        /// <param name="context">The Android context.</param>
        /// <returns>The notification database.</returns>
        public static SQLiteConnection GetNotificationDatabase(Context context)
        {
            // Each call opens a new connection to Notifications.db3 in the app's files directory.
            var database = new SQLiteConnection(Path.Combine(context.FilesDir.AbsolutePath,
                "Notifications.db3"));
            // CreateTable creates the table if it is missing, so a query on a fresh install does
            // not fail for lack of the table.
            database.CreateTable<MessageNotification>();
            return database;
        }

        /// <summary>
        /// Creates notification channels on Android 8.0 and above.
        /// </summary>
        /// <param name="context">The Android context.</param>
        public static void CreateChannels(Context context)
        {
            // Channels exist only from Android 8.0 (API 26); older versions return without doing
            // anything.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O) return;
            // System has high importance and Secret visibility, so none of it shows on a secure
            // lock screen. The chat channels are Private, showing a redacted version there.
            var channels = new List<NotificationChannel>()
            {
                // P2P messages (messages sent in private chat sessions)
                new NotificationChannel(ChannelP2P, context.GetString(Resource.String.notification_channel_p2p_title), NotificationImportance.Default)
                {
                    Description = context.GetString(Resource.String.notification_channel_p2p_summary),
                    LockscreenVisibility = NotificationVisibility.Private
                },
                // Group messages (messages sent in group sessions)
                new NotificationChannel(ChannelGroup, context.GetString(Resource.String.notification_channel_group_title), NotificationImportance.Default)
                {
                    Description = context.GetString(Resource.String.notification_channel_group_summary),
                    LockscreenVisibility = NotificationVisibility.Private
                },
                // System messages
                new NotificationChannel(ChannelSystem, context.GetString(Resource.String.notification_channel_system_title), NotificationImportance.High)
                {
                    Description = context.GetString(Resource.String.notification_channel_system_summary),
                    LockscreenVisibility = NotificationVisibility.Secret
                }
            };
            ((NotificationManager)context.GetSystemService(Context.NotificationService))
                .CreateNotificationChannels(channels);
        }

        ///<summary> Generates a unique ID for a notification. </summary>
        private static int GenerateNotificationId()
        {
            // Concatenates day of year, hour, minute and second without zero padding. For example,
            // day 45 at 09:05:07 gives "45"+"9"+"5"+"7", which is 45957. The largest value, day
            // 366 at 23:59:59, is 366235959, which still fits in an int. Two calls in the same
            // second return the same id.
            DateTime now = DateTime.Now;
            return int.Parse($"{now.DayOfYear}{now.Hour}{now.Minute}{now.Second}", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Posts a generic notification.
        /// </summary>
        /// <param name="context">The Android context.</param>
        /// <param name="title">The title.</param>
        /// <param name="body">The body.</param>
        public static void PostNotification(Context context, string title, string body)
        {
            // SetDefaults(-1) turns on all defaults: sound, vibration and lights.
            var builder = new NotificationCompat.Builder(context)
                .SetContentTitle(title)
                .SetContentText(body)
                .SetTicker(context.GetString(Resource.String.notification_ticker_text))
                .SetDefaults(-1);
            // Generic notifications always go to the System channel.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                builder.SetChannelId(ChannelSystem);
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(context);
            if (!(preferences is null))
            {
                // IconNone, the fallback when the preference is unset, picks the plain icon before
                // Lollipop and the filled one afterwards. IconMaterial also sets an accent color.
                switch (preferences.GetString("NotificationIcon", IconNone))
                {
                    case IconNone:
                        builder.SetSmallIcon(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop
                            ? Resource.Drawable.ic_stat_renvilin : Resource.Drawable.ic_stat_renvilin_filled);
                        break;
                    case IconDefault:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin);
                        break;
                    case IconColored:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin_filled);
                        break;
                    case IconMaterial:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin_material)
                            .SetColor(new Color(0, 150, 136));
                        break;
                }
            }
            var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            // The fixed id 0 means each generic notification replaces the previous generic one
            // rather than stacking.
            manager.Notify(0, builder.Build());
        }

        /// <summary>
        /// Posts a generic notification with parsed message info.
        /// </summary>
        /// <param name="context">The Android context.</param>
        /// <param name="title">The title.</param>
        /// <param name="body">The body.</param>
        /// <param name="info">The message info.</param>
        public static void PostNotification(Context context, string title, string body, MessageInfo info)
        {
            var builder = new NotificationCompat.Builder(context)
                .SetContentTitle(title)
                .SetContentText(body)
                .SetTicker(context.GetString(Resource.String.notification_ticker_text))
                .SetDefaults(-1);
            Intent intent;
            // These are the defaults for anything other than a chat message: the System channel,
            // session id -1 and the default session type. They are what gets recorded in the
            // database.
            string channelId = ChannelSystem;
            long sessionId = -1;
            UidType sessionType = default(UidType);
            // Type 0 is a chat message: ParseSessionInfo derives the session and channel, and a
            // tap opens that chat with ID and Type extras. Type 1 opens the Dashboard. Other types
            // get no tap action and are not auto-cancelled.
            switch (info.Type)
            {
                case 0:
                    ParseSessionInfo(info, out sessionId, out sessionType, out channelId);
                    intent = new Intent(context, typeof(Activities.Chat))
                        .PutExtra("ID", sessionId)
                        .PutExtra("Type", (int)sessionType);
                    break;
                case 1:
                    intent = new Intent(context, typeof(Dashboard));
                    break;
                default:
                    intent = null;
                    break;
            }
            // One id ties together the posted notification, the request codes of its pending
            // intents and its database row. This is how DismissReceiver and CancelNotification
            // find the notification again.
            int notificationId = GenerateNotificationId();
            Android.App.TaskStackBuilder stack = Android.App.TaskStackBuilder.Create(context);
            // The parent stack gives the opened activity its declared parent activities for back
            // navigation.
            if (intent != null)
                stack = stack.AddNextIntentWithParentStack(intent);
            // Using the notification id as the request code keeps the pending intents of different
            // notifications apart, and UpdateCurrent refreshes the extras when one is reused.
            if (intent != null)
                builder.SetContentIntent(stack.GetPendingIntent(notificationId,
                        PendingIntentFlags.UpdateCurrent))
                    .SetAutoCancel(true);
            // A null channel from ParseSessionInfo leaves the channel unset.
            if (channelId != null && Build.VERSION.SdkInt >= BuildVersionCodes.O)
                builder.SetChannelId(channelId);
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(context);
            if (!(preferences is null))
            {
                switch (preferences.GetString("NotificationIcon", IconNone))
                {
                    case IconNone:
                        builder.SetSmallIcon(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop
                            ? Resource.Drawable.ic_stat_renvilin : Resource.Drawable.ic_stat_renvilin_filled);
                        break;
                    case IconDefault:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin);
                        break;
                    case IconColored:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin_filled);
                        break;
                    case IconMaterial:
                        builder.SetSmallIcon(Resource.Drawable.ic_stat_renvilin_material)
                            .SetColor(new Color(0, 150, 136));
                        break;
                }
            }
            try
            {
                // InsertOrReplace is keyed by MessageId, which is InstanceReceiveTime, so a second
                // push for the same message replaces the row and points it at the newer
                // notification id. A database failure is ignored and the notification is posted
                // anyway, but it then cannot be cancelled by message or session.
                GetNotificationDatabase(context)
                    .InsertOrReplace(new MessageNotification()
                    {
                        Id = notificationId,
                        MessageId = info.InstanceReceiveTime,
                        SessionId = sessionId,
                        SessionType = sessionType
                    });
            }
            catch { }
            // When the user swipes the notification away, this broadcast hands its id to
            // DismissReceiver so the row is deleted.
            PendingIntent deleteIntent = PendingIntent.GetBroadcast(context, notificationId,
                new Intent(context, typeof(DismissReceiver)).PutExtra(DismissReceiver.ExtraNotificationId, notificationId),
                0);
            builder.SetDeleteIntent(deleteIntent);
            var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            manager.Notify(notificationId, builder.Build());
        }

        /// <summary>
        /// Cancels a notification.
        /// </summary>
        /// <param name="context">The Android context.</param>
        /// <param name="messageId">The message ID used for cancellation.</param>
        public static void CancelNotification(Context context, long messageId)
        {
            // Get by primary key throws when no row exists, so cancelling an unknown or already
            // dismissed message does nothing.
            try
            {
                SQLiteConnection database = GetNotificationDatabase(context);
                MessageNotification notification = database.Get<MessageNotification>(messageId);
                ((NotificationManager)context.GetSystemService(Context.NotificationService))
                    .Cancel(notification.Id);
                database.Delete<MessageNotification>(messageId);
            }
            catch { }
        }

        /// <summary>
        /// Cancels all notifications for a session.
        /// </summary>
        /// <param name="context">The Android context.</param>
        /// <param name="sessionId">The session ID used for cancellation.</param>
        /// <param name="sessionType">The session type used for cancellation.</param>
        public static void CancelNotification(Context context, long sessionId, UidType sessionType)
        {
            try
            {
                SQLiteConnection database = GetNotificationDatabase(context);
                // Every row for the session is cancelled and deleted one by one. An exception
                // stops the loop and leaves the remaining rows and notifications in place.
                List<MessageNotification> notifications = database.Table<MessageNotification>()
                    .Where(x => x.SessionId == sessionId && x.SessionType == sessionType)
                    .ToList();
                foreach (MessageNotification notification in notifications)
                {
                    ((NotificationManager)context.GetSystemService(Context.NotificationService))
                        .Cancel(notification.Id);
                    database.Delete<MessageNotification>(notification.MessageId);
                }
            }
            catch { }
        }
    }
}
