/*
 * Kinds of chat group membership change, numbered from one.
 */
namespace Bellanex.Interfaces
{
    public enum ChatGroupMemberChangeType
    {
        UserJoined = 1,
        UserLeaved = 2,
        UserRemoved = 3
    }
}
