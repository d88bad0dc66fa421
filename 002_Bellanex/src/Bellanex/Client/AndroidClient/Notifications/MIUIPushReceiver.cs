/*
 * Receives Xiaomi push callbacks. The message, arrival, click and permission callbacks all pass to
 * PushMessageReceiver unchanged. Only a successful register command result is acted on: the token
 * is saved as the XiaoMi provider and sent to the server when a user is logged in.
 */
using Android.Content;
using Javax.Crypto;
using Sentry;
using Sentry.Protocol;
using System;
using XiaoMi.Push.SDK;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Receives normal and pass-thru MIUI push notifications.
    /// </summary>
    [BroadcastReceiver(Name = "com.bellanex.android.XiaoMiPushReceiver", Exported = true)]
    [Android.App.IntentFilter(new[] { "com.xiaomi.mipush.RECEIVE_MESSAGE", "com.xiaomi.mipush.MESSAGE_ARRIVED", "com.xiaomi.mipush.ERROR" })]
    public class MIUIPushReceiver : PushMessageReceiver
    {
        public override void OnNotificationMessageClicked(Context context, MiPushMessage message)
        {
            base.OnNotificationMessageClicked(context, message);
        }

        public override void OnReceivePassThroughMessage(Context context, MiPushMessage message)
        {
            base.OnReceivePassThroughMessage(context, message);
        }

        public override void OnNotificationMessageArrived(Context context, MiPushMessage message)
        {
            base.OnNotificationMessageArrived(context, message);
        }

        public override void OnReceiveMessage(Context context, MiPushMessage message)
        {
            base.OnReceiveMessage(context, message);
        }

        public override void OnRequirePermissions(Context context, string[] permissions)
        {
            base.OnRequirePermissions(context, permissions);
        }

        public override void OnCommandResult(Context context, MiPushCommandMessage command)
        {
            // Results of any command other than register are ignored.
            switch (command.Command)
            {
                case "register":
                    // A nonzero result code means registration failed, so nothing is stored.
                    if (command.ResultCode != 0) return;
                    // The token is the first command argument; an empty argument list yields an
                    // empty string and the method returns.
                    string token = command.CommandArguments.Count > 0 ? command.CommandArguments[0] : string.Empty;
                    if (string.IsNullOrEmpty(token)) return;
                    Main.Settings.Edit()
                        .PutInt("PushProvider", (int)PushProvider.XiaoMi)
                        .PutString("PushToken", token)
                        .Commit();
                    try
                    {
                        // Without a logged-in client, the token is only kept in settings.
                        if (Main.Client?.HasLoggedIn() ?? false)
                        {
                            Main.Client.SetDeviceToken(Interfaces.Platform.Android, token, "MI");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Upload failures are reported as warnings tagged MI.
                        SentrySdk.WithScope(scope =>
                        {
                            scope.Level = SentryLevel.Warning;
                            scope.SetExtra("Push", "MI");
                            SentrySdk.CaptureException(ex);
                        });
                    }
                    break;
            }
        }
    }
}
