// Stand-in for the JPush SDK (cn.jpush.android binding): registration ids and messages arrive as broadcast Intents.
using Android.Content;

namespace JiGuang.JPush.API
{
    public class JPushInterface : Java.Lang.Object
    {
        internal static bool Stopped { get; private set; }

        // The SDK registers in the background; its registration id reaches the receiver as a broadcast.
        public static void Init(Context context) { Stopped = false; }

        public static void StopPush(Context context) { Stopped = true; }
    }

    public class CustomMessage : Java.Lang.Object
    {
        internal CustomMessage(string title, string message, string extra)
        {
            Title = title;
            Message = message;
            Extra = extra;
        }

        public string Title { get; }
        public string Message { get; }
        public string Extra { get; }
    }

    public class NotificationMessage : Java.Lang.Object
    {
    }
}

namespace JiGuang.JPush.Service
{
    using JiGuang.JPush.API;

    // What JPush broadcasts to the app: a registration id, a change of connection, or a custom
    // (pass-through) message with its title and extra JSON.
    public abstract class JPushMessageReceiver : BroadcastReceiver
    {
        const string ExtraRegistrationId = "cn.jpush.android.REGISTRATION_ID";
        const string ExtraConnectionChange = "cn.jpush.android.CONNECTION_CHANGE";
        const string ExtraMessage = "cn.jpush.android.MESSAGE";
        const string ExtraTitle = "cn.jpush.android.TITLE";
        const string ExtraExtra = "cn.jpush.android.EXTRA";

        public override void OnReceive(Context context, Intent intent)
        {
            if (JPushInterface.Stopped) return;
            if (intent.GetStringExtra(ExtraRegistrationId) is string id) OnRegister(context, id);
            if (intent.HasExtra(ExtraConnectionChange)) OnConnected(context, intent.GetBooleanExtra(ExtraConnectionChange, false));
            if (intent.GetStringExtra(ExtraMessage) is string message)
                OnMessage(context, new CustomMessage(intent.GetStringExtra(ExtraTitle), message, intent.GetStringExtra(ExtraExtra)));
        }

        public virtual void OnRegister(Context context, string registrationId) { }
        public virtual void OnConnected(Context context, bool isConnected) { }
        public virtual void OnMessage(Context context, CustomMessage customMessage) { }
        public virtual void OnNotifyMessageArrived(Context context, NotificationMessage message) { }
        public virtual void OnNotifyMessageDismiss(Context context, NotificationMessage message) { }
        public virtual void OnNotifyMessageOpened(Context context, NotificationMessage message) { }
    }

    // JPush wakes the app up through this receiver; the extra "result" says how.
    public class WakedResultReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent) => OnWake(context, intent.GetIntExtra("result", 0));

        public virtual void OnWake(Context context, int result) => OnWake(result);

        public virtual void OnWake(int result) { }
    }

    public class JCommonService : Android.App.Service
    {
    }
}
