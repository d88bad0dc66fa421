using System;
using System.Collections.Generic;
using System.Linq;
using AccessPoint.API.V1.Models;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Interfaces;
using Bellanex.Tests.Client;
using DavideSteduto.FlexibleAdapter;
using Xunit;
using static Bellanex.Tests.App.AppFixture;
using ChatScreen = Bellanex.Client.AndroidClient.Activities.Chat;
using SearchView = Android.Support.V7.Widget.SearchView;
using UserInfo = Bellanex.Client.AndroidClient.Activities.UserInfo;

namespace Bellanex.Tests.App
{
    /// <summary>
    /// Group info and its settings, schools, the pickers, the QR code scanner and app links.
    /// </summary>
    [Collection("App")]
    public class GroupAndSchoolTests
    {
        private readonly AppFixture app;

        public GroupAndSchoolTests(AppFixture app) => this.app = app;

        /// <summary>
        /// The app signed in as 甲, admin of the new group 三年级 with 乙, whose chat it opens.
        /// </summary>
        private (ViewModelClient, long) OpenGroupChat()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            app.LoginAs(a);
            var gid = app.Chat.Server.CreateGroup("三年级", a, b);
            Assert.True(AndroidHost.Tap(Item("三年级")));
            Wait(() => AndroidHost.CurrentActivity as ChatScreen);
            return (app.Chat.Login(b), gid);
        }

        private (ViewModelClient, long) OpenGroupInfo()
        {
            var group = OpenGroupChat();
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SessionInfo")));
            Wait(() => AndroidHost.CurrentActivity as GroupInfo);
            return group;
        }

        private static void Row(int title) => Assert.True(AndroidHost.Tap(Item(Text(title))));

        private static void Switch(int title) => Assert.True(AndroidHost.Tap(Item(Text(title)).FindViewById(AndroidHost.IdOf("SwitchWidget"))));

        [Fact]
        public void ManageGroupShowsTheGroup()
        {
            OpenGroupInfo();
            Row(Resource.String.group_management_title);
            Wait(() => AndroidHost.CurrentActivity as GroupManagement);
            Assert.Equal("三年级", ((TextView)View("GroupName")).Text);
        }

        [Fact]
        public void InGroupNicknameReachesMembers()
        {
            var (other, gid) = OpenGroupInfo();
            Row(Resource.String.in_group_nickname_title);
            Type("Editor", "班长");
            Press(Resource.String.yes);
            Snackbar(Text(Resource.String.modify_successful));
            Until(() => other.GetGroupMemberInfo(gid, Main.Client.Uid).Nickname == "班长");
        }

        [Fact]
        public void DoNotDisturbSwitchMutesGroup()
        {
            var (_, gid) = OpenGroupInfo();
            Switch(Resource.String.do_not_disturb);
            Until(() => Main.Client.GetChatGroupInfoFromLocalCache(gid).Mute == 1);
        }

        [Fact]
        public void SenderNamesSwitchHidesNames()
        {
            var (_, gid) = OpenGroupInfo();
            Switch(Resource.String.show_sender_name);
            Until(() => Main.Client.GetChatGroupInfoFromLocalCache(gid).ShowName == 0);
        }

        [Fact]
        public void ClearHistoryClosesTheChat()
        {
            var (_, gid) = OpenGroupInfo();
            Row(Resource.String.clear_chats);
            Press(Resource.String.yes);
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            Assert.DoesNotContain(Main.Client.MyHomePage.GetHomePageItems(), x => x.TypedID == gid);
        }

        [Fact]
        public void LeavingGroupRemovesMe()
        {
            var (other, gid) = OpenGroupInfo();
            Tap("LeaveGroupButton");
            Press(Resource.String.yes);
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            Assert.Null(Main.Client.GetChatGroupInfoFromLocalCache(gid));
            Until(() => other.GetGroupMembersInfo(gid).Count == 1);
        }

        [Fact]
        public void GroupQrCodeLinksToGroup()
        {
            var (_, gid) = OpenGroupInfo();
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("ShowGroupBarcode")));
            var link = Wait(() => AndroidHost.CurrentActivity as Transponder).Intent.GetStringExtra(Transponder.ExtraLink);
            var decoded = Main.Client.DecodeLink(new Uri(link)).Result;
            Assert.Equal(gid, Main.Client.BarcodeLinkToGroupInfo(decoded.Item2).Item1.GID);
        }

        private static void OpenSchool(string name)
        {
            Nav("DashboardNavContacts");
            Assert.True(AndroidHost.Tap(Item(Text(Resource.String.ContactsSchools))));
            Assert.True(AndroidHost.Tap(Item(name)));
            Wait(() => AndroidHost.CurrentActivity as SchoolOverview);
        }

        [Fact]
        public void TeacherInvitedByTypedNumber()
        {
            string admin = app.Chat.Register("校长"), teacher = app.Chat.Register("老师");
            var school = app.Chat.Server.CreateSchool("实验小学", admin);
            var invited = app.Chat.Login(teacher);
            app.LoginAs(admin);
            OpenSchool("实验小学");
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("TeacherAdd")));
            Wait(() => AndroidHost.CurrentActivity as AddInstructors);
            Row(Resource.String.send_invitation_by_phone_number);
            Wait(() => AndroidHost.CurrentActivity as Dialer);
            var digits = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine" };
            foreach (var digit in teacher) Tap(digits[digit - '0']);
            Tap("Done");
            Press(Resource.String.ok);
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("native_create_start_click")));
            Until(() => invited.GetSchool(school) != null);
        }

        [Fact]
        public void TeacherJoinsClassChat()
        {
            string admin = app.Chat.Register("校长"), teacher = app.Chat.Register("老师");
            var school = app.Chat.Server.CreateSchool("实验小学", admin);
            var gid = app.Chat.Server.AddClass(school, "一年级一班");
            app.Chat.Login(admin).AccessPointClient.School.AddTeacherAsync(new APIAddTeacher { SchoolID = school, MobileNum = teacher }).Wait();
            app.LoginAs(teacher);
            OpenSchool("实验小学");
            Assert.True(AndroidHost.Tap(Item("一年级一班")));
            Press(Resource.String.General_Confirm);
            Wait(() => AndroidHost.CurrentActivity is ChatScreen chat && chat.SessionId == gid ? chat : null);
        }

        [Fact]
        public void ForwardToPickedConversation()
        {
            var (other, gid) = OpenGroupChat();
            other.PostMessageAsync(other.PreparePostMessage("收到", gid, UidType.GroupChat, CompositedMessageType.PlainText), 0).Wait();
            var received = ChatFixture.Next(other, ViewModelEventType.SessionMessageReceived, x => ((List<SQLiteChatMessage>)x).Single().SenderID == Main.Client.Uid);
            Assert.True(AndroidHost.LongPress(View("收到")));
            Assert.True(Wait(() => AndroidHost.Popups.LastOrDefault()).PerformItemClick(AndroidHost.IdOf("ActionForward")));
            Wait(() => AndroidHost.CurrentActivity as SelectRecipients);
            Assert.True(AndroidHost.Tap(Item("三年级")));
            // A search that hides the picked conversation keeps it picked.
            ((SearchView)AndroidHost.OptionsMenu().FindItem(AndroidHost.IdOf("SelectionSearch")).ActionView).SetQuery("zzz", true);
            Until(() => AndroidHost.FindView("三年级") == null);
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
            Assert.Equal(gid, Received(received).SessionID);
        }

        [Fact]
        public void MentionedMembersKeepTheirOrder()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙"), c = app.Chat.Register("丙");
            app.LoginAs(a);
            app.Chat.Server.CreateGroup("三年级", a, b, c);
            Assert.True(AndroidHost.Tap(Item("三年级")));
            Wait(() => AndroidHost.CurrentActivity as ChatScreen);
            Type("ReplyEditor", "@");
            Wait(() => AndroidHost.CurrentActivity as SelectGroupMember);
            Assert.True(AndroidHost.Tap(Item("乙")));
            Assert.True(AndroidHost.Tap(Item("丙")));
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
            Until(() => ((TextView)View("ReplyEditor")).Text == "@乙 @丙 ");
            // Leaving saves the mentions as a draft; reopening puts them back from their positions.
            AndroidHost.Back();
            Assert.True(AndroidHost.Tap(Item("三年级")));
            Until(() => (View("ReplyEditor") as TextView)?.Text == "@乙 @丙 ");
        }

        [Fact]
        public void GroupChatShowsEachMessageOnce()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            app.LoginAs(a);
            var gid = app.Chat.Server.CreateGroup("三年级", a, b);
            var other = app.Chat.Login(b);
            other.PostMessageAsync(other.PreparePostMessage("早上好", gid, UidType.GroupChat, CompositedMessageType.PlainText), 0).Wait();
            Assert.True(AndroidHost.Tap(Item("早上好")));
            Wait(() => AndroidHost.CurrentActivity as ChatScreen);
            var list = (FlexibleAdapter)((RecyclerView)View("ReloadableTable")).GetAdapter();
            Until(() => list.CurrentItems.OfType<AbstractMessageItem>().Any());
            AndroidHost.Pump(500);
            Assert.Single(list.CurrentItems.OfType<AbstractMessageItem>());
        }

        [Fact]
        public void ScannedGroupCodeJoinsGroup()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            var gid = app.Chat.Server.CreateGroup("三年级", b);
            var admin = app.Chat.Login(b);
            AndroidHost.ScannerCode = admin.AccessPointClient.ChatGroup.GetQRCodeLink(gid).Result.Result.AppLink;
            try
            {
                app.LoginAs(a);
                Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("DashboardOverflow")));
                Wait(() => AndroidHost.CurrentActivity as GroupPreview);
                Assert.Equal("三年级", ((TextView)View("GroupName")).Text);
                Tap("JoinGroup");
                Press(Resource.String.yes);
                Wait(() => AndroidHost.CurrentActivity as ChatScreen);
                Until(() => admin.GetGroupMembersInfo(gid).Count == 2);
            }
            finally
            {
                AndroidHost.ScannerCode = null;
            }
        }

        [Fact]
        public void UserLinkOpensProfile()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            var link = app.Chat.Login(b).AccessPointClient.User.GetQRCodeLink().Result.Result.AppLink;
            app.LoginAs(a);
            AndroidHost.Application.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(link)).AddFlags(ActivityFlags.NewTask));
            Wait(() => AndroidHost.CurrentActivity as UserInfo);
            Assert.Equal(b, ((TextView)View("ProfileUsername")).Text);
        }

        [Fact]
        public void UnknownLinkClosesItsDialog()
        {
            app.LoginAs(app.Chat.Register("甲"));
            AndroidHost.Application.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://bellanex.com/user/abc")).AddFlags(ActivityFlags.NewTask));
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
        }
    }
}
