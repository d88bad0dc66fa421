using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;

namespace Bellanex.Client.AndroidClient.Models
{
    /// <summary>
    /// A teacher invitation: either a mobile number with an optional name, or a known user with
    /// the relationship through which the inviter knows them.
    /// </summary>
    public class Invitation
    {
        public long Id { get; }
        public string Mobile { get; }
        public string Name { get; }
        public APIRelationshipVia VoucherType { get; }
        public long Voucher { get; }

        public Invitation(string mobile, string name)
        {
            Mobile = mobile;
            Name = name;
            VoucherType = APIRelationshipVia.Mobile;
        }

        public Invitation(long id, APIRelationshipVia voucherType, long voucher)
        {
            Id = id;
            VoucherType = voucherType;
            Voucher = voucher;
        }

        public static APIAddTeacher ToAddInstructorRequest(Invitation invitation, long schoolId)
        {
            return new APIAddTeacher
            {
                SchoolID = schoolId,
                Uid = invitation.Id,
                MobileNum = invitation.Mobile,
                Name = invitation.Name,
                Relationship = invitation.VoucherType,
                RelationshipVia = invitation.Voucher
            };
        }
    }
}
