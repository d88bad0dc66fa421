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
    /// Plays a video from a path or URL. Unless PlaybackOnly, it reviews a fresh recording:
    /// confirming returns MediaPath, and retaking returns Result.FirstUser.
    /// </summary>
    [Activity(Name = "com.bellanex.android.MediaPlayerActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MediaPlayer : AppCompatActivity
    {
        public const string ExtraMediaUri = "MediaUri";
        public const string ExtraPlaybackOnly = "PlaybackOnly";
        public const string ResultMediaPath = "MediaPath";

        private string media;
        private bool playbackOnly;
        private VideoView player;
        private Button retry;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.video_player);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.playback);
            SentrySdk.AddBreadcrumb("Media Player activity created.");

            if ((media = Intent.GetStringExtra(ExtraMediaUri)) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "No media to play.");
                return;
            }
            playbackOnly = Intent.GetBooleanExtra(ExtraPlaybackOnly, false);

            player = FindViewById<VideoView>(Resource.Id.PlayerView);
            retry = FindViewById<Button>(Resource.Id.RetryDownload);

            // A failed load offers to try again instead of the system error dialog.
            player.Error += (sender, args) =>
            {
                retry.Visibility = ViewStates.Visible;
                args.Handled = true;
            };
            retry.Click += (sender, args) =>
            {
                retry.Visibility = ViewStates.Gone;
                Load();
                player.Start();
            };
            FindViewById<Button>(Resource.Id.Play).Click += (sender, args) =>
            {
                if (player.IsPlaying) player.Pause(); else player.Start();
            };

            var retake = FindViewById<Button>(Resource.Id.RetakeButton);
            retake.Visibility = playbackOnly ? ViewStates.Gone : ViewStates.Visible;
            retake.Click += (sender, args) =>
            {
                SetResult(Result.FirstUser);
                Finish();
            };

            Load();
        }

        protected override void OnPause()
        {
            player?.Pause();
            base.OnPause();
        }

        private void Load()
        {
            player.SetVideoURI(Android.Net.Uri.Parse(media));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            if (playbackOnly) return true;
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
                    SetResult(Result.Ok, new Intent().PutExtra(ResultMediaPath, media));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
