namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class account_login : LayoutBinding
	{
		/// <summary>
		/// Backing fields start as null. Each getter passes its field to FindView by reference, so
		/// whatever FindView stores there stays with this binding instance.
		/// </summary>
		Android.Support.V7.Widget.AppCompatImageView __Banner;
		Android.Support.V7.Widget.AppCompatEditText __LoginUsername;
		Android.Support.V7.Widget.AppCompatEditText __LoginPassword;
		Android.Support.Design.Button.MaterialButton __LoginButton;
		Android.Support.V4.Widget.ContentLoadingProgressBar __LoginProgress;
		Android.Support.Design.Button.MaterialButton __RegisterButton;
		Android.Support.Design.Button.MaterialButton __ResetButton;
		Android.Support.V7.Widget.AppCompatTextView __Copyright;

		/// <summary>
		/// Overload for an Activity. The not-found handler is null unless one is passed. Preserve
		/// with Conditional = true keeps this constructor through Xamarin linking only when the
		/// class itself is kept.
		/// </summary>
		[Preserve (Conditional = true)]
		public account_login (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public account_login (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView Banner {
			get {
				return FindView (Resource.Id.Banner, ref __Banner);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText LoginUsername {
			get {
				return FindView (Resource.Id.LoginUsername, ref __LoginUsername);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText LoginPassword {
			get {
				return FindView (Resource.Id.LoginPassword, ref __LoginPassword);
			}
		}

		public Android.Support.Design.Button.MaterialButton LoginButton {
			get {
				return FindView (Resource.Id.LoginButton, ref __LoginButton);
			}
		}

		public Android.Support.V4.Widget.ContentLoadingProgressBar LoginProgress {
			get {
				return FindView (Resource.Id.LoginProgress, ref __LoginProgress);
			}
		}

		public Android.Support.Design.Button.MaterialButton RegisterButton {
			get {
				return FindView (Resource.Id.RegisterButton, ref __RegisterButton);
			}
		}

		public Android.Support.Design.Button.MaterialButton ResetButton {
			get {
				return FindView (Resource.Id.ResetButton, ref __ResetButton);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView Copyright {
			get {
				return FindView (Resource.Id.Copyright, ref __Copyright);
			}
		}
	}
}
