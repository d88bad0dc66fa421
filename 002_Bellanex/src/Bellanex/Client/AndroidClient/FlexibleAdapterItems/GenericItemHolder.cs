using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.ViewHolders;

namespace Bellanex.Client.AndroidClient.FlexibleAdapterItems
{
    /// <summary>
    /// Shared row holder: an icon, a name and a check box that selectable items show.
    /// </summary>
    public class GenericItemHolder : FlexibleViewHolder
    {
        public AppCompatImageView Icon { get; }
        public AppCompatTextView Name { get; }
        public AppCompatCheckBox Checkbox { get; }

        public GenericItemHolder(View view, FlexibleAdapter adapter) : base(view, adapter)
        {
            Icon = view.FindViewById<AppCompatImageView>(Resource.Id.item_icon);
            Name = view.FindViewById<AppCompatTextView>(Resource.Id.item_name);
            Checkbox = view.FindViewById<AppCompatCheckBox>(Resource.Id.item_check);
        }
    }
}
