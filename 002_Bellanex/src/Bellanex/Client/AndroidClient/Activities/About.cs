/*
 * Shows a dialog-styled about screen whose title adds the release version and whose body fills a
 * format string with the SDK level, device model and a shortened instance id.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Bellanex.Client.AndroidClient.Utilities;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(
        Name = "com.bellanex.android.AboutActivity",
        Label = "@string/app_name",
        Theme = "@style/Theme.MaterialComponents.Light.Dialog.MinWidth",
        ExcludeFromRecents = true)]
    public partial class About : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.about_this_app);
            Title = GetString(Resource.String.about) + " (Android, v" + AppHelpers.GetReleaseVersion(this) + ")";
            // An instance id "abcdef1234xyz" yields "ABCDEF1234"; a null id yields the fixed
            // fallback.
            AboutApp.Text = GetString(Resource.String.about_this_app, (int)Build.VERSION.SdkInt, Build.Model ?? GetString(Resource.String.unknown), Main.InstanceId?.Substring(0, 10).ToUpperInvariant() ?? "E000000000");
        }
    }
}
