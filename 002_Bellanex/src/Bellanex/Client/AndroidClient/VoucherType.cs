namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// The "VoucherType" extra of UserInfo. Other values are a UidType cast to int, naming the kind
    /// of session through which the user is known.
    /// </summary>
    public enum VoucherType
    {
        None = -1
    }
}
