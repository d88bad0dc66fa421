using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace Bellanex.Tests.Client
{
    [Collection("Chat")]
    public class MessageTests
    {
        private readonly ChatFixture fixture;

        public MessageTests(ChatFixture fixture) { this.fixture = fixture; }

        private static async Task<SQLiteChatMessage> Received(Task<object> next) => ((List<SQLiteChatMessage>)await next).Single();

        [Fact]
        public async Task TextReachesTheOtherUser()
        {
            var (a, b, _) = fixture.Friends();
            var received = ChatFixture.Next(b, ViewModelEventType.SessionMessageReceived);
            var echo = ChatFixture.Next(a, ViewModelEventType.SessionMessageReceived);

            var message = a.PreparePostMessage("你好", b.Uid, UidType.User, CompositedMessageType.PlainText);
            await a.PostMessageAsync(message, 0);

            var got = await Received(received);
            Assert.Equal(("你好", a.Uid, (int)MessageStatus.Unread), (got.Content, got.SessionID, got.Status));
            Assert.Equal(message.ClientTrackID, (await Received(echo)).ClientTrackID);
            Assert.Equal(1, b.MyHomePage.GetHomePageItems().Single(x => x.TypedID == a.Uid).Score);
            b.MessageRead(got.InstanceReceiveTime);
            Assert.Equal((int)MessageStatus.Read, b.GetSessionMessages(a.Uid, UidType.User).Single().Status);
        }

        [Fact]
        public async Task MessagesWaitForAnOfflineUser()
        {
            string a = fixture.Register(), b = fixture.Register();
            fixture.Server.MakeFriends(a, b);
            var sender = fixture.Login(a);
            var bUid = sender.GetContactsList().Single().Uid;

            await sender.PostMessageAsync(sender.PreparePostMessage("在吗", bUid, UidType.User, CompositedMessageType.PlainText), 0);
            var receiver = fixture.Login(b);

            await ChatFixture.Eventually(() => receiver.GetSessionMessages(sender.Uid, UidType.User).Any(x => x.Content == "在吗"));
        }

        [Fact]
        public async Task FileIsUploadedAndReceived()
        {
            var (a, b, _) = fixture.Friends();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(path, "课程表");
            var bundle = new MessageFileBundle { Files = new List<UserFile> { new UserFile { Url = path, Name = "课程表", Ext = "txt" } } };
            var progress = ChatFixture.Next(a, ViewModelEventType.ProgressUpdated, x => ((ProgressUpdatedEventArgs)x).Percentage == 100);
            var received = ChatFixture.Next(b, ViewModelEventType.SessionMessageReceived);

            await a.PostMessageAsync(a.PreparePostMessage(JsonConvert.SerializeObject(bundle), b.Uid, UidType.User, CompositedMessageType.FileBundle), 0);

            await progress;
            var url = JsonConvert.DeserializeObject<MessageFileBundle>((await Received(received)).Content).Files[0].Url;
            Assert.Equal("课程表", await new HttpClient().GetStringAsync(fixture.Server.BaseUrl + "/api/file/" + url));
            Assert.True(await b.CanForwardFile(url));
            Assert.False(await b.CanForwardFile("missing.txt"));
        }

        [Fact]
        public async Task PictureUploadTellsItsRemotePath()
        {
            var (a, b, _) = fixture.Friends();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            var uploaded = ChatFixture.Next(a, ViewModelEventType.ImageUploaded);

            var image = new MessageImage { Type = 1, MediaUrl = path, Width = 1, Height = 1 };
            await a.PostMessageAsync(a.PreparePostMessage(JsonConvert.SerializeObject(image), b.Uid, UidType.User, CompositedMessageType.Images), 0);

            var upload = (ViewModelEventImageUpload)await uploaded;
            Assert.Equal(path, upload.LocalImg);
            Assert.StartsWith(Helpers.UserFileStorage, upload.RemoteImg);
        }

        [Fact]
        public async Task MessageToAStrangerFailsAndCanBeResent()
        {
            var a = fixture.Login(fixture.Register());
            var b = fixture.Login(fixture.Register());
            var failed = ChatFixture.Next(a, ViewModelEventType.MessageResend);

            var message = a.PreparePostMessage("你好", b.Uid, UidType.User, CompositedMessageType.PlainText);
            await a.PostMessageAsync(message, 0);

            Assert.Equal(message.ClientTrackID, await failed);
            Assert.Equal((int)MessageStatus.Failed, a.GetSessionMessages(b.Uid, UidType.User).Single().Status);
            var again = ChatFixture.Next(a, ViewModelEventType.MessageResend);
            a.RePostMessage(message.ClientTrackID, -1);
            Assert.Equal(message.ClientTrackID, await again);
        }

        [Fact]
        public async Task RetractionReachesTheOtherSide()
        {
            var (a, b, _) = fixture.Friends();
            var received = ChatFixture.Next(b, ViewModelEventType.SessionMessageReceived);
            await a.PostMessageAsync(a.PreparePostMessage("说错了", b.Uid, UidType.User, CompositedMessageType.PlainText), 0);
            var serverId = (await Received(received)).InstanceReceiveTime;
            var deleted = new TaskCompletionSource<MessageDeletedEventArgs>();
            b.MessageDeleted += (s, e) => deleted.TrySetResult(e);

            Assert.Equal(2, WebApis.DeleteMessage(serverId, b.Uid, b.SessionKey));
            Assert.Equal(0, WebApis.DeleteMessage(serverId, a.Uid, a.SessionKey));

            var args = await deleted.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal((serverId, a.Uid), (args.MessageId, args.ConversationId));
            Assert.Equal((byte)MessageType.SystemNotification, b.GetMessageByServerId(serverId).Type);
        }

        [Fact]
        public void DraftIsSavedAndLoaded()
        {
            var client = fixture.NewClient();
            var type = CompositedMessageType.PlainTextWithAt;

            client.SaveDraft(5, UidType.User, "写了一半", CompositedMessageType.PlainText);
            Assert.Equal("写了一半", client.LoadDraft(5, UidType.User, ref type));
            Assert.Equal(CompositedMessageType.PlainText, type);
            client.SaveDraft(5, UidType.User, string.Empty, CompositedMessageType.PlainText);
            Assert.Equal(string.Empty, client.LoadDraft(5, UidType.User, ref type));
        }
    }
}
