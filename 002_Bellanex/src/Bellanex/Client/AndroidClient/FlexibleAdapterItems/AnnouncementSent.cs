using System.Collections.Generic;
using Android.Views;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Sent announcements never show the sender.
    /// </summary>
    public sealed class AnnouncementSent : AnnouncementMessage
    {
        public AnnouncementSent(SQLiteChatMessage message) : base(message, false)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.announcement_sent;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            base.BindViewHolder(adapter, viewHolder, position, payloads);
            if (!(viewHolder is AnnouncementMessageHolder holder))
                return;

            // As for other sent rows: the spinner while sending, the resend button on failure.
            holder.Status.Visibility = Status == MessageStatus.Sending ? ViewStates.Visible : ViewStates.Invisible;
            holder.ResendButton.Visibility = Status == MessageStatus.Failed ? ViewStates.Visible : ViewStates.Gone;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter) => new AnnouncementMessageHolder(view, adapter);
    }
}
