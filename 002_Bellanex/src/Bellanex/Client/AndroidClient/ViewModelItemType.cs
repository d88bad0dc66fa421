namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// Conversation kinds as passed in Chat's "Type" extra; Private equals UidType.User.
    /// </summary>
    public enum ViewModelItemType
    {
        Private = 0
    }
}
