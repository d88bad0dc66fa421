// Stand-in for the Mi Push SDK (com.xiaomi.mipush binding): command results such as the registration arrive as broadcast Intents.
using System.Collections.Generic;
using Android.Content;

namespace XiaoMi.Push.SDK
{
    public class MiPushClient : Java.Lang.Object
    {
        internal static bool Disabled { get; private set; }

        // Registration runs in the background; its result reaches the receiver as a broadcast.
        public static void RegisterPush(Context context, string appId, string appKey) { Disabled = false; }

        public static void DisablePush(Context context) { Disabled = true; }
    }

    public class MiPushMessage : Java.Lang.Object
    {
    }

    public class MiPushCommandMessage : Java.Lang.Object
    {
        internal MiPushCommandMessage(string command, long resultCode, IList<string> commandArguments)
        {
            Command = command;
            ResultCode = resultCode;
            CommandArguments = commandArguments ?? new List<string>();
        }

        public string Command { get; }
        public long ResultCode { get; }
        public IList<string> CommandArguments { get; }
    }

    // A "com.xiaomi.mipush.RECEIVE_MESSAGE" broadcast carrying the extra "command" (with
    // "resultCode" and the string array "commandArguments") is the result of a command such as
    // "register", whose first argument is the token.
    public abstract class PushMessageReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (MiPushClient.Disabled || intent.Action != "com.xiaomi.mipush.RECEIVE_MESSAGE") return;
            if (intent.GetStringExtra("command") is string command)
                OnCommandResult(context, new MiPushCommandMessage(command, intent.GetLongExtra("resultCode", 0), intent.GetStringArrayExtra("commandArguments")));
        }

        public virtual void OnCommandResult(Context context, MiPushCommandMessage message) { }
        public virtual void OnReceivePassThroughMessage(Context context, MiPushMessage message) { }
        public virtual void OnNotificationMessageClicked(Context context, MiPushMessage message) { }
        public virtual void OnNotificationMessageArrived(Context context, MiPushMessage message) { }
        public virtual void OnReceiveMessage(Context context, MiPushMessage message) { }
        public virtual void OnRequirePermissions(Context context, string[] permissions) { }
    }
}
