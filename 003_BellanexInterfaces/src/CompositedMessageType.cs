/*
 * Byte-backed content kinds; the unnumbered members count up from PlainText = 0, so WebsitePreview
 * is 9.
 */
namespace Bellanex.Interfaces
{
    public enum CompositedMessageType : byte
    {
        PlainText = 0,
        Images,
        Zhihui,
        PlainTextWithAt,
        MediaBundle,
        FileBundle,
		ImageBundle,
		Audio,
        QuoteReply,
        WebsitePreview,
    }
}
