/*
 * Builds an announcement chat item from a JSON message payload and binds its title and body. The
 * constructor prefers the announcement already known to Main.Client and falls back to one built
 * from the payload. When confirmation is required, BindViewHolder shows a resource string in place
 * of the content until the user's own response is Received.
 */
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using Newtonsoft.Json;
using System.Collections.Generic;
using Bellanex.ChatClient.VM;
using Bellanex.ChatClient;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public abstract class AnnouncementMessage : AbstractMessageItem
    {
        public ZhihuiInfo Announcement { get; }

        protected AnnouncementMessage(SQLiteChatMessage message, bool showSender) : base(message, showSender)
        {
            var zhihui = JsonConvert.DeserializeObject<MessageZhihui>(message.Content);
            // zhihui is not null-checked, so content that deserializes to null throws here.
            var info = Main.Client.GetAnnouncementById(zhihui.ZhihuiId);
            // The announcement is not in the client's store, so the info is built from the
            // payload's own fields.
            if (info == null)
            {
                info = new ZhihuiInfo();
                info.Title =zhihui.Title;
                info.Content=zhihui.Content;
                info.ZhihuiID=zhihui.ZhihuiId;
                info.ChatId= zhihui.GroupChatID;
                info.Expand = 1;
            }
            Announcement = info;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            // The base bind runs first so that the avatar, nickname and long-click wiring are set
            // before the announcement text.
            base.BindViewHolder(adapter, viewHolder, position, payloads);

            var h = viewHolder as AnnouncementMessageHolder;
            if (h == null)
            {
                return;
            }

            h.MessageTitle.Text = this.Announcement.Title;
            // When confirmation is required and the user's own response is anything but Received,
            // resource string t2 is shown instead of the content.
            h.MessageBody.Text = (this.Announcement.RequiresConfirmation && Main.Client.GetSelfResponse(Announcement.ZhihuiID) != ResponseType.Received) ? h.MessageBody.Context.GetString(Resource.String.t2) : this.Announcement.Content;

            // This is checked after assignment, so an empty or missing title falls back to
            // resource string t3.
            if (string.IsNullOrEmpty(h.MessageTitle.Text))
            {
                h.MessageTitle.Text = h.MessageTitle.Context.GetString(Resource.String.t3);
            }
            if (string.IsNullOrEmpty(h.MessageBody.Text))
            {
                // The body is hidden when empty and shown otherwise, so a recycled holder
                // does not keep a hidden body.
                h.MessageBody.Visibility = ViewStates.Gone;
            }
            else
            {
                h.MessageBody.Visibility = ViewStates.Visible;
            }
        }
    }
}
