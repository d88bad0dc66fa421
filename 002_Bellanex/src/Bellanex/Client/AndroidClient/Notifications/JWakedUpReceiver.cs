/*
 * Registers a receiver for JPush wake-up broadcasts in the app's category. Both OnWake overloads
 * only forward to WakedResultReceiver, so all handling stays in that base class.
 */
using Android.Content;
using JiGuang.JPush.Service;

namespace Bellanex.Client.AndroidClient.Notifications
{
    [BroadcastReceiver(Name = "com.bellanex.android.JiGuangWakeUpReceiver")]
    [Android.App.IntentFilter(new[] { "cn.jpush.android.intent.WakedReceiver" }, Categories = new[] { "com.bellanex.android" })]
    public class JWakedUpReceiver : WakedResultReceiver
    {
        public override void OnWake(Context context, int result)
        {
            base.OnWake(context, result);
        }

        public override void OnWake(int result)
        {
            base.OnWake(result);
        }
    }
}
