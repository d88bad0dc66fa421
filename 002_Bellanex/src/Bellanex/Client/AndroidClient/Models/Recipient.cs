/*
 * Represents a user chosen as a chat member, built from a UserInfo or a GroupMember. It converts
 * that user into the API request objects for creating a group chat or adding a member. VoucherType
 * and Voucher record how the user is related; a group member is related through its group id. When
 * VoucherType is GroupMemberViaID, Name carries the identifier string sent as RelationshipViaStr
 * and Id is not sent.
 */
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.Models
{
    public class Recipient
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public UidType Type { get; set; }

        public long Voucher { get; set; }

        public APIRelationshipVia VoucherType { get; set; }

        public bool IsAdmin { get; set; }

        public Recipient()
        {
        }

        /// <summary>
        /// A plain user gets Voucher 0 with the GroupMember relationship and is never an admin.
        /// </summary>
        public Recipient(UserInfo user)
        {
            Id = user.Uid;
            Type = UidType.User;
            Name = user.DisplayName;
            IsAdmin = false;
            Voucher = 0;
            VoucherType = APIRelationshipVia.GroupMember;
        }

        public Recipient(GroupMember user)
        {
            Id = user.Uid;
            Type = UidType.User;
            // The name is resolved through Main.Client within the member's group, so a client
            // instance must exist when this runs.
            Name = Main.Client.GetUserDisplayName(user.Uid, user.Gid, false);
            IsAdmin = user.IsAdmin;
            VoucherType = APIRelationshipVia.GroupMember;
            // The group id is the voucher: the member is related through that group.
            Voucher = user.Gid;
        }

        /// <summary>
        /// Equal by nonzero Id, or by Name plus Type otherwise, so ID-less recipients added by name
        /// can match.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Recipient recipient && ((Id != 0 && Id == recipient.Id)
                || (Name == recipient.Name && Type == recipient.Type));
        }

        public override int GetHashCode()
        {
            // Only Id is hashed, so every recipient without an Id lands on the hash of 0.
            return Id.GetHashCode();
        }

        public static APICreateGroupChatItem ToCreateGroupRequest(Recipient recipient)
        {
            // For GroupMemberViaID only Name is sent, as RelationshipViaStr; Id, UidType and
            // Voucher are dropped.
            if (recipient.VoucherType == APIRelationshipVia.GroupMemberViaID)
                return new APICreateGroupChatItem()
                {
                    IsAdmin = recipient.IsAdmin,
                    Relationship = APIRelationshipVia.GroupMemberViaID,
                    RelationshipViaStr = recipient.Name
                };
            // Otherwise the user is sent by Uid together with its voucher. For example, a
            // GroupMember recipient with Gid 42 goes out with Relationship GroupMember and
            // RelationshipVia 42.
            return new APICreateGroupChatItem()
            {
                IsAdmin = recipient.IsAdmin,
                Uid = recipient.Id,
                UidType = (byte)recipient.Type,
                Relationship = recipient.VoucherType,
                RelationshipViaStr = string.Empty,
                RelationshipVia = recipient.Voucher
            };
        }

        /// <summary>
        /// Mirrors ToCreateGroupRequest, except that admin status becomes JoinType: 1 for an admin
        /// and 0 otherwise, on both branches.
        /// </summary>
        public static APIAddUserToChatGroup ToAddMemberRequest(Recipient recipient)
        {
            if (recipient.VoucherType == APIRelationshipVia.GroupMemberViaID)
                return new APIAddUserToChatGroup()
                {
                    Relationship = APIRelationshipVia.GroupMemberViaID,
                    RelationshipViaStr = recipient.Name,
                    JoinType = recipient.IsAdmin ? (byte)1 : (byte)0
                };
            return new APIAddUserToChatGroup()
            {
                UserID = recipient.Id,
                JoinType = recipient.IsAdmin ? (byte)1 : (byte)0,
                Relationship = recipient.VoucherType,
                RelationshipViaStr = string.Empty,
                RelationshipVia = recipient.Voucher
            };
        }
    }
}
