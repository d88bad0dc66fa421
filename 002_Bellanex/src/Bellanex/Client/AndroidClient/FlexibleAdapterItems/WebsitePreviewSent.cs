/*
 * Sent website preview item: passes false for showSender to WebsitePreview, so the sender is never
 * shown, and uses the website_sent layout.
 */
namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public class WebsitePreviewSent : WebsitePreview
    {
        public WebsitePreviewSent(Bellanex.ChatClient.VM.SQLiteChatMessage message)
            : base(message, false) { }

        public override int LayoutRes => Resource.Layout.website_sent;

    }
}
