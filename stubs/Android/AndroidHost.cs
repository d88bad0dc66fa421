// Stand-in for the Android system itself: activity stack, UI thread queue, what is shown, broadcasts; a host program drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

namespace Android.Runtime
{
    public static partial class AndroidHost
    {
        static readonly object gate = new object();
        static readonly List<(long due, long seq, Action action)> queue = new List<(long, long, Action)>();
        static long sequence;
        static int uiThreadId = -1;
        static Assembly appAssembly;
        static string dataDirectory;
        internal static readonly List<Activity> stack = new List<Activity>();
        internal static readonly List<Application.IActivityLifecycleCallbacks> lifecycleCallbacks = new List<Application.IActivityLifecycleCallbacks>();

        // The app's folder: Resources/ (layout, values, menu, xml) and Assets/ are read from it.
        public static string AppDirectory { get; set; } = AppContext.BaseDirectory;

        // Where preferences and files are kept; by default "data" under the app's folder.
        public static string DataDirectory
        {
            get => dataDirectory ?? Path.Combine(AppDirectory, "data");
            set => dataDirectory = value;
        }

        // The app's assembly, searched for its Resource class, activities and receivers.
        public static Assembly AppAssembly
        {
            get => appAssembly ?? Assembly.GetEntryAssembly();
            set
            {
                appAssembly = value;
                ResourceStore.Reset();
            }
        }

        public static string PackageName { get; set; } = "com.example.app";
        // The manifest's versionName; without one the app assembly's version stands.
        public static string VersionName { get; set; }

        internal static IEnumerable<Type> AppTypes => LayoutReader.Types(AppAssembly);

        // What shows over the current activity: the dialogs, popups and snackbar of an activity hide with it.
        static bool OnTop(Context context) => !(context is Activity a) || a == CurrentActivity;
        public static IEnumerable<Dialog> ShownDialogs => Dialogs.Where(d => OnTop(d.Context));
        public static IEnumerable<Android.Support.V7.Widget.PopupMenu> ShownPopups => Popups.Where(p => OnTop(p.Context));
        public static IEnumerable<Snackbar> ShownSnackbars => Snackbars.Where(s => OnTop(s.Context));

        public static Application Application { get; set; }
        public static IReadOnlyList<Activity> Activities => stack;
        public static Activity CurrentActivity => stack.Count == 0 ? null : stack[stack.Count - 1];
        public static List<string> Toasts { get; } = new List<string>();
        public static List<Snackbar> Snackbars { get; } = new List<Snackbar>();
        public static List<Dialog> Dialogs { get; } = new List<Dialog>();
        public static List<Android.Support.V7.Widget.PopupMenu> Popups { get; } = new List<Android.Support.V7.Widget.PopupMenu>();
        public static Dictionary<int, Notification> Notifications { get; } = new Dictionary<int, Notification>();
        public static string Clipboard { get; set; }
        // The intent of a share action just picked; no app here takes it (the host clears it once shown).
        public static Intent Shared { get; set; }

        // Devices: the file the microphone, the camera (a JPEG) and the video camera give; null means no such hardware.
        public static string MicrophoneRecording { get; set; }
        public static string CameraPicture { get; set; }
        public static string CameraVideo { get; set; }
        // The text of the QR code the barcode scanner is held to; null means it finds none.
        public static string ScannerCode { get; set; }
        // The file the user picks in the file picker (an outside app); null means none is picked.
        public static string PickedFile { get; set; }

        public static void Init(string appDirectory, Assembly appAssembly, string dataDirectory = null)
        {
            AppDirectory = appDirectory;
            AppAssembly = appAssembly;
            AndroidHost.dataDirectory = dataDirectory;
        }

        // Creates the app's Application class (or a plain one) and runs its OnCreate on the UI thread.
        public static Application StartApplication()
        {
            uiThreadId = Environment.CurrentManagedThreadId;
            var applicationType = AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null) ?? typeof(Application);
            var ctor = applicationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            Application = (Application)(ctor != null ? ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(applicationType, true));
            Application.OnCreate();
            return Application;
        }

        public static Type LauncherActivity => AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        // Starts an activity as the launcher does (it runs when the queue is pumped).
        public static void Launch()
        {
            var intent = new Intent(Application, LauncherActivity).SetAction(Intent.ActionMain).AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, -1, null);
        }

        #region UI thread
        static bool IsUiThread => Environment.CurrentManagedThreadId == uiThreadId;

        public static void Post(Action action, long delayMillis = 0)
        {
            lock (gate)
            {
                queue.Add((Environment.TickCount64 + Math.Max(0, delayMillis), sequence++, action));
                Monitor.PulseAll(gate);
            }
        }

        public static void RunOnUiThread(Action action)
        {
            if (IsUiThread) action();
            else Post(action);
        }

        // Makes the calling thread the UI thread and runs the work that is due. With a wait, it goes on
        // running work until none has come for that many milliseconds. Returns how many items ran.
        public static int Pump(int quietMilliseconds = 0)
        {
            uiThreadId = Environment.CurrentManagedThreadId;
            int ran = 0;
            long until = Environment.TickCount64 + quietMilliseconds;
            while (!quit)
            {
                Action next = null;
                lock (gate)
                {
                    long now = Environment.TickCount64;
                    int index = -1;
                    for (int i = 0; i < queue.Count; i++)
                        if (queue[i].due <= now && (index < 0 || queue[i].due < queue[index].due || (queue[i].due == queue[index].due && queue[i].seq < queue[index].seq)))
                            index = i;
                    if (index >= 0)
                    {
                        next = queue[index].action;
                        queue.RemoveAt(index);
                    }
                    else
                    {
                        if (now >= until) break;
                        long wake = until;
                        foreach (var item in queue) wake = Math.Min(wake, item.due);
                        Monitor.Wait(gate, (int)Math.Max(1, wake - now));
                        continue;
                    }
                }
                next();
                ran++;
                until = Environment.TickCount64 + quietMilliseconds;
            }
            return ran;
        }

        static volatile bool quit;

        // Runs the UI thread's queue on the calling thread until Quit is called (from any thread, or from
        // work on the queue). A host can read its input on another thread and Post each command.
        public static void Loop()
        {
            quit = false;
            Pump(int.MaxValue);
            quit = false;
        }

        public static void Quit()
        {
            lock (gate)
            {
                quit = true;
                Monitor.PulseAll(gate);
            }
        }
        #endregion

        #region Activities
        internal static void StartActivity(Context from, Intent intent, int requestCode, Android.Support.V4.App.Fragment fragment)
        {
            var type = intent.ComponentType ?? ResolveActivity(intent);
            if (type == null) throw new ActivityNotFoundException("No Activity found to handle " + intent);
            var caller = from as Activity;
            Post(() => Create(type, intent, caller, requestCode, fragment));
        }

        internal static Type ResolveActivity(Intent intent)
        {
            if (intent.ComponentType != null) return intent.ComponentType;
            foreach (var type in AppTypes.Where(t => typeof(Activity).IsAssignableFrom(t)))
                foreach (var filter in type.GetCustomAttributes<IntentFilterAttribute>())
                    if (filter.Matches(intent)) return type;
            return null;
        }

        static void Create(Type type, Intent intent, Activity caller, int requestCode, Android.Support.V4.App.Fragment fragment)
        {
            // CLEAR_TASK counts only together with NEW_TASK, as on Android.
            if ((intent.Flags & (ActivityFlags.NewTask | ActivityFlags.ClearTask)) == (ActivityFlags.NewTask | ActivityFlags.ClearTask))
                foreach (var old in stack.ToList()) Destroy(old);
            var launchMode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            var existing = stack.LastOrDefault(a => a.GetType() == type);
            if (existing != null && launchMode == Android.Content.PM.LaunchMode.SingleInstance)
                foreach (var above in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToList()) Destroy(above);
            var top = CurrentActivity;
            if (top != null && top.GetType() == type && launchMode != Android.Content.PM.LaunchMode.Multiple)
            {
                if (!top.started) top.PerformStart();
                top.PerformResume();
                return;
            }
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            activity.caller = caller;
            activity.callerFragment = fragment;
            activity.requestCode = requestCode;
            if (top != null) top.PerformPause();
            stack.Add(activity);
            activity.Create(null);
            Notify(c => c.OnActivityCreated(activity, null));
            if (activity.IsFinishing) return;
            activity.PerformStart();
            activity.PerformResume();
            if (top != null && stack.Contains(top)) top.PerformStop();
        }

        internal static void Finish(Activity activity)
        {
            if (!stack.Contains(activity)) return;
            bool wasTop = activity == CurrentActivity;
            if (activity.resumed) activity.PerformPause();
            stack.Remove(activity);
            if (activity.requestCode >= 0)
            {
                if (activity.callerFragment != null)
                {
                    if (activity.callerFragment.IsAdded) activity.callerFragment.OnActivityResult(activity.requestCode, (int)activity.resultCode, activity.resultData);
                }
                else if (activity.caller != null && stack.Contains(activity.caller)) activity.caller.ActivityResult(activity.requestCode, activity.resultCode, activity.resultData);
            }
            var top = CurrentActivity;
            if (wasTop && top != null)
            {
                if (!top.started) top.PerformStart();
                top.PerformResume();
            }
            Destroy(activity);
        }

        static void Destroy(Activity activity)
        {
            stack.Remove(activity);
            if (activity.resumed) activity.PerformPause();
            if (activity.started) activity.PerformStop();
            if (activity.IsDestroyed) return;
            activity.IsFinishing = true;
            activity.IsDestroyed = true;
            Dialogs.RemoveAll(d => d.Context == activity);
            activity.Destroy();
            Notify(c => c.OnActivityDestroyed(activity));
        }

        internal static void Notify(Action<Application.IActivityLifecycleCallbacks> call)
        {
            foreach (var callbacks in lifecycleCallbacks.ToList()) call(callbacks);
        }

        // Back key: closes the top popup, or the top dialog if it can be cancelled, else goes to the activity.
        public static void Back()
        {
            var dialog = ShownDialogs.LastOrDefault();
            var popup = ShownPopups.LastOrDefault();
            if (popup != null) popup.Dismiss();
            else if (dialog != null)
            {
                if (dialog.Cancelable) dialog.Cancel();
            }
            else CurrentActivity?.OnBackPressed();
        }
        #endregion

        #region Menus and input
        // The current activity's options menu, built once, until invalidated.
        public static IMenu OptionsMenu()
        {
            var activity = CurrentActivity;
            if (activity == null) return null;
            var menu = activity.optionsMenu;
            if (menu == null)
            {
                activity.optionsMenu = menu = new Android.Support.V7.View.Menu.MenuBuilder(activity);
                activity.OnCreateOptionsMenu(menu);
            }
            return menu;
        }

        // Picks an item of the options menu; Android.Resource.Id.Home is the action bar's Up button.
        public static bool SelectMenuItem(int itemId)
        {
            var menu = (Android.Support.V7.View.Menu.MenuBuilder)OptionsMenu();
            var item = menu?.FindItem(itemId) ?? (itemId == Android.Resource.Id.Home && menu != null ? new Android.Support.V7.View.Menu.MenuItemImpl(menu, itemId, "Up") : null);
            if (item == null) return false;
            var activity = CurrentActivity;
            bool handled = activity.OnOptionsItemSelected(item);
            // Up that the activity leaves alone goes back to its declared parent, as on Android.
            if (!handled && itemId == Android.Resource.Id.Home && activity.GetType().GetCustomAttribute<ActivityAttribute>()?.ParentActivity != null)
            {
                activity.Finish();
                handled = true;
            }
            return handled;
        }

        public static bool Tap(View view)
        {
            if (view == null || !view.Enabled || !view.IsShown) return false;
            return view.PerformClick();
        }

        public static bool LongPress(View view)
        {
            if (view == null || !view.Enabled || !view.IsShown) return false;
            return view.PerformLongClick();
        }

        // Taps the index-th link (clickable span) of a text view.
        public static bool TapLink(TextView view, int index = 0)
        {
            var links = view.Links;
            if (index < 0 || index >= links.Length) return false;
            links[index].OnClick(view);
            return true;
        }

        public static void TypeText(TextView view, string text)
        {
            view.RequestFocus();
            // Keys that change the text take the error away, as on Android.
            view.Error = null;
            view.Text = text;
            if (view is EditText edit) edit.SetSelection(edit.Text.Length);
        }
        #endregion

        #region Notifications
        // The user taps a notification: its content Intent is sent; with auto-cancel it goes away.
        public static bool OpenNotification(int id)
        {
            Notification n;
            lock (Notifications)
                if (!Notifications.TryGetValue(id, out n)) return false;
            if (n.AutoCancel) lock (Notifications) Notifications.Remove(id);
            n.ContentIntent?.Send();
            return true;
        }

        // The user swipes a notification away: its delete Intent is sent.
        public static bool DismissNotification(int id)
        {
            Notification n;
            lock (Notifications)
                if (!Notifications.Remove(id, out n)) return false;
            n.DeleteIntent?.Send();
            return true;
        }

        // The user taps a shortcut pinned to the home screen: its Intents start, as the launcher does.
        public static bool OpenShortcut(string id)
        {
            var shortcut = PinnedShortcuts.LastOrDefault(s => s.Id == id);
            if (shortcut == null) return false;
            new PendingIntent(shortcut.Intents, false).Send();
            return true;
        }

        static List<Android.Content.PM.ShortcutInfo> PinnedShortcuts => ((Android.Content.PM.ShortcutManager)Application.GetSystemService(Context.ShortcutService)).PinnedShortcuts;
        #endregion

        #region Broadcasts
        // Delivers an Intent as the system does: to the app's receivers whose [IntentFilter] takes it (or the one it names).
        public static int SendBroadcast(Intent intent)
        {
            int count = 0;
            var context = (Context)Application ?? CurrentActivity;
            foreach (var type in AppTypes.Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
                if (intent.ComponentType == type || (intent.ComponentType == null && type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Matches(intent))))
                {
                    ((BroadcastReceiver)Activator.CreateInstance(type, true)).OnReceive(context, intent);
                    count++;
                }
            return count;
        }
        #endregion

        #region Screen
        // The current screen as text: activity and menu, each view with an id (or text), list items, dialogs, popups,
        // snackbar, toasts (the host clears Toasts once shown), notifications, pinned shortcuts, the clipboard and a share.
        public static string Describe()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            if (activity != null)
            {
                sb.AppendLine("[" + activity.GetType().Name + "] " + activity.Title);
                var items = ((Android.Support.V7.View.Menu.MenuBuilder)OptionsMenu()).Items.Where(i => i.IsVisible).Select(i => ResourceStore.Name("Id", i.ItemId) + "=" + i.Title);
                if (activity is Android.Support.V7.App.AppCompatActivity compat && compat.SupportActionBar.DisplayHomeAsUp) items = new[] { "Home=Up" }.Concat(items);
                if (items.Any()) sb.AppendLine("[menu] " + string.Join(" | ", items));
                foreach (var view in ((ViewGroup)activity.Window.DecorView).Children) DescribeView(sb, view, 1);
            }
            foreach (var dialog in ShownDialogs)
            {
                sb.AppendLine("[dialog] " + dialog.Describe());
                foreach (var view in ((ViewGroup)dialog.ContentView).Children) DescribeView(sb, view, 1);
            }
            foreach (var popup in ShownPopups)
                sb.AppendLine("[popup] " + string.Join(" | ", ((Android.Support.V7.View.Menu.MenuBuilder)popup.Menu).Items.Where(i => i.IsVisible).Select(i => ResourceStore.Name("Id", i.ItemId) + "=" + i.Title)));
            foreach (var snackbar in ShownSnackbars)
                sb.AppendLine("[snackbar] " + snackbar.Text + (snackbar.ActionText != null ? " [" + snackbar.ActionText + "]" : ""));
            foreach (var toast in Toasts)
                sb.AppendLine("[toast] " + toast);
            lock (Notifications)
                foreach (var (id, n) in Notifications)
                    sb.AppendLine("[notification " + id + "] " + n.Title + ": " + n.Text);
            if (Application != null)
                foreach (var shortcut in PinnedShortcuts)
                    sb.AppendLine("[shortcut " + shortcut.Id + "] " + shortcut.ShortLabel);
            if (Clipboard != null)
                sb.AppendLine("[clipboard] " + Clipboard);
            if (Shared != null)
                sb.AppendLine("[share] " + Shared.Type + " " + Shared.GetStringExtra(Intent.ExtraText));
            return sb.ToString();
        }

        static void DescribeView(StringBuilder sb, View view, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible) return;
            string state = view.Describe();
            if (view.Id > 0 || !string.IsNullOrEmpty(state))
            {
                sb.Append(' ', depth * 2).Append(view.GetType().Name);
                if (view.Id > 0) sb.Append(" #").Append(ResourceStore.Name("Id", view.Id) ?? view.Id.ToString());
                if (!string.IsNullOrEmpty(state)) sb.Append(' ').Append(state);
                if (!view.Enabled) sb.Append(" (disabled)");
                sb.AppendLine();
                depth++;
            }
            if (view is Android.Support.V7.Widget.RecyclerView list)
                for (int i = 0; i < list.ChildCount; i++)
                {
                    sb.Append(' ', depth * 2).Append("item ").Append(i).AppendLine(":");
                    DescribeView(sb, list.GetChildAt(i), depth + 1);
                }
            else if (view is ViewGroup group)
                foreach (var child in group.Children) DescribeView(sb, child, depth);
        }

        public static int IdOf(string name) => ResourceStore.Id("Id", name);

        public static string IdName(int id) => ResourceStore.Name("Id", id) ?? id.ToString();

        // Finds a shown view of the current screen (top dialog first, then the activity) by its id name, else by its text.
        public static View FindView(string idOrText)
        {
            int id = ResourceStore.Id("Id", idOrText);
            var roots = ShownDialogs.Reverse().Select(d => d.ContentView).Concat(new[] { CurrentActivity?.Window.DecorView }).Where(r => r != null);
            foreach (var root in roots)
                if (Find(root, v => (id != 0 && v.Id == id) || (v is TextView t && t.Text == idOrText)) is View found) return found;
            return null;
        }

        static View Find(View view, Func<View, bool> match)
        {
            if (view.Visibility != ViewStates.Visible) return null;
            if (match(view)) return view;
            if (view is ViewGroup group)
                foreach (var child in group.Children)
                    if (Find(child, match) is View found) return found;
            return null;
        }

        #endregion
    }
}
