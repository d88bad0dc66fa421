using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using BumpTech.GlideLib;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Shows a picked picture before it is sent. As an avatar, the centre square is cut out and
    /// its path returned; otherwise the path comes back with the send-original choice.
    /// </summary>
    [Activity(Name = "com.bellanex.android.PreviewPhotoActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PreviewPhoto : AppCompatActivity
    {
        public const string ExtraFilePath = "FilePath";
        public const string ExtraAsAvatar = "AsAvatar";
        public const string ResultUseOriginal = "UseOriginal";

        private const int AvatarSize = 512;

        private string path;
        private bool asAvatar;
        private CheckBox toggleOriginal;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.preview_picture);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.preview);
            SentrySdk.AddBreadcrumb("Photo Preview activity created.");

            if ((path = Intent.GetStringExtra(ExtraFilePath)) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "No picture to preview.");
                return;
            }

            asAvatar = Intent.GetBooleanExtra(ExtraAsAvatar, false);
            toggleOriginal = FindViewById<CheckBox>(Resource.Id.ToggleOriginal);
            toggleOriginal.Visibility = asAvatar ? ViewStates.Gone : ViewStates.Visible;
            Glide.With(this).Load(path).Into(FindViewById<ImageView>(Resource.Id.ImagePreview));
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
                    try
                    {
                        var result = new Intent().PutExtra(ExtraFilePath, asAvatar ? CropAvatar() : path);
                        if (!asAvatar) result.PutExtra(ResultUseOriginal, toggleOriginal.Checked);
                        SetResult(Result.Ok, result);
                    }
                    catch (Exception e)
                    {
                        SentrySdk.CaptureException(e);
                        Toast.MakeText(this, Resource.String.profile_pic_error, ToastLength.Long).Show();
                        SetResult(Result.Canceled);
                    }
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Cuts the centre square, at least AvatarSize on its shorter side, into a JPEG in the media
        /// cache.
        /// </summary>
        private string CropAvatar()
        {
            var cache = System.IO.Path.Combine(FileHelpers.GetMediaCacheDir(this), $"Avatar-{DateTime.Now:yyyyMMddHHmmss}.jpg");
            using (var source = ImageHelpers.DownsampleBitmap(path, AvatarSize))
            {
                var edge = Math.Min(source.Width, source.Height);
                using (var square = Bitmap.CreateBitmap(source, (source.Width - edge) / 2, (source.Height - edge) / 2, edge, edge))
                using (var file = File.Create(cache))
                {
                    square.Compress(Bitmap.CompressFormat.Jpeg, 90, file);
                }
            }
            return cache;
        }
    }
}
