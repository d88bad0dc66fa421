/*
 * Binds a system message row that has a single view, the message_content EmojiTextView. Its
 * Resource.Id constant is shared with message_content in the other message and picture bindings;
 * in the picture rows that id is typed as an image view.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class message_system : LayoutBinding
	{
		VannikTech.Emojis.EmojiTextView __message_content;

		[Preserve (Conditional = true)]
		public message_system (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public message_system (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public VannikTech.Emojis.EmojiTextView message_content {
			get {
				return FindView (Resource.Id.message_content, ref __message_content);
			}
		}
	}
}
