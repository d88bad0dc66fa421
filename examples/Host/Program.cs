// Does Android's part for the app: reads its manifest attributes, starts it, shows each screen as text and takes input from stdin.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.View.Menu;
using Android.Views;
using Android.Widget;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Host
{
    static class Program
    {
        const string Help = "commands: type <id> <text> | tap <id> | long <id> [row [id]] | item <list> <row> [id] | link <id> [n] | pull <id> | menu <id or title> | "
            + "dialog positive|negative|neutral | snackbar | notification <n> [dismiss] | shortcut <id> | back | broadcast <action> [key[:int|long|bool|strings]=value ...] | scan <text> | view <url> | device camera|video|microphone|file <path> | wait <seconds> | quit";

        class InputError : Exception
        {
            public InputError(string message) : base(message) { }
        }

        static void Main(string[] args)
        {
            Console.InputEncoding = Console.OutputEncoding = new UTF8Encoding(false);
            var app = Assembly.Load("Bellanex");
            AndroidHost.Init(AppContext.BaseDirectory, app, args.Length > 0 ? Path.GetFullPath(args[0]) : null);
            // The app's Personal folder is its private files folder, as on Android.
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Directory.CreateDirectory(Path.Combine(AndroidHost.DataDirectory, "files")).FullName);

            // The manifest: the application class, the launcher activity, the receivers and the actions they take.
            var manifest = System.Xml.Linq.XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
            AndroidHost.PackageName = (string)manifest.Root.Attribute("package") ?? AndroidHost.PackageName;
            AndroidHost.VersionName = (string)manifest.Root.Attribute(System.Xml.Linq.XName.Get("versionName", "http://schemas.android.com/apk/res/android"));
            var application = AndroidHost.StartApplication();
            Console.WriteLine("application " + application.GetType().FullName + ", launcher " + AndroidHost.LauncherActivity.FullName);
            foreach (var receiver in app.GetTypes().Where(t => t.GetCustomAttribute<BroadcastReceiverAttribute>() != null))
                Console.WriteLine("receiver " + receiver.Name + ": " + string.Join(" ", receiver.GetCustomAttributes<IntentFilterAttribute>().SelectMany(f => f.Actions)));
            Console.WriteLine(Help);

            AndroidHost.Launch();
            new Thread(ReadCommands) { IsBackground = true }.Start();
            // The UI thread runs all the time, as on a phone; the commands are posted to it.
            while (!done)
            {
                try
                {
                    AndroidHost.Loop();
                }
                catch (Exception e)
                {
                    Console.WriteLine("! " + e);
                }
            }
        }

        static volatile bool done;

        // Each command runs on the UI thread; the screen is shown once its work (and any quick reply) is done.
        static void ReadCommands()
        {
            Thread.Sleep(1000);
            AndroidHost.Post(Show);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                AndroidHost.Post(() =>
                {
                    Console.WriteLine("> " + line);
                    try
                    {
                        Run(words);
                    }
                    catch (InputError e)
                    {
                        Console.WriteLine("? " + e.Message);
                    }
                });
                Thread.Sleep(words[0] == "wait" && words.Length > 1 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) ? (int)(seconds * 1000) : 500);
                AndroidHost.Post(Show);
            }
            AndroidHost.Post(() =>
            {
                done = true;
                AndroidHost.Quit();
            });
        }

        static void Run(string[] w)
        {
            switch (w[0])
            {
                case "type":
                    var text = string.Join(" ", w.Skip(2));
                    var target = Find(Arg(w, 1));
                    if (target is SearchView search) search.SetQuery(text, true);
                    else if (target is TextView field) AndroidHost.TypeText(field, text);
                    else if (target is TextInputLayout layout && layout.EditText != null) AndroidHost.TypeText(layout.EditText, text);
                    else throw new InputError(w[1] + " takes no text");
                    break;
                case "tap":
                    // A view's text may have spaces: the rest of the line names the view.
                    Arg(w, 1);
                    AndroidHost.Tap(Find(string.Join(" ", w.Skip(1))));
                    break;
                case "long":
                    var pressed = w.Length > 2 ? Row(w[1], w[2]) : Find(Arg(w, 1));
                    AndroidHost.LongPress(w.Length > 3 ? pressed.FindViewById(AndroidHost.IdOf(w[3])) ?? throw new InputError("no " + w[3] + " in that row") : pressed);
                    break;
                case "item":
                    var row = Row(Arg(w, 1), Arg(w, 2));
                    AndroidHost.Tap(w.Length > 3 ? row.FindViewById(AndroidHost.IdOf(w[3])) ?? throw new InputError("no " + w[3] + " in that row") : row);
                    break;
                case "link":
                    if (!(Find(Arg(w, 1)) is TextView linked) || !AndroidHost.TapLink(linked, w.Length > 2 ? int.Parse(w[2]) : 0)) throw new InputError("no such link");
                    break;
                case "pull":
                    (Find(Arg(w, 1)) as Android.Support.V4.Widget.SwipeRefreshLayout ?? throw new InputError(w[1] + " cannot be pulled")).PullToRefresh();
                    break;
                case "menu":
                    PickMenuItem(Arg(w, 1));
                    break;
                case "dialog":
                    var which = Arg(w, 1) switch { "positive" => DialogButtonType.Positive, "negative" => DialogButtonType.Negative, "neutral" => DialogButtonType.Neutral, _ => throw new InputError("positive, negative or neutral") };
                    var button = (AndroidHost.ShownDialogs.LastOrDefault() as Android.Support.V7.App.AlertDialog)?.GetButton((int)which);
                    AndroidHost.Tap(button ?? throw new InputError("no such dialog button"));
                    break;
                case "snackbar":
                    (AndroidHost.ShownSnackbars.LastOrDefault() ?? throw new InputError("no snackbar")).PerformAction();
                    break;
                case "notification":
                    var dismiss = w.Length > 2 && w[2] == "dismiss";
                    if (!(dismiss ? AndroidHost.DismissNotification(int.Parse(Arg(w, 1))) : AndroidHost.OpenNotification(int.Parse(Arg(w, 1))))) throw new InputError("no notification " + w[1]);
                    break;
                case "shortcut":
                    if (!AndroidHost.OpenShortcut(Arg(w, 1))) throw new InputError("no shortcut " + w[1]);
                    break;
                case "back":
                    AndroidHost.Back();
                    break;
                case "broadcast":
                    var intent = new Intent(Arg(w, 1));
                    foreach (var extra in w.Skip(2)) Put(intent, extra);
                    Console.WriteLine("delivered to " + AndroidHost.SendBroadcast(intent) + " receiver(s)");
                    break;
                case "scan":
                    AndroidHost.ScannerCode = string.Join(" ", w.Skip(1));
                    break;
                case "device":
                    var file = Path.GetFullPath(string.Join(" ", w.Skip(2)));
                    switch (Arg(w, 1))
                    {
                        case "camera": AndroidHost.CameraPicture = file; break;
                        case "video": AndroidHost.CameraVideo = file; break;
                        case "microphone": AndroidHost.MicrophoneRecording = file; break;
                        case "file": AndroidHost.PickedFile = file; break;
                        default: throw new InputError("camera, video, microphone or file");
                    }
                    break;
                case "view":
                    AndroidHost.Application.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(Arg(w, 1))).AddFlags(ActivityFlags.NewTask));
                    break;
                case "wait":
                    break;
                default:
                    throw new InputError(Help);
            }
        }

        static string Arg(string[] w, int i) => i < w.Length ? w[i] : throw new InputError(Help);

        // A view of the screen by its id name, or the action view of a menu item (a search box).
        static View Find(string name) =>
            AndroidHost.FindView(name) ?? AndroidHost.OptionsMenu()?.FindItem(AndroidHost.IdOf(name))?.ActionView ?? throw new InputError("no view " + name + " on screen");

        static View Row(string list, string index) =>
            (Find(list) as RecyclerView ?? throw new InputError(list + " is not a list")).FindViewHolderForAdapterPosition(int.Parse(index))?.ItemView ?? throw new InputError("no row " + index);

        // An item of an open popup, of a bottom navigation bar on screen or of the options menu, by id name or title.
        static void PickMenuItem(string name)
        {
            MenuItemImpl In(IMenu menu) => Items((MenuBuilder)menu).FirstOrDefault(i => AndroidHost.IdName(i.ItemId) == name || i.Title == name);
            var popup = AndroidHost.ShownPopups.LastOrDefault(p => In(p.Menu) != null);
            var bar = Views(AndroidHost.CurrentActivity?.Window.DecorView).OfType<BottomNavigationView>().FirstOrDefault(b => b.IsShown && In(b.Menu) != null);
            if (popup != null) popup.PerformItemClick(In(popup.Menu).ItemId);
            else if (bar != null) bar.SelectItem(In(bar.Menu).ItemId);
            else
            {
                var options = AndroidHost.OptionsMenu();
                var item = options == null ? null : In(options);
                if (item == null && name != "Home") throw new InputError("no menu item " + name);
                AndroidHost.SelectMenuItem(item?.ItemId ?? Android.Resource.Id.Home);
            }
        }

        static IEnumerable<MenuItemImpl> Items(MenuBuilder menu) => menu.Items.SelectMany(i => i.SubMenu == null ? new[] { i } : new[] { i }.Concat(Items(i.SubMenu)));

        static IEnumerable<View> Views(View view) =>
            view == null ? Enumerable.Empty<View>() : new[] { view }.Concat(view is ViewGroup g ? g.Children.SelectMany(Views) : Enumerable.Empty<View>());

        // key=value puts a string; key:int=, key:long=, key:bool= put those types; key:strings=a,b a string array.
        static void Put(Intent intent, string extra)
        {
            int eq = extra.IndexOf('=');
            if (eq < 0) throw new InputError("extras are key=value");
            var key = extra.Substring(0, eq);
            var value = extra.Substring(eq + 1);
            if (key.EndsWith(":int")) intent.PutExtra(key[..^4], int.Parse(value));
            else if (key.EndsWith(":long")) intent.PutExtra(key[..^5], long.Parse(value));
            else if (key.EndsWith(":bool")) intent.PutExtra(key[..^5], bool.Parse(value));
            else if (key.EndsWith(":strings")) intent.PutExtra(key[..^8], value.Split(','));
            else intent.PutExtra(key, value);
        }

        static void Show()
        {
            Console.WriteLine("----");
            Console.Write(AndroidHost.Describe());
            AndroidHost.Toasts.Clear();
            AndroidHost.Shared = null;
            if (AndroidHost.ShownDialogs.LastOrDefault() is Android.Support.V7.App.AlertDialog alert)
                Console.WriteLine("[dialog buttons] " + string.Join(" ", new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                    .Where(b => alert.GetButton((int)b) != null).Select(b => b.ToString().ToLowerInvariant() + "=" + alert.GetButton((int)b).Text)));
        }
    }
}
