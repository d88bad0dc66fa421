/*
 * Shows a bottom-sheet player for one voice message and keeps a progress bar and time labels in
 * step with it. In OnStart the audio is looked up in the app's cached Audio folder; if it is not
 * there, the controls are disabled while WebClient downloads it, and OnDownloadCompleted
 * re-enables them and starts playback. OnPlayClicked switches between play and pause, and builds
 * the MediaPlayer and the polling timer on first use. While playing, PlayerLoop updates the UI
 * every 100 ms, and the seek-bar callbacks pause, seek and resume the player. OnDestroy stops
 * everything, and playback completing dismisses the sheet.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Binding;
using Bellanex.Client.AndroidClient.Utilities;
using Sentry;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Color = Android.Graphics.Color;
using Uri = System.Uri;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class AudioPlayer : BottomSheetDialogFragment, IDialogInterfaceOnShowListener, SeekBar.IOnSeekBarChangeListener
    {
        private voice_player R;
        private WebClient downloader;
        private MediaPlayer player;
        /// <summary>
        /// Created on the first play and fired every 100 ms on a thread-pool thread; it is paused
        /// by setting both times to infinite rather than being disposed, so Change can restart it.
        /// </summary>
        private System.Threading.Timer playerLooper;
        /// <summary>
        /// Stays null below API 21 or when the proximity level is unsupported, so every use is
        /// null-conditional; it is held only while audio plays.
        /// </summary>
        private PowerManager.WakeLock proximityLock;
        /// <summary>
        /// Set in OnStart and used both as the download target and as the player's data source.
        /// </summary>
        private string filePath;

        public long MessageId { get; set; }

        public string AudioPath { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.voice_player, container, false);
            R = new voice_player(view);
            R.AudioProgress.SetOnSeekBarChangeListener(this);
            R.AudioPlay.Click += OnPlayClicked;

            return view;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Dialog dialog = base.OnCreateDialog(savedInstanceState);
            if (!(dialog is BottomSheetDialog bottomSheetDialog)) { return dialog; }

            bottomSheetDialog.SetOnShowListener(this);
            return dialog;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                // A ProximityScreenOff lock turns the screen off when the phone is held to the
                // ear.
                if (Activity.GetSystemService("power") is PowerManager systemService && systemService.IsWakeLockLevelSupported((int) WakeLockFlags.ProximityScreenOff)) { proximityLock = systemService.NewWakeLock(WakeLockFlags.ProximityScreenOff, "ProximityLock"); }
            }
        }

        public override void OnStart()
        {
            base.OnStart();
            string audioDir = Path.Combine(Activity.FilesDir.AbsolutePath, "Audio");
            Directory.CreateDirectory(audioDir);

            // For example, MessageId 42 gives FilesDir/Audio/42.m4a, so a message that has already
            // been downloaded is played from disk.
            filePath = Path.Combine(audioDir, $"{MessageId}.m4a");
            if (!File.Exists(filePath))
            {
                // The controls stay disabled, with an indeterminate bar, until OnDownloadCompleted
                // reports success.
                R.AudioProgress.Enabled = false;
                R.AudioProgress.Indeterminate = true;
                R.AudioPlay.Enabled = false;
                R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.color_gray));

                downloader = new WebClient();
                downloader.DownloadFileCompleted += OnDownloadCompleted;
                downloader.DownloadFileAsync(new Uri(AudioPath), filePath);
                return;
            }

            // Cached audio starts playing as soon as the sheet opens.
            OnPlayClicked(this, EventArgs.Empty);
        }

        public override void OnResume()
        {
            base.OnResume();
            // An IllegalStateException from a player whose state rejects Start is ignored, so it
            // never escapes the lifecycle method.
            try { player?.Start(); }
            catch (Java.Lang.IllegalStateException) { }
        }

        public override void OnPause()
        {
            base.OnPause();
            try { player?.Pause(); }
            catch (Java.Lang.IllegalStateException) { }
        }

        private void OnDownloadCompleted(object sender, AsyncCompletedEventArgs args)
        {
            // A cancelled download comes from OnDestroy, when the UI is being torn down, so
            // nothing is touched.
            if (args.Cancelled) { return; }
            // On error the controls stay disabled and only an alert is shown.
            if (args.Error != null)
            {
                new AlertDialog.Builder(Activity)
                    .SetIcon(Resource.Mipmap.ic_launcher)
                    .SetTitle(Resource.String.mb_error)
                    .SetMessage(GetString(Resource.String.play_sound_error))
                    .SetPositiveButton(Resource.String.confirm, (o, e) => { })
                    .Show();
                return;
            }

            R.AudioProgress.Indeterminate = false;
            R.AudioProgress.Enabled = true;
            R.AudioPlay.Enabled = true;
            R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.colorPrimary));

            OnPlayClicked(this, EventArgs.Empty);
        }

        private void OnPlayClicked(object sender, EventArgs e)
        {
            // A second press while playing pauses the audio and stops polling, which makes the
            // button a toggle.
            if (player?.IsPlaying == true)
            {
                player.Pause();
                StopLooper();
                return;
            }

            // First press only: Prepare is synchronous, so Duration can be read right after it.
            if (player == null)
            {
                player = new MediaPlayer();
                player.Completion += OnPlaybackFinished;
                try
                {
                    // Data source is the cached filePath.
                    player.SetDataSource(filePath);
                    player.Prepare();
                }
                catch (Java.IO.IOException ex)
                {
                    SentrySdk.CaptureException(ex);
                    new AlertDialog.Builder(Activity)
                        .SetIcon(Resource.Mipmap.ic_launcher)
                        .SetTitle(Resource.String.player_error)
                        .SetMessage(GetString(Resource.String.player_error_message))
                        .SetPositiveButton(Resource.String.confirm, (o, ev) => { })
                        .Show();
                    return;
                }

                // The bar works in milliseconds, so seek-bar positions pass straight to SeekTo;
                // for example, 83000 ms shows as "01:23".
                R.AudioProgress.Max = player.Duration;
                R.Duration.Text = TimeSpan.FromMilliseconds(player.Duration).ToString("mm\\:ss");
                playerLooper = new System.Threading.Timer(PlayerLoop, null, TimeSpan.Zero, TimeSpan.FromMilliseconds(100));
            }

            player.Start();
            // Restarts polling after an earlier pause, when the timer already exists.
            playerLooper.Change(TimeSpan.Zero, TimeSpan.FromMilliseconds(100));
            // The wake lock is acquired only if it is not already held, so repeated presses never
            // stack acquisitions.
            if (proximityLock?.IsHeld == false) { proximityLock?.Acquire(); }

            R.AudioPlay.SetImageResource(Resource.Drawable.ic_pause);
            R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.color_animate_press));
        }

        /// <summary>
        /// Finishing playback closes the sheet, and that leads to OnDestroy.
        /// </summary>
        private void OnPlaybackFinished(object sender, EventArgs e) { Dismiss(); }

        private void StopLooper()
        {
            // Stops the timer without disposing it, releases the proximity lock and shows the play
            // icon again.
            playerLooper?.Change(System.Threading.Timeout.InfiniteTimeSpan, System.Threading.Timeout.InfiniteTimeSpan);
            if (proximityLock?.IsHeld == true) { proximityLock?.Release(); }
            R.AudioPlay.SetImageResource(Resource.Drawable.ic_play);
            R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.colorPrimary));
        }

        private void PlayerLoop(object state)
        {
            // The timer keeps firing after the player is released or paused, so this check turns
            // those ticks into no-ops.
            if (player == null || !player.IsPlaying) { return; }
            try
            {
                int pos = player.CurrentPosition;
                // If the bar is already past the player's position, for example at 5000 after a
                // seek while the player still reports 4900, the update is skipped so the bar does
                // not jump back.
                if (R.AudioProgress.Progress > pos) { return; }
                // The timer runs off the UI thread, so changes to views are posted to it.
                Activity.RunOnUiThread(() =>
                                       {
                                           R.Timestamp.Text = TimeSpan.FromMilliseconds(pos).ToString("mm\\:ss");
                                           // API 24 and later animate the change in progress.
                                           if (OSHelpers.IsSystemVersionAtLeast(24)) { R.AudioProgress.SetProgress(pos, true); }
                                           else { R.AudioProgress.Progress = pos; }
                                       });
            }
            catch (Exception ex) { SentrySdk.CaptureException(ex); }
        }

        public override void OnDestroy()
        {
            // Stop runs before Release, and StopLooper also drops the wake lock and resets the
            // button.
            if (player?.IsPlaying == true) { player.Stop(); }
            StopLooper();
            player?.Release();
            try
            {
                // A download still running is cancelled and its partly written file is deleted, so
                // OnStart will not later mistake it for cached audio.
                if (downloader?.IsBusy == true)
                {
                    downloader.CancelAsync();
                    File.Delete(filePath);
                }
            }
            catch { }

            base.OnDestroy();
        }

        public void OnShow(IDialogInterface dialog)
        {
            if (!(dialog is BottomSheetDialog bottomSheetDialog)) { return; }

            View parent = bottomSheetDialog.FindViewById(Resource.Id.design_bottom_sheet);
            if (parent == null) { return; }

            // The sheet cannot be swiped away.
            BottomSheetBehavior.From(parent).Hideable = false;
        }

        public void OnStartTrackingTouch(SeekBar seekBar)
        {
            // Dragging pauses the player and the polling, so neither fights the user's thumb.
            player?.Pause();
            playerLooper?.Change(System.Threading.Timeout.InfiniteTimeSpan, System.Threading.Timeout.InfiniteTimeSpan);

            R.AudioPlay.Enabled = false;
            R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.color_gray));
        }

        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
        {
            // Only the user's drags seek; changes made by PlayerLoop are ignored here.
            if (!fromUser) { return; }

            try { player?.SeekTo(progress); }
            catch (Java.Lang.IllegalStateException) { }
        }

        public void OnStopTrackingTouch(SeekBar seekBar)
        {
            // Resumes playback and the 100 ms polling from the new position.
            player?.Start();
            playerLooper?.Change(TimeSpan.Zero, TimeSpan.FromMilliseconds(100));

            R.AudioPlay.Enabled = true;
            R.AudioPlay.SetBackgroundColor(UIHelpers.ColorFromResource(Context, Resource.Color.colorPrimary));
        }
    }
}
