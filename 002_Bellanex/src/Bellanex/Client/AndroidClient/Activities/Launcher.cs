using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Start screen: a saved login connects and opens the dashboard, anything else opens the login
    /// screen.
    /// </summary>
    [Activity(Name = "com.bellanex.android.LauncherActivity", Label = "@string/app_name", MainLauncher = true, Theme = "@style/RENVILIN.App.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Launcher : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.loading);
            SentrySdk.AddBreadcrumb("Launcher activity created.");

            // The saved login connects in the background; the dashboard shows the cached data
            // meanwhile and refreshes when the client reports the sync.
            if (Main.Client.IsLoginExist())
            {
                Main.Client.Connect(true);
                Open(typeof(Dashboard));
            }
            else
            {
                Open(typeof(AccountLogin));
            }
        }

        private void Open(Type activity)
        {
            StartActivity(new Intent(this, activity).AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask));
            Finish();
        }
    }
}
