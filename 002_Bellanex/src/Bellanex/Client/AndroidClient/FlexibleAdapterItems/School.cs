/*
 * Lists a school by its id, display name and role, with a school avatar and an optional checkbox.
 * Equality and hashing use the id only, and Filter matches typed text against the name or the
 * name's pinyin.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Java.Lang;
using TinyPinyin;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class School : AbstractFlexibleItem, IFilterable
    {
        public long Id { get; }
        public string Name { get; }
        public UserRoleInSchool Role { get; }

        /// <summary>
        /// Selectable comes from the caller and decides whether the checkbox is shown.
        /// </summary>
        public School(ChatClient.VM.School school, bool selectable)
        {
            Id = school.SchooldID;
            Name = school.DisplayName;
            Role = school.Roles;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
            {
                return;
            }
            // The avatar is looked up by school id with the School uid type.
            UIHelpers.SetProfileInfo(Id, UidType.School, holder.Icon, null);
            holder.Name.Text = Name;
            // Only the checkbox visibility is set; its checked state is left as the recycled view
            // had it.
            holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new GenericItemHolder(view, adapter);
        }

        public override bool Equals(Java.Lang.Object obj)
        {
            // Two schools with the same id are equal even when their names or roles differ.
            return obj is School item && Id == item.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        public bool Filter(Java.Lang.Object constraint)
        {
            // Any non-string constraint returns false; otherwise a case-insensitive substring of
            // the name or of its pinyin matches.
            return constraint is Java.Lang.String text && (Name.Contains(text.ToString(), StringComparison.OrdinalIgnoreCase) ||
                PinyinConverter.ToStandardPinyin(Name, "").Contains(text.ToString(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
