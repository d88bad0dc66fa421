/*
 * Defines a row for a flexible-adapter list that shows a tinted icon and a name. When the item is
 * selectable, the row also shows a checkbox reflecting its selection flag. The row binds into the
 * shared generic holder layout.
 */
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.Client.AndroidClient.Utilities;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    public sealed class SelectableItem : AbstractFlexibleItem
    {
        public int IconResource { get; }
        public int ColorResource { get; }

        public string Name { get; }
        public bool IsSelected { get; set; }

        public SelectableItem(int icon, int color, string name, bool selectable)
        {
            IconResource = icon;
            ColorResource = color;
            Name = name;
            // Selectable is the adapter item's own flag, read again when binding.
            Selectable = selectable;
        }

        public override int LayoutRes => Resource.Layout.item_generic;

        public override void BindViewHolder(FlexibleAdapter adapter, Java.Lang.Object viewHolder, int position, IList<Java.Lang.Object> payloads)
        {
            if (!(viewHolder is GenericItemHolder holder))
                return;

            holder.Icon.SetImageDrawable(UIHelpers.TintVectorDrawable(holder.Icon.Context, IconResource, ColorResource));
            holder.Name.Text = Name;
            // Non-selectable items remove the checkbox from the layout entirely rather than just
            // hiding it.
            holder.Checkbox.Visibility = Selectable ? ViewStates.Visible : ViewStates.Gone;
            holder.Checkbox.Checked = IsSelected;
        }

        public override Java.Lang.Object CreateViewHolder(View view, FlexibleAdapter adapter) => new GenericItemHolder(view, adapter);

        /// <summary>
        /// Identity uses the icon and name only; color and selection state do not affect equality.
        /// </summary>
        public override bool Equals(Java.Lang.Object obj)
        {
            if (!(obj is SelectableItem item))
                return false;

            return IconResource == item.IconResource &&
                   Name == item.Name;
        }

        /// <summary>
        /// Hashes the same two fields as Equals; icon 12 and name "ab" hash the text "12ab".
        /// </summary>
        public override int GetHashCode() => string.Format("{0}{1}", IconResource, Name).GetHashCode(StringComparison.Ordinal);

        public override string ToString() => "-";
    }
}
