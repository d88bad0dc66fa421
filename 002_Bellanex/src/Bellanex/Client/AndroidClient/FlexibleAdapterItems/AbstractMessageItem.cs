/*
 * Converts a stored chat message into a list item for FlexibleAdapter and forwards long presses
 * from its view holder to the item's own listeners. The constructor copies ids, session, time and
 * status from the SQLiteChatMessage. BindViewHolder rewires the holder's long-click events to this
 * item and fills in the avatar and nickname. Listeners receive a MessageLongClickEventArgs that
 * carries the item itself.
 */
using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using System;
using System.Collections.Generic;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Carries the item whose view was long-pressed, so a listener gets the message directly.
    /// </summary>
    public class MessageLongClickEventArgs : EventArgs
    {
        public AbstractMessageItem Message { get; }

        public MessageLongClickEventArgs(AbstractMessageItem message)
        {
            Message = message;
        }
    }

    /// <summary>
    /// Abstract match to ChatClient.ChatMessage, to be used in FlexibleAdapter.
    /// </summary>
    public abstract class AbstractMessageItem : AbstractFlexibleItem
    {
        public long ClientId { get; }
        public long ServerId { get; }
        public long SenderId { get; }
        public long SessionId { get; }
        public UidType SessionType { get; }
        public DateTime Time { get; }
        /// <summary>
        /// This is the only settable field, so a status change can be written onto an existing
        /// item.
        /// </summary>
        public MessageStatus Status { get; set; }

        public bool ShowSender { get; }

        public event EventHandler<MessageLongClickEventArgs> AvatarLongClick;
        public event EventHandler<MessageLongClickEventArgs> MessageLongClick;

        protected AbstractMessageItem(SQLiteChatMessage message, bool showSender)
        {
            ClientId = message.ClientTrackID;
            ServerId = message.InstanceReceiveTime;
            SenderId = message.SenderID;
            SessionId = message.SessionID;
            SessionType = (UidType)message.SessionType;
            // TimeStamp is read as a Windows file time (100-nanosecond ticks in UTC) and then
            // shifted to the device's local time zone.
            Time = DateTime.FromFileTimeUtc(message.TimeStamp).ToLocalTime();
            Status = (MessageStatus)message.Status;
            ShowSender = showSender;
        }

        /// <summary>
        /// Status, Time and ShowSender take part in the comparison, so an item whose status changed
        /// is unequal to its older copy. GetHashCode, built from ClientId alone, stays the same for
        /// both.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj)
        {
            var other = obj as AbstractMessageItem;
            return other != null && ClientId == other.ClientId && ServerId == other.ServerId &&
                   Status == other.Status && Time == other.Time && ShowSender == other.ShowSender;
        }

        public override int GetHashCode()
        {
            return ClientId.GetHashCode();
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            var h = viewHolder as AbstractMessageHolder;
            if (h == null)
            {
                return;
            }

            // Clears the handlers left by whichever item this recycled holder showed before, then
            // subscribes this item's handlers.
            h.UnsubscribeAllLongClickHandlers();
            h.AvatarLongClick += this.OnAvatarLongClick;
            h.MessageLongClick += this.OnMessageLongClick;

            if (ShowSender)
            {
                //Show icon and nickname
                if (SessionType == UidType.GroupChat)
                {
                    // In group chats the session id is passed; otherwise the sender is looked up
                    // as a plain user.
                    UIHelpers.SetProfileInfo(this.SenderId, this.SessionId, h.Icon, h.Nickname);
                }
                else
                {
                    UIHelpers.SetProfileInfo(this.SenderId, UidType.User, h.Icon, h.Nickname);
                }

                h.Nickname.Visibility = ViewStates.Visible;
            }
            else
            {
                // Without sender display the avatar is still set, but no nickname view is passed,
                // and the nickname is hidden with Gone so it takes no space.
                UIHelpers.SetProfileInfo(this.SenderId, UidType.User, h.Icon, null);
                h.Nickname.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Relays the holder's event, keeping the pressed view as the sender and adding this item
        /// as the message.
        /// </summary>
        private void OnAvatarLongClick(object sender, EventArgs e)
        {
            AvatarLongClick?.Invoke(sender, new MessageLongClickEventArgs(this));
        }

        private void OnMessageLongClick(object sender, EventArgs e)
        {
            MessageLongClick?.Invoke(sender, new MessageLongClickEventArgs(this));
        }
    }
}
