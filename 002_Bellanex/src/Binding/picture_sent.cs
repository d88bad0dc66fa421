/*
 * Binds a sent picture message row. It holds everything picture_received has, plus a status
 * progress bar and a resend image. message_status is a MaterialProgressBar from the ZhangHai
 * library, and message_resend reuses the Resource.Id constant of the same property in
 * message_sent. Code built over an Activity or a View reads these properties, and each one
 * resolves through the inherited FindView.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class picture_sent : LayoutBinding
	{
		/// <summary>
		/// Eight backing fields, one per property. Each starts null and is passed by reference to
		/// FindView from its getter.
		/// </summary>
		Android.Support.Constraints.ConstraintLayout __message;
		Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		Android.Support.V7.Widget.AppCompatImageView __message_profile;
		Android.Support.V7.Widget.AppCompatImageView __message_content;
		Android.Support.V7.Widget.AppCompatImageView __video_play;
		ZhangHai.MaterialProgressBar.MaterialProgressBar __message_status;
		Android.Support.V7.Widget.AppCompatImageView __message_resend;
		Android.Support.Constraints.Guideline __message_guideline;

		[Preserve (Conditional = true)]
		public picture_sent (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public picture_sent (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.Constraints.ConstraintLayout message {
			get {
				return FindView (Resource.Id.message, ref __message);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView message_nickname {
			get {
				return FindView (Resource.Id.message_nickname, ref __message_nickname);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView message_profile {
			get {
				return FindView (Resource.Id.message_profile, ref __message_profile);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView message_content {
			get {
				return FindView (Resource.Id.message_content, ref __message_content);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView video_play {
			get {
				return FindView (Resource.Id.video_play, ref __video_play);
			}
		}

		/// <summary>
		/// Uses the same Resource.Id.message_status as message_sent.message_status, but typed here
		/// as MaterialProgressBar instead of ProgressBar.
		/// </summary>
		public ZhangHai.MaterialProgressBar.MaterialProgressBar message_status {
			get {
				return FindView (Resource.Id.message_status, ref __message_status);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView message_resend {
			get {
				return FindView (Resource.Id.message_resend, ref __message_resend);
			}
		}

		public Android.Support.Constraints.Guideline message_guideline {
			get {
				return FindView (Resource.Id.message_guideline, ref __message_guideline);
			}
		}
	}
}
