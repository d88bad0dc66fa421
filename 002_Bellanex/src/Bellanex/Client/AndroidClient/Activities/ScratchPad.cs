/*
 * Runs either a QR-code scanner or a camera capture flow, chosen by the integer mode extra in the
 * starting intent. OnCreate reads the mode and an optional link. On Android M and later it may
 * request runtime permissions and return early; otherwise it calls Continue.
 * OnRequestPermissionsResult ends in Continue too, so Continue is the shared point where the
 * chosen mode starts. Scanner mode works on a background task and hands app links to
 * ProcessBarcode, which opens a user or group screen. Camera mode starts the Camera activity, and
 * OnActivityResult either shows a picture fragment or plays a video, then returns the video's path
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Bellanex.AppLink;

using ZXing.Mobile;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/app_name", Name = "com.bellanex.android.ScratchPadActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScratchPad : AppCompatActivity
    {
        #region Constants
        /// <summary>
        /// Intent extra keys read in OnCreate: the mode value (ShootMode or ScanMode) and an
        /// optional link that lets scanner mode skip the camera scan.
        /// </summary>
        public const string ExtraMode = "Mode";
        public const string ExtraURL = "URL";
        /// <summary>
        /// Request codes. Camera and microphone codes are matched in OnRequestPermissionsResult;
        /// the video player code is matched in OnActivityResult. The camera activity itself uses
        /// the literal code 1.
        /// </summary>
        public const int CameraPermissionsCallback = 10;
        public const int MicrophonePermissionsCallback = 11;
        public const int VideoPlayerCallback = 12;

        public const int ShootMode = 1;
        public const int ScanMode = 2;

        /// <summary>
        /// Key under which the recorded video path is put in the result intent handed back to the
        /// caller.
        /// </summary>
        public const string ResultPath = "Path";
        #endregion

        #region View
        /// <summary>
        /// Only assigned in scanner mode, where it lives inside the scanner overlay, so it stays
        /// null in camera mode.
        /// </summary>
        public FloatingActionButton FlashSwitch { get; private set; }
        #endregion

        #region Data
        /// <summary>
        /// Holds -1 when the intent carries no mode extra; Continue then returns false.
        /// </summary>
        int mode;
        /// <summary>
        /// Null or empty means a QR code must be scanned. Scanner mode overwrites it with the
        /// scanned text.
        /// </summary>
        string link;

        MobileBarcodeScanner scanner;

        /// <summary>
        /// Set to the captured picture's path just before the picture fragment replaces the content
        /// view.
        /// </summary>
        public string Path { get; private set; }
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            #region Configure layout
            SetContentView(Resource.Layout.loading);
            SupportActionBar.SetTitle(Resource.String.scratchpad);

            // GetIntExtra returns the -1 default when the extra is missing, which is the sentinel
            // tested here.
            if ((mode = Intent.GetIntExtra(ExtraMode, -1)) == -1)
                UIHelpers.ReportUnrecoverableError(this, "Cannot determine camera mode.");

            link = Intent.GetStringExtra(ExtraURL);
            #endregion

            // The nested if binds to this one. Because && binds tighter than ||, a request is made
            // either when a linkless scan lacks camera permission, or in any mode when flashlight
            // permission is missing.
            if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.M))
                if (mode == ScanMode && link == null && ActivityCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) != Permission.Granted
                  || ActivityCompat.CheckSelfPermission(this, Android.Manifest.Permission.Flashlight) != Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.Camera, Android.Manifest.Permission.Flashlight }, CameraPermissionsCallback);
                return;
            }

            // Shoot mode also needs RecordAudio, but only camera and flashlight are requested
            // here. The microphone request follows from the CameraPermissionsCallback handler once
            // these are granted.
            if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.M) && mode == ShootMode)
                if (ActivityCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) != Permission.Granted
                  || ActivityCompat.CheckSelfPermission(this, Android.Manifest.Permission.Flashlight) != Permission.Granted
                  || ActivityCompat.CheckSelfPermission(this, Android.Manifest.Permission.RecordAudio) != Permission.Granted)
                {
                    ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.Camera, Android.Manifest.Permission.Flashlight }, CameraPermissionsCallback);
                    return;
                }

            Main.Client.Connect(true);

            // An unknown mode, such as the -1 sentinel, ends the activity at once.
            if (!Continue())
                Finish();
        }

        /// <summary>
        /// Returns true once a mode has been started. It is called after permissions are settled,
        /// either from OnCreate or from OnRequestPermissionsResult.
        /// </summary>
        public bool Continue()
        {
            switch (mode)
            {
                case ShootMode:
                    EnterCameraMode();
                    return true;

                case ScanMode:
                    EnterScannerMode();
                    return true;

                default:
                    return false;
            }
        }

        public void EnterScannerMode()
        {
            SupportActionBar.SetTitle(Resource.String.scan);
            // The overlay is inflated without a parent and handed to the scanner as its custom
            // overlay, so the flash button sits on top of the camera preview.
            View view = LayoutInflater.Inflate(Resource.Layout.barcode_scanner, null);
            FlashSwitch = view.FindViewById<FloatingActionButton>(Resource.Id.Flashlight);
            FlashSwitch.Click += OnFlashlightToggled;

            scanner = new MobileBarcodeScanner()
            {
                UseCustomOverlay = true,
                CustomOverlay = view
            };

            // Runs off the UI thread because the scan and the link decoding are awaited. Toasts,
            // dialogs and navigation are posted back with RunOnUiThread.
            Task.Run(async () =>
            {
                //If link is presented, use it; otherwise, scan screen for a new one.
                if (string.IsNullOrEmpty(link))
                {
                    // Only QR codes are accepted. A null result means no code was obtained.
                    ZXing.Result barcode = await scanner.Scan(
                        new MobileBarcodeScanningOptions()
                        {
                            PossibleFormats = new List<ZXing.BarcodeFormat> { ZXing.BarcodeFormat.QR_CODE }
                        });

                    if (barcode == null)
                    {
                        RunOnUiThread(() =>
                        {
                            Toast.MakeText(this, Resource.String.barcode_error, ToastLength.Long).Show();

                            Finish();
                        });

                        return;
                    }

                    link = barcode.Text;
                }

                try
                {
                    //Here we check if the barcode is indeed as configured then decode, otherwise act like a normal QR code scanner.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(link);

                    if (string.Compare(uri.Host.ToUpperInvariant(), "BELLANEX.COM", StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        Intent intent = new Intent(Intent.ActionView, uri);

                        // ResolveActivity returns null when no installed app can handle the URI,
                        // so StartActivity is only called when a handler exists.
                        if (intent.ResolveActivity(PackageManager) != null)
                            StartActivity(intent);
                        else
                            RunOnUiThread(() => Toast.MakeText(this, Resource.String.barcode_not_supported, ToastLength.Long).Show());

                        Finish();
                        return;
                    }
                }
                catch { }

                //ProcessBarcode() is placed out of try block because we would like to catch exceptions with order.
                //(Placing it in try block will catch this exception inside and fallback to "barcode error" always.)
                await ProcessBarcode(link);
            });
        }

        public void EnterCameraMode()
        {
            // Request code 1 is matched by the first case in OnActivityResult.
            StartActivityForResult(new Intent(this, typeof(Camera)), 1);
        }

        /// <summary>
        /// Both branches toggle the torch. Only the tint differs: light accent after switching off,
        /// dark accent after switching on.
        /// </summary>
        void OnFlashlightToggled(object sender, EventArgs e)
        {
            if (scanner.IsTorchOn)
            {
                scanner.ToggleTorch();

                FlashSwitch.BackgroundTintList = ColorStateList.ValueOf(new Color(ResourcesCompat.GetColor(Resources, Resource.Color.colorAccentLight, null)));
            }
            else
            {
                scanner.ToggleTorch();

                FlashSwitch.BackgroundTintList = ColorStateList.ValueOf(new Color(ResourcesCompat.GetColor(Resources, Resource.Color.colorAccentDark, null)));
            }
        }

        /// <summary>
        /// DecodeLink yields a pair. Item1 is passed on as LinkID, and Item2 is both mapped to a
        /// UidType and converted into user or group info. ConfigureAwait(false) means the rest may
        /// run on a pool thread, so every UI step goes through RunOnUiThread.
        /// </summary>
        async Task ProcessBarcode(string barcode)
        {
            try
            {
                var decoded = await Main.Client.DecodeLink(new Uri(barcode)).ConfigureAwait(false);
                UidType type = ViewModelClient.BarcodeLinkToUidType(decoded.Item2);

                switch (type)
                {
                    case UidType.User:
                        var userInfo = Main.Client.BarcodeLinkToUserInfo(decoded.Item2);

                        RunOnUiThread(() =>
                        {
                            StartActivity(new Intent(this, typeof(UserInfo)).PutExtra("ID", userInfo.Uid));

                            Finish();
                        });
                        break;

                    case UidType.GroupChat:
                        var group = Main.Client.BarcodeLinkToGroupInfo(decoded.Item2);

                        RunOnUiThread(() =>
                        {
                            StartActivity(new Intent(this, typeof(GroupPreview))
                                .PutExtra("LinkID", decoded.Item1)
                                .PutExtra("GroupID", group.Item1.GID)
                                .PutExtra("GroupName", group.Item1.Name)
                                .PutExtra("GroupAvatar", group.Item1.Avatar)
                                .PutExtra("SchoolID", group.Item2?.SchooldID ?? -1)
                                .PutExtra("SchoolName", group.Item2?.DisplayName));

                            Finish();
                        });
                        break;
                }
            }
            catch (ChatClientException exception)
            {
                RunOnUiThread(() =>
                {
                    // Non-cancelable, so the only way out is the exit button, which finishes the
                    // activity.
                    new AlertDialog.Builder(this)
                        .SetCancelable(false)
                        .SetIcon(Resource.Mipmap.ic_launcher)
                        .SetTitle(Resource.String.scan)
                        .SetMessage(exception.Message)
                        .SetPositiveButton(Resource.String.exit,
                            (e, i) =>
                            {
                                Finish();
                            })
                        .Show();
                });
            }
            catch
            {
                RunOnUiThread(() =>
                {
                    new AlertDialog.Builder(this)
                        .SetCancelable(false)
                        .SetIcon(Resource.Mipmap.ic_launcher)
                        .SetTitle(Resource.String.scan)
                        .SetMessage(Resource.String.barcode_error_prompt)
                        .SetPositiveButton(Resource.String.exit,
                            (e, i) =>
                            {
                                Finish();
                            })
                        .Show();
                });
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Handles results from the camera (code 1) and from the video player. Any other code
            // just finishes.
            switch (requestCode)
            {
                case 1:
                    /*
                    Perform different actions depending on what's received:
                        1. picture, then show a preview
                        2. video, then play it back
                        3. default, then finish
                    */
                    switch (resultCode)
                    {
                        // The Ok case needs a MediaFile extra. Results without it fall to the
                        // default and report Canceled.
                        case Result.Ok when data != null && data.HasExtra("MediaFile"):
                            string path = data.GetStringExtra("MediaFile");

                            // The extension is upper-cased so ".jpg" and ".JPG" both match. The ?.
                            // guards a null path.
                            switch (System.IO.Path.GetExtension(path)?.ToUpperInvariant())
                            {
                                case ".JPG":
                                    Path = path;
                                    // CommitNowAllowingStateLoss applies the replacement at once
                                    // and does not throw if the activity's state has already been
                                    // saved.
                                    SupportFragmentManager.BeginTransaction()
                                        .Replace(Android.Resource.Id.Content, new Fragments.ScratchPadPicture())
                                        .CommitNowAllowingStateLoss();

                                    break;

                                case ".MP4":
                                    StartActivityForResult(
                                        new Intent(this, typeof(MediaPlayer))
                                            .PutExtra("MediaUri", path),
                                        VideoPlayerCallback);

                                    break;
                            }
                            break;

                        default:
                            SetResult(Result.Canceled);
                            Finish();
                            break;
                    }

                    break;

                case VideoPlayerCallback:
                    switch (resultCode)
                    {
                        case Result.Ok when data != null && data.HasExtra("MediaPath"):
                            string path = data.GetStringExtra("MediaPath");

                            // Hands the recorded video's path back to whoever started this
                            // activity, under ResultPath.
                            SetResult(Result.Ok, new Intent().PutExtra(ResultPath, path));

                            Finish();
                            break;

                        // FirstUser from the player reopens the camera so the user can record
                        // again.
                        case Result.FirstUser:
                            EnterCameraMode();
                            break;

                        default:
                            SetResult(Result.Canceled);
                            Finish();
                            break;
                    }

                    break;

                default:
                    Finish();
                    break;
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            switch (requestCode)
            {
                case CameraPermissionsCallback:
                    // Any denial ends the flow with a Canceled result. An empty grantResults array
                    // passes this check.
                    if (grantResults.Any(x => x != Permission.Granted))
                    {
                        new AlertDialog.Builder(this)
                            .SetCancelable(false)
                            .SetIcon(Resource.Mipmap.ic_launcher)
                            .SetTitle(Resource.String.warning)
                            .SetMessage(Resource.String.insufficient_permissions)
                            .SetPositiveButton(Resource.String.exit,
                                (e, i) =>
                                {
                                    SetResult(Result.Canceled);
                                    Finish();
                                })
                            .Show();
                        return;
                    }
                    else if (mode == ShootMode)
                    {
                        ActivityCompat.RequestPermissions(this, new string[] { Android.Manifest.Permission.RecordAudio }, MicrophonePermissionsCallback);
                        return;
                    }
                    break;

                case MicrophonePermissionsCallback:
                    if (grantResults.Any(x => x != Permission.Granted))
                    {
                        new AlertDialog.Builder(this)
                            .SetCancelable(false)
                            .SetIcon(Resource.Mipmap.ic_launcher)
                            .SetTitle(Resource.String.warning)
                            .SetMessage(Resource.String.video_disabled)
                            .SetPositiveButton(Resource.String.yes,
                                (e, i) => Continue())
                            .Show();
                        return;
                    }
                    break;
            }

            // Reached when all requested permissions were granted, or for request codes not
            // handled above. It starts the chosen mode.
            Continue();
        }

        protected override void OnDestroy()
        {
            // FlashSwitch exists only in scanner mode, so the handler is removed only when it was
            // added.
            if (FlashSwitch != null)
                FlashSwitch.Click -= OnFlashlightToggled;

            base.OnDestroy();
        }
    }
}
