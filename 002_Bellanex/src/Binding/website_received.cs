namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with website_received.axml
	/// </summary>
	internal sealed class website_received : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// The fields match website_sent without message_status and message_resend. Code shared
		/// between sent and received rows can rely only on the seven views declared here.
		/// </summary>
		global::Android.Support.Constraints.ConstraintLayout __message;
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_profile;
		
		global::Android.Support.Constraints.ConstraintLayout __message_content;
		
		global::Android.Support.V7.Widget.AppCompatImageView __PreviewIcon;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewTitle;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewSummary;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public website_received (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public website_received (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Constraints.ConstraintLayout" /> for the view found at ID <c>@id/message</c>.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout message {
			get {
				// Each instance has its own fields, so bindings created for different rows do not
				// share cached views.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message, ref __message);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/message_nickname</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message_nickname, ref __message_nickname);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/message_profile</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView message_profile {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message_profile, ref __message_profile);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Constraints.ConstraintLayout" /> for the view found at ID <c>@id/message_content</c>.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout message_content {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message_content, ref __message_content);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/PreviewIcon</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView PreviewIcon {
			get {
				// PreviewIcon, PreviewTitle and PreviewSummary use the same IDs as website_sent
				// and share_link. A change to one of these IDs in the layout must be matched in
				// every binding that names it.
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
				// All three bindings declare AppCompatTextView for PreviewSummary; changing the
				// type in one layout alone breaks the cast only for that binding.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.PreviewSummary, ref __PreviewSummary);
			}
		}
	}
}
