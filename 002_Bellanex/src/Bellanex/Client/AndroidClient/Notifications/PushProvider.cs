namespace Bellanex.Client.AndroidClient.Notifications
{
    /// <summary>
    /// The "PushProvider" setting written by the push receivers.
    /// </summary>
    public enum PushProvider
    {
        JiGuang = 0,
        HuaWei = 1,
        XiaoMi = 2
    }
}
