using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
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
using AlertDialog = Android.Support.V7.App.AlertDialog;
using UserInfo = Bellanex.Client.AndroidClient.Activities.UserInfo;

namespace Bellanex.Tests.App
{
    /// <summary>
    /// The chat screen with a friend: attachments, drafts, the message rows and their menus, announcements.
    /// </summary>
    [Collection("App")]
    public class ChatScreenTests
    {
        private static readonly byte[] Jpeg = { 0xff, 0xd8, 0xff, 0xc0, 0, 17, 8, 0, 48, 0, 64, 3, 1, 0x11, 0, 2, 0x11, 0, 3, 0x11, 0, 0xff, 0xd9 };
        private readonly AppFixture app;
        private string me, friend;

        public ChatScreenTests(AppFixture app) => this.app = app;

        /// <summary>
        /// The app signed in as 甲 in its chat with 乙, a friend on a plain client.
        /// </summary>
        private ViewModelClient OpenChat()
        {
            me = app.Chat.Register("甲");
            friend = app.Chat.Register("乙");
            app.Chat.Server.MakeFriends(me, friend);
            var other = app.Chat.Login(friend);
            app.LoginAs(me);
            Nav("DashboardNavContacts");
            ChatFromContacts("乙");
            return other;
        }

        private static void Reopen()
        {
            AndroidHost.Back();
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            ChatFromContacts("乙");
        }

        private static void Post(ViewModelClient from, object content, CompositedMessageType type) =>
            from.PostMessageAsync(from.PreparePostMessage(content as string ?? JsonConvert.SerializeObject(content), Main.Client.Uid, UidType.User, type), 0).Wait();

        /// <summary>
        /// A view of a message row; row 0 is the newest.
        /// </summary>
        private static View Row(int position, string id) =>
            Wait(() => ((RecyclerView)View("ReloadableTable")).FindViewHolderForAdapterPosition(position)?.ItemView.FindViewById(AndroidHost.IdOf(id)));

        /// <summary>
        /// Long-presses the view until its menu shows (a row still being sent has none), then picks the item.
        /// </summary>
        private static void RowMenu(int position, string id, string item)
        {
            var popup = Wait(() => AndroidHost.LongPress(Row(position, id)) ? AndroidHost.Popups.LastOrDefault() : null);
            Assert.True(popup.PerformItemClick(AndroidHost.IdOf(item)));
        }

        private static void Attach(string item)
        {
            Tap("ReplyAttachment");
            Assert.True(Wait(() => AndroidHost.Popups.LastOrDefault()).PerformItemClick(AndroidHost.IdOf(item)));
        }

        private static void Positive() => Assert.True(AndroidHost.Tap(Wait(() => (AndroidHost.Dialogs.LastOrDefault() as AlertDialog)?.GetButton((int)Android.Content.DialogButtonType.Positive))));

        private static Task<object> Next(ViewModelClient client, CompositedMessageType type) =>
            ChatFixture.Next(client, ViewModelEventType.SessionMessageReceived, x => ((List<SQLiteChatMessage>)x).Single().CompositedContent == (byte)type);

        private static string TempFile(string name, byte[] data)
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("bellanex-chat").FullName, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private static byte[] Box(string type, params byte[][] body)
        {
            var content = body.SelectMany(x => x).ToArray();
            return Be(content.Length + 8).Concat(Encoding.ASCII.GetBytes(type)).Concat(content).ToArray();
        }

        private static byte[] Be(int value) => BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));

        /// <summary>
        /// The MP4 header of a three-second file with one track.
        /// </summary>
        private static byte[] Mp4(string handler, string codec) => Box("moov",
            Box("mvhd", new byte[12], Be(1000), Be(3000), new byte[80]),
            Box("trak", Box("tkhd", new byte[76], Be(640 << 16), Be(360 << 16)),
                Box("mdia", Box("hdlr", new byte[8], Encoding.ASCII.GetBytes(handler), new byte[12]),
                    Box("minf", Box("stbl", Box("stsd", new byte[4], Be(1), Box(codec, new byte[8])))))));

        [Fact]
        public void DraftComesBackWhenChatReopens()
        {
            OpenChat();
            Type("ReplyEditor", "写了一半");
            Reopen();
            Until(() => (View("ReplyEditor") as TextView)?.Text == "写了一半");
        }

        [Fact]
        public void FileFromFilePickerIsSent()
        {
            var other = OpenChat();
            var received = Next(other, CompositedMessageType.FileBundle);
            AndroidHost.PickedFile = TempFile("作业.txt", Encoding.UTF8.GetBytes("第一题"));
            try
            {
                Attach("AttachmentFiles");
                Assert.Equal("作业.txt", JsonConvert.DeserializeObject<MessageFileBundle>(Received(received).Content).Files.Single().Name);
            }
            finally
            {
                AndroidHost.PickedFile = null;
            }
        }

        [Fact]
        public void CameraVideoIsSent()
        {
            var other = OpenChat();
            var received = Next(other, CompositedMessageType.ImageBundle);
            AndroidHost.CameraPicture = TempFile("camera.jpg", Jpeg);
            AndroidHost.CameraVideo = TempFile("camera.mp4", Mp4("vide", "avc1"));
            try
            {
                Attach("AttachmentCamera");
                Tap("SwitchMode");
                Tap("Shoot");
                Tap("Shoot");
                Wait(() => AndroidHost.CurrentActivity as MediaPlayer);
                Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
                Assert.Equal(MediaType.Video, JsonConvert.DeserializeObject<MessageMediaBundle>(Received(received).Content).Media.Single().Type);
            }
            finally
            {
                AndroidHost.CameraPicture = AndroidHost.CameraVideo = null;
            }
        }

        [Fact]
        public void CameraPhotoIsSent()
        {
            var other = OpenChat();
            var received = Next(other, CompositedMessageType.Images);
            AndroidHost.CameraPicture = TempFile("camera.jpg", Jpeg);
            try
            {
                Attach("AttachmentCamera");
                Tap("Shoot");
                Tap("MessageButton");
                Received(received);
            }
            finally
            {
                AndroidHost.CameraPicture = null;
            }
        }

        [Fact]
        public void VoiceRecordingIsSent()
        {
            var other = OpenChat();
            var received = Next(other, CompositedMessageType.Audio);
            AndroidHost.MicrophoneRecording = TempFile("voice.m4a", Mp4("soun", "mp4a"));
            try
            {
                Tap("ReplyVoice");
                Tap("Record");
                Tap("Record");
                Tap("Send");
                Assert.NotNull(JsonConvert.DeserializeObject<MessageVoice>(Received(received).Content).Url);
            }
            finally
            {
                AndroidHost.MicrophoneRecording = null;
            }
        }

        [Fact]
        public void RichTextGoesIntoEditor()
        {
            OpenChat();
            Attach("AttachmentRichText");
            Wait(() => AndroidHost.CurrentActivity as TextEditor);
            Type("RichTextEditor", "**明天** 放假");
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
            Until(() => AndroidHost.CurrentActivity is ChatScreen && ((TextView)View("ReplyEditor")).Text == "**明天** 放假");
        }

        [Fact]
        public void PinnedShortcutOpensChat()
        {
            var other = OpenChat();
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SessionPin")));
            AndroidHost.Back();
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            Assert.True(AndroidHost.OpenShortcut(other.Uid.ToString()));
            Wait(() => AndroidHost.CurrentActivity is ChatScreen chat && chat.SessionId == other.Uid ? chat : null);
        }

        [Fact]
        public void AnnouncementBoardConfirmsReceipt()
        {
            var other = OpenChat();
            var gid = app.Chat.Server.CreateGroup("三年级", friend, me);
            var info = other.PostAnnouncement(new APISendNotification { Title = "家长会", Content = "周五", RequireConfirm = 1, ChatGroup_ID = gid, ExpectingSMSPromtTime = -1, ExpectingPhoneCallTime = -1 });
            Until(() => Main.Client.GetAnnouncementByChatId(gid) != null);
            other.PostMessageAsync(other.PreparePostMessage("请确认", gid, UidType.GroupChat, CompositedMessageType.PlainText), 0).Wait();
            AndroidHost.Back();
            Nav("DashboardNavHome");
            Assert.True(AndroidHost.Tap(Item("请确认")));
            Tap("ReplyButton");
            Until(() => other.GetAnnouncementResponses(info.ZhihuiID).Single(x => x.UserId == Main.Client.Uid).ResponseType == ResponseType.Received);
        }

        [Fact]
        public void ShownMessageIsMarkedRead()
        {
            var other = OpenChat();
            Post(other, "到了吗", CompositedMessageType.PlainText);
            Until(() => Main.Client.GetSessionMessages(other.Uid, UidType.User).SingleOrDefault()?.Status == (int)MessageStatus.Read);
        }

        [Fact]
        public void ViewedImageIsSaved()
        {
            var other = OpenChat();
            Post(other, new MessageImage { Type = 1, MediaUrl = TempFile("photo.jpg", Jpeg), Width = 64, Height = 48 }, CompositedMessageType.Images);
            Assert.True(AndroidHost.Tap(Row(0, "message_content")));
            var url = Helpers.UserFileStorage + JsonConvert.DeserializeObject<MessageImage>(Main.Client.GetSessionMessages(other.Uid, UidType.User).Single().Content).MediaUrl;
            Assert.True(AndroidHost.LongPress(View(url)));
            Positive();
            var folder = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, "ChatPictures");
            Until(() => Directory.GetFiles(folder).Any(x => new FileInfo(x).Length == Jpeg.Length));
        }

        [Fact]
        public void VideoMessagePlays()
        {
            var other = OpenChat();
            Post(other, new MessageMediaBundle { Media = new List<Media> { new Media { Type = MediaType.Video, Url = TempFile("clip.mp4", Mp4("vide", "avc1")), Width = 640, Height = 360 } } }, CompositedMessageType.ImageBundle);
            Assert.True(AndroidHost.Tap(Row(0, "message_content")));
            Wait(() => AndroidHost.CurrentActivity as MediaPlayer);
            Tap("Play");
            AndroidHost.Pump(300);
            Assert.True(((VideoView)View("PlayerView")).IsPlaying);
        }

        [Fact]
        public void FileMessageOpensInFileExplorer()
        {
            var other = OpenChat();
            Post(other, new MessageFileBundle { Files = new List<UserFile> { new UserFile { Url = TempFile("通知.txt", new byte[] { 1 }), Name = "通知.txt", Ext = "TXT" } } }, CompositedMessageType.FileBundle);
            Assert.True(AndroidHost.Tap(Row(0, "FileIcon")));
            Wait(() => AndroidHost.CurrentActivity as FileExplorer);
            Assert.Equal("通知.txt", ((TextView)View("FileName")).Text);
        }

        [Fact]
        public void VoiceMessagePlays()
        {
            var other = OpenChat();
            Post(other, new MessageVoice { Url = TempFile("voice.m4a", Mp4("soun", "mp4a")), Seconds = 3 }, CompositedMessageType.Audio);
            Assert.True(AndroidHost.Tap(Row(0, "AudioIcon")));
            Until(() => (View("Duration") as TextView)?.Text == "00:03");
        }

        [Fact]
        public void AnnouncementMessageOpensItsGroupChat()
        {
            var other = OpenChat();
            var info = other.PostAnnouncement(new APISendNotification { Title = "家长会", Content = "周五", Receivers = new List<APICreateGroupChatItem> { new APICreateGroupChatItem { Uid = Main.Client.Uid } }, ExpectingSMSPromtTime = -1, ExpectingPhoneCallTime = -1 });
            Post(other, new MessageZhihui { Title = info.Title, Content = info.Content, ZhihuiId = info.ZhihuiID, GroupChatID = info.ChatId }, CompositedMessageType.Zhihui);
            Until(() => Main.Client.GetAnnouncementById(info.ZhihuiID) != null);
            Assert.True(AndroidHost.Tap(Row(0, "message_announcement_title")));
            var chat = Wait(() => AndroidHost.CurrentActivity is ChatScreen c && c.SessionType == UidType.GroupChat ? c : null);
            Assert.Equal((info.ChatId, "家长会"), (chat.SessionId, chat.Announcement.Title));
        }

        [Fact]
        public void CopyPutsTextOnClipboard()
        {
            var other = OpenChat();
            Post(other, "带雨伞", CompositedMessageType.PlainText);
            RowMenu(0, "message_content", "ActionCopy");
            Assert.Equal("带雨伞", AndroidHost.Clipboard);
        }

        [Fact]
        public void ForwardedFileKeepsStoragePath()
        {
            var other = OpenChat();
            Post(other, new MessageFileBundle { Files = new List<UserFile> { new UserFile { Url = TempFile("表格.txt", new byte[] { 1 }), Name = "表格.txt", Ext = "TXT" } } }, CompositedMessageType.FileBundle);
            var received = ChatFixture.Next(other, ViewModelEventType.SessionMessageReceived, x => ((List<SQLiteChatMessage>)x).Single().SenderID == Main.Client.Uid);
            RowMenu(0, "FileIcon", "ActionForward");
            Wait(() => AndroidHost.CurrentActivity as SelectRecipients);
            Assert.True(AndroidHost.Tap(Item("乙")));
            Assert.True(AndroidHost.SelectMenuItem(AndroidHost.IdOf("SelectionConfirm")));
            Assert.DoesNotContain("://", JsonConvert.DeserializeObject<MessageFileBundle>(Received(received).Content).Files.Single().Url);
        }

        [Fact]
        public void TakenBackMessageIsRetractedForOther()
        {
            var other = OpenChat();
            var deleted = new TaskCompletionSource<MessageDeletedEventArgs>();
            other.MessageDeleted += (sender, e) => deleted.TrySetResult(e);
            Type("ReplyEditor", "发错了");
            Tap("ReplySend");
            RowMenu(0, "message_content", "ActionUndo");
            Snackbar(Text(Resource.String.delete_message));
            Until(() => deleted.Task.IsCompleted);
        }

        [Fact]
        public void RejectedMessageIsResent()
        {
            var other = OpenChat();
            other.DeleteContact(Main.Client.Uid).Wait();
            Type("ReplyEditor", "在吗");
            Tap("ReplySend");
            Until(() => Main.Client.GetSessionMessages(other.Uid, UidType.User).SingleOrDefault()?.Status == (int)MessageStatus.Failed);
            app.Chat.Server.MakeFriends(me, friend);
            Reopen();
            var received = Next(other, CompositedMessageType.PlainText);
            Assert.True(AndroidHost.Tap(Row(0, "message_resend")));
            Positive();
            Assert.Equal("在吗", Received(received).Content);
        }

        [Fact]
        public void AvatarOpensSenderProfile()
        {
            var other = OpenChat();
            Post(other, "你好", CompositedMessageType.PlainText);
            Assert.True(AndroidHost.Tap(Row(0, "message_profile")));
            Wait(() => AndroidHost.CurrentActivity as UserInfo);
            Assert.Equal(friend, ((TextView)View("ProfileUsername")).Text);
        }
    }
}
