namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class about_this_app : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatTextView __AboutApp;

		[Preserve (Conditional = true)]
		public about_this_app (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public about_this_app (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatTextView AboutApp {
			get {
				return FindView (Resource.Id.AboutApp, ref __AboutApp);
			}
		}
	}
}
