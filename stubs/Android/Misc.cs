// Stand-in for Mono.Android's smaller namespaces: Android (Manifest, Resource), .Net, .Provider, .Webkit, .Util, .Database, .Animation, Xamarin.Android.Design.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android
{
    public sealed partial class Manifest : Java.Lang.Object
    {
        public static partial class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string Flashlight = "android.permission.FLASHLIGHT";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
        }
    }

    public sealed partial class Resource : Java.Lang.Object
    {
        public static partial class Color
        {
            public const int HoloGreenLight = 17170452;
        }

        public static partial class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }

        public static partial class String
        {
            public const int Cancel = 17039360;
            public const int Ok = 17039370;
        }
    }
}

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
            int colon = text.IndexOf(':');
            if (colon > 0 && System.Text.RegularExpressions.Regex.IsMatch(text.Substring(0, colon), "^[A-Za-z][A-Za-z0-9+.-]*$"))
            {
                Scheme = text.Substring(0, colon);
                if (System.Uri.TryCreate(text, UriKind.Absolute, out var u))
                {
                    Host = u.Host.Length == 0 ? null : u.Host;
                    Path = u.AbsolutePath;
                }
            }
            else Path = text;
        }

        public string Scheme { get; }
        public string Host { get; }
        public string Path { get; }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public sealed partial class ContactsContract : Java.Lang.Object
    {
        public sealed partial class CommonDataKinds : Java.Lang.Object
        {
            public sealed partial class Phone : Java.Lang.Object
            {
                public const string ContentType = "vnd.android.cursor.dir/phone_v2";
            }
        }
    }

    public sealed partial class MediaStore : Java.Lang.Object
    {
        public sealed partial class Images : Java.Lang.Object
        {
        }
    }

    public sealed partial class Telephony : Java.Lang.Object
    {
        public sealed partial class Sms : Java.Lang.Object
        {
            // No SMS app is installed here.
            public static string GetDefaultSmsPackage(Context context) => null;
        }
    }
}

namespace Android.Webkit
{
    public partial class MimeTypeMap : Java.Lang.Object
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["webp"] = "image/webp",
            ["mp4"] = "video/mp4", ["3gp"] = "video/3gpp", ["m4a"] = "audio/mp4", ["mp3"] = "audio/mpeg", ["aac"] = "audio/aac",
            ["txt"] = "text/plain", ["html"] = "text/html", ["pdf"] = "application/pdf", ["zip"] = "application/zip",
            ["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ["ppt"] = "application/vnd.ms-powerpoint", ["pptx"] = "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            ["apk"] = "application/vnd.android.package-archive",
        };

        MimeTypeMap() { }

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension, out var type) ? type : null;
    }

    public partial class WebView : ViewGroup
    {
        public WebView(Context context) : base(context) { }
        public WebView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject
    {
    }

    public sealed partial class Log : Java.Lang.Object
    {
        public static int Debug(string tag, string msg)
        {
            System.Diagnostics.Trace.WriteLine(tag + ": " + msg);
            return 0;
        }
    }

    public partial class SparseArray : Java.Lang.Object
    {
        readonly SortedList<int, Java.Lang.Object> items = new SortedList<int, Java.Lang.Object>();

        public void Put(int key, Java.Lang.Object value) => items[key] = value;
        public int Size() => items.Count;
        public int KeyAt(int index) => items.Keys[index];
        public Java.Lang.Object ValueAt(int index) => items.Values[index];
    }
}

namespace Android.Database
{
    public partial interface ICursor : IJavaObject
    {
        bool MoveToFirst();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
    }
}

namespace Android.Animation
{
    public abstract partial class Animator : Java.Lang.Object
    {
    }
}

namespace Xamarin.Android.Design
{
    public delegate Java.Lang.Object OnLayoutItemNotFoundHandler(int resourceId, Type expectedViewType);

    // Base of the generated layout bindings: finds a view by id under the activity's content or a view.
    public abstract partial class LayoutBinding
    {
        readonly Activity boundActivity;
        readonly View boundView;
        readonly OnLayoutItemNotFoundHandler onLayoutItemNotFound;

        protected LayoutBinding(Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
        {
            boundActivity = client ?? throw new ArgumentNullException(nameof(client));
            onLayoutItemNotFound = itemNotFoundHandler;
        }

        protected LayoutBinding(View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null)
        {
            boundView = client ?? throw new ArgumentNullException(nameof(client));
            onLayoutItemNotFound = itemNotFoundHandler;
        }

        protected T FindView<T>(int resourceId, ref T cachedField) where T : View
        {
            if (cachedField != null) return cachedField;
            var view = boundActivity != null ? boundActivity.FindViewById(resourceId) : boundView.FindViewById(resourceId);
            if (view == null) view = onLayoutItemNotFound?.Invoke(resourceId, typeof(T)) as View;
            if (view == null) throw new InvalidOperationException($"View not found (Resource ID: {resourceId})");
            cachedField = (T)view;
            return cachedField;
        }
    }
}
