// Stand-in for Glide (com.github.bumptech.glide binding): loads no image; each request completes as a failed load.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Requests;
using BumpTech.GlideLib.Requests.Target;

namespace BumpTech.GlideLib
{
    public class Glide : Java.Lang.Object
    {
        public static RequestManager With(Context context) => new RequestManager();
    }

    public class RequestManager : Java.Lang.Object
    {
        public RequestBuilder Load(string model) => new RequestBuilder(model);
        public RequestBuilder Load(Android.Net.Uri model) => new RequestBuilder(model);
        public RequestBuilder Load(byte[] model) => new RequestBuilder(model);

        // No load is ever pending, so there is nothing to cancel.
        public void Clear(ImageView view) { }
    }

    public class RequestBuilder : Java.Lang.Object
    {
        readonly object model;
        RequestOptions options = new RequestOptions();

        internal RequestBuilder(object model) { this.model = model; }

        public RequestBuilder Apply(RequestOptions options)
        {
            this.options = options;
            return this;
        }

        public RequestBuilder Thumbnail(RequestBuilder thumbnailRequest) => this;

        // Nothing can be fetched or decoded, so the view keeps what Glide shows after a failed
        // load: the fallback for a null model, else the placeholder.
        public void Into(ImageView view)
        {
            view.SetImageDrawable(FailedDrawable);
        }

        public void Into(SimpleTarget target)
        {
            target.OnLoadStarted(options.PlaceholderDrawable);
            target.OnLoadFailed(FailedDrawable);
        }

        Drawable FailedDrawable => model == null ? options.FallbackDrawable ?? options.PlaceholderDrawable : options.PlaceholderDrawable;
    }
}

namespace BumpTech.GlideLib.Requests
{
    public class RequestOptions : Java.Lang.Object
    {
        internal Drawable PlaceholderDrawable { get; private set; }
        internal Drawable FallbackDrawable { get; private set; }

        public RequestOptions Transform(ITransformation transformation) => this;

        public RequestOptions Placeholder(Drawable drawable)
        {
            PlaceholderDrawable = drawable;
            return this;
        }

        public RequestOptions Fallback(Drawable drawable)
        {
            FallbackDrawable = drawable;
            return this;
        }
    }
}

namespace BumpTech.GlideLib.Requests.Target
{
    public abstract class SimpleTarget : Java.Lang.Object
    {
        public virtual void OnLoadStarted(Drawable placeholder) { }
        public virtual void OnLoadFailed(Drawable errorDrawable) { }
        public abstract void OnResourceReady(Java.Lang.Object resource, Transition.ITransition transition);
    }
}

namespace BumpTech.GlideLib.Requests.Transition
{
    public interface ITransition : IJavaObject
    {
    }
}

namespace BumpTech.GlideLib.Load
{
    // Transformations change the loaded bitmap; with no bitmap loaded they have nothing to do.
    public interface ITransformation : IJavaObject
    {
    }

    public class MultiTransformation : Java.Lang.Object, ITransformation
    {
        public MultiTransformation(params ITransformation[] transformations) { }
    }
}

namespace BumpTech.GlideLib.Load.Resources.Bitmap
{
    public abstract class BitmapTransformation : Java.Lang.Object, ITransformation
    {
    }

    public class CenterCrop : BitmapTransformation
    {
    }

    public sealed class RoundedCorners : BitmapTransformation
    {
        public RoundedCorners(int roundingRadius) { }
    }
}
