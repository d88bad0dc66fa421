using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Preferences;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Callbacks;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Client.AndroidClient.Utilities;
using Plugin.CurrentActivity;
using Sentry;

namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// The application: holds the process-wide client and settings, and prepares logging,
    /// notifications and push before the first activity starts.
    /// </summary>
    [Application]
    public class Main : Application
    {
        public static ViewModelClient Client { get; set; }

        public static ISharedPreferences Settings { get; set; }

        public static string InstanceId { get; set; }

        public bool IsInForeground { get; set; }

        public Main(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // Settings come first because they hold the Sentry DSN; without one Sentry stays off.
            Settings = PreferenceManager.GetDefaultSharedPreferences(this);
            SentrySdk.Init(Settings.GetString("SentryDsn", string.Empty));

            ConfigHelpers.InitClient(this);

            // The same defaults are written again after a logout (DashboardMe.LogoutNow).
            if (!Settings.Contains("EnablePush"))
            {
                Settings.Edit().PutBoolean("EnablePush", true).PutString("NotificationIcon", NotificationHelpers.IconDefault).Commit();
            }

            RegisterActivityLifecycleCallbacks(new ActivityLifecycleCallbacks());
            NotificationHelpers.CreateChannels(this);

            // One push service per ROM; the matching receiver stores the token it is given.
            // DashboardMe.LogoutNow stops them in the same order.
            if (OSHelpers.IsRunningEMUI())
            {
                HuaWei.HMS.Agent.HMSAgent.Init(this);
                HuaWei.HMS.Agent.HMSAgent.Push.GetToken(null);
            }
            else if (OSHelpers.IsRunningMIUI())
            {
                XiaoMi.Push.SDK.MiPushClient.RegisterPush(this, GetString(Resource.String.mipush_app_id), GetString(Resource.String.mipush_app_key));
            }
            else
            {
                JiGuang.JPush.API.JPushInterface.Init(this);
            }

            CrossCurrentActivity.Current.Init(this);
        }
    }
}
