using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests.Client
{
    [Collection("Chat")]
    public class GroupTests
    {
        private readonly ChatFixture fixture;

        public GroupTests(ChatFixture fixture) { this.fixture = fixture; }

        private (ViewModelClient, ViewModelClient, long) Group()
        {
            string a = fixture.Register("老师"), b = fixture.Register("家长");
            var gid = fixture.Server.CreateGroup("三年级", a, b);
            return (fixture.Login(a), fixture.Login(b), gid);
        }

        [Fact]
        public async Task AnnouncementIsPostedAndAcknowledged()
        {
            var (a, b, gid) = Group();

            var posted = a.PostAnnouncement(new APISendNotification { Title = "开会", Content = "周五下午", ContentType = APIUserContentType.Text, Receivers = new List<APICreateGroupChatItem>(), RequireConfirm = 1, ChatGroup_ID = gid });
            await ChatFixture.Eventually(() => b.GetAnnouncementByChatId(gid)?.ZhihuiID == posted.ZhihuiID);

            Assert.Equal(ResponseType.Pending, b.GetSelfResponse(posted.ZhihuiID));
            b.MarkAnnouncementRead(posted.ZhihuiID);
            b.AcknowledgeAnnouncement(posted.ZhihuiID);
            b.MarkAnnouncementRead(posted.ZhihuiID);
            Assert.Equal(ResponseType.Received, b.GetSelfResponse(posted.ZhihuiID));
            Assert.Equal(ResponseType.Received, a.GetAnnouncementResponses(posted.ZhihuiID).Single(x => x.UserId == b.Uid).ResponseType);
            Assert.Equal(1, b.MyHomePage.GetHomePageItems().Single(x => x.Type == (int)HomePageItem.ItemType.System).Score);
        }

        [Fact]
        public void MuteIsKeptByTheService()
        {
            var (a, _, gid) = Group();

            a.MuteSession(gid, UidType.GroupChat, true);
            a.ReConnect(true);

            Assert.Equal(1, a.GetChatGroupInfoFromLocalCache(gid).Mute);
        }

        [Fact]
        public async Task GroupMessageReachesMembersAndAdminCanRetractIt()
        {
            var (a, b, gid) = Group();
            var received = ChatFixture.Next(a, ViewModelEventType.SessionMessageReceived, x => ((List<SQLiteChatMessage>)x).Single().SenderID == b.Uid);

            await b.PostMessageAsync(b.PreparePostMessage("收到", gid, UidType.GroupChat, CompositedMessageType.PlainText), 0);

            var message = ((List<SQLiteChatMessage>)await received).Single();
            Assert.Equal((gid, (byte)UidType.GroupChat), (message.SessionID, message.SessionType));
            Assert.True(a.IsUserAdmin(gid, a.Uid));
            Assert.Equal(0, WebApis.DeleteMessage(message.InstanceReceiveTime, a.Uid, a.SessionKey));
        }

        [Fact]
        public async Task LeavingRemovesTheGroup()
        {
            var (a, b, gid) = Group();

            Assert.Throws<ChatClientException>(() => b.RemoveGroupMembers(gid, new[] { a.Uid }));
            b.RemoveGroupMembers(gid, new[] { b.Uid });

            Assert.Null(b.GetChatGroupInfoFromLocalCache(gid));
            await ChatFixture.Eventually(() => a.GetGroupMembersInfo(gid).Count == 1);
        }

        [Fact]
        public async Task TeacherEnrollsInAClass()
        {
            string admin = fixture.Register("校长"), teacher = fixture.Register("老师");
            var school = fixture.Server.CreateSchool("实验小学", admin);
            var gid = fixture.Server.AddClass(school, "一年级一班");
            var a = fixture.Login(admin);
            var b = fixture.Login(teacher);
            Assert.Throws<ChatClientException>(() => WebApis.GetClassList(school, b.Uid, b.SessionKey));

            await a.AccessPointClient.School.AddTeacherAsync(new APIAddTeacher { SchoolID = school, MobileNum = teacher });
            await ChatFixture.Eventually(() => b.GetSchool(school) != null);

            Assert.Equal(gid, WebApis.GetClassList(school, b.Uid, b.SessionKey).Single().GroupChatID);
            Assert.False(await b.EnrollClass(gid, false));
            Assert.True(await b.EnrollClass(gid, true));
            Assert.NotNull(b.GetChatGroupInfoFromLocalCache(gid));
        }
    }
}
