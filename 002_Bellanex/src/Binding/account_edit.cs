namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with account_edit.axml
	/// </summary>
	internal sealed class account_edit : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// Each field is handed to FindView by ref, so a found view can be written back into it.
		/// </summary>
		global::Android.Support.V7.Widget.AppCompatTextView __PasswordHint;
		
		/// <summary>
		/// The three password entries are TextInputLayout wrappers, not the edit fields themselves;
		/// the entered text belongs to the child edit view inside each one.
		/// </summary>
		global::Android.Support.Design.Widget.TextInputLayout __OriginalPassword;
		
		global::Android.Support.Design.Widget.TextInputLayout __NewPassword;
		
		global::Android.Support.Design.Widget.TextInputLayout __NewPasswordRepeat;
		
		/// <summary>
		/// Typed as the design library's MaterialButton. If the view at saveButton is not that
		/// class or a subclass, the cast fails and the optional handler from the constructor is
		/// called.
		/// </summary>
		global::Android.Support.Design.Button.MaterialButton __SaveButton;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public account_edit (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public account_edit (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/password_hint</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView PasswordHint {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.PasswordHint, ref __PasswordHint);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.TextInputLayout" /> for the view found at ID <c>@id/originalPassword</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout OriginalPassword {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.OriginalPassword, ref __OriginalPassword);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.TextInputLayout" /> for the view found at ID <c>@id/newPassword</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout NewPassword {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.NewPassword, ref __NewPassword);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.TextInputLayout" /> for the view found at ID <c>@id/newPasswordRepeat</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout NewPasswordRepeat {
			get {
				// newPasswordRepeat is a separate view from newPassword; nothing in this binding
				// links or compares the two.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.NewPasswordRepeat, ref __NewPasswordRepeat);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Button.MaterialButton" /> for the view found at ID <c>@id/saveButton</c>.
		/// </summary>
		public global::Android.Support.Design.Button.MaterialButton SaveButton {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.SaveButton, ref __SaveButton);
			}
		}
	}
}
