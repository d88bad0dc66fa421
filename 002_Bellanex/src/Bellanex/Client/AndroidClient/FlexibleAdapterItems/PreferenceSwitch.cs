/*
 * Shows one settings row with a tinted icon, optional title and description, and a switch set from
 * Status. All display values are resource ids fixed at construction, while Status stays writable
 * so callers can change the switch state and rebind.
 */
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.Client.AndroidClient.Utilities;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    internal class PreferenceSwitch : AbstractFlexibleItem
    {
        public override int LayoutRes => Resource.Layout.item_preference;

        public int IconResource { get; }
        public int TintColorResource { get; }
        public int TitleResource { get; }
        public int DescriptionResource { get; }

        /// <summary>
        /// Writable, so the outcome of Equals for the same item can change after a toggle.
        /// </summary>
        public bool Status { get; set; }

        public PreferenceSwitch(int icon, int color, int title, int description, bool isChecked = false)
        {
            IconResource = icon;
            TintColorResource = color;
            TitleResource = title;
            DescriptionResource = description;
            Status = isChecked;
        }

        public override void BindViewHolder(FlexibleAdapter adapter, Object viewHolder, int position, IList<Object> payloads)
        {
            // Binds only when the holder exposes an item_preference binding object; otherwise the
            // row is left as it was.
            if (!(viewHolder is PreferenceSwitchViewHolder holder) || !(holder.R is Binding.item_preference item))
            {
                return;
            }
            item.SwitchIcon.SetImageDrawable(UIHelpers.TintVectorDrawable(item.SwitchIcon.Context, IconResource, TintColorResource));
            // A resource id of 0 means no title, and the title view is hidden.
            if (TitleResource == 0)
            {
                item.SwitchTitle.Visibility = ViewStates.Gone;
            }
            else
            {
                item.SwitchTitle.SetText(TitleResource);
            }
            // The description follows the same rule: id 0 hides it.
            if (DescriptionResource == 0)
            {
                item.SwitchDescription.Visibility = ViewStates.Gone;
            }
            else
            {
                item.SwitchDescription.SetText(DescriptionResource);
            }
            item.SwitchWidget.Checked = Status;
        }

        public override Object CreateViewHolder(View view, FlexibleAdapter adapter)
        {
            return new PreferenceSwitchViewHolder(view, adapter);
        }

        public override bool Equals(Object obj)
        {
            // The tint colour is not compared, so two switches that differ only in colour count as
            // equal.
            return obj is PreferenceSwitch item && IconResource == item.IconResource
                && TitleResource == item.TitleResource && DescriptionResource == item.DescriptionResource && Status == item.Status;
        }
    }
}
