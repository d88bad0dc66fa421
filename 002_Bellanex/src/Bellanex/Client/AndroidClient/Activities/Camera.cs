using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

using AlertDialog = Android.Support.V7.App.AlertDialog;
using HardwareCamera = Android.Hardware.Camera;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Takes one photo (.jpg) or records one video (.mp4) and returns its path under MediaFile.
    /// Video needs the microphone, so without that permission only photos are offered.
    /// </summary>
    [Activity(Name = "com.bellanex.android.CameraActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Camera : AppCompatActivity, ISurfaceHolderCallback, HardwareCamera.IPictureCallback
    {
        public const string ResultMediaFile = "MediaFile";

        private HardwareCamera camera;
        private MediaRecorder recorder;
        private SurfaceView preview;
        private Button shoot;
        private Button switchMode;
        private View recordIndicator;
        private bool surfaceReady;
        private bool videoMode;
        private string output;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.camera);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.take_picture);
            SentrySdk.AddBreadcrumb("Camera activity created.");

            preview = FindViewById<SurfaceView>(Resource.Id.CameraPreview);
            preview.Holder.AddCallback(this);
            recordIndicator = FindViewById(Resource.Id.Record);
            shoot = FindViewById<Button>(Resource.Id.Shoot);
            shoot.Click += OnShootClicked;

            switchMode = FindViewById<Button>(Resource.Id.SwitchMode);
            switchMode.Visibility = ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.RecordAudio) == Permission.Granted ? ViewStates.Visible : ViewStates.Gone;
            switchMode.Click += (sender, args) =>
            {
                videoMode = !videoMode;
                shoot.SetText(videoMode ? Resource.String.record_now : Resource.String.take_picture);
                switchMode.SetText(videoMode ? Resource.String.photo_mode : Resource.String.video_mode);
            };
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                camera = HardwareCamera.Open();
                StartPreview();
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
                new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                    .SetTitle(Resource.String.error_no_camera_title)
                    .SetMessage(Resource.String.error_no_camera_message)
                    .SetPositiveButton(Resource.String.exit, (o, a) => { SetResult(Result.Canceled); Finish(); })
                    .Show();
            }
        }

        protected override void OnPause()
        {
            // Leaving the screen drops an unfinished video.
            if (recorder != null) StopRecording(false);
            camera?.Release();
            camera = null;
            base.OnPause();
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            surfaceReady = true;
            StartPreview();
        }

        public void SurfaceChanged(ISurfaceHolder holder, Format format, int width, int height) { }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            surfaceReady = false;
            camera?.StopPreview();
        }

        /// <summary>
        /// Runs once both the camera is open and the surface exists, whichever comes last.
        /// </summary>
        private void StartPreview()
        {
            if (camera == null || !surfaceReady) return;
            camera.SetPreviewDisplay(preview.Holder);
            camera.StartPreview();
        }

        private void OnShootClicked(object sender, EventArgs args)
        {
            if (camera == null) return;

            if (!videoMode)
            {
                shoot.Enabled = false;
                camera.TakePicture(null, null, this);
            }
            else if (recorder == null)
                StartRecording();
            else
                StopRecording(true);
        }

        public void OnPictureTaken(byte[] data, HardwareCamera camera)
        {
            var path = NewFile(".jpg");
            File.WriteAllBytes(path, data);
            Return(path);
        }

        private void StartRecording()
        {
            output = NewFile(".mp4");
            try
            {
                camera.Unlock();
                recorder = new MediaRecorder();
                recorder.SetCamera(camera);
                recorder.SetAudioSource(AudioSource.Camcorder);
                recorder.SetVideoSource(VideoSource.Camera);
                recorder.SetProfile(CamcorderProfile.Get(CamcorderQuality.High));
                recorder.SetOutputFile(output);
                recorder.SetPreviewDisplay(preview.Holder.Surface);
                recorder.Prepare();
                recorder.Start();
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
                StopRecording(false);
                Snackbar.Make(preview, Resource.String.error_cannot_record_video, Snackbar.LengthLong).Show();
                return;
            }

            recordIndicator.Visibility = ViewStates.Visible;
            switchMode.Enabled = false;
            shoot.SetText(Resource.String.stop);
        }

        private void StopRecording(bool keep)
        {
            try
            {
                recorder?.Stop();
            }
            catch (Exception e)
            {
                // Stopping right after the start leaves no usable file.
                SentrySdk.CaptureException(e);
                keep = false;
            }
            recorder?.Release();
            recorder = null;
            camera?.Lock();

            recordIndicator.Visibility = ViewStates.Invisible;
            switchMode.Enabled = true;
            shoot.SetText(Resource.String.record_now);
            if (keep) Return(output);
        }

        private void Return(string path)
        {
            SetResult(Result.Ok, new Intent().PutExtra(ResultMediaFile, path));
            Finish();
        }

        private string NewFile(string extension)
        {
            return System.IO.Path.Combine(FileHelpers.GetMediaCacheDir(this), $"{DateTime.Now:yyyyMMddHHmmss}{extension}");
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
