/*
 * Event payloads: one reports a percentage for a tracked message, the other identifies a deleted
 * message by conversation id, conversation type and message id.
 */
using System;

using Bellanex.Interfaces;

namespace Bellanex.ChatClient
{
    public class ProgressUpdatedEventArgs : EventArgs
    {
        public long MessageTrackingId { get; set; }
        public int Percentage { get; set; }
    }

    public class MessageDeletedEventArgs : EventArgs
    {
        public long ConversationId { get; set; }
        public UidType ConversationType { get; set; }
        public long MessageId { get; set; }
    }
}
