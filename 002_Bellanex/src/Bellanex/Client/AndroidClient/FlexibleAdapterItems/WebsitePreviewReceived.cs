/*
 * Received website preview item: passes the message and showSender flag on to WebsitePreview and
 * selects the website_received layout.
 */
namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class WebsitePreviewReceived : WebsitePreview
    {
        public WebsitePreviewReceived(Bellanex.ChatClient.VM.SQLiteChatMessage message, bool showSender)
            : base(message, showSender) { }

        public override int LayoutRes => Resource.Layout.website_received;

    }
}
