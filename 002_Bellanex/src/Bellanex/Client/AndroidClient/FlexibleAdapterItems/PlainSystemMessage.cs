/*
 * Turns a system notification message into a list item that shows only its prompt text. It reuses
 * the plain text holder with the system layout and is compared by its prompt and two identifiers.
 */
using System;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Java.Lang;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class PlainSystemMessage : AbstractFlexibleItem
    {
        public long ClientId { get; }

        public long ServerId { get; }

        public string Body { get; }

        public PlainSystemMessage(SQLiteChatMessage message)
        {
            ClientId = message.ClientTrackID;
            // ServerId is filled from the message's receive time, so equality below depends on
            // that value.
            ServerId = message.InstanceReceiveTime;
            try
            {
                // Content that deserializes to null makes the Prompt access throw, and the catch
                // then leaves an empty body, as it does for malformed JSON.
                Body = JsonConvert.DeserializeObject<SystemNotificationMessage>(message.Content).Prompt;
            }
            catch
            {
                Body = string.Empty;
            }

            Draggable = false;
            Swipeable = false;
        }

        public override int LayoutRes => Resource.Layout.message_system;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, System.Collections.Generic.IList<Java.Lang.Object> payloads)
        {
            // Only the text is set; no sender or status views are touched.
            if (viewHolder is PlainMessageHolder holder)
            {
                holder.Message.Text = Body;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PlainMessageHolder(view, adapter);
        }

        /// <summary>
        /// Equal items always share Body, so hashing on Body alone keeps Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj)
        {
            return obj is PlainSystemMessage item && Body == item.Body && ClientId == item.ClientId && ServerId == item.ServerId;
        }

        public override int GetHashCode()
        {
            return Body.GetHashCode(StringComparison.Ordinal);
        }
    }
}
