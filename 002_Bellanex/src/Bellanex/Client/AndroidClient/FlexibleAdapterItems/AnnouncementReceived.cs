using Android.Views;
using Bellanex.ChatClient.VM;
using DavideSteduto.FlexibleAdapter;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class AnnouncementReceived : AnnouncementMessage
    {
        public AnnouncementReceived(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.announcement_received;

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter) => new AnnouncementMessageHolder(view, adapter);
    }
}
