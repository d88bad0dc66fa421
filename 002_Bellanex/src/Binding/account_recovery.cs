namespace Binding
{
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class account_recovery : LayoutBinding
	{
		Android.Support.V7.Widget.AppCompatEditText __RecoveryUsername;
		Android.Support.V7.Widget.AppCompatEditText __RecoveryCaptcha;
		Android.Support.V7.Widget.AppCompatImageView __RecoveryCaptchaImage;
		Android.Support.V7.Widget.AppCompatEditText __RecoveryTFA;
		Android.Support.Design.Button.MaterialButton __RecoverySMSButton;
		Android.Support.V7.Widget.AppCompatEditText __RecoveryPassword;
		Android.Support.Design.Button.MaterialButton __ResetButton;
		Android.Support.V4.Widget.ContentLoadingProgressBar __RecoveryProgress;
		Android.Support.Design.Button.MaterialButton __RegisterButton;
		Android.Support.Design.Button.MaterialButton __LoginButton;

		[Preserve (Conditional = true)]
		public account_recovery (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public account_recovery (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V7.Widget.AppCompatEditText RecoveryUsername {
			get {
				return FindView (Resource.Id.RecoveryUsername, ref __RecoveryUsername);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RecoveryCaptcha {
			get {
				return FindView (Resource.Id.RecoveryCaptcha, ref __RecoveryCaptcha);
			}
		}

		public Android.Support.V7.Widget.AppCompatImageView RecoveryCaptchaImage {
			get {
				return FindView (Resource.Id.RecoveryCaptchaImage, ref __RecoveryCaptchaImage);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RecoveryTFA {
			get {
				return FindView (Resource.Id.RecoveryTFA, ref __RecoveryTFA);
			}
		}

		public Android.Support.Design.Button.MaterialButton RecoverySMSButton {
			get {
				return FindView (Resource.Id.RecoverySMSButton, ref __RecoverySMSButton);
			}
		}

		public Android.Support.V7.Widget.AppCompatEditText RecoveryPassword {
			get {
				return FindView (Resource.Id.RecoveryPassword, ref __RecoveryPassword);
			}
		}

		public Android.Support.Design.Button.MaterialButton ResetButton {
			get {
				return FindView (Resource.Id.ResetButton, ref __ResetButton);
			}
		}

		public Android.Support.V4.Widget.ContentLoadingProgressBar RecoveryProgress {
			get {
				return FindView (Resource.Id.RecoveryProgress, ref __RecoveryProgress);
			}
		}

		public Android.Support.Design.Button.MaterialButton RegisterButton {
			get {
				return FindView (Resource.Id.RegisterButton, ref __RegisterButton);
			}
		}

		public Android.Support.Design.Button.MaterialButton LoginButton {
			get {
				return FindView (Resource.Id.LoginButton, ref __LoginButton);
			}
		}
	}
}
