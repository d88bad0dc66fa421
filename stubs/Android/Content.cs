// Stand-in for Mono.Android's Android.Content (+ .PM, .Res): contexts, intents, preferences, resources and assets of the app's folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string ShortcutService = "shortcut";
        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Context ApplicationContext => (Context)AndroidHost.Application ?? this;
        public virtual string PackageName => AndroidHost.PackageName;
        public virtual AssetManager Assets { get; } = new AssetManager();
        public virtual Resources Resources => new Resources(this);
        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
        public virtual PackageManager PackageManager { get; } = new PackageManager();
        public virtual Java.IO.File FilesDir => Folder("files");
        public virtual Java.IO.File CacheDir => Folder("cache");

        internal static Java.IO.File Folder(string name)
        {
            var path = Path.Combine(AndroidHost.DataDirectory, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public string GetString(int resId) => ResourceStore.GetString(resId);

        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => ResourceStore.Format(GetString(resId), formatArgs);

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        ClipboardService => new ClipboardManager(),
                        InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        NotificationService => new NotificationManager(),
                        PowerService => new PowerManager(),
                        ShortcutService => new ShortcutManager(),
                        _ => null,
                    };
                    services[name] = service;
                }
                return service;
            }
        }

        public virtual void StartActivity(Intent intent) => AndroidHost.StartActivity(this, intent, -1, null);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTask = 0x8000,
    }

    public partial class ActivityNotFoundException : RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public partial class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionSend = "android.intent.action.SEND";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string ExtraText = "android.intent.extra.TEXT";
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }
        public Type ComponentType { get; set; }

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string packageName) => this;
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory(string category) => this;

        Intent Put(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value) => Put(name, value);

        public bool HasExtra(string name) => extras.ContainsKey(name);
        public void RemoveExtra(string name) => extras.Remove(name);
        public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;
        public string[] GetStringArrayExtra(string name) => extras.TryGetValue(name, out var v) ? v as string[] : null;
        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => extras.TryGetValue(name, out var v) && v is long l ? l : defaultValue;
        public IList GetParcelableArrayListExtra(string name) => extras.TryGetValue(name, out var v) ? v as IList : null;
        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        // Null when no activity of the app takes the Intent; there are no other apps here.
        public ComponentName ResolveActivity(PackageManager pm) => AndroidHost.ResolveActivity(this) is Type ? new ComponentName() : null;

        public override string ToString() => "Intent { " + string.Join(" ", new[] { Action == null ? null : "act=" + Action, Data == null ? null : "dat=" + Data, Type == null ? null : "typ=" + Type, ComponentType == null ? null : "cmp=" + ComponentType.FullName }.Where(s => s != null)) + " }";

        public int DescribeContents() => 0;
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }
    }

    public sealed partial class ComponentName : Java.Lang.Object
    {
        internal ComponentName() { }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Permission { get; set; }
    }

    public partial interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public partial interface IDialogInterfaceOnShowListener : IJavaObject
    {
        void OnShow(IDialogInterface dialog);
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { }
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }

    public partial interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        string GetString(string key, string defValue);
    }

    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    // Preferences kept in <data>/shared_prefs/<name>.xml, in Android's own file form.
    internal sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        SharedPreferences(string path)
        {
            this.path = path;
            if (!File.Exists(path)) return;
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                string key = (string)e.Attribute("name"), value = (string)e.Attribute("value");
                values[key] = e.Name.LocalName switch
                {
                    "int" => int.Parse(value),
                    "boolean" => value == "true",
                    _ => e.Value,
                };
            }
        }

        public static SharedPreferences Open(string name)
        {
            lock (open)
            {
                var path = Path.Combine(AndroidHost.DataDirectory, "shared_prefs", name + ".xml");
                if (!open.TryGetValue(path, out var prefs)) open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public int GetInt(string key, int defValue) { lock (values) return values.TryGetValue(key, out var v) ? (int)v : defValue; }
        public bool GetBoolean(string key, bool defValue) { lock (values) return values.TryGetValue(key, out var v) ? (bool)v : defValue; }
        public string GetString(string key, string defValue) { lock (values) return values.TryGetValue(key, out var v) ? (string)v : defValue; }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save(Dictionary<string, object> changes)
        {
            lock (values)
            {
                foreach (var (key, value) in changes) values[key] = value;
                var root = new XElement("map", values.Select(kv => kv.Value switch
                {
                    string s => new XElement("string", new XAttribute("name", kv.Key), s),
                    bool b => new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", b ? "true" : "false")),
                    _ => new XElement("int", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value)),
                }));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                root.Save(path);
            }
        }

        sealed partial class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences owner) { this.owner = owner; }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }

            public bool Commit()
            {
                owner.Save(changes);
                return true;
            }
        }
    }

    public partial class ClipData : Java.Lang.Object
    {
        ClipData(string text) { Text = text; }

        public string Text { get; }

        public static ClipData NewPlainText(string label, string text) => new ClipData(text);
    }

    public partial class ClipboardManager : Java.Lang.Object
    {
        ClipData clip;

        internal ClipboardManager() { }

        public ClipData PrimaryClip
        {
            get => clip;
            set
            {
                clip = value;
                AndroidHost.Clipboard = value?.Text;
            }
        }
    }

    public partial class ContentResolver : Java.Lang.Object
    {
        internal ContentResolver() { }

        // Only file: and plain paths can be opened; no content providers exist here.
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            if (uri.Scheme == "file" || uri.Scheme == null) return File.OpenRead(uri.Path);
            throw new Java.IO.FileNotFoundException("No content provider: " + uri);
        }

        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleInstance = 3,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        MatchDefaultOnly = 0x10000,
    }

    public enum Permission
    {
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public partial class ResolveInfo : Java.Lang.Object
    {
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        internal PackageManager() { }

        // The app's version is the manifest's, else its assembly's.
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var v = AndroidHost.AppAssembly.GetName().Version;
            return new PackageInfo { VersionName = AndroidHost.VersionName ?? (v == null ? "1.0" : v.Major + "." + v.Minor + "." + System.Math.Max(0, v.Build)) };
        }

        // No other app is installed here, so no package has a launch intent.
        public Intent GetLaunchIntentForPackage(string packageName) => null;

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) =>
            AndroidHost.ResolveActivity(intent) == null ? new List<ResolveInfo>() : new List<ResolveInfo> { new ResolveInfo() };
    }

    public partial class ShortcutInfo : Java.Lang.Object
    {
        internal ShortcutInfo() { }

        public string Id { get; internal set; }
        public string ShortLabel { get; internal set; }
        public Intent[] Intents { get; internal set; }

        public partial class Builder : Java.Lang.Object
        {
            readonly ShortcutInfo info = new ShortcutInfo();

            public Builder(Context context, string id) { info.Id = id; }

            public Builder SetShortLabel(string shortLabel) { info.ShortLabel = shortLabel; return this; }
            public Builder SetLongLabel(string longLabel) => this;
            public Builder SetIcon(Android.Graphics.Drawables.Icon icon) => this;
            public Builder SetIntents(Intent[] intents) { info.Intents = intents; return this; }
            public ShortcutInfo Build() => info;
        }
    }

    public partial class ShortcutManager : Java.Lang.Object
    {
        internal ShortcutManager() { }

        public List<ShortcutInfo> PinnedShortcuts { get; } = new List<ShortcutInfo>();

        public bool RequestPinShortcut(ShortcutInfo shortcut, IntentSender resultIntent)
        {
            PinnedShortcuts.RemoveAll(s => s.Id == shortcut.Id);
            PinnedShortcuts.Add(shortcut);
            return true;
        }
    }
}

namespace Android.Content
{
    public partial class IntentSender : Java.Lang.Object
    {
    }
}

namespace Android.Content.Res
{
    public sealed partial class AssetManager : Java.Lang.Object
    {
        internal AssetManager() { }

        public Stream Open(string fileName) => File.OpenRead(ResourceStore.AppFile("Assets", fileName));
    }

    public partial class Resources : Java.Lang.Object
    {
        internal Resources(Context context) { }

        public string GetString(int id) => ResourceStore.GetString(id);
        public Android.Graphics.Color GetColor(int id, Theme theme) => new Android.Graphics.Color(ResourceStore.GetColor(id));

        public partial class Theme : Java.Lang.Object
        {
        }

        public partial class NotFoundException : RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        ColorStateList() { }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList();
    }

    public sealed partial class Configuration : Java.Lang.Object
    {
    }
}
