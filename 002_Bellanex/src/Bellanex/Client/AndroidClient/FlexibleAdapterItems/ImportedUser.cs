using System.Collections.Generic;
using Android.Views;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// An invitee known only by mobile number, with the name from the phone's contacts if any.
    /// </summary>
    public sealed class ImportedUser : AbstractFlexibleItem
    {
        public string Mobile { get; }
        public string Name { get; }
        public string Avatar { get; }

        public ImportedUser(string mobile, string name, string avatar)
        {
            Mobile = mobile;
            Name = name;
            Avatar = avatar;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
                return;

            // A null avatar shows the default person icon.
            UIHelpers.SetProfileInfo(UidType.User, Avatar, holder.Icon);
            holder.Name.Text = Name == null ? Mobile : $"{Name} ({Mobile})";
            holder.Checkbox.Visibility = ViewStates.Gone;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter) => new GenericItemHolder(view, adapter);

        /// <summary>
        /// One row per number, whatever name came with it.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj) => obj is ImportedUser user && Mobile == user.Mobile;

        public override int GetHashCode() => Mobile?.GetHashCode() ?? 0;

        public override string ToString() => Name ?? Mobile;
    }
}
