// Stand-in for Xamarin.Android.Support v4 (App, Content, Graphics.Drawable, View, Widget): fragments run their lifecycle into their containers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public partial class FragmentActivity : Activity
    {
        FragmentManager fragments;

        public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager(this);

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.ExecutePendingTransactions();
            SupportFragmentManager.MoveAll(FragmentManager.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.MoveAll(FragmentManager.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.MoveAll(FragmentManager.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.MoveAll(FragmentManager.Created);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.MoveAll(FragmentManager.None);
            base.OnDestroy();
        }

        internal int ActivityState => IsDestroyed ? FragmentManager.None : resumed ? FragmentManager.Resumed : started ? FragmentManager.Started : FragmentManager.Created;
    }

    public partial class Fragment : Java.Lang.Object
    {
        internal int state = FragmentManager.None;
        internal ViewGroup container;

        public Fragment() { }

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public FragmentManager FragmentManager { get; internal set; }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public bool IsAdded => Activity != null && state > FragmentManager.None;
        public Resources Resources => Activity.Resources;
        public LayoutInflater LayoutInflater => new LayoutInflater(Activity);

        public string GetString(int resId) => ResourceStore.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => ResourceStore.Format(GetString(resId), formatArgs);

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => AndroidHost.StartActivity(Activity, intent, requestCode, this);

        // Creates the fragment's view; a DialogFragment puts it in its dialog instead.
        internal virtual void CreateView()
        {
            View = OnCreateView(LayoutInflater, container, null);
            if (View != null)
            {
                container?.AddView(View);
                OnViewCreated(View, null);
            }
        }

        internal virtual void DestroyView()
        {
            OnDestroyView();
            if (View != null) (View.Parent as ViewGroup)?.RemoveView(View);
            View = null;
        }

        internal virtual void Start() => OnStart();
        internal virtual void Stop() => OnStop();
    }

    public partial class DialogFragment : Fragment
    {
        public DialogFragment() { }

        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Show(FragmentManager manager, string tag) => manager.BeginTransaction().Add(this, tag).Commit();

        public void Dismiss()
        {
            var dialog = Dialog;
            Dialog = null;
            dialog?.Dismiss();
            var manager = FragmentManager;
            if (IsAdded) manager.Enqueue(() => manager.Remove(this));
        }

        internal override void CreateView()
        {
            Dialog = OnCreateDialog(null);
            Dialog.SetCancelable(Cancelable);
            Dialog.DismissEvent += (s, e) => { if (Dialog != null) Dismiss(); };
            View = OnCreateView(LayoutInflater, null, null);
            if (View != null)
            {
                Dialog.SetContentView(View);
                OnViewCreated(View, null);
            }
        }

        internal override void Start()
        {
            base.Start();
            Dialog?.Show();
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal const int None = 0, Created = 1, Started = 2, Resumed = 3;
        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<Action> pending = new List<Action>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public IList<Fragment> Fragments => added.ToList();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentByTag(string tag) => added.LastOrDefault(f => f.Tag == tag);

        public bool ExecutePendingTransactions()
        {
            bool any = false;
            while (pending.Count > 0)
            {
                var action = pending[0];
                pending.RemoveAt(0);
                action();
                any = true;
            }
            return any;
        }

        internal void Enqueue(Action transaction)
        {
            pending.Add(transaction);
            AndroidHost.Post(() => ExecutePendingTransactions());
        }

        internal void Add(Fragment fragment, ViewGroup container, string tag)
        {
            if (activity.IsDestroyed) return;
            fragment.Activity = activity;
            fragment.FragmentManager = this;
            fragment.container = container;
            fragment.Tag = tag ?? fragment.Tag;
            added.Add(fragment);
            Move(fragment, activity.ActivityState);
        }

        internal void Remove(Fragment fragment)
        {
            if (!added.Remove(fragment)) return;
            Move(fragment, None);
        }

        internal ViewGroup Container(int id) => activity.FindViewById(id) as ViewGroup ?? throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + id.ToString("x") + " for fragment");

        internal void MoveAll(int target)
        {
            foreach (var f in added.ToList()) Move(f, target);
        }

        // Runs the callbacks that take a fragment from its state to the target state, as Android does.
        static void Move(Fragment f, int target)
        {
            if (f.state < target)
            {
                if (f.state == None)
                {
                    f.OnAttach(f.Activity);
                    f.OnCreate(null);
                    f.CreateView();
                    f.OnActivityCreated(null);
                    f.state = Created;
                }
                if (f.state == Created && target >= Started)
                {
                    f.Start();
                    f.state = Started;
                }
                if (f.state == Started && target >= Resumed)
                {
                    f.OnResume();
                    f.state = Resumed;
                }
            }
            else
            {
                if (f.state == Resumed && target < Resumed)
                {
                    f.OnPause();
                    f.state = Started;
                }
                if (f.state == Started && target < Started)
                {
                    f.Stop();
                    f.state = Created;
                }
                if (f.state == Created && target == None)
                {
                    f.DestroyView();
                    f.OnDestroy();
                    f.OnDetach();
                    f.state = None;
                    f.Activity = null;
                }
            }
        }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        public const int TransitFragmentOpen = 4097;
        public const int TransitFragmentClose = 8194;
        readonly FragmentManager manager;
        readonly List<Action> operations = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            operations.Add(() => manager.Add(fragment, null, tag));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            operations.Add(() =>
            {
                var container = manager.Container(containerViewId);
                foreach (var old in manager.Fragments.Where(f => f.container == container)) manager.Remove(old);
                manager.Add(fragment, container, null);
            });
            return this;
        }

        public FragmentTransaction SetTransition(int transit) => this;

        void Run()
        {
            foreach (var op in operations) op();
        }

        public int Commit()
        {
            manager.Enqueue(Run);
            return 0;
        }

        public void CommitNow() => Run();

        public void CommitNowAllowingStateLoss() => Run();
    }

    public abstract partial class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager manager;

        public FragmentPagerAdapter(FragmentManager fm) { manager = fm; }

        public abstract Fragment GetItem(int position);

        internal override void AddPage(Android.Support.V4.View.ViewPager pager, int position)
        {
            string tag = "android:switcher:" + pager.Id + ":" + position;
            if (manager.FindFragmentByTag(tag) == null) manager.Add(GetItem(position), pager, tag);
        }
    }

    public partial class ActivityCompat : Android.Support.V4.Content.ContextCompat
    {
        // Every permission is granted here; the answer comes back on the UI queue as it would from the system dialog.
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var results = permissions.Select(p => Permission.Granted).ToArray();
            AndroidHost.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }
    }

    public partial class NotificationCompat : Java.Lang.Object
    {
        public partial class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetTicker(string tickerText) => this;
            public Builder SetDefaults(int defaults) => this;
            public Builder SetChannelId(string channelId) => this;
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetColor(int argb) => this;
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public Builder SetDeleteIntent(PendingIntent intent) { n.DeleteIntent = intent; return this; }
            public Notification Build() => n;
        }
    }

    public sealed partial class ShareCompat : Java.Lang.Object
    {
        public partial class IntentBuilder : Java.Lang.Object
        {
            IntentBuilder() { }

            public Intent Intent { get; } = new Intent(Android.Content.Intent.ActionSend);

            public static IntentBuilder From(Activity launchingActivity) => new IntentBuilder();

            public IntentBuilder SetType(string mimeType)
            {
                Intent.SetType(mimeType);
                return this;
            }

            public IntentBuilder SetText(Java.Lang.ICharSequence text)
            {
                Intent.PutExtra(Android.Content.Intent.ExtraText, text?.ToString());
                return this;
            }
        }
    }

    public sealed partial class TaskStackBuilder : Java.Lang.Object
    {
        readonly Android.App.TaskStackBuilder stack;

        TaskStackBuilder(Context context) { stack = Android.App.TaskStackBuilder.Create(context); }

        public static TaskStackBuilder Create(Context context) => new TaskStackBuilder(context);

        public TaskStackBuilder AddNextIntentWithParentStack(Intent nextIntent)
        {
            stack.AddNextIntentWithParentStack(nextIntent);
            return this;
        }

        public Intent[] GetIntents() => stack.GetIntents();
    }
}

namespace Android.Support.V4.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;

        public static int GetColor(Context context, int id) => ResourceStore.GetColor(id);

        public static Java.IO.File[] GetExternalFilesDirs(Context context, string type)
        {
            var path = Path.Combine(AndroidHost.DataDirectory, "external", "Android", "data", AndroidHost.PackageName, "files", type ?? "");
            Directory.CreateDirectory(path);
            return new[] { new Java.IO.File(path) };
        }
    }
}

namespace Android.Support.V4.Content.Res
{
    public sealed partial class ResourcesCompat : Java.Lang.Object
    {
        public static int GetColor(Resources res, int id, Resources.Theme theme) => ResourceStore.GetColor(id);
    }
}

namespace Android.Support.V4.Graphics.Drawable
{
    public sealed partial class DrawableCompat : Java.Lang.Object
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;

        public static void SetTint(Android.Graphics.Drawables.Drawable drawable, int tint) { }
    }
}

namespace Android.Support.V4.View
{
    public abstract partial class ActionProvider : Java.Lang.Object
    {
        protected ActionProvider(Context context) { }
    }

    public sealed partial class MenuItemCompat : Java.Lang.Object
    {
        public static ActionProvider GetActionProvider(IMenuItem item) => ((Android.Support.V7.View.Menu.MenuItemImpl)item).ActionProvider;
    }

    public partial class ViewCompat : Java.Lang.Object
    {
        public static void SetNestedScrollingEnabled(Android.Views.View view, bool enabled) { }
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        internal abstract void AddPage(ViewPager pager, int position);
    }

    // Pages are the adapter's items, added as children; only the current one is visible.
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int OffscreenPageLimit { get; set; } = 1;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                AndroidHost.Post(Populate);
            }
        }

        public int CurrentItem
        {
            get => current;
            set
            {
                if (adapter == null || value < 0 || value >= adapter.Count || value == current) return;
                current = value;
                ShowCurrent();
                PageSelected?.Invoke(this, new PageSelectedEventArgs(value));
            }
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        void Populate()
        {
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++) adapter.AddPage(this, i);
            ShowCurrent();
        }

        void ShowCurrent()
        {
            for (int i = 0; i < ChildCount; i++) GetChildAt(i).Visibility = i == current ? ViewStates.Visible : ViewStates.Gone;
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }
}

namespace Android.Support.V4.Widget
{
    public partial class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        public void SetColorSchemeResources(params int[] colorResIds) { }

        // The user pulls the list down.
        public void PullToRefresh()
        {
            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }

        internal override string Describe() => Refreshing ? "(refreshing)" : null;
    }

    public partial class ContentLoadingProgressBar : Android.Widget.ProgressBar
    {
        public ContentLoadingProgressBar(Context context) : base(context) { }
        public ContentLoadingProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
