/*
 * Describes one mention: the target id, its UidType, a position and a display name.
 */
namespace Bellanex.Interfaces
{
    public class MentionAtLocation
    {
        public long Uid { get; set; }
        public UidType UidType { get; set; }
        public int Position { get; set; }
        public string DispName { get; set; }
    }
}
