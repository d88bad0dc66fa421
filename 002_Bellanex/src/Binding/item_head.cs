namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with item_head.axml
	/// </summary>
	internal sealed class item_head : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// These constructors set none of these fields; each stays null until its property is first
		/// read.
		/// </summary>
		global::Android.Support.V7.Widget.AppCompatImageView __ProfileIcon;
		
		global::Android.Support.V7.Widget.AppCompatTextView __ProfileName;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public item_head (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public item_head (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/profile_icon</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView ProfileIcon {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ProfileIcon, ref __ProfileIcon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/profile_name</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView ProfileName {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ProfileName, ref __ProfileName);
			}
		}
	}
}
