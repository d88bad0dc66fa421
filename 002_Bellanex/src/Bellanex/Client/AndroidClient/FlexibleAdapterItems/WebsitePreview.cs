/*
 * Renders link preview messages in the chat list. WebsitePreview reads the previewed URL and title
 * from the message's JSON content and creates a WebsitePreviewHolder, which finds the favicon,
 * title and summary views and makes the message_content layout its click target. On bind the item
 * sets the title and a scheme-plus-host summary and shows a gray-tinted fallback icon at once.
 * When Icon is empty, it looks up a favicon over HTTP on a background task, then loads it with
 * Glide on the UI thread, but only if the holder still sits at the same position.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Support.Constraints;
using Android.Support.V7.Widget;
using Android.Views;
using BumpTech.GlideLib;
using BumpTech.GlideLib.Load.Resources.Bitmap;
using BumpTech.GlideLib.Requests;
using Bellanex.ChatClient.VM;
using DavideSteduto.FlexibleAdapter;
using Flurl;
using Flurl.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.CurrentActivity;
using Object = Java.Lang.Object;
using UIHelpers = Bellanex.Client.AndroidClient.Utilities.UIHelpers;
using MessageStatus = Bellanex.Interfaces.MessageStatus;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Holds data for a website preview message to render in a RecyclerView list
    /// </summary>
    public class WebsitePreviewHolder : AbstractMessageHolder
    {
        /// <summary>
        /// Website Favicon
        /// </summary>
        public AppCompatImageView Favicon { get; }
        /// <summary>
        /// Website Title
        /// </summary>
        public AppCompatTextView Title { get; }
        /// <summary>
        /// Website Description or hostname
        /// </summary>
        public AppCompatTextView Summary { get; }

        public WebsitePreviewHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            // Every lookup is null-conditional, so a null view leaves all three properties null
            // and attaches no click listener.
            this.Favicon = view?.FindViewById<AppCompatImageView>(Resource.Id.PreviewIcon);
            this.Title = view?.FindViewById<AppCompatTextView>(Resource.Id.PreviewTitle);
            this.Summary = view?.FindViewById<AppCompatTextView>(Resource.Id.PreviewSummary);
            // Only the content area forwards clicks to the holder; no long-click listener is
            // attached here.
            view?.FindViewById<ConstraintLayout>(Resource.Id.message_content)?.SetOnClickListener(this);
        }

        public WebsitePreviewHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.Favicon = view?.FindViewById<AppCompatImageView>(Resource.Id.PreviewIcon);
            this.Title = view?.FindViewById<AppCompatTextView>(Resource.Id.PreviewTitle);
            this.Summary = view?.FindViewById<AppCompatTextView>(Resource.Id.PreviewSummary);
            view?.FindViewById<ConstraintLayout>(Resource.Id.message_content)?.SetOnClickListener(this);
        }
    }

    /// <summary>
    /// Contains website preview data for a website preview message to render in RecyclerView list
    /// </summary>
    public abstract class WebsitePreview : AbstractMessageItem
    {
        /// <summary>
        /// URL being previewed.
        /// </summary>
        public Uri Website { get; }
        /// <summary>
        /// Website title
        /// </summary>
        public string Title { get; }
        /// <summary>
        /// Website Favicon/Image
        /// </summary>
        public string Icon { get; }

        public WebsitePreview(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            // Content must be JSON for a WebsitePreviewMessage; Icon is not set here, so it stays
            // null.
            var websitePreview = JsonConvert.DeserializeObject<WebsitePreviewMessage>(message.Content);
            
            // With content that deserializes to null, Website and Title stay null and binding shows
            // no host.
            if (websitePreview == null)
                return;

            this.Website = websitePreview.Website;
            this.Title = websitePreview.Title;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new WebsitePreviewHolder(view, adapter);
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            // The base binding runs first, even when the holder turns out not to be a
            // WebsitePreviewHolder.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is WebsitePreviewHolder holder))
                return;

            holder.Title.Text = this.Title;
            // Only scheme and host are kept, so path, query and port are dropped from the summary.
            holder.Summary.Text = this.Website == null ? null : this.Website.Scheme + "://" + this.Website.Host;

            // The fallback icon is set before any lookup, so a recycled row drops the previous
            // message's favicon at once; Glide also gets the same drawable as its fallback.
            var fallbackIcon = UIHelpers.TintVectorDrawable(holder.Favicon.Context, Resource.Drawable.baseline_public_48, Resource.Color.gray);

            holder.Favicon.SetImageDrawable(fallbackIcon);

            if (string.IsNullOrEmpty(this.Icon))
            {
                // The adapter position is captured at bind time so that the UI-thread callback can
                // tell whether the row was rebound in the meantime.
                var boundPosition = holder.AdapterPosition;
                Task.Run(async () =>
                {
                    // Any exception in the lookup, whether from the network or from the JSON, is
                    // swallowed, and the fallback icon stays shown.
                    try
                    {
                        var response = await "https://i.olsh.me/allicons.json"
                            .SetQueryParam("url", this.Website.ToString(), nullValueHandling: Flurl.NullValueHandling.Remove)
                            .GetJsonAsync<JToken>()
                            .ConfigureAwait(false);

                        // Only the first entry of the icons array is used; a missing key or url
                        // gives null, while an empty array throws and ends in the catch.
                        var url = response["icons"]?[0]?["url"]?.ToString();

                        // Results ending in .ico are skipped regardless of case, and the fallback
                        // icon stays for them.
                        if (url != null && !url.EndsWith(".ico", StringComparison.OrdinalIgnoreCase))
                        {
                            // Glide and view updates have to run on the UI thread, so the work
                            // moves from the background task to the current activity.
                            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                            {
                                // The holder may already show another message by now, since it is
                                // captured when the bind began; then the icon is dropped.
                                if (holder.AdapterPosition != boundPosition)
                                    return;

                                // Loads the image into the favicon view with its corners rounded
                                // by a radius of 10 pixels.
                                Glide.With(holder.Favicon.Context)
                                    .Load(url)
                                    .Apply(new RequestOptions().Transform(new RoundedCorners(10)).Fallback(fallbackIcon))
                                    .Into(holder.Favicon);
                            });
                        }
                    }
                    catch
                    {
                    }
                });
            }

            if (holder.Status == null)
                return;

            // Sending shows the status view; Failed shows the resend button instead; every other
            // status hides both.
            switch (this.Status)
            {
                case MessageStatus.Sending:
                    holder.Status.Visibility = ViewStates.Visible;
                    holder.ResendButton.Visibility = ViewStates.Gone;
                    break;
                case MessageStatus.Failed:
                    holder.Status.Visibility = ViewStates.Invisible;
                    holder.ResendButton.Visibility = ViewStates.Visible;
                    break;
                default:
                    holder.Status.Visibility = ViewStates.Invisible;
                    holder.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }
    }
}
