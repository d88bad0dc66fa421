/*
 * Binds a received chat message row: the nickname, a profile image and the content as an
 * EmojiTextView. The three ids are shared with message_sent, which adds status and resend views,
 * so code filling in the common part can use the same property names for both.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class message_received : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatTextView __message_nickname;
		Android.Support.V7.Widget.AppCompatImageView __message_profile;
		VannikTech.Emojis.EmojiTextView __message_content;

		[Preserve (Conditional = true)]
		public message_received (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Overload for a View. The optional not-found handler stays null unless one is given.
		/// </summary>
		[Preserve (Conditional = true)]
		public message_received (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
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
	}
}
