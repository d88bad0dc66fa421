using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Support.V7.App;
using Bellanex.Client.AndroidClient.Utilities;
using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    public partial class AccountRegister : AppCompatActivity
    {
        private Binding.account_register __layout_binding;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.account_register);

            SentrySdk.AddBreadcrumb("Account Register activity created.");

            var username = Intent.GetStringExtra(ExtraUsername);
            if (username != null) RegisterUsername.Text = username;
            var password = Intent.GetStringExtra(ExtraPassword);
            if (password != null) RegisterPassword.Text = password;

            RegisterCaptchaImage.Click += RefreshCaptcha;
            RegisterSMSButton.Click += (sender, e) =>
            {
                UIHelpers.HideKeyboard(this);
                // SendSmsCode re-enables the button only on failure, so it is disabled here.
                RegisterSMSButton.Enabled = false;
                Task.Run(new Action(SendSmsCode));
            };
            RegisterButton.Click += RegisterAccount;
            LoginButton.Click += GoToLogin;
            ResetButton.Click += GoToRecovery;

            updateCaptcha = Task.Run(new Action(RefreshCaptcha));
            Task.Run(() => CheckConnectivity());
        }

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.account_register(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.account_register(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.account_register(this, null);
            base.SetContentView(layoutResID);
        }

        public Android.Support.V7.Widget.AppCompatEditText RegisterUsername => __layout_binding?.RegisterUsername;

        public Android.Support.V7.Widget.AppCompatEditText RegisterCaptcha => __layout_binding?.RegisterCaptcha;

        public Android.Support.V7.Widget.AppCompatImageView RegisterCaptchaImage => __layout_binding?.RegisterCaptchaImage;

        public Android.Support.V7.Widget.AppCompatEditText RegisterTFA => __layout_binding?.RegisterTFA;

        public Android.Support.Design.Button.MaterialButton RegisterSMSButton => __layout_binding?.RegisterSMSButton;

        public Android.Support.V7.Widget.AppCompatEditText RegisterPassword => __layout_binding?.RegisterPassword;

        public Android.Support.V7.Widget.AppCompatEditText RegisterNickname => __layout_binding?.RegisterNickname;

        public Android.Support.Design.Button.MaterialButton RegisterButton => __layout_binding?.RegisterButton;

        public Android.Support.V4.Widget.ContentLoadingProgressBar RegisterProgress => __layout_binding?.RegisterProgress;

        public Android.Support.Design.Button.MaterialButton LoginButton => __layout_binding?.LoginButton;

        public Android.Support.Design.Button.MaterialButton ResetButton => __layout_binding?.ResetButton;
    }
}
