/*
 * Received voicemail item: passes the message and showSender flag on to VoicemailMessage and
 * selects the voicemail_received layout.
 */
namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class VoicemailReceived : VoicemailMessage
    {

        public VoicemailReceived(Bellanex.ChatClient.VM.SQLiteChatMessage message, bool showSender)
            : base(message, showSender) { }

        public override int LayoutRes => Resource.Layout.voicemail_received;

    }
}
