namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with website_sent.axml
	/// </summary>
	internal sealed class website_sent : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// website_received and share_link use the same IDs (message, PreviewIcon, PreviewTitle,
		/// PreviewSummary and others). Android resource IDs are app-wide, so each binding uses the
		/// same integer and searches only its own root.
		/// </summary>
		global::Android.Support.Constraints.ConstraintLayout __message;
		
		global::Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_profile;
		
		global::Android.Support.Constraints.ConstraintLayout __message_content;
		
		global::Android.Support.V7.Widget.AppCompatImageView __PreviewIcon;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewTitle;
		
		global::Android.Support.V7.Widget.AppCompatTextView __PreviewSummary;
		
		/// <summary>
		/// message_status is a ZhangHai MaterialProgressBar, the only view here outside the Android
		/// libraries. message_status and message_resend exist in this binding but not in
		/// website_received.
		/// </summary>
		global::ZhangHai.MaterialProgressBar.MaterialProgressBar __message_status;
		
		global::Android.Support.V7.Widget.AppCompatImageView __message_resend;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public website_sent (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public website_sent (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Constraints.ConstraintLayout" /> for the view found at ID <c>@id/message</c>.
		/// </summary>
		public global::Android.Support.Constraints.ConstraintLayout message {
			get {
				// message and message_content are two different ConstraintLayouts with separate
				// IDs and separate cached fields.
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
		/// Find the <see cref="global::ZhangHai.MaterialProgressBar.MaterialProgressBar" /> for the view found at ID <c>@id/message_status</c>.
		/// </summary>
		public global::ZhangHai.MaterialProgressBar.MaterialProgressBar message_status {
			get {
				// If the view at message_status is not a MaterialProgressBar or a subclass, the
				// cast fails and the not-found handler is called.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message_status, ref __message_status);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatImageView" /> for the view found at ID <c>@id/message_resend</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatImageView message_resend {
			get {
				// message_resend is typed as an image view, not a button; this binding attaches no
				// click behaviour to it.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.message_resend, ref __message_resend);
			}
		}
	}
}
