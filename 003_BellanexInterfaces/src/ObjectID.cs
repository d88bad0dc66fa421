/*
 * An object key made of an id plus a numeric type, usable in hash-based collections.
 */
namespace Bellanex.Interfaces
{
    public class ObjectID
    {
        public long Uid;
        public int UidType;

        public override int GetHashCode()
        {
            return Uid.GetHashCode() ^ UidType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            ObjectID o = obj as ObjectID;
            // Null or any object that is not an ObjectID makes the as cast yield null, so the
            // result is false.
            return o != null && o.UidType == UidType && o.Uid == Uid;
        }
    }
}
