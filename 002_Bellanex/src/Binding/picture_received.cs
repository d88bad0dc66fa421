/*
 * Binds a received picture message row: a ConstraintLayout named message, nickname and profile
 * views, the content as an image view, a video_play image and a Guideline. The nickname, profile
 * and content ids are the ones message_received uses. Here, however, message_content is an
 * AppCompatImageView instead of an EmojiTextView, so callers must pick the binding that matches
 * the row they inflated.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class picture_received : LayoutBinding
	{
		Android.Support.Constraints.ConstraintLayout __message;
		Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		Android.Support.V7.Widget.AppCompatImageView __message_profile;
		Android.Support.V7.Widget.AppCompatImageView __message_content;
		Android.Support.V7.Widget.AppCompatImageView __video_play;
		Android.Support.Constraints.Guideline __message_guideline;

		[Preserve (Conditional = true)]
		public picture_received (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public picture_received (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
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
		/// message_guideline exposes a ConstraintLayout Guideline, so callers can read or move it
		/// through that class's members.
		/// </summary>
		public Android.Support.Constraints.Guideline message_guideline {
			get {
				return FindView (Resource.Id.message_guideline, ref __message_guideline);
			}
		}
	}
}
