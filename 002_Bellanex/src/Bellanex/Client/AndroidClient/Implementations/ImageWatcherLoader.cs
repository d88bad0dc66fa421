/*
 * Lets the image viewer load its pictures through Glide. Load starts a Glide request whose target,
 * GlideTarget, forwards the started, failed and ready events to the viewer's callback.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Runtime;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Requests.Target;
using ImageWatcher.Xamarin;

namespace Bellanex.Client.AndroidClient.Implementations
{
    public class ImageWatcherLoader : Java.Lang.Object, ImageWatcher.Xamarin.ImageWatcher.ILoader
    {
        public void Load(Context context, Uri uri, ImageWatcher.Xamarin.ImageWatcher.ILoadCallback callback)
        {
            Glide.With(context).Load(uri).Into(new GlideTarget(callback));
        }
    }

    public class GlideTarget : SimpleTarget
    {
        private readonly ImageWatcher.Xamarin.ImageWatcher.ILoadCallback callback;
        public GlideTarget(ImageWatcher.Xamarin.ImageWatcher.ILoadCallback viewerCallback) { callback = viewerCallback; }

        public override void OnLoadFailed(Drawable errorDrawable) { callback.OnLoadFailed(errorDrawable); }

        public override void OnLoadStarted(Drawable placeholder) { callback.OnLoadStarted(placeholder); }

        /// <summary>
        /// The resource is cast with as, so anything that is not a Drawable reaches the callback as
        /// null.
        /// </summary>
        public override void OnResourceReady(Java.Lang.Object resource, BumpTech.GlideLib.Requests.Transition.ITransition transition) { callback.OnResourceReady(resource as Drawable); }
    }
}
