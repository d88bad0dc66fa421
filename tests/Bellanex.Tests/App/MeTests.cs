using Android.Content;
using Android.Runtime;
using Android.Widget;
using Bellanex.Client.AndroidClient;
using Bellanex.Client.AndroidClient.Activities;
using Xunit;
using static Bellanex.Tests.App.AppFixture;

namespace Bellanex.Tests.App
{
    [Collection("App")]
    public class MeTests
    {
        private readonly AppFixture app;

        public MeTests(AppFixture app) => this.app = app;

        [Fact]
        public void EditNickname()
        {
            app.LoginAs(app.Chat.Register("甲"));
            Nav("DashboardNavMe");
            AndroidHost.Tap(Item(Text(Resource.String.edit_profile_nickname)));
            Type("Editor", "王老师");
            Press(Resource.String.confirm);
            Snackbar(Text(Resource.String.new_profile_nickname_updated));
            Assert.Equal("王老师", ((TextView)View("ProfileNickname")).Text);
            Assert.Equal("王老师", Main.Client.GetUserInfoFromLocalCache(Main.Client.Uid).OriginalDisplayName);
        }

        [Fact]
        public void LogoutReturnsToLogin()
        {
            app.LoginAs(app.Chat.Register());
            Nav("DashboardNavMe");
            AndroidHost.Tap(Item(Text(Resource.String.logout)));
            Press(Resource.String.confirm);
            Press(Resource.String.confirm);
            Wait(() => AndroidHost.CurrentActivity as AccountLogin);
            Assert.False(Main.Client.IsLoginExist());
        }

        [Fact]
        public void SettingsKeepPushAndNotificationIcon()
        {
            app.LoginAs(app.Chat.Register());
            Nav("DashboardNavMe");
            AndroidHost.Tap(Item(Text(Resource.String.preferences)));
            var first = Wait(() => AndroidHost.CurrentActivity as Settings);
            Tap(Text(Resource.String.push_notification));
            Tap(Text(Resource.String.notification_icon) + " — Default");
            Tap("Material");
            Assert.False(Main.Settings.GetBoolean("EnablePush", true));
            Assert.Equal("2", Main.Settings.GetString("NotificationIcon", null));

            AndroidHost.Back();
            AndroidHost.Tap(Item(Text(Resource.String.preferences)));
            Wait(() => AndroidHost.CurrentActivity is Settings again && again != first ? again : null);
            Assert.False(((CompoundButton)View(Text(Resource.String.push_notification))).Checked);
            View(Text(Resource.String.notification_icon) + " — Material");
        }

        [Fact]
        public void PushRegistrationStoresToken()
        {
            app.LoginAs(app.Chat.Register());
            var intent = new Intent("cn.jpush.android.intent.RECEIVE_MESSAGE").AddCategory("com.bellanex.android")
                .PutExtra("cn.jpush.android.REGISTRATION_ID", "reg-1");
            Assert.Equal(1, AndroidHost.SendBroadcast(intent));
            Assert.Equal("reg-1", Main.Settings.GetString("PushToken", null));
        }
    }
}
