namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class item_response : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatImageView __ProfileIcon;
		Android.Support.V7.Widget.AppCompatTextView __DisplayName;
		Android.Support.V7.Widget.AppCompatTextView __ReadStatus;
		Android.Support.V7.Widget.AppCompatTextView __Timestamp;

		[Preserve (Conditional = true)]
		public item_response (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public item_response (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView ProfileIcon {
			get {
				return FindView (Resource.Id.ProfileIcon, ref __ProfileIcon);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView DisplayName {
			get {
				return FindView (Resource.Id.DisplayName, ref __DisplayName);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView ReadStatus {
			get {
				return FindView (Resource.Id.ReadStatus, ref __ReadStatus);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView Timestamp {
			get {
				return FindView (Resource.Id.Timestamp, ref __Timestamp);
			}
		}
	}
}
