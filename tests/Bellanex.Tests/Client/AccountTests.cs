using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Xunit;

namespace Bellanex.Tests.Client
{
    [Collection("Chat")]
    public class AccountTests
    {
        private readonly ChatFixture fixture;

        public AccountTests(ChatFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void RegisteredUserLogsInAndLoadsSelf()
        {
            var client = fixture.Login(fixture.Register("小明"));

            Assert.True(client.HasLoggedIn());
            Assert.True(client.IsLoginExist());
            Assert.Equal("小明", client.GetUserInfoFromLocalCache(client.Uid).DisplayName);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var client = fixture.NewClient();

            var error = Assert.Throws<ChatClientException>(() => client.Connect(fixture.Register(), "wrong"));
            Assert.False(string.IsNullOrEmpty(error.Message));
            Assert.False(client.HasLoggedIn());
        }

        [Fact]
        public void WrongCaptchaSendsNoCode()
        {
            WebApis.GetCaptcha();
            Assert.Throws<ChatClientException>(() => WebApis.AccountSendRegisterSMS("x", "13900009999"));
        }

        [Fact]
        public void ResetPasswordReplacesTheOldOne()
        {
            var mobile = fixture.Register();
            WebApis.GetCaptcha();
            WebApis.AccountSendResetPasswordSMS(fixture.Server.LastIssuedCode, mobile);
            WebApis.AccountResetPassword(fixture.Server.LastIssuedCode, mobile, "another1");

            Assert.Throws<ChatClientException>(() => fixture.NewClient().Connect(mobile, ChatFixture.Password));
            fixture.NewClient().Connect(mobile, "another1");
        }

        [Fact]
        public async Task PasswordChangeNeedsTheOldPassword()
        {
            var mobile = fixture.Register();
            var client = fixture.Login(mobile);

            Assert.False(await client.ChangeAccountPassword("wrong", "another1"));
            Assert.True(await client.ChangeAccountPassword(ChatFixture.Password, "another1"));
            client.SaveLogin(mobile, "another1", client.Uid, null);
            client.ReConnect(true, true);
            Assert.True(client.HasLoggedIn());
        }

        [Fact]
        public async Task NicknameChangeReachesContacts()
        {
            var (a, b, _) = fixture.Friends();
            var changed = ChatFixture.Next(a, ViewModelEventType.SelfChanged);

            Assert.Equal("新名字", a.ChangeAccountNickname("新名字").DisplayName);
            await changed;
            await ChatFixture.Eventually(() => b.GetUserDisplayName(a.Uid) == "新名字");
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            var client = fixture.Login(fixture.Register());
            var (uid, key) = (client.Uid, client.SessionKey);

            client.Logout(Platform.Android, "JPush");

            Assert.False(client.HasLoggedIn());
            Assert.False(client.IsLoginExist());
            Assert.Throws<ChatClientException>(() => WebApis.GetClassList(1, uid, key));
        }
    }
}
