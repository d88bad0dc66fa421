/*
 * Receives Huawei push events. Messages and events go to the base PushReceiver unchanged. A new
 * token is saved as the HuaWei provider and, when a user is logged in, sent to the server.
 */
using Android.Content;
using HMS.Support.Push;
using Sentry;
using Sentry.Protocol;
using System;

namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// Receives normal and pass-thru EMUI push notifications.
    /// </summary>
    [BroadcastReceiver(Name = "com.bellanex.android.HuaWeiPushReceiver",
        Permission = "com.bellanex.android.permission.PROCESS_PUSH_MSG")]
    [Android.App.IntentFilter(new[] {
        "com.huawei.android.push.intent.REGISTRATION",
        "com.huawei.android.push.intent.RECEIVE",
        "com.huawei.intent.action.PUSH_DELAY_NOTIFY"
    })]
    public class EMUIPushReceiver : PushReceiver
    {
        public override void OnEvent(Context context, PushReceiver.Event @event, Android.OS.Bundle bundle)
        {
            base.OnEvent(context, @event, bundle);
        }

        public override bool OnPushMsg(Context context, byte[] message, Android.OS.Bundle extras)
        {
            return base.OnPushMsg(context, message, extras);
        }

        public override void OnToken(Context context, string token, Android.OS.Bundle extras)
        {
            // A null or empty token leaves the stored provider and token as they were.
            if (string.IsNullOrEmpty(token)) return;
            Main.Settings.Edit()
                .PutInt("PushProvider", (int)PushProvider.HuaWei)
                .PutString("PushToken", token)
                .Commit();
            try
            {
                // When no client exists or no one is logged in, the token is only stored locally.
                if (Main.Client?.HasLoggedIn() ?? false)
                {
                    Main.Client.SetDeviceToken(Interfaces.Platform.Android, token, "HMS");
                }
            }
            catch (Exception ex)
            {
                // A failed upload is reported as a warning tagged HMS, and the locally saved token
                // stays.
                SentrySdk.WithScope(scope =>
                {
                    scope.Level = SentryLevel.Warning;
                    scope.SetExtra("Push", "HMS");
                    SentrySdk.CaptureException(ex);
                });
            }
        }
    }
}
