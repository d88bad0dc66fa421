namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// How a rich message's body is rendered; None binds no spannable.
    /// </summary>
    public enum RichMessageType
    {
        None = 0,
        Mention = 1
    }
}
