using System;
using System.Linq;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests.Client
{
    [Collection("Chat")]
    public class ContactTests
    {
        private readonly ChatFixture fixture;

        public ContactTests(ChatFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task UnfriendingReachesBothSides()
        {
            var (a, b, _) = fixture.Friends();
            Assert.Equal(b.Uid, a.GetContactsList().Single().Uid);

            await a.DeleteContact(b.Uid);

            Assert.Empty(a.GetContactsList());
            await ChatFixture.Eventually(() => b.GetContactsList().Count == 0);
        }

        [Fact]
        public async Task FriendRequestIsCounted()
        {
            var (a, _, mobileA) = fixture.Friends();

            fixture.Server.SendFriendRequest(fixture.Register(), mobileA, "我是王老师");

            await ChatFixture.Eventually(() => a.GetPendingFriendRequestsCount() == 1);
            a.UpdateContactsListStatus(DateTime.Now.ToFileTimeUtc());
            Assert.Equal(1, a.GetPendingFriendRequestsCount());
        }

        [Fact]
        public async Task ScannedUserLinkOpensTheUser()
        {
            var (a, b, _) = fixture.Friends();
            var response = await a.AccessPointClient.User.GetQRCodeLink();

            var decoded = await b.DecodeLink(new Uri(response.Result.AppLink));

            Assert.Equal(UidType.User, ViewModelClient.BarcodeLinkToUidType(decoded.Item2));
            Assert.Equal(a.Uid, b.BarcodeLinkToUserInfo(decoded.Item2).Uid);
            await Assert.ThrowsAsync<ChatClientException>(() => b.DecodeLink(new Uri(fixture.Server.BaseUrl + "/u/unknown")));
        }
    }
}
