namespace Bellanex.Client.AndroidClient
{
    /// <summary>
    /// Session kinds as carried in the int "Type" extra; the values are those of UidType.User and
    /// UidType.GroupChat.
    /// </summary>
    public static class SessionType
    {
        public const int Pilot = 0;
        public const int Group = 1;
    }
}
