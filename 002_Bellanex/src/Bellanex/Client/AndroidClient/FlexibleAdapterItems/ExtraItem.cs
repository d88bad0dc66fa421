/*
 * Describes a row with a tinted icon and a title for FlexibleAdapter lists, using the item_extra
 * layout. The item keeps its four constructor values unchanged. CreateViewHolder supplies an
 * ExtraItemViewHolder, whose R wraps the layout views, and BindViewHolder then writes the tinted
 * icon and the text into them. Equals compares items by CallbackCode alone.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Binding;
using Bellanex.Client.AndroidClient.Utilities;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using DavideSteduto.FlexibleAdapter.ViewHolders;
using Java.Lang;
using Object = Java.Lang.Object;
using UIHelpers = Bellanex.Client.AndroidClient.Utilities.UIHelpers;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    ///  Item that represents a TwoLineIconButton
    /// </summary>
    internal class ExtraItem : AbstractFlexibleItem
    {
        public override int LayoutRes => Resource.Layout.item_extra;

        public int IconResource { get; }
        public int TintResource { get; }
        public string Text { get; }
        public int CallbackCode { get; }

        public ExtraItem(int iconResource, int tintResource, string text, int callback)
        {
            this.IconResource = iconResource;
            this.TintResource = tintResource;
            this.Text = text;
            this.CallbackCode = callback;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            // Binding is skipped for any other holder type, or for a holder whose R is null.
            if (!(viewHolder is ExtraItemViewHolder holder) || holder.R == null)
                return;

            // Tinting uses the icon view's context and runs on every bind, so a recycled row
            // always gets this item's icon.
            holder.R.ExtraItemIcon.SetImageDrawable(UIHelpers.TintVectorDrawable(holder.R.ExtraItemIcon.Context, this.IconResource, this.TintResource));
            holder.R.ExtraItemTitle.Text = this.Text;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new ExtraItemViewHolder(view, adapter);
        }

        public override bool Equals(Object obj)
        {
            var item = obj as ExtraItem;
            // Items with the same CallbackCode match even when icon, tint or text differ: codes 5
            // and 5 are equal, 5 and 6 are not, and null is never equal.
            return item != null && this.CallbackCode == item.CallbackCode;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }

    internal class ExtraItemViewHolder : FlexibleViewHolder
    {
        public item_extra R;

        public ExtraItemViewHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            this.R = new item_extra(view);
        }
        public ExtraItemViewHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            this.R = new item_extra(view);
        }
    }
}
