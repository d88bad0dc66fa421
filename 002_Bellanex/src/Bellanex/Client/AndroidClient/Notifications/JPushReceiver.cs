/*
 * Handles JPush callbacks. Registration stores the JiGuang token and uploads it for a logged-in
 * user. Pass-through messages are decoded into MessageInfo, checked against the current user and
 * posted through NotificationHelpers. On EMUI or MIUI, both registration and pass-through messages
 * are ignored. Notification callbacks are left to the base receiver.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Bellanex.Common;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Callbacks;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using JiGuang.JPush;
using JiGuang.JPush.API;
using JiGuang.JPush.Service;
using Newtonsoft.Json;
using Sentry;
using Sentry.Protocol;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Handles events published from JPush.
    /// </summary>
    [BroadcastReceiver(Name = "com.bellanex.android.JiGuangReceiver", Enabled = true, Exported = false)]
    [IntentFilter(new[] { "cn.jpush.android.intent.RECEIVE_MESSAGE" }, Categories = new[] { "com.bellanex.android" })]
    public class JPushReceiver : JPushMessageReceiver
    {
        public override void OnConnected(Context context, bool isConnected)
        {
            SentrySdk.AddBreadcrumb("JPush reported connection established.");
        }

        public override void OnRegister(Context context, string token)
        {
            // Skipped on EMUI or MIUI, so the JiGuang token does not overwrite the provider and
            // token that those receivers save under the same keys.
            if (OSHelpers.IsRunningEMUI() || OSHelpers.IsRunningMIUI())
                return;
            Main.Settings.Edit()
                .PutInt("PushProvider", (int)PushProvider.JiGuang)
                .PutString("PushToken", token)
                .Commit();
            try
            {
                if (Main.Client?.HasLoggedIn() ?? false)
                {
                    Main.Client.SetDeviceToken(Interfaces.Platform.Android, token, "JPush");
                }
            }
            catch (Exception ex)
            {
                SentrySdk.WithScope(scope =>
                {
                    scope.Level = SentryLevel.Warning;
                    scope.SetExtra("Push", "JPush");
                    SentrySdk.CaptureException(ex);
                });
            }
        }

        public override void OnMessage(Context context, CustomMessage message)
        {
            if (OSHelpers.IsRunningEMUI() || OSHelpers.IsRunningMIUI()) return;
            SentrySdk.AddBreadcrumb("Received pass-thru push via JPush.");
            string title = message.Title;
            string content = message.Message;
            MessageInfo extras = null;
            try
            {
                // Extra is a JSON object of strings whose msg_info value is compressed; it is
                // decompressed and then parsed as MessageInfo. A missing key or bad data throws,
                // is reported, and leaves extras null.
                extras = JsonConvert.DeserializeObject<MessageInfo>(JsonConvert
                    .DeserializeObject<Dictionary<string, string>>(message.Extra)["msg_info"]
                    .Decompress());
            }
            catch (Exception ex)
            {
                SentrySdk.CaptureException(ex);
            }
            // Without extras, the title and body are still shown as a generic notification.
            if (extras is null)
            {
                SentrySdk.AddBreadcrumb("Posting notification anyway because extras were not received.");
                NotificationHelpers.PostNotification(context, title, content);
                return;
            }
            // A push is accepted when either the receiver or the target user is the signed-in uid.
            // Any other push is reported to Sentry and dropped without a notification.
            if (extras.ReceiverID != Main.Client.Uid
                && extras.TargetUserID != Main.Client.Uid)
            {
                SentrySdk.CaptureMessage("Received push for another user. This shouldn't happen." + Environment.NewLine +
                    $"Receiver ID: {extras.ReceiverID}" + Environment.NewLine +
                    $"Target User: {extras.TargetUserID}" + Environment.NewLine +
                    $"Current User: {Main.Client.Uid}", SentryLevel.Warning);
                return;
            }
            // Types 0 and 1 carry enough data for a notification that opens a chat or the
            // dashboard; any other type gets the generic notification.
            if (extras.Type == 0 || extras.Type == 1)
            {
                NotificationHelpers.PostNotification(context, title, content, extras);
                return;
            }
            NotificationHelpers.PostNotification(context, title, content);
        }

        // The notification callbacks below only defer to JPushMessageReceiver.
        public override void OnNotifyMessageArrived(Context context, NotificationMessage message)
        {
            base.OnNotifyMessageArrived(context, message);
        }

        public override void OnNotifyMessageDismiss(Context context, NotificationMessage message)
        {
            base.OnNotifyMessageDismiss(context, message);
        }

        public override void OnNotifyMessageOpened(Context context, NotificationMessage message)
        {
            base.OnNotifyMessageOpened(context, message);
        }
    }
}
