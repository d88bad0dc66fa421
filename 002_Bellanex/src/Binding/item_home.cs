/*
 * Gives typed accessors for a row holding an icon, a badge, a title, a time and an emoji-capable
 * preview, built over an Activity or a View. Its fields, properties and ids match item_folder one
 * for one, so code filling one row can use the same property names on the other.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class item_home : LayoutBinding
	{
		/// <summary>
		/// These fields are passed by reference so FindView has a place to keep a found view for
		/// this instance. A fresh binding starts with all five set to null.
		/// </summary>
		Android.Support.V7.Widget.AppCompatImageView __home_icon;
		Android.Support.V7.Widget.AppCompatTextView __home_badge;
		Android.Support.V7.Widget.AppCompatTextView __home_title;
		Android.Support.V7.Widget.AppCompatTextView __home_time;
		VannikTech.Emojis.EmojiTextView __home_preview;

		[Preserve (Conditional = true)]
		public item_home (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public item_home (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView home_icon {
			get {
				return FindView (Resource.Id.home_icon, ref __home_icon);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView home_badge {
			get {
				return FindView (Resource.Id.home_badge, ref __home_badge);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView home_title {
			get {
				return FindView (Resource.Id.home_title, ref __home_title);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView home_time {
			get {
				return FindView (Resource.Id.home_time, ref __home_time);
			}
		}

		public VannikTech.Emojis.EmojiTextView home_preview {
			get {
				return FindView (Resource.Id.home_preview, ref __home_preview);
			}
		}
	}
}
