namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with messages.axml
	/// </summary>
	internal sealed class messages : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		global::Android.Support.V4.Widget.SwipeRefreshLayout __ReloadableRefresher;
		
		global::Android.Support.V7.Widget.RecyclerView __ReloadableTable;
		
		/// <summary>
		/// empty_list and EmptyText are separate views. This binding toggles neither, so switching
		/// between the empty state and the list happens outside it.
		/// </summary>
		global::Android.Widget.RelativeLayout __empty_list;
		
		global::Android.Support.V7.Widget.AppCompatTextView __EmptyText;
		
		/// <summary>
		/// The view at ScrollDownButton must be a FloatingActionButton or a subclass for the cast
		/// to succeed.
		/// </summary>
		global::Android.Support.Design.Widget.FloatingActionButton __ScrollDownButton;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public messages (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public messages (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V4.Widget.SwipeRefreshLayout" /> for the view found at ID <c>@id/ReloadableRefresher</c>.
		/// </summary>
		public global::Android.Support.V4.Widget.SwipeRefreshLayout ReloadableRefresher {
			get {
				// SwipeRefreshLayout comes from the V4 support package and RecyclerView from V7.
				// Both must be referenced, or this binding does not compile.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ReloadableRefresher, ref __ReloadableRefresher);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.RecyclerView" /> for the view found at ID <c>@id/ReloadableTable</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.RecyclerView ReloadableTable {
			get {
				// Each getter fetches its own view by ID; the refresher and the list are not
				// related to each other through this binding.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ReloadableTable, ref __ReloadableTable);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.RelativeLayout" /> for the view found at ID <c>@id/empty_list</c>.
		/// </summary>
		public global::Android.Widget.RelativeLayout empty_list {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.empty_list, ref __empty_list);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/EmptyText</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView EmptyText {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.EmptyText, ref __EmptyText);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.FloatingActionButton" /> for the view found at ID <c>@id/ScrollDownButton</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.FloatingActionButton ScrollDownButton {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ScrollDownButton, ref __ScrollDownButton);
			}
		}
	}
}
