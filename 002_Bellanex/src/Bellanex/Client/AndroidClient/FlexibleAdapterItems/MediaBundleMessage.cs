/*
 * Turns a media-bundle message into a picture or video row, with received and sent variants that
 * share the parsing in MediaBundleMessage. Only the first media entry is used: its type, its path,
 * and its width-to-height ratio, which drives the bubble's aspect ratio and a layout guideline at
 * bind time. Images load through Glide with rounded corners. The sent variant keeps the last
 * holder it was bound to, so that UpdateProgress can move that holder's upload indicator on the UI
 * thread.
 */
using Android.Support.Constraints;
using Android.Views;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Load.Resources.Bitmap;
using BumpTech.GlideLib.Requests;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class MediaBundleMessage : AbstractMessageItem
    {
        public MediaType Type { get; }
        public string Path { get; }
        public float WHRatio { get; }

        public MediaBundleMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            var mediaBundle = JsonConvert.DeserializeObject<MessageMediaBundle>(message.Content);
            // Null content leaves Type at its default, Path null and WHRatio at 0.
            if (mediaBundle != null)
            {
                Type = mediaBundle.Media[0].Type;
                // A path starting with "/" is used as is; any other URL is prefixed with the user
                // media storage.
                Path = mediaBundle.Media[0].Url.StartsWith("/", StringComparison.Ordinal) ? mediaBundle.Media[0].Url : Helpers.UserMediaFileStorage + mediaBundle.Media[0].Url;

                // The division is done in double, so 1920 by 1080 gives about 1.78. A zero height
                // gives infinity rather than an exception, or NaN when both sides are zero.
                WHRatio = (float)(mediaBundle.Media[0].Width / (double)mediaBundle.Media[0].Height);
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new MediaMessageHolder(view, adapter);
        }
    }

    public sealed class MediaBundleReceived : MediaBundleMessage
    {
        public MediaBundleReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            // Message rows cannot be dragged or swiped.
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.picture_received;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as MediaMessageHolder;
            if (h == null)
            {
                return;
            }

            // The play button appears only for video and is set on every bind, so a recycled
            // holder does not keep it.
            h.PlayButton.Visibility = (this.Type == MediaType.Video ? ViewStates.Visible : ViewStates.Gone);

            var alt = h.MessageBubble.Context.TintVectorDrawable(Resource.Drawable.ic_broken_image_48px, Resource.Color.themeLighterBlack);
            // The blurred version loads as a thumbnail and is replaced by the "?type=thumb" image.
            // Both get corners of radius 10, and the tinted broken-image icon serves as
            // placeholder and as fallback.
            Glide.With(h.MessageBubble.Context).Load(Path + "?type=thumb")
                 .Thumbnail(Glide.With(h.MessageBubble.Context).Load(Path + "?type=blur")
                    .Apply(new RequestOptions().Transform(new RoundedCorners(10))))
                 .Apply(new RequestOptions().Transform(new RoundedCorners(10))
                    .Placeholder(alt)
                    .Fallback(alt)).Into(h.MessageBubble);

            var cset = new ConstraintSet();
            cset.Clone(h.LayoutRoot);
            // Wide media (ratio above 1) move the guideline to 0.7, and others use 0.5. The ratio
            // is written with two decimals, so 1.7778 becomes "1.78:1".
            cset.SetGuidelinePercent(Resource.Id.message_guideline, WHRatio > 1.0f ? 0.7f : 0.5f);
            cset.SetDimensionRatio(Resource.Id.message_content, string.Format("{0:F2}:1", WHRatio));
            cset.ApplyTo(h.LayoutRoot);
        }
    }

    public sealed class MediaBundleSent : MediaBundleMessage
    {
        /// <summary>
        /// The most recent holder this item was bound to, which stays null until the first bind.
        /// </summary>
        private MediaMessageHolder lastHolder;

        /// <summary>
        /// Sent messages never show the sender.
        /// </summary>
        public MediaBundleSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.picture_sent;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as MediaMessageHolder;
            if (h == null)
            {
                return;
            }

            lastHolder = h;

            h.PlayButton.Visibility = (this.Type == MediaType.Video ? ViewStates.Visible : ViewStates.Gone);
            // Local paths load the file itself, and remote ones ask for the thumbnail.
            var file = this.Path.StartsWith("/", StringComparison.Ordinal) ? this.Path : this.Path + "?type=thumb";

            var alt = h.MessageBubble.Context.TintVectorDrawable(Resource.Drawable.ic_broken_image_48px, Resource.Color.themeLighterBlack);
            // This row has no placeholder or blurred preview, only the fallback icon.
            Glide.With(h.MessageBubble.Context).Load(file)
                .Apply(new RequestOptions().Transform(new RoundedCorners(10)).Fallback(alt))
                .Into(h.MessageBubble);

            var cset = new ConstraintSet();
            cset.Clone(h.LayoutRoot);
            cset.SetDimensionRatio(Resource.Id.message_content, string.Format("{0:F2}:1", this.WHRatio));
            // Wide media set the guideline to 0.3 here, instead of the 0.7 used for received rows.
            cset.SetGuidelinePercent(Resource.Id.message_guideline, WHRatio > 1.0f ? 0.3f : 0.5f);
            cset.ApplyTo(h.LayoutRoot);

            // Sending shows the progress bar. Failed shows the resend button. Any other status
            // hides both.
            switch (this.Status)
            {
                case Interfaces.MessageStatus.Sending:
                    h.Status.Visibility = ViewStates.Visible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;

                case Interfaces.MessageStatus.Failed:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Visible;
                    break;

                default:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }

        /// <summary>
        /// Does nothing before the first bind. The view update runs through RunOnUiThread because
        /// Android views may only be changed on the UI thread. At 50 the bar shows 50 percent, and
        /// at 99 or more it turns indeterminate again.
        /// </summary>
        public void UpdateProgress(int percentage, Android.Support.V4.App.FragmentActivity activity)
        {
            if (lastHolder == null)
            {
                return;
            }
            activity.RunOnUiThread(() =>
            {
                lastHolder.Indicator.Indeterminate = false;
                lastHolder.Indicator.Progress = percentage;
                if (percentage >= 99)
                {
                    lastHolder.Indicator.Indeterminate = true;
                }
            });
        }
    }
}
