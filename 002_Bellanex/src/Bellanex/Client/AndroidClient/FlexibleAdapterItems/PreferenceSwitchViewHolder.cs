/*
 * Holds the views of a preference row with a switch, found through the item_preference binding,
 * and routes taps on the switch to the holder's click handling.
 */
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.ViewHolders;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    class PreferenceSwitchViewHolder : FlexibleViewHolder
    {
        public Binding.item_preference R;

        public PreferenceSwitchViewHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            R = new Binding.item_preference(view);
            R.SwitchWidget.SetOnClickListener(this);
        }

        /// <summary>
        /// Same setup, passing stickyHeader to the base.
        /// </summary>
        public PreferenceSwitchViewHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view, adapter, stickyHeader)
        {
            R = new Binding.item_preference(view);
            R.SwitchWidget.SetOnClickListener(this);
        }
    }
}
