namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with jpush_webview_layout.axml
	/// </summary>
	internal sealed class jpush_webview_layout : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// The bound views are the action bar container, the title bar, the back button, an image,
		/// the title text, a progress bar and the full-page WebView.
		/// </summary>
		global::Android.Widget.LinearLayout __actionbarLayoutId;
		
		global::Android.Widget.RelativeLayout __rlRichpushTitleBar;
		
		global::Android.Widget.ImageButton __imgRichpushBtnBack;
		
		global::Android.Widget.ImageView __imgView;
		
		global::Android.Widget.TextView __tvRichpushTitle;
		
		/// <summary>
		/// Resource.Id.pushPrograssBar must exist in the generated resource class exactly as
		/// spelled, or this does not compile. Renaming the ID in the layout requires the same
		/// rename here.
		/// </summary>
		global::Android.Widget.ProgressBar __pushPrograssBar;
		
		global::Android.Webkit.WebView __fullWebView;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public jpush_webview_layout (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public jpush_webview_layout (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.LinearLayout" /> for the view found at ID <c>@id/actionbarLayoutId</c>.
		/// </summary>
		public global::Android.Widget.LinearLayout actionbarLayoutId {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.actionbarLayoutId, ref __actionbarLayoutId);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.RelativeLayout" /> for the view found at ID <c>@id/rlRichpushTitleBar</c>.
		/// </summary>
		public global::Android.Widget.RelativeLayout rlRichpushTitleBar {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.rlRichpushTitleBar, ref __rlRichpushTitleBar);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageButton" /> for the view found at ID <c>@id/imgRichpushBtnBack</c>.
		/// </summary>
		public global::Android.Widget.ImageButton imgRichpushBtnBack {
			get {
				// The back button is only located here; this binding attaches no click handler.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.imgRichpushBtnBack, ref __imgRichpushBtnBack);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ImageView" /> for the view found at ID <c>@id/imgView</c>.
		/// </summary>
		public global::Android.Widget.ImageView imgView {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.imgView, ref __imgView);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.TextView" /> for the view found at ID <c>@id/tvRichpushTitle</c>.
		/// </summary>
		public global::Android.Widget.TextView tvRichpushTitle {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.tvRichpushTitle, ref __tvRichpushTitle);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ProgressBar" /> for the view found at ID <c>@id/pushPrograssBar</c>.
		/// </summary>
		public global::Android.Widget.ProgressBar pushPrograssBar {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.pushPrograssBar, ref __pushPrograssBar);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Webkit.WebView" /> for the view found at ID <c>@id/fullWebView</c>.
		/// </summary>
		public global::Android.Webkit.WebView fullWebView {
			get {
				// fullWebView and wvPopwin in jpush_popwin_layout have separate bindings with
				// separate cached fields.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.fullWebView, ref __fullWebView);
			}
		}
	}
}
