/*
 * Shows a profile header row for one user id and group id. HeadItem stores both ids and creates a
 * HeadHolder for the item_head layout. On bind it hands the ids and the holder's icon and name
 * views to UIHelpers.SetProfileInfo. The holder clears the row view's click and long-click
 * listeners, so no click handler stays attached to the header.
 */
using System.Collections.Generic;
using Android.Views;
using Binding;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using Object = Java.Lang.Object;
using UIHelpers = Bellanex.Client.AndroidClient.Utilities.UIHelpers;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Profile Summary
    /// </summary>
    class HeadItem : AbstractFlexibleItem
    {

        public override int LayoutRes => Resource.Layout.item_head;
        public long User { get; }
        public long Group { get; }

        public HeadItem(long userId, long groupId)
        {
            this.User = userId;
            this.Group = groupId;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object holder, int position, IList<Object> payloads)
        {
            if (!(holder is HeadHolder cHolder))
                return; // ERROR: Did not pass in a HeadHolder 

            // Both ids are passed through unchanged; turning them into a picture and a name is
            // left to SetProfileInfo.
            UIHelpers.SetProfileInfo(this.User, this.Group, cHolder.R.ProfileIcon, cHolder.R.ProfileName);
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new HeadHolder(view, adapter);
        }

        public override bool Equals(Object o)
        {
            // Returns false for every argument, this item included, so no two HeadItems ever
            // compare equal.
            return false;
        }
    }

    class HeadHolder : FlexibleViewHolder
    {
        public item_head R { get; }

        public HeadHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            this.R = new item_head(view);
            // Clearing runs after the base constructor, replacing any listeners set on the row
            // view before it.
            view.SetOnClickListener(null);
            view.SetOnLongClickListener(null);
        }

        public HeadHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.R = new item_head(view);
            view.SetOnClickListener(null);
            view.SetOnLongClickListener(null);

        }
    }
}
