namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class account_register : LayoutBinding
	{
		/// <summary>
		/// Thirteen private fields, one per property below. Each is named like its property with a
		/// double underscore in front and is passed by reference to FindView.
		/// </summary>
		Android.Support.V7.Widget.AppCompatImageView __Banner;
		Android.Support.V7.Widget.AppCompatEditText __RegisterUsername;
		Android.Support.V7.Widget.AppCompatEditText __RegisterCaptcha;
		Android.Support.V7.Widget.AppCompatImageView __RegisterCaptchaImage;
		Android.Support.V7.Widget.AppCompatEditText __RegisterTFA;
		Android.Support.Design.Button.MaterialButton __RegisterSMSButton;
		Android.Support.V7.Widget.AppCompatEditText __RegisterPassword;
		Android.Support.V7.Widget.AppCompatEditText __RegisterNickname;
		Android.Support.Design.Button.MaterialButton __RegisterButton;
		Android.Support.V4.Widget.ContentLoadingProgressBar __RegisterProgress;
		Android.Support.Design.Button.MaterialButton __LoginButton;
		Android.Support.Design.Button.MaterialButton __ResetButton;
		Android.Support.V7.Widget.AppCompatTextView __Copyright;

		[Preserve (Conditional = true)]
		public account_register (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Overload for a View. The view and the optional handler are passed unchanged to
		/// LayoutBinding, which decides how lookups use them.
		/// </summary>
		[Preserve (Conditional = true)]
		public account_register (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatImageView Banner {
			get {
				return FindView (Resource.Id.Banner, ref __Banner);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RegisterUsername {
			get {
				return FindView (Resource.Id.RegisterUsername, ref __RegisterUsername);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RegisterCaptcha {
			get {
				return FindView (Resource.Id.RegisterCaptcha, ref __RegisterCaptcha);
			}
		}

		/// <summary>
		/// RegisterCaptchaImage is an image view, while RegisterCaptcha just above is an edit text.
		/// They use two distinct Resource.Id constants.
		/// </summary>
		public Android.Support.V7.Widget.AppCompatImageView RegisterCaptchaImage {
			get {
				return FindView (Resource.Id.RegisterCaptchaImage, ref __RegisterCaptchaImage);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RegisterTFA {
			get {
				return FindView (Resource.Id.RegisterTFA, ref __RegisterTFA);
			}
		}

		public Android.Support.Design.Button.MaterialButton RegisterSMSButton {
			get {
				return FindView (Resource.Id.RegisterSMSButton, ref __RegisterSMSButton);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RegisterPassword {
			get {
				return FindView (Resource.Id.RegisterPassword, ref __RegisterPassword);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RegisterNickname {
			get {
				return FindView (Resource.Id.RegisterNickname, ref __RegisterNickname);
			}
		}

		public Android.Support.Design.Button.MaterialButton RegisterButton {
			get {
				return FindView (Resource.Id.RegisterButton, ref __RegisterButton);
			}
		}

		public Android.Support.V4.Widget.ContentLoadingProgressBar RegisterProgress {
			get {
				return FindView (Resource.Id.RegisterProgress, ref __RegisterProgress);
			}
		}

		/// <summary>
		/// LoginButton and ResetButton use the same Resource.Id constants as the properties of the
		/// same names in account_login. Both bindings therefore look up the same ids in whatever
		/// they are attached to.
		/// </summary>
		public Android.Support.Design.Button.MaterialButton LoginButton {
			get {
				return FindView (Resource.Id.LoginButton, ref __LoginButton);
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
