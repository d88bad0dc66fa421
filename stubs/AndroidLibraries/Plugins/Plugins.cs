// Stand-in for the Xamarin plugins CurrentActivity, DeviceInfo and Connectivity (Xam.Plugin.*).
using System;
using System.Linq;
using System.Net.NetworkInformation;
using Android.App;
using Android.OS;
using Plugin.Connectivity.Abstractions;
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }
        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }

    // Follows the activities through the application's lifecycle callbacks.
    class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
    {
        public Activity Activity { get; private set; }

        public void Init(Application application) => application.RegisterActivityLifecycleCallbacks(this);

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activity = activity;
        public void OnActivityResumed(Activity activity) => Activity = activity;
        public void OnActivityDestroyed(Activity activity)
        {
            if (Activity == activity) Activity = null;
        }
        public void OnActivityPaused(Activity activity) { }
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
        public void OnActivityStarted(Activity activity) { }
        public void OnActivityStopped(Activity activity) { }
    }
}

namespace Plugin.DeviceInfo.Abstractions
{
    public enum Idiom { Phone }

    public enum Platform { Android }
}

namespace Plugin.DeviceInfo
{
    public class DeviceInfoImplementation
    {
        public string Id => System.Environment.MachineName;
        public Idiom Idiom => Idiom.Phone;
        public string Model => Build.Model;
        public Platform Platform => Platform.Android;
        public string Version => Build.VERSION.Release;
        public Version VersionNumber => System.Version.TryParse(Version.Contains('.') ? Version : Version + ".0", out var v) ? v : new Version(0, 0);
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static bool IsSupported => true;

        public static IConnectivity Current { get; } = new ConnectivityImplementation();
    }

    // Connected while any network interface is up (the chat service may be on this machine).
    class ConnectivityImplementation : IConnectivity
    {
        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up);
    }
}
