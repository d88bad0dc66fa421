using System.Collections.Generic;
using AccessPoint.API.Models;
using Bellanex.Chat.Common.Protocol;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests
{
    public class ModelTests
    {
        [Fact]
        public void GroupFromServerTakesRemarkNameAndMuteWindow()
        {
            var info = new APIGroupChatInfo { GID = 3, Name = "Class 1", ChatGroupType = ChatGroupType.ChatGroup_SchoolClass, School_ID = 8 };
            var settings = new APIGroupChatSettings
            {
                MuteButAdmin = true,
                MuteUtcTime = new List<SilentTimeSpan> { new SilentTimeSpan { FromMillisecond = 79200000, ToMillisecond = 86400000 }, new SilentTimeSpan { FromMillisecond = 0, ToMillisecond = 7200000 } }
            };
            var group = ChatGroupInfo.FromWebResponse(info, settings, new APIUserFigure { DisplayName = "My class", Muted = 1 });

            Assert.Equal("My class", group.Name);
            Assert.Equal((79200000, 7200000), (group.GroupPushDisabledStartAt, group.GroupPushDisabledEndAt));
            Assert.True(group.IsGroupPushDisabled);
            Assert.Equal(ChatGroupStatus.Normal, group.Status);

            var plain = ChatGroupInfo.FromWebResponse(info, new APIGroupChatSettings(), new APIUserFigure { DisplayName = " " });
            Assert.Equal("Class 1", plain.Name);
            Assert.Equal((0, 0), (plain.GroupPushDisabledStartAt, plain.GroupPushDisabledEndAt));
        }

        [Fact]
        public void MessageWithoutReadableContentBecomesUpgradeNotice()
        {
            var message = SQLiteChatMessage.FromClientMessage(new MessageForClient { SenderID = 4, Content = null });
            Assert.Equal(4, message.SenderID);
            Assert.StartsWith("〔系统提示〕", message.Content);
            Assert.Equal("hi", SQLiteChatMessage.FromClientMessage(new MessageForClient { Content = new byte[] { 0x68, 0x69 } }).Content);
        }

        [Fact]
        public void AnnouncementMessageKeepsFirst320Characters()
        {
            var message = ZhihuiInfo.ToMessage(new ZhihuiInfo { ZhihuiID = 6, ChatId = 3, Title = "t", Content = new string('x', 400), ContentType = 1 });
            Assert.Equal(320, message.Content.Length);
            Assert.Equal((6L, 3L, 1), (message.ZhihuiId, message.GroupChatID, message.Type));
        }
    }
}
