using System.IO;
using System.Linq;
using System.Net.Http;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Widget;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Interfaces;
using Bellanex.Tests.Client;
using Xunit;
using static Bellanex.Tests.App.AppFixture;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Tests.App
{
    /// <summary>
    /// The start with a saved login, the contacts tab and the Me tab.
    /// </summary>
    [Collection("App")]
    public class DashboardTests
    {
        private readonly AppFixture app;

        public DashboardTests(AppFixture app) => this.app = app;

        private string LoginWithFriend(string friend)
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register(friend);
            app.Chat.Server.MakeFriends(a, b);
            app.LoginAs(a);
            return b;
        }

        private static void Me(int row)
        {
            Nav("DashboardNavMe");
            Assert.True(AndroidHost.Tap(Item(Text(row))));
        }

        [Fact]
        public void SavedLoginOpensDashboardOnRestart()
        {
            var first = app.LoginAs(app.Chat.Register());
            AndroidHost.StartApplication();
            AndroidHost.Launch();
            Wait(() => AndroidHost.CurrentActivity is Dashboard d && d != first ? d : null);
            Until(() => Main.Client.HasLoggedIn());
        }

        [Fact]
        public void LongPressDeletesConversation()
        {
            var other = app.Chat.Login(LoginWithFriend("乙"));
            other.PostMessageAsync(other.PreparePostMessage("在吗", Main.Client.Uid, UidType.User, CompositedMessageType.PlainText), 0).Wait();
            Assert.True(AndroidHost.LongPress(Item("在吗")));
            Assert.True(AndroidHost.Popups.Last().PerformItemClick(AndroidHost.IdOf("ConvoClearHistory")));
            Until(() => AndroidHost.FindView("在吗") == null);
            Assert.Empty(Main.Client.MyHomePage.GetHomePageItems());
        }

        [Fact]
        public void ContactFoundByPinyinOpensProfile()
        {
            var mobile = LoginWithFriend("王老师");
            Nav("DashboardNavContacts");
            Item("王老师");
            ((SearchView)AndroidHost.OptionsMenu().FindItem(AndroidHost.IdOf("SearchMenu")).ActionView).SetQuery("wls", true);
            Until(() => AndroidHost.FindView(Text(Resource.String.ContactsSchools)) == null);
            Assert.True(AndroidHost.Tap(Item("王老师")));
            Wait(() => AndroidHost.CurrentActivity as UserInfo);
            Assert.Equal(mobile, ((TextView)View("ProfileUsername")).Text);
        }

        [Fact]
        public void ClearedSearchShowsAllContactsAgain()
        {
            LoginWithFriend("乙");
            Nav("DashboardNavContacts");
            Item("乙");
            var search = (SearchView)AndroidHost.OptionsMenu().FindItem(AndroidHost.IdOf("SearchMenu")).ActionView;
            search.SetQuery("zzz", true);
            Until(() => AndroidHost.FindView("乙") == null);
            search.SetQuery("", false);
            Item("乙");
            Assert.True(View("ReloadableRefresher").Enabled);
        }

        [Fact]
        public void FailedPullStopsSpinner()
        {
            app.LoginAs(app.Chat.Register());
            Nav("DashboardNavContacts");
            Item(Text(Resource.String.ContactsSchools));
            // The session ends on the service, so the pull's sync is refused.
            var logout = new HttpRequestMessage(HttpMethod.Post, app.Chat.Server.BaseUrl + "/api/User/Logout") { Content = new StringContent("{}") };
            logout.Headers.Add("Uid", Main.Client.Uid.ToString());
            logout.Headers.Add("SessionKey", Main.Client.SessionKey);
            using (var http = new HttpClient()) http.Send(logout).EnsureSuccessStatusCode();
            var refresher = (SwipeRefreshLayout)View("ReloadableRefresher");
            refresher.PullToRefresh();
            Until(() => !refresher.Refreshing);
        }

        [Fact]
        public void SchoolsListsMySchool()
        {
            var mobile = app.Chat.Register();
            app.LoginAs(mobile);
            var school = app.Chat.Server.CreateSchool("阳光小学", mobile);
            Until(() => Main.Client.GetSchool(school) != null);
            Nav("DashboardNavContacts");
            Assert.True(AndroidHost.Tap(Item(Text(Resource.String.ContactsSchools))));
            Wait(() => AndroidHost.CurrentActivity as Schools);
            Item("阳光小学");
        }

        [Fact]
        public void UnfriendRemovesContact()
        {
            var other = LoginWithFriend("乙");
            Nav("DashboardNavContacts");
            Assert.True(AndroidHost.LongPress(Item("乙")));
            Assert.True(AndroidHost.Popups.Last().PerformItemClick(AndroidHost.IdOf("ContactActionDelete")));
            Press(Resource.String.GeneralActionOK);
            Snackbar(AndroidHost.Application.GetString(Resource.String.ContactsUnfriendSuccess, "乙"));
            Assert.Empty(app.Chat.Login(other).GetContactsList());
        }

        [Fact]
        public void AcceptedFriendRequestMakesContacts()
        {
            string me = app.Chat.Register("甲"), a = app.Chat.Register("乙"), c = app.Chat.Register("丙");
            app.LoginAs(me);
            app.Chat.Server.SendFriendRequest(a, me, "我是乙");
            app.Chat.Server.SendFriendRequest(c, me, "我是丙");
            Nav("DashboardNavContacts");
            Assert.True(AndroidHost.Tap(Item(AndroidHost.Application.GetString(Resource.String.ContactsFriendRequestsPending, 2))));
            Wait(() => AndroidHost.CurrentActivity as FriendRequests);
            Assert.Equal("丙", ((TextView)Item("我是丙").FindViewById(AndroidHost.IdOf("RequestTitle"))).Text);
            Assert.True(AndroidHost.Tap(Item("我是乙").FindViewById(AndroidHost.IdOf("AcceptButton"))));
            Snackbar(Text(Resource.String.friend_request_accepted));
            Assert.Equal(Text(Resource.String.accepted), ((TextView)Item("我是乙").FindViewById(AndroidHost.IdOf("AcceptButton"))).Text);
            Assert.Same(Item("我是丙"), ((Android.Support.V7.Widget.RecyclerView)View("table_recycler")).FindViewHolderForAdapterPosition(0).ItemView);
            AndroidHost.Back();
            Item(AndroidHost.Application.GetString(Resource.String.ContactsFriendRequestsPending, 1));
            Item("乙");
            Assert.Equal("甲", app.Chat.Login(a).GetContactsList().Single().DisplayName);
        }

        [Fact]
        public void ContactCardShowsQrCode()
        {
            app.LoginAs(app.Chat.Register());
            Nav("DashboardNavMe");
            Tap("ContactCard");
            var screen = Wait(() => AndroidHost.CurrentActivity as Transponder);
            Assert.StartsWith("http", screen.Intent.GetStringExtra(Transponder.ExtraLink));
            Assert.Single(Directory.GetFiles(screen.CacheDir.AbsolutePath, "Barcode-*.png"));
        }

        [Fact]
        public void PickedPictureBecomesAvatar()
        {
            app.LoginAs(app.Chat.Register());
            using (var file = File.Create(System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath, "me.png")))
            {
                Bitmap.CreateBitmap(Enumerable.Repeat(unchecked((int)0xffcc2020), 300 * 200).ToArray(), 300, 200, Bitmap.Config.Argb8888).Compress(Bitmap.CompressFormat.Png, 100, file);
            }
            Me(Resource.String.edit_profile_picture);
            Tap("me.png");
            Wait(() => AndroidHost.CurrentActivity as PreviewPhoto);
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
            Snackbar(Text(Resource.String.new_profile_picture_updated));
            var avatar = new HttpClient().GetByteArrayAsync(Main.Client.GetUserInfoFromLocalCache(Main.Client.Uid).AvatarUri).Result;
            Assert.Equal(new byte[] { 0xff, 0xd8 }, avatar.Take(2));
        }

        [Fact]
        public void ChangedPasswordSignsIn()
        {
            var mobile = app.Chat.Register();
            app.LoginAs(mobile);
            Me(Resource.String.edit_account_security);
            var screen = Wait(() => AndroidHost.CurrentActivity as EditAccount);
            AndroidHost.TypeText(screen.OriginalPassword.EditText, ChatFixture.Password);
            AndroidHost.TypeText(screen.NewPassword.EditText, "another1");
            AndroidHost.TypeText(screen.NewPasswordRepeat.EditText, "another1");
            Tap("SaveButton");
            Press(Resource.String.ok);
            app.Chat.NewClient().Connect(mobile, "another1");
        }

        [Fact]
        public void AboutShowsInstance()
        {
            app.LoginAs(app.Chat.Register());
            Me(Resource.String.show_about);
            Wait(() => AndroidHost.CurrentActivity as About);
            Assert.Contains(Main.InstanceId.Substring(0, 10).ToUpperInvariant(), ((TextView)View("AboutApp")).Text);
        }
    }
}
