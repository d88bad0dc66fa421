using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Interfaces;
using Bellanex.Tests.Client;
using Xunit;
using ChatScreen = Bellanex.Client.AndroidClient.Activities.Chat;

namespace Bellanex.Tests.App
{
    /// <summary>
    /// The app on the Android stand-in, pointed at the chat service stand-in: an app folder with the
    /// built Resources and a connection.data for the service's ports, and a fresh home per start.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        private readonly string root = Directory.CreateTempSubdirectory("bellanex-app").FullName;
        private readonly string app;
        private readonly string home = Environment.GetEnvironmentVariable("HOME");
        private int runs;

        public ChatFixture Chat { get; } = new ChatFixture();

        public AppFixture()
        {
            app = Path.Combine(root, "app");
            Directory.CreateDirectory(Path.Combine(app, "Assets"));
            Directory.CreateSymbolicLink(Path.Combine(app, "Resources"), Path.Combine(AppContext.BaseDirectory, "Resources"));
            foreach (var file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Assets")))
            {
                File.Copy(file, Path.Combine(app, "Assets", Path.GetFileName(file)));
            }
            File.WriteAllText(Path.Combine(app, "Assets", "connection.data"), Chat.Config);
        }

        /// <summary>
        /// A fresh install: new home and data folders, Main created, the launcher opened.
        /// </summary>
        public void Start()
        {
            try { Main.Client?.Logout(Platform.Android, "JPush"); } catch (Exception) { }
            var device = Path.Combine(root, "run" + ++runs);
            // Personal resolves to $HOME/Documents, and only when that exists.
            Directory.CreateDirectory(Path.Combine(device, "home", "Documents"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(device, "home"));
            AndroidHost.Pump();
            AndroidHost.Toasts.Clear();
            AndroidHost.Snackbars.Clear();
            AndroidHost.Dialogs.Clear();
            AndroidHost.Popups.Clear();
            AndroidHost.Init(app, typeof(Main).Assembly, Path.Combine(device, "data"));
            AndroidHost.StartApplication();
            AndroidHost.Launch();
        }

        /// <summary>
        /// Starts the app and logs in through the login screen.
        /// </summary>
        public Dashboard LoginAs(string mobile)
        {
            Start();
            Wait(() => AndroidHost.CurrentActivity as AccountLogin);
            Type("LoginUsername", mobile);
            Type("LoginPassword", ChatFixture.Password);
            Tap("LoginButton");
            return Wait(() => AndroidHost.CurrentActivity as Dashboard);
        }

        /// <summary>
        /// Pumps the UI queue until the probe gives a value.
        /// </summary>
        public static T Wait<T>(Func<T> probe) where T : class
        {
            T value = null;
            for (var end = DateTime.UtcNow.AddSeconds(15); DateTime.UtcNow < end; Thread.Sleep(20))
            {
                AndroidHost.Pump();
                if ((value = probe()) != null) break;
            }
            Assert.True(value != null, "Not shown:\n" + AndroidHost.Describe());
            return value;
        }

        public static void Until(Func<bool> condition) => Wait(() => condition() ? "" : null);

        public static View View(string id) => Wait(() => AndroidHost.FindView(id));

        public static void Type(string id, string text) => AndroidHost.TypeText((TextView)View(id), text);

        public static void Tap(string id) => Assert.True(AndroidHost.Tap(View(id)), id);

        public static string Text(int id) => AndroidHost.Application.GetString(id);

        /// <summary>
        /// The shown list row that holds the text.
        /// </summary>
        public static View Item(string text) => Wait(() =>
        {
            var view = AndroidHost.FindView(text);
            while (view != null && !(view.Parent is RecyclerView)) view = view.Parent as View;
            return view;
        });

        public static void Nav(string id) => Assert.True(((BottomNavigationView)View("DashboardNavigation")).SelectItem(AndroidHost.IdOf(id)));

        /// <summary>
        /// Presses a button of the top dialog by its text.
        /// </summary>
        public static void Press(int text) => Assert.True(AndroidHost.Tap(Wait(() => AndroidHost.Dialogs.Count > 0 ? AndroidHost.FindView(Text(text)) : null)));

        public static string Snackbar(string text) => Wait(() => AndroidHost.Snackbars.Select(s => s.Text).FirstOrDefault(t => t == text));

        /// <summary>
        /// Opens the chat with a contact through its menu on the contacts tab.
        /// </summary>
        public static void ChatFromContacts(string name)
        {
            Assert.True(AndroidHost.LongPress(Item(name)));
            Assert.True(AndroidHost.Popups.Last().PerformItemClick(AndroidHost.IdOf("ContactActionChat")));
            Wait(() => AndroidHost.CurrentActivity as ChatScreen);
        }

        /// <summary>
        /// Pumps the UI queue until a plain client reports the message.
        /// </summary>
        public static SQLiteChatMessage Received(Task<object> next)
        {
            Until(() => next.IsCompleted);
            return ((List<SQLiteChatMessage>)next.Result).Single();
        }

        public void Dispose()
        {
            try { Main.Client?.Logout(Platform.Android, "JPush"); } catch (Exception) { }
            Environment.SetEnvironmentVariable("HOME", home);
            Chat.Dispose();
            Directory.Delete(root, true);
        }
    }

    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
