using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Notifications;
using Bellanex.Interfaces;
using Newtonsoft.Json;
using Xunit;
using static Bellanex.Tests.App.AppFixture;
using ChatScreen = Bellanex.Client.AndroidClient.Activities.Chat;

namespace Bellanex.Tests.App
{
    /// <summary>
    /// Push registration and messages (as the vendor's broadcasts), notifications, and the alert-time picker.
    /// </summary>
    [Collection("App")]
    public class PushTests
    {
        private const string JPushAction = "cn.jpush.android.intent.RECEIVE_MESSAGE";
        private readonly AppFixture app;

        public PushTests(AppFixture app) => this.app = app;

        /// <summary>
        /// A JPush pass-through message whose msg_info is the info, gzipped and in Base64; gives the notification's id.
        /// </summary>
        private static int Push(string title, string text, MessageInfo info)
        {
            var packed = new MemoryStream();
            using (var gzip = new GZipStream(packed, CompressionLevel.Fastest))
            {
                gzip.Write(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(info)));
            }
            AndroidHost.SendBroadcast(new Intent(JPushAction).PutExtra("cn.jpush.android.TITLE", title).PutExtra("cn.jpush.android.MESSAGE", text)
                .PutExtra("cn.jpush.android.EXTRA", JsonConvert.SerializeObject(new Dictionary<string, string> { ["msg_info"] = Convert.ToBase64String(packed.ToArray()) })));
            lock (AndroidHost.Notifications)
            {
                return AndroidHost.Notifications.Last(n => n.Value.Text == text).Key;
            }
        }

        [Fact]
        public void TokenGivenBeforeLoginReachesTheService()
        {
            var mobile = app.Chat.Register();
            var log = new ConcurrentQueue<string>();
            app.Chat.Server.Log = log.Enqueue;
            try
            {
                app.Start();
                Wait(() => AndroidHost.CurrentActivity as AccountLogin);
                AndroidHost.SendBroadcast(new Intent(JPushAction).PutExtra("cn.jpush.android.REGISTRATION_ID", "reg-early"));
                Type("LoginUsername", mobile);
                Type("LoginPassword", Client.ChatFixture.Password);
                Tap("LoginButton");
                Until(() => log.Contains($"[push] {mobile}: JPush reg-early"));
            }
            finally
            {
                app.Chat.Server.Log = _ => { };
            }
        }

        [Fact]
        public void MessagePushOpensTheChat()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            var sender = app.Chat.Login(b).Uid;
            app.LoginAs(a);
            var id = Push("乙", "放学了", new MessageInfo { SenderID = sender, ReceiverID = Main.Client.Uid, InstanceReceiveTime = 41 });
            Assert.True(AndroidHost.OpenNotification(id));
            var chat = Wait(() => AndroidHost.CurrentActivity as ChatScreen);
            Assert.Equal((sender, UidType.User), (chat.SessionId, chat.SessionType));
            Assert.Null(NotificationHelpers.GetNotificationDatabase(chat).Find<MessageNotification>(41L));
        }

        [Fact]
        public void SwipedNotificationIsForgotten()
        {
            app.LoginAs(app.Chat.Register());
            var id = Push("学校", "明天停课", new MessageInfo { Type = 1, ReceiverID = Main.Client.Uid, InstanceReceiveTime = 42 });
            var database = NotificationHelpers.GetNotificationDatabase(AndroidHost.Application);
            Assert.NotNull(database.Find<MessageNotification>(42L));
            Assert.True(AndroidHost.DismissNotification(id));
            Assert.Null(database.Find<MessageNotification>(42L));
        }

        [Fact]
        public void AlertTimePickerOpensAndCancels()
        {
            string a = app.Chat.Register("甲"), b = app.Chat.Register("乙");
            app.Chat.Server.MakeFriends(a, b);
            app.LoginAs(a);
            Nav("DashboardNavContacts");
            ChatFromContacts("乙");
            Tap("ReplyPostAnnouncement");
            Wait(() => AndroidHost.CurrentActivity as CreateAnnouncement);
            Tap("SMSCheckbox");
            var note = (TextView)View("SMSReviewNote");
            var shown = note.Text;
            Assert.True(AndroidHost.TapLink(note));
            Wait(() => AndroidHost.CurrentActivity as DateTimePicker);
            AndroidHost.Back();
            Wait(() => AndroidHost.CurrentActivity as CreateAnnouncement);
            Assert.Equal(shown, ((TextView)View("SMSReviewNote")).Text);
        }
    }
}
