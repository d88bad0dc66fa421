/*
 * Holds one clickable element's position, numeric id and ClickableType as a plain value.
 */
namespace Bellanex.Client.AndroidClient.Models
{
    public struct Clickable
    {
        public int Position { get; set; }

        public long Id { get; set; }

        public ClickableType Type { get; set; }
    }
}
