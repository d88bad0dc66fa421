using Android.Views;
using Android.Support.V7.App;

namespace Bellanex.Client.AndroidClient.Activities
{
    public partial class AccountLogin : AppCompatActivity
    {
        private Binding.account_login __layout_binding;

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.account_login(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.account_login(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.account_login(this, null);
            base.SetContentView(layoutResID);
        }

        public Android.Support.V7.Widget.AppCompatEditText LoginUsername => __layout_binding?.LoginUsername;

        public Android.Support.V7.Widget.AppCompatEditText LoginPassword => __layout_binding?.LoginPassword;

        public Android.Support.Design.Button.MaterialButton LoginButton => __layout_binding?.LoginButton;

        public Android.Support.Design.Button.MaterialButton RegisterButton => __layout_binding?.RegisterButton;

        public Android.Support.Design.Button.MaterialButton ResetButton => __layout_binding?.ResetButton;

        public Android.Support.V4.Widget.ContentLoadingProgressBar LoginProgress => __layout_binding?.LoginProgress;
    }
}
