namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class item_preference : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatImageView __SwitchIcon;
		Android.Support.V7.Widget.AppCompatTextView __SwitchTitle;
		Android.Support.V7.Widget.AppCompatTextView __SwitchDescription;
		Android.Support.V7.Widget.SwitchCompat __SwitchWidget;

		[Preserve (Conditional = true)]
		public item_preference (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public item_preference (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView SwitchIcon {
			get {
				return FindView (Resource.Id.SwitchIcon, ref __SwitchIcon);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView SwitchTitle {
			get {
				return FindView (Resource.Id.SwitchTitle, ref __SwitchTitle);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView SwitchDescription {
			get {
				return FindView (Resource.Id.SwitchDescription, ref __SwitchDescription);
			}
		}

		public Android.Support.V7.Widget.SwitchCompat SwitchWidget {
			get {
				return FindView (Resource.Id.SwitchWidget, ref __SwitchWidget);
			}
		}
	}
}
