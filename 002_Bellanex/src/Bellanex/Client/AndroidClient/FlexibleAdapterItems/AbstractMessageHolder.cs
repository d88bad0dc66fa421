/*
 * Holds the views of one chat message row and turns long presses into events.
 * AbstractMessageHolder finds the avatar, nickname, progress bar and resend button. It clears the
 * listeners on the row's root view and wires only the avatar and the resend button back to itself,
 * while AnnouncementMessageHolder adds the announcement title and body. A long press is handled
 * from the subclass down: the title or body raise MessageLongClick, the avatar raises
 * AvatarLongClick, and anything else goes to the base FlexibleViewHolder. Bound items subscribe to
 * these events, so UnsubscribeAllLongClickHandlers must run before a recycled holder is rebound.
 */
using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using System;
using Bellanex.ChatClient.VM;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Both constructors call the base first, so the root view's listeners are already cleared
    /// before the title and body are wired.
    /// </summary>
    public class AnnouncementMessageHolder : AbstractMessageHolder
    {
        public AppCompatTextView MessageTitle { get; }
        public AppCompatTextView MessageBody { get; }

        public AnnouncementMessageHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            MessageTitle = view.FindViewById<AppCompatTextView>(Resource.Id.message_announcement_title);
            MessageBody = view.FindViewById<AppCompatTextView>(Resource.Id.message_announcement_body);

            // The title and body get click and long-click listeners so that a long press on either
            // reaches OnLongClick below.
            MessageTitle.SetOnClickListener(this);
            MessageTitle.SetOnLongClickListener(this);
            MessageBody.SetOnClickListener(this);
            MessageBody.SetOnLongClickListener(this);
        }

        //Used to make a sticky header
        public AnnouncementMessageHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            // This does the same wiring as the other constructor; only the base call differs,
            // passing stickyHeader through.
            MessageTitle = view.FindViewById<AppCompatTextView>(Resource.Id.message_announcement_title);
            MessageBody = view.FindViewById<AppCompatTextView>(Resource.Id.message_announcement_body);

            MessageTitle.SetOnClickListener(this);
            MessageTitle.SetOnLongClickListener(this);
            MessageBody.SetOnClickListener(this);
            MessageBody.SetOnLongClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // The title and body are claimed here and reported as a message long press, and
            // returning true consumes the press.
            if (view == MessageTitle || view == MessageBody)
            {
                InvokeLongClickEvent(view);
                return true;
            }
            else
            {
                // Anything else, including the avatar, goes to AbstractMessageHolder.OnLongClick.
                return base.OnLongClick(view);
            }
        }
    }

    //Abstract for sent and received messages.
    public abstract class AbstractMessageHolder : FlexibleViewHolder
    {
        /// <summary>
        /// Each of these is null when the inflated layout has no view with that id, which is why
        /// Icon and ResendButton are wired with ?. below.
        /// </summary>
        public AppCompatImageView Icon { get; }
        public AppCompatTextView Nickname { get; }
        public Android.Widget.ProgressBar Status { get; }
        public AppCompatImageView ResendButton { get; }

        public event EventHandler AvatarLongClick;
        public event EventHandler MessageLongClick;

        protected AbstractMessageHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            this.Icon = view.FindViewById<AppCompatImageView>(Resource.Id.message_profile);
            this.Nickname = view.FindViewById<AppCompatTextView>(Resource.Id.message_nickname);
            this.Status = view.FindViewById<Android.Widget.ProgressBar>(Resource.Id.message_status);
            this.ResendButton = view.FindViewById<AppCompatImageView>(Resource.Id.message_resend);

            // With the root view's listeners cleared, a tap on the row itself is not handled by
            // this holder; only the views wired below, and those wired by subclasses, report back.
            view.SetOnClickListener(null);
            view.SetOnLongClickListener(null);
            this.Icon?.SetOnClickListener(this);
            this.Icon?.SetOnLongClickListener(this);

            // The resend button gets only a click listener, so a long press on it is not routed
            // here.
            this.ResendButton?.SetOnClickListener(this);
        }

        //Used to make a sticky header
        protected AbstractMessageHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.Icon = view.FindViewById<AppCompatImageView>(Resource.Id.message_profile);
            this.Nickname = view.FindViewById<AppCompatTextView>(Resource.Id.message_nickname);
            this.Status = view.FindViewById<Android.Widget.ProgressBar>(Resource.Id.message_status);
            this.ResendButton = view.FindViewById<AppCompatImageView>(Resource.Id.message_resend);

            view.SetOnClickListener(null);
            view.SetOnLongClickListener(null);
            this.Icon?.SetOnClickListener(this);
            this.Icon?.SetOnLongClickListener(this);

            this.ResendButton?.SetOnClickListener(this);
        }

        public override bool OnLongClick(View view)
        {
            // Only the avatar is handled at this level; the event's sender is the pressed view and
            // its args are empty.
            if (view == Icon)
            {
                AvatarLongClick?.Invoke(view, EventArgs.Empty);
                return true;
            }
            else
            {
                return base.OnLongClick(view);
            }
        }

        /// <summary>
        /// Invoke MessageLongClick event with the current message view.
        /// </summary>
        public void InvokeLongClickEvent(View view)
        {
            // This is public so subclasses such as AnnouncementMessageHolder can raise the event,
            // because an event can only be invoked directly inside its declaring class.
            MessageLongClick?.Invoke(view, EventArgs.Empty);
        }

        public void UnsubscribeAllLongClickHandlers()
        {
            // Assigning null inside the declaring class drops every subscriber at once.
            // AbstractMessageItem.BindViewHolder calls this before adding its own handlers, so a
            // recycled holder does not also notify the item it showed before.
            AvatarLongClick = null;
            MessageLongClick = null;
        }
    }
}
