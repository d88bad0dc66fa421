using Android.Runtime;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Xunit;
using static Bellanex.Tests.App.AppFixture;

namespace Bellanex.Tests.App
{
    [Collection("App")]
    public class AccountTests
    {
        private readonly AppFixture app;

        public AccountTests(AppFixture app) => this.app = app;

        private AccountLogin LoginScreen()
        {
            app.Start();
            return Wait(() => AndroidHost.CurrentActivity as AccountLogin);
        }

        /// <summary>
        /// The captcha the screen fetched on opening (4 digits), then the SMS code (6 digits).
        /// </summary>
        private string Code(int length) => Wait(() => app.Chat.Server.LastIssuedCode is string c && c.Length == length ? c : null);

        [Fact]
        public void LoginOpensDashboard()
        {
            app.LoginAs(app.Chat.Register());
            Assert.True(Main.Client.HasLoggedIn());
        }

        [Fact]
        public void EmptyUsernameIsRefused()
        {
            var login = LoginScreen();
            Type("LoginUsername", "  ");
            Type("LoginPassword", "x");
            Tap("LoginButton");
            Assert.Equal(login.GetString(Resource.String.invalid_username_empty), login.LoginUsername.Error);
            Assert.False(Main.Client.HasLoggedIn());
        }

        [Fact]
        public void WrongPasswordShowsServerMessage()
        {
            var mobile = app.Chat.Register();
            LoginScreen();
            Type("LoginUsername", mobile);
            Type("LoginPassword", "wrong-one");
            Tap("LoginButton");
            Snackbar("用户名或密码错误。");
            Assert.IsType<AccountLogin>(AndroidHost.CurrentActivity);
        }

        [Fact]
        public void RegisterThenSignsIn()
        {
            var mobile = "13700000001";
            LoginScreen();
            Tap("RegisterButton");
            var register = Wait(() => AndroidHost.CurrentActivity as AccountRegister);
            Type("RegisterUsername", mobile);
            Type("RegisterCaptcha", Code(4));
            Tap("RegisterSMSButton");
            Type("RegisterTFA", Code(6));
            Type("RegisterPassword", "secret9");
            Type("RegisterNickname", "丙");
            Tap("RegisterButton");
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            Assert.Contains(register.GetString(Resource.String.register_success), AndroidHost.Toasts);
            Assert.True(Main.Client.HasLoggedIn());
        }

        [Fact]
        public void ResetPasswordThenSignsIn()
        {
            var mobile = app.Chat.Register();
            LoginScreen();
            Type("LoginUsername", mobile);
            Tap("ResetButton");
            var recovery = Wait(() => AndroidHost.CurrentActivity as AccountRecovery);
            Type("RecoveryCaptcha", Code(4));
            Tap("RecoverySMSButton");
            Type("RecoveryTFA", Code(6));
            Type("RecoveryPassword", "newpass");
            Tap("ResetButton");
            Wait(() => AndroidHost.CurrentActivity as Dashboard);
            Assert.Contains(recovery.GetString(Resource.String.recovery_success), AndroidHost.Toasts);
        }
    }
}
