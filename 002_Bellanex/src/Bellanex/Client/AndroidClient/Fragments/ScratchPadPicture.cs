using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Utilities;
using Fragment = Android.Support.V4.App.Fragment;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// Preview of the photo just taken in ScratchPad: send it back to the caller, retake it, or
    /// cancel.
    /// </summary>
    public class ScratchPadPicture : Fragment
    {
        private const int PreviewSize = 1280;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.scratchpad_picture, container, false);
            var pad = (ScratchPad)Activity;

            view.FindViewById<AppCompatImageView>(Resource.Id.ImagePreview).SetImageBitmap(ImageHelpers.DownsampleBitmap(pad.Path, PreviewSize));
            view.FindViewById(Resource.Id.MessageButton).Click += (sender, args) =>
            {
                // Chat reads the photo from the "Path" extra.
                pad.SetResult(Result.Ok, new Intent().PutExtra(ScratchPad.ResultPath, pad.Path));
                pad.Finish();
            };
            view.FindViewById(Resource.Id.RetakeButton).Click += (sender, args) => pad.EnterCameraMode();
            view.FindViewById(Resource.Id.CancelButton).Click += (sender, args) =>
            {
                pad.SetResult(Result.Canceled);
                pad.Finish();
            };
            return view;
        }
    }
}
