/*
 * Binds a small user profile layout with an icon, a nickname text and a username text. It is built
 * over an Activity or a View, and each view is resolved through the inherited FindView.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class user_profile : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatImageView __ProfileIcon;
		Android.Support.V7.Widget.AppCompatTextView __ProfileNickname;
		Android.Support.V7.Widget.AppCompatTextView __ProfileUsername;

		[Preserve (Conditional = true)]
		public user_profile (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public user_profile (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView ProfileIcon {
			get {
				return FindView (Resource.Id.ProfileIcon, ref __ProfileIcon);
			}
		}

		/// <summary>
		/// ProfileNickname uses the same Resource.Id constant as me.ProfileNickname, so both
		/// bindings look up the same id.
		/// </summary>
		public Android.Support.V7.Widget.AppCompatTextView ProfileNickname {
			get {
				return FindView (Resource.Id.ProfileNickname, ref __ProfileNickname);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView ProfileUsername {
			get {
				return FindView (Resource.Id.ProfileUsername, ref __ProfileUsername);
			}
		}
	}
}
