/*
 * Wraps a person or chat session that can be picked in a list, with a name, id, type, voucher
 * data, a mobile number and an admin flag. Its constructors build it from a bare mobile number, a
 * user, a session id or a stored model. Static helpers turn it back into the stored model or into
 * a group-creation request item. Filter matches typed text against the name or the name's pinyin.
 */
using System;
using System.Collections.Generic;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Android.Views;
using Java.Lang;
using Android.Support.V7.Widget;
using TinyPinyin;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.ChatClient.VM;
using AccessPoint.API.Models;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class Recipient : AbstractFlexibleItem, IFilterable
    {
        public string Name { get; }
        public long Id { get; }
        public UidType Type { get; }
        public long Voucher { get; }
        public APIRelationshipVia VoucherType { get; }
        public string Mobile { get; }
        public bool IsAdmin { get; }

        public bool IsSelected { get; set; }

        public Recipient()
        {
            // The other constructors chain here so the item is selectable by default; the model
            // constructor sets the flag itself.
            Selectable = true;
        }

        /// <summary>
        /// Builds an entry known only by phone number, so Id is 0 and the voucher type is Mobile.
        /// Name "X" with mobile "555" shows as "X (555)", and a null name shows just "555".
        /// </summary>
        public Recipient(string mobile, string name = null, bool admin = false) : this()
        {
            Id = 0;
            Type = UidType.User;
            Mobile = mobile;
            Voucher = 0;
            VoucherType = APIRelationshipVia.Mobile;
            IsAdmin = admin;
            Name = name == null ? mobile : $"{name} ({mobile})";
        }

        public Recipient(UserInfo user, bool admin, long voucher = 0, APIRelationshipVia voucherType = APIRelationshipVia.Nothing) : this()
        {
            Id = user.Uid;
            Name = user.Name;
            Type = UidType.User;
            Voucher = voucher;
            VoucherType = voucherType;
            IsAdmin = admin;
            Mobile = string.Empty;
        }

        public Recipient(long sessionId, UidType sessionType, string name, bool admin, long voucher = 0, APIRelationshipVia voucherType = APIRelationshipVia.Nothing) : this()
        {
            Id = sessionId;
            Name = name;
            Type = sessionType;
            Voucher = voucher;
            VoucherType = voucherType;
            IsAdmin = admin;
            Mobile = string.Empty;
        }

        /// <summary>
        /// Does not chain to the default constructor and does not copy a mobile number, so Mobile
        /// stays null here.
        /// </summary>
        public Recipient(Models.Recipient recipient, bool selectable = true)
        {
            Id = recipient.Id;
            Name = recipient.Name;
            Type = recipient.Type;
            Voucher = recipient.Voucher;
            VoucherType = recipient.VoucherType;
            IsAdmin = recipient.IsAdmin;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (viewHolder is GenericItemHolder holder)
            {
                // The profile lookup always passes UidType.User together with Id.
                UIHelpers.SetProfileInfo(Id, UidType.User, holder.Icon, null);
                holder.Name.Text = Name;
                // Non-selectable items hide the checkbox; IsSelected still sets its checked state.
                holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
                holder.Checkbox.Checked = IsSelected;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            // Equal items share Id, so hashing on Id alone is consistent with this check.
            return obj is Recipient item && Id == item.Id && Name == item.Name && Type == item.Type;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// 便捷方法，将Recipient转换为Models.Recipient
        /// </summary>
        /// <param name="recipient"></param>
        /// <returns></returns>
        public static Models.Recipient ToModel(Recipient recipient)
        {
            // Mobile and IsSelected are not carried into the model.
            return new Models.Recipient
            {
                Id = recipient.Id,
                Name = recipient.Name,
                Type = recipient.Type,
                Voucher = recipient.Voucher,
                VoucherType = recipient.VoucherType,
                IsAdmin = recipient.IsAdmin
            };
        }

        /// <summary>
        /// Mobile entries are identified by their mobile number, or by Name when no number is held.
        /// All other entries send uid, type and voucher.
        /// </summary>
        public static APICreateGroupChatItem ToCreateGroupRequest(Recipient recipient)
        {
            // The mobile branch sends no uid. An entry built from a model has a null Mobile, so
            // its Name is sent instead.
            return recipient.VoucherType == APIRelationshipVia.Mobile
                ? new APICreateGroupChatItem
                {
                    IsAdmin = recipient.IsAdmin,
                    Relationship = APIRelationshipVia.Mobile,
                    RelationshipViaStr = recipient.Mobile ?? recipient.Name
                }
                : new APICreateGroupChatItem
                {
                    IsAdmin = recipient.IsAdmin,
                    Uid = recipient.Id,
                    UidType = (byte)recipient.Type,
                    Relationship = recipient.VoucherType,
                    RelationshipViaStr = string.Empty,
                    RelationshipVia = recipient.Voucher
                };
        }

        public bool Filter(Java.Lang.Object constraint)
        {
            // Non-string constraints never match. The name is also turned into pinyin with an
            // empty separator, so Chinese names can be found by typing romanized letters, ignoring
            // case.
            return constraint is Java.Lang.String text && (Name.Contains(text.ToString(), StringComparison.OrdinalIgnoreCase) ||
                PinyinConverter.ToStandardPinyin(Name, "").Contains(text.ToString(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
