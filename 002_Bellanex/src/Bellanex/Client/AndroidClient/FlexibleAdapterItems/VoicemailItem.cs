/*
 * Renders voice messages in the chat list. VoicemailMessage parses the message's JSON content into
 * a duration and a file URL and creates a VoicemailHolder for its row. On bind it fills the
 * duration label and, depending on the message status, shows the status view or the resend button.
 * VoicemailHolder finds the audio icon, the duration label and the upload progress bar, and makes
 * itself the click and long-click listener of the icon. Subclasses reach the bound row's progress
 * bar through Indicator.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.ChatClient.VM;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;
using ZhangHai.MaterialProgressBar;
using Object = Java.Lang.Object;
using MessageStatus = Bellanex.Interfaces.MessageStatus;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Holds the message in our adapter.
    /// </summary>
    public class VoicemailHolder : AbstractMessageHolder
    {
        public AppCompatImageView MessageBubble { get; }

        public AppCompatTextView AudioLength { get; }

        public MaterialProgressBar UploadIndicator { get; }

        public VoicemailHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            // MessageBubble is the AudioIcon view; the listener calls below use it without a null
            // check.
            this.MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.AudioIcon);
            this.AudioLength = view.FindViewById<AppCompatTextView>(Resource.Id.AudioSize);
            this.UploadIndicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress_upload_indicator);

            this.MessageBubble.SetOnClickListener(this);
            this.MessageBubble.SetOnLongClickListener(this);
        }

        public VoicemailHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.MessageBubble = view.FindViewById<AppCompatImageView>(Resource.Id.AudioIcon);
            this.AudioLength = view.FindViewById<AppCompatTextView>(Resource.Id.AudioSize);
            this.UploadIndicator = view.FindViewById<MaterialProgressBar>(Resource.Id.progress_upload_indicator);

            this.MessageBubble.SetOnClickListener(this);
            this.MessageBubble.SetOnLongClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // Only a long-press on the audio icon raises the holder's long-click event and
            // consumes the press; other views go to the base handler.
            if (view == this.MessageBubble)
            {
                this.InvokeLongClickEvent(view);
                return true; // Frees Up the ClickEvent EventHandler
            }
            return base.OnLongClick(view);
        }
    }

    /// <summary>
    /// A voicemail.
    /// </summary>
    public abstract class VoicemailMessage : AbstractMessageItem
    {
        /// <summary>
        /// Points at the progress bar of the holder this item was last bound to; it stays null
        /// until the first bind.
        /// </summary>
        protected MaterialProgressBar Indicator { get; private set; }

        public double Length { get; }
        public string URL { get; }

        public VoicemailMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            // Content must be JSON for a MessageVoice; a JSON null gives null here, which leaves
            // Length at 0 and URL null, so the row later shows 00:00.
            var messageVoice = JsonConvert.DeserializeObject<MessageVoice>(message.Content);

            if (messageVoice == null)
                return;

            this.Length = messageVoice.Seconds;
            // The message's Url is appended to the UserFileStorage prefix with no separator added
            // between them.
            this.URL = ChatClient.Helpers.UserFileStorage + messageVoice.Url;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            // The base binding runs before the type check, so it also happens for a holder that is
            // not a VoicemailHolder.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            if (!(viewHolder is VoicemailHolder holder))
                return;

            this.Indicator = holder.UploadIndicator;

            // The mm\:ss format prints the minutes component and the seconds: 75 seconds becomes
            // 01:15.
            holder.AudioLength.Text = TimeSpan.FromSeconds(this.Length).ToString("mm\\:ss");

            // With a layout that has no status view, the switch is skipped and ResendButton is not
            // touched either.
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

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new VoicemailHolder(view, adapter);
        }
    }
}
