/*
 * Binds a sent chat message row with a nickname, a profile image and emoji content. It adds a
 * ProgressBar named message_status and an image named message_resend. The first three properties
 * use the same Resource.Id constants as message_received.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class message_sent : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		Android.Support.V7.Widget.AppCompatImageView __message_profile;
		VannikTech.Emojis.EmojiTextView __message_content;
		Android.Widget.ProgressBar __message_status;
		Android.Support.V7.Widget.AppCompatImageView __message_resend;

		[Preserve (Conditional = true)]
		public message_sent (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public message_sent (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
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

		public VannikTech.Emojis.EmojiTextView message_content {
			get {
				return FindView (Resource.Id.message_content, ref __message_content);
			}
		}

		/// <summary>
		/// message_status is a plain Android ProgressBar here, while picture_sent types the same id
		/// as MaterialProgressBar. Code handling both rows should not assume one class for this id.
		/// </summary>
		public Android.Widget.ProgressBar message_status {
			get {
				return FindView (Resource.Id.message_status, ref __message_status);
			}
		}

		/// <summary>
		/// message_resend is an image view under the same Resource.Id constant as
		/// picture_sent.message_resend.
		/// </summary>
		public Android.Support.V7.Widget.AppCompatImageView message_resend {
			get {
				return FindView (Resource.Id.message_resend, ref __message_resend);
			}
		}
	}
}
