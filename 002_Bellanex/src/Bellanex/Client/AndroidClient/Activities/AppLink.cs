using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Shown as a dialog. SingleInstance and ExcludeFromRecents mean each link opens a lone task
    /// that does not appear in recents.
    /// </summary>
    [Activity(Label = "@string/app_name", Name = "com.bellanex.android.AppLinkActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/Theme.MaterialComponents.Light.Dialog.MinWidth", LaunchMode = Android.Content.PM.LaunchMode.SingleInstance, ExcludeFromRecents = true)]
    [IntentFilter(new[] { Intent.ActionView }, DataSchemes = new[] { "http", "https" }, DataHost = "bellanex.com", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataPathPrefixes = new[] { "/u", "/g" }, AutoVerify = true)]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "telnetec", DataHost = "bellanex.com", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }, DataPathPrefixes = new[] { "/u", "/g" })]
    public class AppLink : AppCompatActivity
    {
        private Binding.link_handler __layout_binding;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.link_handler);
            // Taps outside the dialog do not close it. The dialog ends only through Finish.
            SetFinishOnTouchOutside(false);
            
            Sentry.SentrySdk.AddBreadcrumb("Link Handler dialog created.");

            try
            {
                string[] segments = new Uri(Intent.DataString).Segments;

                if (Main.Client?.IsLoginExist() == true)
                {
                    switch (segments[1].ToLowerInvariant())
                    {
                        case "g/":
                            AppLinkNotes.SetText(Resource.String.open_link_group);
                            break;

                        case "u/":
                            AppLinkNotes.SetText(Resource.String.open_link_user);
                            break;

                        // An unknown first segment closes the dialog without opening anything.
                        default:
                            Finish();
                            return;
                    }
                }
                else
                {
                    AppLinkNotes.SetText(Resource.String.app_not_installed);
                    AppIcon.Visibility = ViewStates.Visible;
                    ProgressBar.Visibility = ViewStates.Invisible;
                    return;
                }
            }
            catch
            {
                // A bad or missing URI is reported and the dialog closes. Intent.DataString may be
                // null, so "null" is logged instead.
                Sentry.SentrySdk.CaptureMessage("Error parsing link: " + (Intent.DataString ?? "null"), Sentry.Protocol.SentryLevel.Error);
                Finish();

                return;
            }

            StartActivity(new Intent(this, typeof(ScratchPad)).PutExtra(ScratchPad.ExtraMode, ScratchPad.ScanMode).PutExtra("URL", Intent.DataString.Replace("telnetec://", "https://", StringComparison.OrdinalIgnoreCase)));
            Finish();
        }

        protected override void OnDestroy()
        {
            Sentry.SentrySdk.AddBreadcrumb("Link Handler dialog destroyed.");

            base.OnDestroy();
        }

        public override void SetContentView(View view)
        {
            __layout_binding = new Binding.link_handler(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.link_handler(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.link_handler(this, null);
            base.SetContentView(layoutResID);
        }

        public ZhangHai.MaterialProgressBar.MaterialProgressBar ProgressBar => __layout_binding?.ProgressBar;

        public AppCompatImageView AppIcon => __layout_binding?.AppIcon;

        public AppCompatTextView AppLinkNotes => __layout_binding?.AppLinkNotes;
    }
}
