/*
 * Wraps a chat message whose content is a JSON image description and draws it as a rounded image
 * bubble in a FlexibleAdapter list. The shared base class parses the JSON once in its constructor
 * into a storage path, thumbnail bytes and a clamped aspect ratio. The received and sent
 * subclasses read those values at bind time. There they size the bubble through a ConstraintSet
 * and start a Glide load that shows the thumbnail until the full file arrives. Both subclasses
 * create the same holder type, which registers itself as the bubble's click and long-click
 * listener.
 */
using System;
using Android.Views;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using DavideSteduto.FlexibleAdapter;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Newtonsoft.Json;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Load.Resources.Bitmap;
using BumpTech.GlideLib.Requests;
using ZhangHai.MaterialProgressBar;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// All four properties are set only in the constructor, so a bound item always shows what the
    /// message content held when the item was created.
    /// </summary>
    public abstract class MediaMessage : AbstractMessageItem
    {
        public MediaType Type { get; }
        public string Path { get; }
        public byte[] Thumbnail { get; }
        public float Ratio { get; }

        protected MediaMessage(SQLiteChatMessage message, bool showSender)
            : base(message, showSender)
        {
            try
            {
                // Any failure here, such as malformed JSON, jumps to the catch below; properties
                // already assigned before the throw keep their values.
                var json = JsonConvert.DeserializeObject<MessageImage>(message.Content);
                if (json != null)
                {
                    Type = (MediaType)json.Type;
                    // The stored URL is a relative part that is appended to the user storage root.
                    Path = Helpers.UserFileStorage + json.MediaUrl;
                    Thumbnail = json.Thumbnail;
                    // Width is cast to float so the division is floating-point: 1080 by 1920 gives
                    // 0.5625 and is kept, while 100 by 1000 gives 0.1 and is raised to 0.3. A zero
                    // height with a nonzero width gives infinity, which the upper branch cuts to
                    // 2.
                    Ratio = (float)json.Width / json.Height;
                    if (Ratio < 0.3)
                    {
                        Ratio = 0.3f;
                    }
                    else if (Ratio > 2f)
                    {
                        Ratio = 2f;
                    }
                }
                else
                {
                    // Content that deserializes to null leaves Type and Thumbnail at their
                    // defaults. A null thumbnail model makes Glide show the fallback drawable.
                    Path = string.Empty;
                    Ratio = 1f;
                }
            }
            catch (Exception)
            {
                // Same defaults as the null case, so a square bubble is laid out even when the
                // content cannot be parsed.
                Path = string.Empty;
                Ratio = 1f;
            }
        }
    }

    /// <summary>
    /// Holds the views of both media layouts, so both layouts must contain the four ids looked up
    /// here.
    /// </summary>
    public class MediaMessageHolder : AbstractMessageHolder
    {
        public ConstraintLayout LayoutRoot { get; }
        public AppCompatImageView MessageBubble { get; }
        public MaterialProgressBar Indicator { get; }
        public AppCompatImageView PlayButton { get; }

        public MediaMessageHolder(View view, FlexibleAdapter adapter)
            : base(view, adapter)
        {
            LayoutRoot = view.FindViewById<ConstraintLayout>(Resource.Id.message);
            MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.message_content);
            Indicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress);
            PlayButton = view.FindViewById<AppCompatImageView>(Resource.Id.video_play);
            // The holder itself is the listener, so taps and long presses on the image reach the
            // base holder's handlers.
            MessageBubble.SetOnClickListener(this);
            MessageBubble.SetOnLongClickListener(this);
        }

        /// <summary>
        /// Identical to the first constructor except that the sticky-header flag is passed to the
        /// base holder.
        /// </summary>
        public MediaMessageHolder(View view, FlexibleAdapter adapter, bool stickyHeader)
            : base(view, adapter, stickyHeader)
        {
            LayoutRoot = view.FindViewById<ConstraintLayout>(Resource.Id.message);
            MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.message_content);
            Indicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress);
            PlayButton = view.FindViewById<AppCompatImageView>(Resource.Id.video_play);
            MessageBubble.SetOnClickListener(this);
            MessageBubble.SetOnLongClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // Returning true consumes the long press on the image, so Android does not also
            // deliver a click after it. Long presses on other views go to the base handling.
            if (view == MessageBubble)
            {
                InvokeLongClickEvent(view);
                return true;
            }
            return base.OnLongClick(view);
        }
    }

    /* item_message_media_received
        *|         root
        *|- mediabody
        * layout_root, message_body, progress
        */
    public sealed class MediaMessageReceived : MediaMessage
    {
        public override int LayoutRes => Resource.Layout.picture_received;

        private MediaMessageHolder lastHolder;

        public MediaMessageReceived(SQLiteChatMessage message, bool showSender)
            : base(message, showSender)
        {
            // Message bubbles cannot be dragged or swiped in the list.
            Draggable = false;
            Swipeable = false;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, System.Collections.Generic.IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);
            // Does nothing if the adapter hands over a holder of another type, after the base bind
            // has already run.
            if (!(viewHolder is MediaMessageHolder holder))
            {
                return;
            }
            lastHolder = holder;
            // The play overlay is always hidden here, whatever the media Type is.
            holder.PlayButton.Visibility = ViewStates.Gone;
            var SearchStorageTipDrawable = UIHelpers.TintVectorDrawable(lastHolder.MessageBubble.Context, Resource.Drawable.ic_asstudio_image_search_24, Resource.Color.text_color_primary);
            // The outer request loads the full file from Path. The thumbnail request decodes the
            // stored bytes and shows them until the full image is ready. Both get 10-pixel rounded
            // corners and the tinted search icon as placeholder and as fallback for a null model.
            Glide.With(holder.MessageBubble.Context)
                .Load(Path)
                .Thumbnail(Glide.With(holder.MessageBubble.Context).Load(Thumbnail)
                .Apply(new RequestOptions()
                       .Transform(new RoundedCorners(10))
                       .Placeholder(SearchStorageTipDrawable)
                       .Fallback(SearchStorageTipDrawable)))
                .Apply(new RequestOptions()
                       .Transform(new RoundedCorners(10))
                       .Placeholder(SearchStorageTipDrawable)
                       .Fallback(SearchStorageTipDrawable))
                .Into(holder.MessageBubble);
            // Clones the bubble's current constraints, changes two of them, and applies them back
            // so the layout is resized on every bind.
            var set = new ConstraintSet();
            set.Clone(holder.LayoutRoot);
            // A ratio of 0.5625 is written as "0.56:1", which makes the bubble's width 0.56 times
            // its height.
            set.SetDimensionRatio(Resource.Id.message_content, string.Format("{0:F2}:1", Ratio));
            // Wide images (ratio above 1) move the guideline to 70 percent; all others use 50
            // percent.
            set.SetGuidelinePercent(Resource.Id.message_guideline, Ratio > 1 ? 0.7f : 0.5f);
            set.ApplyTo(holder.LayoutRoot);
        }


        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new MediaMessageHolder(view, adapter);
        }
    }


    /* item_message_media_sent
     *|         root
     *|- mediabody
     * layout_root, message_body, progress, resend
     */
    public sealed class MediaMessageSent : MediaMessage
    {
        public override int LayoutRes => Resource.Layout.picture_sent;

        private MediaMessageHolder lastHolder;

        public MediaMessageSent(SQLiteChatMessage message)
            : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, System.Collections.Generic.IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);
            if (!(viewHolder is MediaMessageHolder holder))
            {
                return;
            }
            lastHolder = holder;
            // Same resizing as the received item, but wide images put the guideline at 30 percent
            // instead of 70.
            var set = new ConstraintSet();
            set.Clone(holder.LayoutRoot);
            set.SetDimensionRatio(Resource.Id.message_content, string.Format("{0:F2}:1", Ratio));
            set.SetGuidelinePercent(Resource.Id.message_guideline, Ratio > 1 ? 0.3f : 0.5f);
            set.ApplyTo(holder.LayoutRoot);
            holder.PlayButton.Visibility = ViewStates.Gone;
            var SearchStorageTipDrawable = UIHelpers.TintVectorDrawable(lastHolder.MessageBubble.Context, Resource.Drawable.ic_asstudio_image_search_24, Resource.Color.text_color_primary);
            // Unlike the received item, only the thumbnail request has a placeholder and a
            // fallback; the full-size request applies just the rounded corners.
            Glide.With(holder.MessageBubble.Context)
                .Load(Path)
                .Thumbnail(Glide.With(holder.MessageBubble.Context).Load(Thumbnail)
                .Apply(new RequestOptions()
                       .Transform(new RoundedCorners(10))
                       .Placeholder(SearchStorageTipDrawable)
                       .Fallback(SearchStorageTipDrawable)))
                .Apply(new RequestOptions()
                       .Transform(new RoundedCorners(10)))
                .Into(holder.MessageBubble);

            // Sending shows the progress view; Failed hides it but keeps its space (Invisible) and
            // shows the resend button. Any other status hides both.
            switch (Status)
            {
                case Interfaces.MessageStatus.Sending:
                    holder.Status.Visibility = ViewStates.Visible;
                    holder.ResendButton.Visibility = ViewStates.Gone;
                    break;
                case Interfaces.MessageStatus.Failed:
                    holder.Status.Visibility = ViewStates.Invisible;
                    holder.ResendButton.Visibility = ViewStates.Visible;
                    break;
                default:
                    holder.Status.Visibility = ViewStates.Invisible;
                    holder.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new MediaMessageHolder(view, adapter);
        }
    }
}
