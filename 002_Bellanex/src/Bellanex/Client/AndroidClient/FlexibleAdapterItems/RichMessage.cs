/*
 * Turns a text message into a received or sent chat row. RichMessage keeps the raw content and
 * marks it as a mention when its composited type says so. On bind, mention rows parse that content
 * as JSON and show a formatted span built by SpanHelpers, and the sent row also shows its sending
 * state.
 */
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;
using System.Collections.Generic;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// A message containing text and html.
    /// </summary>
    abstract class RichMessage : AbstractMessageItem
    {
        public string Body { get; }
        /// <summary>
        /// Left at the enum's default unless the message is PlainTextWithAt.
        /// </summary>
        public RichMessageType Type { get; }

        protected RichMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            Body = message.Content;
            if (message.CompositedContent == (int)CompositedMessageType.PlainTextWithAt)
            {
                Type = RichMessageType.Mention;
            }
        }
    }

    sealed class RichMessageReceived : RichMessage
    {
        public RichMessageReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            // Message rows cannot be dragged or swiped.
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.message_received;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as PlainMessageHolder;
            if (h == null)
            {
                return;
            }

            // For any type other than Mention, this method leaves the message text as the holder
            // has it.
            switch (Type)
            {
                //Other messages do not have spannables.
                case RichMessageType.Mention:
                    // The body is parsed again on every bind, and the out value from GetSpannable
                    // is discarded.
                    var messageMention = JsonConvert.DeserializeObject<MessagePlainTextWithAt>(this.Body);
                    h.Message.TextFormatted = SpanHelpers.GetSpannable(messageMention, this.SessionId, out _);
                    break;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }

    sealed class RichMessageSent : RichMessage
    {
        /// <summary>
        /// Sent rows pass showSender as false, so the nickname is hidden.
        /// </summary>
        public RichMessageSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.message_sent;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as PlainMessageHolder;
            if (h == null)
            {
                return;
            }

            switch (Type)
            {
                //Other messages do not have spannables.
                case RichMessageType.Mention:
                    var messageMention = JsonConvert.DeserializeObject<MessagePlainTextWithAt>(this.Body);
                    h.Message.TextFormatted = SpanHelpers.GetSpannable(messageMention, this.SessionId, out _);
                    break;
            }

            // Sending shows the progress bar, Failed swaps it for the resend button, and any other
            // status hides both.
            switch (this.Status)
            {
                case MessageStatus.Sending:
                    h.Status.Visibility = ViewStates.Visible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;

                case MessageStatus.Failed:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Visible;
                    break;

                default:
                    h.Status.Visibility = ViewStates.Invisible;
                    h.ResendButton.Visibility = ViewStates.Gone;
                    break;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }
}
