namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with transcoding.axml
	/// </summary>
	internal sealed class transcoding : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// Each double-underscore field starts as null and is passed by ref to FindView, so
		/// FindView can store the located view here for the getter to return.
		/// </summary>
		global::Android.Support.V7.Widget.AppCompatImageView __IconContainer;
		
		global::Android.Support.V7.Widget.AppCompatImageView __Icon;
		
		global::Android.Widget.ProgressBar __ProgressBar;
		
		global::Android.Support.V7.Widget.AppCompatTextView __ProgressText;
		#endregion

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public transcoding (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public transcoding (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/icon_container</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView IconContainer {
			get {
				// The lookup uses the ID icon_container, not the property name; renaming the
				// property leaves the lookup unchanged, but renaming the ID in the layout breaks
				// it.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.IconContainer, ref __IconContainer);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/icon</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView Icon {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.icon, ref __Icon);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Widget.ProgressBar" /> for the view found at ID <c>@id/progressBar</c>.
		/// </summary>
		public global::Android.Widget.ProgressBar ProgressBar {
			get {
				// Typed as the framework ProgressBar, so the view at progressBar must be that
				// class or a subclass for the cast to succeed.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ProgressBar, ref __ProgressBar);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/progressText</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView ProgressText {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.ProgressText, ref __ProgressText);
			}
		}
	}
}
