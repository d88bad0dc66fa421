using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// App preferences; the fragment writes them to the default shared preferences that
    /// Main.Settings reads.
    /// </summary>
    [Activity(Name = "com.bellanex.android.SettingsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Settings : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.preferences);
            SentrySdk.AddBreadcrumb("Settings activity created.");

            SupportFragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, new PreferencesFragment()).Commit();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
