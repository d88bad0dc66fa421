// Stand-in for Huawei HMS push (com.huawei.hms.support.api.push and the HMS agent): tokens and messages arrive as broadcast Intents.
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using HuaWei.HMS.Agent.Push.Handler;

namespace HMS.Support.Push
{
    // "com.huawei.android.push.intent.REGISTRATION" carries the token in the extra "device_token";
    // "com.huawei.android.push.intent.RECEIVE" carries a pass-through message as text in "msg_data".
    public abstract class PushReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            switch (intent.Action)
            {
                case "com.huawei.android.push.intent.REGISTRATION":
                    OnToken(context, intent.GetStringExtra("device_token"), null);
                    break;
                case "com.huawei.android.push.intent.RECEIVE":
                    OnPushMsg(context, Encoding.UTF8.GetBytes(intent.GetStringExtra("msg_data") ?? ""), null);
                    break;
            }
        }

        public virtual void OnToken(Context context, string token, Bundle extras) { }
        public virtual bool OnPushMsg(Context context, byte[] msg, Bundle bundle) => false;
        public virtual void OnEvent(Context context, Event @event, Bundle extras) { }

        public sealed class Event : Java.Lang.Enum
        {
            Event(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace HuaWei.HMS.Agent
{
    public sealed class HMSAgent : Java.Lang.Object
    {
        public static bool Init(Application app) => true;

        public sealed class Push : Java.Lang.Object
        {
            // The token reaches PushReceiver as a broadcast.
            public static void GetToken(IGetTokenHandler handler) { }

            // Notification messages are shown by the system, which does not exist here.
            public static void EnableReceiveNotifyMsg(bool enable, IEnableReceiveNotifyMsgHandler handler) { }
        }
    }
}

namespace HuaWei.HMS.Agent.Push.Handler
{
    public interface IGetTokenHandler : IJavaObject
    {
    }

    public interface IEnableReceiveNotifyMsgHandler : IJavaObject
    {
    }
}
