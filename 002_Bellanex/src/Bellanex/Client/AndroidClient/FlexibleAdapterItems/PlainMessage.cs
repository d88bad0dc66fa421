/*
 * Shows a text chat message in an emoji-capable text view whose links can be tapped. The abstract
 * base stores the text as a Java char sequence, taken either from the message content or from a
 * caller-supplied override. The received and sent subclasses bind that text into the same holder
 * type. Only the sent variant also reflects the delivery status through a progress view and a
 * resend button.
 */
using System;
using Android.Text.Method;
using Android.Views;
using Android.Support.V7.Widget;
using DavideSteduto.FlexibleAdapter;
using Java.Lang;

using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using Newtonsoft.Json;

using VannikTech.Emojis;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Body is fixed at construction; the item never re-reads the message content when it is bound.
    /// </summary>
    public abstract class PlainMessage : AbstractMessageItem
    {
        public ICharSequence Body { get; }

        protected PlainMessage(SQLiteChatMessage message, bool showSender)
            : base(message, showSender)
        {
            // Wraps the raw content unchanged, so no markup or link spans are built from it.
            Body = new Java.Lang.String(message.Content);
        }

        protected PlainMessage(SQLiteChatMessage message, ICharSequence textOverride, bool showSender)
            : base(message, showSender)
        {
            // Lets a caller pass an already formatted sequence, which may carry spans, in place of
            // the plain content.
            Body = textOverride;
        }
    }

    /// <summary>
    /// Also used by the system-message item, so each layout it serves needs an EmojiTextView with
    /// the message_content id.
    /// </summary>
    public class PlainMessageHolder : AbstractMessageHolder
    {
        public EmojiTextView Message { get; }

        public PlainMessageHolder(View view, FlexibleAdapter adapter)
            : base(view, adapter)
        {
            Message = view.FindViewById<EmojiTextView>(Resource.Id.message_content);
            // LinkMovementMethod lets taps on link spans in the text open them instead of being
            // ignored.
            Message.MovementMethod = LinkMovementMethod.Instance;
            // Registers the holder as click and long-click listener on the text, routing both
            // through the base holder.
            Message.SetOnClickListener(this);
            Message.SetOnLongClickListener(this);
        }

        /// <summary>
        /// Same setup as above, with the sticky-header flag passed on to the base holder.
        /// </summary>
        public PlainMessageHolder(View view, FlexibleAdapter adapter, bool stickyHeader)
            : base(view, adapter, stickyHeader)
        {
            Message = view.FindViewById<EmojiTextView>(Resource.Id.message_content);
            Message.MovementMethod = LinkMovementMethod.Instance;
            Message.SetOnClickListener(this);
            Message.SetOnLongClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // Consumes long presses on the text and raises the shared long-click event; other
            // views fall back to the base behaviour.
            if (view == Message)
            {
                InvokeLongClickEvent(view);
                return true;
            }
            return base.OnLongClick(view);
        }
    }

    /* item_message_plain_received
     *|         root
     *|- body
     * message_root, message_body
     */
    public sealed class PlainMessageReceived : PlainMessage
    {
        public override int LayoutRes => Resource.Layout.message_received;

        public PlainMessageReceived(SQLiteChatMessage message, bool showSender)
            : base(message, showSender)
        {
            // Text messages cannot be dragged or swiped.
            Draggable = false;
            Swipeable = false;
        }

        public PlainMessageReceived(SQLiteChatMessage message, ICharSequence textOverride, bool showSender)
            : base(message, textOverride, showSender)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, System.Collections.Generic.IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);
            // A holder of another type is left as the base bind set it.
            if (!(viewHolder is PlainMessageHolder holder))
            {
                return;
            }

            // TextFormatted keeps any spans in Body, which setting a plain string would drop.
            holder.Message.TextFormatted = Body;
            holder.Message.MovementMethod = LinkMovementMethod.Instance;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }


    /* item_message_plain_sent
     *|         root
     *|- body
     * message_group, message_body, progress, resend
     */
    public sealed class PlainMessageSent : PlainMessage
    {
        public override int LayoutRes => Resource.Layout.message_sent;

        /// <summary>
        /// Sent messages never show a sender, so the flag is always false.
        /// </summary>
        public PlainMessageSent(SQLiteChatMessage message)
            : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public PlainMessageSent(SQLiteChatMessage message, ICharSequence textOverride)
            : base(message, textOverride, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, System.Collections.Generic.IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);
            if (!(viewHolder is PlainMessageHolder holder))
            {
                return;
            }

            // The movement method is set again on every bind, in addition to the holder
            // constructor.
            holder.Message.TextFormatted = Body;
            holder.Message.MovementMethod = LinkMovementMethod.Instance;
            // Sending shows the progress view; Failed shows the resend button and hides the
            // progress view while keeping its space. Any other status hides both.
            switch (Status)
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

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }
    }
}
