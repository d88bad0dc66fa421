/*
 * Marks messages read once the user stops scrolling a message list. When scrolling goes idle, it
 * walks the fully visible rows and tells the server about each unread message item, and it also
 * marks plain announcements read. The work runs on a background task, and an error on one row is
 * reported to Sentry without stopping the rest.
 */
using System;
using Sentry;
using System.Threading.Tasks;
using Android.Support.V7.Widget;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.Callbacks
{
    public class MessagesScrollListener : RecyclerView.OnScrollListener
    {
        public override void OnScrollStateChanged(RecyclerView recycler, int state)
        {
            if (state == RecyclerView.ScrollStateIdle)
            {
                MarkAllMessagesRead(recycler);
            }
        }

        /// <summary>
        /// Being public and static, it can be called without a scroll event. It returns at once,
        /// before any message is marked, because the loop runs inside Task.Run.
        /// </summary>
        public static void MarkAllMessagesRead(RecyclerView recycler)
        {
            Task.Run(() =>
            {
                var adapter = (FlexibleAdapter)recycler.GetAdapter();
                // Rows that are only partly on screen at either edge are not counted.
                int firstVisible = adapter.FlexibleLayoutManager.FindFirstCompletelyVisibleItemPosition();
                int lastVisible = adapter.FlexibleLayoutManager.FindLastCompletelyVisibleItemPosition();
                for (int i = firstVisible; i <= lastVisible; i++)
                {
                    // Rows that are not message items, and message items whose status is not
                    // Unread, are passed over.
                    if (!(adapter.GetItem(i) is AbstractMessageItem item
                        && item.Status == MessageStatus.Unread)) continue;
                    try
                    {
                        Main.Client.MessageRead(item.ServerId);
                        if (item is AnnouncementMessage announcementMessage)
                        {
                            ChatClient.VM.ZhihuiInfo announcement = Main.Client
                                .GetAnnouncementById(announcementMessage.Announcement.ZhihuiID);
                            // Announcements that need confirmation are left unread here, and a
                            // lookup that returns null also skips the call.
                            if (announcement != null && !announcement.RequiresConfirmation)
                                Main.Client.MarkAnnouncementRead(announcementMessage.Announcement.ZhihuiID);
                        }
                    }
                    catch (Exception ex)
                    {
                        SentrySdk.CaptureException(ex);
                    }
                }
            });
        }
    }
}
