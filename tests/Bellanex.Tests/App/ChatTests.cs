using Android.Runtime;
using Android.Support.Design.Widget;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Interfaces;
using Bellanex.Tests.Client;
using Newtonsoft.Json;
using Xunit;
using static Bellanex.Tests.App.AppFixture;
using ChatScreen = Bellanex.Client.AndroidClient.Activities.Chat;

namespace Bellanex.Tests.App
{
    [Collection("App")]
    public class ChatTests
    {
        private readonly AppFixture app;

        public ChatTests(AppFixture app) => this.app = app;

        /// <summary>
        /// The app signed in as 甲, and 乙, a friend, on a plain client.
        /// </summary>
        private ViewModelClient Friends()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            app.Chat.Server.MakeFriends(a, b);
            var other = app.Chat.Login(b);
            app.LoginAs(a);
            return other;
        }

        [Fact]
        public void SendTextFromContacts()
        {
            var other = Friends();
            var received = ChatFixture.Next(other, ViewModelEventType.SessionMessageReceived);
            Nav("DashboardNavContacts");
            ChatFromContacts("乙");
            Type("ReplyEditor", "明天见");
            Tap("ReplySend");
            var message = Received(received);
            Assert.Equal(("明天见", Main.Client.Uid), (message.Content, message.SessionID));
        }

        [Fact]
        public void ReceivedMessageShowsInChatList()
        {
            var other = Friends();
            other.PostMessageAsync(other.PreparePostMessage("收到请回复", Main.Client.Uid, UidType.User, CompositedMessageType.PlainText), 0).Wait();
            Assert.True(AndroidHost.Tap(Item("收到请回复")));
            Wait(() => AndroidHost.CurrentActivity as ChatScreen);
            Item("收到请回复");
        }

        [Fact]
        public void PostAnnouncementIntoChat()
        {
            var other = Friends();
            var received = ChatFixture.Next(other, ViewModelEventType.SessionMessageReceived);
            Nav("DashboardNavContacts");
            ChatFromContacts("乙");
            Tap("ReplyPostAnnouncement");
            Wait(() => AndroidHost.CurrentActivity as CreateAnnouncement);
            AndroidHost.TypeText(((TextInputLayout)View("AnnouncementTitle")).EditText, "家长会");
            AndroidHost.TypeText(((TextInputLayout)View("AnnouncementBody")).EditText, "周五下午三点");
            Tap("ConfirmButton");
            var message = Received(received);
            Assert.Equal((byte)CompositedMessageType.Zhihui, message.CompositedContent);
            Assert.Equal("家长会", JsonConvert.DeserializeObject<MessageZhihui>(message.Content).Title);
        }
    }
}
