namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with share_link.axml
	/// </summary>
	internal sealed class share_link : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		global::Android.Support.Constraints.ConstraintLayout __Background;
		
		global::Android.Support.V7.Widget.AppCompatImageView __PreviewIcon;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewTitle;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewSummary;
		
		/// <summary>
		/// Separator is typed as a plain View, so any widget at that ID casts successfully.
		/// </summary>
		global::Android.Views.View __Separator;

		/// <summary>
		/// RecipientsPager and RecipientsNavigation are independent views; this binding does not
		/// connect page changes to navigation selection.
		/// </summary>
		global::Android.Support.V4.View.ViewPager __RecipientsPager;

		global::Android.Support.Design.Widget.BottomNavigationView __RecipientsNavigation;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public share_link (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public share_link (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Constraints.ConstraintLayout" /> for the view found at ID <c>@id/Background</c>.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout Background {
			get {
				// Background is the ID of a ConstraintLayout in this layout. The property is
				// declared on the binding, not on a View.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.Background, ref __Background);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/PreviewIcon</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView PreviewIcon {
			get {
				// The preview views reuse the IDs and types of the website_sent and
				// website_received rows, so code that fills a preview from one binding's views can
				// be given this one's.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.PreviewIcon, ref __PreviewIcon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/PreviewTitle</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView PreviewTitle {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.PreviewTitle, ref __PreviewTitle);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/PreviewSummary</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView PreviewSummary {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.PreviewSummary, ref __PreviewSummary);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Views.View" /> for the view found at ID <c>@id/Separator</c>.
		/// </summary>
		public global::Android.Views.View Separator {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.Separator, ref __Separator);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V4.View.ViewPager" /> for the view found at ID <c>@id/RecipientsPager</c>.
		/// </summary>
		public global::Android.Support.V4.View.ViewPager RecipientsPager {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.RecipientsPager, ref __RecipientsPager);
			}
		}

		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.BottomNavigationView" /> for the view found at ID <c>@id/RecipientsNavigation</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.BottomNavigationView RecipientsNavigation {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.RecipientsNavigation, ref __RecipientsNavigation);
			}
		}
	}
}
