/*
 * Binds a reply bar: a text named ReplyPostAnnouncement, four image views for voice, attachment,
 * emoji and send, and an EmojiEditText as the editor. A screen holding the bar builds this binding
 * over its Activity or the bar's View, then reads the properties to reach these widgets. Lookups
 * go through the inherited FindView with the matching Resource.Id constants.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class reply_bar : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatTextView __ReplyPostAnnouncement;
		/// <summary>
		/// The four icon fields share the AppCompatImageView type and are told apart only by their
		/// own ids.
		/// </summary>
		Android.Support.V7.Widget.AppCompatImageView __ReplyVoice;
		Android.Support.V7.Widget.AppCompatImageView __ReplyAttachment;
		Android.Support.V7.Widget.AppCompatImageView __ReplyEmoji;
		Android.Support.V7.Widget.AppCompatImageView __ReplySend;
		VannikTech.Emojis.EmojiEditText __ReplyEditor;

		[Preserve (Conditional = true)]
		public reply_bar (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public reply_bar (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatTextView ReplyPostAnnouncement {
			get {
				return FindView (Resource.Id.ReplyPostAnnouncement, ref __ReplyPostAnnouncement);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView ReplyVoice {
			get {
				return FindView (Resource.Id.ReplyVoice, ref __ReplyVoice);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView ReplyAttachment {
			get {
				return FindView (Resource.Id.ReplyAttachment, ref __ReplyAttachment);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView ReplyEmoji {
			get {
				return FindView (Resource.Id.ReplyEmoji, ref __ReplyEmoji);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView ReplySend {
			get {
				return FindView (Resource.Id.ReplySend, ref __ReplySend);
			}
		}

		/// <summary>
		/// ReplyEditor is the only editable view in this bar. It is typed EmojiEditText rather than
		/// AppCompatEditText.
		/// </summary>
		public VannikTech.Emojis.EmojiEditText ReplyEditor {
			get {
				return FindView (Resource.Id.ReplyEditor, ref __ReplyEditor);
			}
		}
	}
}
