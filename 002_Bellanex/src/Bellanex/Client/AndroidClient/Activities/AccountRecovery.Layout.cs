using Android.Views;
using Android.Support.V7.App;

namespace Bellanex.Client.AndroidClient.Activities
{
    public partial class AccountRecovery : AppCompatActivity
    {
        private Binding.account_recovery __layout_binding;

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.account_recovery(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.account_recovery(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.account_recovery(this, null);
            base.SetContentView(layoutResID);
        }

        public Android.Support.V7.Widget.AppCompatEditText RecoveryUsername => __layout_binding?.RecoveryUsername;

        public Android.Support.V7.Widget.AppCompatEditText RecoveryCaptcha => __layout_binding?.RecoveryCaptcha;

        public Android.Support.V7.Widget.AppCompatImageView RecoveryCaptchaImage => __layout_binding?.RecoveryCaptchaImage;

        public Android.Support.V7.Widget.AppCompatEditText RecoveryTFA => __layout_binding?.RecoveryTFA;

        public Android.Support.Design.Button.MaterialButton RecoverySMSButton => __layout_binding?.RecoverySMSButton;

        public Android.Support.V7.Widget.AppCompatEditText RecoveryPassword => __layout_binding?.RecoveryPassword;

        public Android.Support.Design.Button.MaterialButton ResetButton => __layout_binding?.ResetButton;

        public Android.Support.V4.Widget.ContentLoadingProgressBar RecoveryProgress => __layout_binding?.RecoveryProgress;

        public Android.Support.Design.Button.MaterialButton RegisterButton => __layout_binding?.RegisterButton;

        public Android.Support.Design.Button.MaterialButton LoginButton => __layout_binding?.LoginButton;
    }
}
