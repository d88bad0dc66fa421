namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class link_handler : LayoutBinding
	{
		ZhangHai.MaterialProgressBar.MaterialProgressBar __ProgressBar;
		Android.Support.V7.Widget.AppCompatImageView __AppIcon;
		Android.Support.V7.Widget.AppCompatTextView __AppLinkNotes;

		[Preserve (Conditional = true)]
		public link_handler (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public link_handler (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public ZhangHai.MaterialProgressBar.MaterialProgressBar ProgressBar {
			get {
				return FindView (Resource.Id.ProgressBar, ref __ProgressBar);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView AppIcon {
			get {
				return FindView (Resource.Id.AppIcon, ref __AppIcon);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView AppLinkNotes {
			get {
				return FindView (Resource.Id.AppLinkNotes, ref __AppLinkNotes);
			}
		}
	}
}
