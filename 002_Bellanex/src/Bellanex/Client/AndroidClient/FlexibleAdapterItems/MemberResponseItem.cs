/*
 * Shows one member in a list with an avatar, a name, a status line and a second text. The data
 * comes from a school member record, a group member, or raw values. The constructors decide what
 * goes into StatusMessage and Timestamp. BindViewHolder passes the avatar and name views to
 * UIHelpers and hides the status view when both texts are empty. Equality uses the user id only.
 */
using AccessPoint.API.V1.Models;
using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using System.Collections.Generic;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    class MemberResponseHolder : FlexibleViewHolder
    {
        public AppCompatImageView ProfileIcon { get; }
        public AppCompatTextView DisplayName { get; }
        public AppCompatTextView Status { get; }
        public AppCompatTextView Timestamp { get; }

        public MemberResponseHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            // The item_response binding supplies the views, and its ReadStatus view serves as
            // Status.
            var items = new Binding.item_response(view);
            ProfileIcon = items.ProfileIcon;
            DisplayName = items.DisplayName;
            Status = items.ReadStatus;
            Timestamp = items.Timestamp;

            // Each child gets the holder as its click listener, so a tap on any of them reaches
            // the holder's click handling.
            ProfileIcon.SetOnClickListener(this);
            DisplayName.SetOnClickListener(this);
            Status.SetOnClickListener(this);
            Timestamp.SetOnClickListener(this);
        }

        //Used to make a sticky header
        public MemberResponseHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            var items = new Binding.item_response(view);
            ProfileIcon = items.ProfileIcon;
            DisplayName = items.DisplayName;
            Status = items.ReadStatus;
            Timestamp = items.Timestamp;

            ProfileIcon.SetOnClickListener(this);
            DisplayName.SetOnClickListener(this);
            Status.SetOnClickListener(this);
            Timestamp.SetOnClickListener(this);
        }
    }

    public class MemberResponseItem : AbstractFlexibleItem
    {
        public long UserId { get; }
        public long SessionId { get; }
        public string StatusMessage { get; }
        public string Timestamp { get; }
        public override int LayoutRes => Resource.Layout.item_response;

        /// <summary>
        /// SessionId stays 0 for this source.
        /// </summary>
        public MemberResponseItem(APIUserInfoInSchool teacher, string adminTag, string mobilePlaceholder)
        {
            UserId = teacher.Uid;
            // Inserting at 7 before inserting at 3 keeps the first index valid: "12345678901"
            // becomes "1234567 8901" and then "123 4567 8901". A null number or any other length
            // uses the placeholder.
            if (teacher.MobileNum?.Length == 11)
            {
                StatusMessage = teacher.MobileNum.Insert(7, " ").Insert(3, " ");
            }
            else
            {
                StatusMessage = mobilePlaceholder;
            }

            // Timestamp holds the admin tag when the role flags include MASTER, and is empty
            // otherwise.
            Timestamp = (teacher.UserRoleInSchool & SchoolMemberType.MASTER) == SchoolMemberType.MASTER ? adminTag : string.Empty;
        }

        public MemberResponseItem(GroupMember member, string adminTag)
        {
            UserId = member.Uid;
            SessionId = member.Gid;
            // Admins get the tag and others get null. Timestamp stays null, so a non-admin row
            // hides its status view.
            StatusMessage = member.IsAdmin ? adminTag : null;
        }

        public MemberResponseItem(long userId, long sessionId, string status, string timestamp)
        {
            UserId = userId;
            SessionId = sessionId;
            StatusMessage = status;
            Timestamp = timestamp;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            var h = viewHolder as MemberResponseHolder;
            if (h == null)
            {
                return;
            }

            // SessionId is passed unchanged, including 0 from the school-member constructor.
            UIHelpers.SetProfileInfo(UserId, SessionId, h.ProfileIcon, h.DisplayName);

            h.Status.Text = StatusMessage;
            h.Timestamp.Text = Timestamp;

            // The status is hidden only when both texts are empty. Otherwise it is made visible
            // again, since the holder may be recycled.
            if (string.IsNullOrEmpty(h.Status.Text) && string.IsNullOrEmpty(h.Timestamp.Text))
            {
                h.Status.Visibility = ViewStates.Gone;
            }
            else
            {
                h.Status.Visibility = ViewStates.Visible;
            }
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new MemberResponseHolder(view, adapter);
        }

        /// <summary>
        /// Only UserId is compared, so two items for the same user are equal even with different
        /// sessions or texts.
        /// </summary>
        public override bool Equals(Java.Lang.Object o)
        {
            var other = o as MemberResponseItem;
            return other != null && other.UserId == UserId;
        }
    }
}
