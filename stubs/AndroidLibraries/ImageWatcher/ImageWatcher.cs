// Stand-in for ImageWatcher (ImageWatcher.Xamarin): a viewer laid over the activity that shows one picture of a list.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Uri = Android.Net.Uri;

namespace ImageWatcher.Xamarin
{
    // The picture is loaded through the app's loader; nothing is drawn, so its address is shown as
    // text in its place. A long press on it goes to the listener.
    public class ImageWatcher : FrameLayout, ImageWatcher.ILoadCallback, View.IOnLongClickListener
    {
        readonly ImageView picture;
        readonly TextView address;
        Uri uri;
        int index;
        internal IOnPictureLongPressListener LongPressListener;

        public ImageWatcher(Context context) : base(context)
        {
            picture = new ImageView(context);
            AddView(picture);
            address = new TextView(context);
            AddView(address);
            SetOnLongClickListener(this);
            address.SetOnLongClickListener(this);
        }

        internal void Show(IList<Uri> uris, int position, ILoader loader)
        {
            index = position;
            uri = uris[position];
            address.Text = uri.ToString();
            loader.Load(Context, uri, this);
        }

        public void OnLoadStarted(Drawable placeholder) => picture.SetImageDrawable(placeholder);
        public void OnResourceReady(Drawable resource) => picture.SetImageDrawable(resource);
        public void OnLoadFailed(Drawable errorDrawable) => picture.SetImageDrawable(errorDrawable);

        public bool OnLongClick(View view)
        {
            LongPressListener?.OnPictureLongPress(picture, uri, index);
            return LongPressListener != null;
        }

        public interface ILoader : IJavaObject
        {
            void Load(Context context, Uri uri, ILoadCallback callback);
        }

        public interface ILoadCallback : IJavaObject
        {
            void OnResourceReady(Drawable resource);
            void OnLoadStarted(Drawable placeholder);
            void OnLoadFailed(Drawable errorDrawable);
        }

        public interface IOnPictureLongPressListener : IJavaObject
        {
            void OnPictureLongPress(ImageView view, Uri uri, int index);
        }
    }

    public class ImageWatcherHelper : Java.Lang.Object
    {
        readonly Activity activity;
        readonly ImageWatcher.ILoader loader;
        ImageWatcher.IOnPictureLongPressListener longPressListener;
        ImageWatcher watcher;

        ImageWatcherHelper(Activity activity, ImageWatcher.ILoader loader)
        {
            this.activity = activity;
            this.loader = loader;
        }

        public static ImageWatcherHelper With(Activity activity, ImageWatcher.ILoader loader) => new ImageWatcherHelper(activity, loader);

        public ImageWatcherHelper SetOnPictureLongPressListener(ImageWatcher.IOnPictureLongPressListener listener)
        {
            longPressListener = listener;
            return this;
        }

        // Shows the picture of the tapped view: its key in imageGroup is its index in urlList.
        public void Show(ImageView clicked, SparseArray imageGroup, IList<Uri> urlList)
        {
            int position = 0;
            for (int i = 0; i < imageGroup.Size(); i++)
                if (imageGroup.ValueAt(i) == clicked) position = imageGroup.KeyAt(i);
            if (watcher == null)
            {
                watcher = new ImageWatcher(activity);
                ((ViewGroup)activity.Window.DecorView).AddView(watcher);
            }
            watcher.LongPressListener = longPressListener;
            watcher.Show(urlList, position, loader);
        }

        // Back closes the viewer first.
        public bool HandleBackPressed()
        {
            if (watcher == null) return false;
            ((ViewGroup)watcher.Parent).RemoveView(watcher);
            watcher = null;
            return true;
        }
    }
}
