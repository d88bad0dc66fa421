// Stand-in for Mono.Android's Android.App: activities (run by AndroidHost's stack), application, dialogs, notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
        FirstUser = 1,
    }

    public partial class Activity : Context
    {
        internal Activity caller;
        internal Android.Support.V4.App.Fragment callerFragment;
        internal int requestCode = -1;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;
        internal bool started, resumed;
        internal IMenu optionsMenu;
        Window window;

        public Activity() { Title = ResourceStore.Text(GetType().GetCustomAttribute<ActivityAttribute>()?.Label); }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Intent Intent { get; set; }
        public string Title { get; set; }
        public Application Application => AndroidHost.Application;
        public Window Window => window ??= new Window(this);
        public View CurrentFocus => Window.CurrentFocus;
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed { get; internal set; }
        public string LocalClassName => GetType().FullName;
        public MenuInflater MenuInflater { get; } = new MenuInflater();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnBackPressed() => Finish();

        internal void Create(Bundle state) => OnCreate(state);
        internal void Destroy() => OnDestroy();
        internal void ActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        internal virtual void PerformStart()
        {
            if (started) return;
            started = true;
            OnStart();
            AndroidHost.Notify(c => c.OnActivityStarted(this));
        }

        internal virtual void PerformResume()
        {
            if (resumed) return;
            resumed = true;
            OnResume();
            AndroidHost.Notify(c => c.OnActivityResumed(this));
        }

        internal virtual void PerformPause()
        {
            if (!resumed) return;
            resumed = false;
            OnPause();
            AndroidHost.Notify(c => c.OnActivityPaused(this));
        }

        internal virtual void PerformStop()
        {
            if (!started) return;
            started = false;
            OnStop();
            AndroidHost.Notify(c => c.OnActivityStopped(this));
        }

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(LayoutReader.Inflate(this, layoutResID));

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action) => AndroidHost.RunOnUiThread(action);

        public void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(this, intent, requestCode, null);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            this.resultCode = resultCode;
            resultData = data;
        }

        // As on Android, the activity goes away on the next turn of the UI queue.
        public virtual void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            AndroidHost.Post(() => AndroidHost.Finish(this));
        }

        public void InvalidateOptionsMenu() => optionsMenu = null;

        public void SetFinishOnTouchOutside(bool finish) { }
    }

    public partial class Application : Context
    {
        public Application() { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Context Context => AndroidHost.Application;

        public virtual void OnCreate() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => AndroidHost.lifecycleCallbacks.Add(callback);

        public partial interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }

    public abstract partial class Service : Context
    {
    }

    // A window shown over the activity; while showing it is listed in AndroidHost.Dialogs.
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        readonly Context context;
        IDialogInterfaceOnShowListener showListener;
        Window window;

        public Dialog(Context context) { this.context = context; }
        public Dialog(Context context, int themeResId) : this(context) { }

        public Context Context => context;
        public Window Window => window ??= new Window(context);
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        internal View ContentView => Window.DecorView;

        public event EventHandler DismissEvent;

        public void SetCancelable(bool flag) { Cancelable = flag; }
        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) { showListener = listener; }

        public void SetContentView(View view) => Window.SetContentView(view);
        public void SetContentView(int layoutResID) => Window.SetContentView(LayoutReader.Inflate(context, layoutResID));
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        bool created;

        public virtual void Show()
        {
            if (IsShowing) return;
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            IsShowing = true;
            AndroidHost.Dialogs.Add(this);
            showListener?.OnShow(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            AndroidHost.Dialogs.Remove(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            Dismiss();
        }

        internal virtual string Describe() => GetType().Name;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Name { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public Type ParentActivity { get; set; }
        public bool ExcludeFromRecents { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Process { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed partial class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }

        public string Name { get; }
        public string Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataHost { get; set; }
        public string DataScheme { get; set; }
        public string[] DataSchemes { get; set; }
        public string[] DataPathPrefixes { get; set; }
        public bool AutoVerify { get; set; }

        // Action must be listed; with data in the filter, the Intent's URI must fit scheme, host and path prefix.
        internal bool Matches(Intent intent)
        {
            if (!Actions.Contains(intent.Action)) return false;
            var schemes = (DataSchemes ?? new string[0]).Concat(DataScheme == null ? new string[0] : new[] { DataScheme }).ToList();
            if (schemes.Count == 0) return intent.Data == null;
            var uri = intent.Data;
            return uri != null && schemes.Contains(uri.Scheme)
                && (DataHost == null || string.Equals(DataHost, uri.Host, StringComparison.OrdinalIgnoreCase))
                && (DataPathPrefixes == null || DataPathPrefixes.Any(p => (uri.Path ?? "").StartsWith(p)));
        }
    }

    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
    }

    public partial class Notification : Java.Lang.Object
    {
        internal Notification() { }

        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public PendingIntent DeleteIntent { get; internal set; }
    }

    public sealed partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }

        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
    }

    // Posted notifications are listed in AndroidHost.Notifications by id.
    public partial class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager() { }

        public void CreateNotificationChannels(IList<NotificationChannel> channels) { }

        public void Notify(int id, Notification notification)
        {
            lock (AndroidHost.Notifications) AndroidHost.Notifications[id] = notification;
        }

        public void Cancel(int id)
        {
            lock (AndroidHost.Notifications) AndroidHost.Notifications.Remove(id);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x8000000,
    }

    // An Intent to be sent later: activities are started (as a fresh task), a broadcast is delivered.
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        readonly Intent[] intents;
        readonly bool broadcast;

        internal PendingIntent(Intent[] intents, bool broadcast)
        {
            this.intents = intents;
            this.broadcast = broadcast;
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(new[] { intent }, true);

        public void Send()
        {
            if (broadcast)
            {
                AndroidHost.SendBroadcast(intents[0]);
                return;
            }
            intents[0].AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            foreach (var intent in intents) AndroidHost.StartActivity(AndroidHost.Application, intent, -1, null);
        }
    }

    public partial class TaskStackBuilder : Java.Lang.Object
    {
        readonly List<Intent> intents = new List<Intent>();

        TaskStackBuilder() { }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder();

        // Puts the chain of declared parents (ParentActivity, or the PARENT_ACTIVITY meta-data) before the Intent.
        public TaskStackBuilder AddNextIntentWithParentStack(Intent nextIntent)
        {
            int at = intents.Count;
            for (var type = ParentOf(nextIntent.ComponentType); type != null; type = ParentOf(type))
                intents.Insert(at, new Intent(null, type));
            intents.Add(nextIntent);
            return this;
        }

        internal static Type ParentOf(Type activity)
        {
            if (activity == null) return null;
            var parent = activity.GetCustomAttribute<ActivityAttribute>()?.ParentActivity;
            if (parent != null) return parent;
            var name = activity.GetCustomAttributes<MetaDataAttribute>().FirstOrDefault(m => m.Name == "android.support.PARENT_ACTIVITY")?.Value;
            return name == null ? null : AndroidHost.AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.Name == name);
        }

        public Intent[] GetIntents() => intents.ToArray();

        public PendingIntent GetPendingIntent(int requestCode, PendingIntentFlags flags) => intents.Count == 0 ? null : new PendingIntent(intents.ToArray(), false);
    }
}
