using Android.App;
using Android.Content;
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
    /// Plays a picked video before it is sent; confirming returns its path.
    /// </summary>
    [Activity(Name = "com.bellanex.android.PreviewVideoActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PreviewVideo : AppCompatActivity
    {
        public const string ExtraFilePath = "FilePath";

        private string path;
        private VideoView player;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.preview_video);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.preview);
            SentrySdk.AddBreadcrumb("Video Preview activity created.");

            if ((path = Intent.GetStringExtra(ExtraFilePath)) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "No video to preview.");
                return;
            }

            player = FindViewById<VideoView>(Resource.Id.PlayerView);
            player.SetVideoPath(path);
            var play = FindViewById<Button>(Resource.Id.Play);
            play.Click += (sender, args) =>
            {
                if (player.IsPlaying) player.Pause(); else player.Start();
            };
        }

        protected override void OnPause()
        {
            player?.Pause();
            base.OnPause();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.selection, menu);
            menu.FindItem(Resource.Id.SelectionSearch).SetVisible(false);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.SelectionConfirm:
                    SetResult(Result.Ok, new Intent().PutExtra(ExtraFilePath, path));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
