using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Shows an app link as a QR code with the app icon in its centre, at full screen brightness.
    /// </summary>
    [Activity(Name = "com.bellanex.android.TransponderActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Transponder : AppCompatActivity
    {
        public const string ExtraLink = "Link";
        /// <summary>
        /// UTC file time after which the link stops working; 0 or less means no expiry is shown.
        /// </summary>
        public const string ExtraExpiration = "Expiration";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.beam);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.show_barcode);
            SentrySdk.AddBreadcrumb("Transponder activity created.");

            var link = Intent.GetStringExtra(ExtraLink);
            if (string.IsNullOrEmpty(link))
            {
                UIHelpers.ReportUnrecoverableError(this, "No link to show.");
                return;
            }

            var barcode = BarcodeHelpers.GenerateBarcode(link);
            BarcodeHelpers.WatermarkAndSave(this, barcode);
            FindViewById<ImageView>(Resource.Id.Barcode).SetImageBitmap(barcode);

            var expiration = Intent.GetLongExtra(ExtraExpiration, 0);
            var tip = FindViewById<TextView>(Resource.Id.Tip);
            if (expiration > 0)
                tip.Text = GetString(Resource.String.barcode_expiration, DateTime.FromFileTimeUtc(expiration).ToLocalTime().ToString("g"));
            else
                tip.Visibility = ViewStates.Gone;
        }

        protected override void OnResume()
        {
            base.OnResume();
            UIHelpers.MaximumBrightness(this);
        }

        protected override void OnPause()
        {
            UIHelpers.RestoreBrightness(this);
            base.OnPause();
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
