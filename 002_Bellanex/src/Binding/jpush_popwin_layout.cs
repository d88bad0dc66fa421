namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with jpush_popwin_layout.axml
	/// </summary>
	internal sealed class jpush_popwin_layout : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// Only two views are bound: the LinearLayout container and the WebView.
		/// </summary>
		global::Android.Widget.LinearLayout __popLayoutId;
		
		global::Android.Webkit.WebView __wvPopwin;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public jpush_popwin_layout (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public jpush_popwin_layout (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.LinearLayout" /> for the view found at ID <c>@id/popLayoutId</c>.
		/// </summary>
		public global::Android.Widget.LinearLayout popLayoutId {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.popLayoutId, ref __popLayoutId);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Webkit.WebView" /> for the view found at ID <c>@id/wvPopwin</c>.
		/// </summary>
		public global::Android.Webkit.WebView wvPopwin {
			get {
				// This getter only locates the WebView. It applies no settings and loads no
				// content.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.wvPopwin, ref __wvPopwin);
			}
		}
	}
}
