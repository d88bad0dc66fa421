namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class item_contact : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatImageView __ExtraItemIcon;
		Android.Support.V7.Widget.AppCompatTextView __ExtraItemTitle;

		[Preserve (Conditional = true)]
		public item_contact (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public item_contact (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView ExtraItemIcon {
			get {
				return FindView (Resource.Id.ExtraItemIcon, ref __ExtraItemIcon);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView ExtraItemTitle {
			get {
				return FindView (Resource.Id.ExtraItemTitle, ref __ExtraItemTitle);
			}
		}
	}
}
