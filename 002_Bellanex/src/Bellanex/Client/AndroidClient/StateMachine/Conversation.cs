using System;
using System.Collections.Generic;
using Android.Views;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using TinyPinyin;

namespace Bellanex.Client.AndroidClient.StateMachine
{
    /// <summary>
    /// A home page conversation (friend or group) offered as a target for forwarding or sharing.
    /// </summary>
    public sealed class Conversation : AbstractFlexibleItem, IFilterable
    {
        public long Id { get; }
        public UidType Type { get; }
        public string Name { get; }
        public bool IsSelected { get; set; }

        public Conversation(HomePageItem item, bool selectable)
        {
            Id = item.TypedID;
            Type = (UidType)item.Type;
            Name = item.Title;
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
                return;

            UIHelpers.SetProfileInfo(Id, Type, holder.Icon, null);
            holder.Name.Text = Name;
            holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
            holder.Checkbox.Checked = IsSelected;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter) => new GenericItemHolder(view, adapter);

        public override bool Equals(Java.Lang.Object obj) => obj is Conversation item && Id == item.Id && Type == item.Type;

        public override int GetHashCode() => Id.GetHashCode();

        public override string ToString() => Name;

        /// <summary>
        /// Matches the name or its pinyin, ignoring case.
        /// </summary>
        public bool Filter(Java.Lang.Object constraint)
        {
            return constraint is Java.Lang.String text && !string.IsNullOrEmpty(Name) && (Name.Contains(text.ToString(), StringComparison.OrdinalIgnoreCase) ||
                PinyinConverter.ToStandardPinyin(Name, "").Contains(text.ToString(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
