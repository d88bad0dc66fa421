namespace Bellanex.Client.AndroidClient.Models
{
    /// <summary>
    /// The kind of a rich element in message text. No code names a kind yet.
    /// </summary>
    public enum ClickableType
    {
    }
}
