namespace Binding
{
	/// <summary>
	/// Design-time access to resources associated with edit_school_profile.axml
	/// </summary>
	internal sealed class edit_school_profile : global::Xamarin.Android.Design.LayoutBinding
	{
		#region Cached bound views
				
		/// <summary>
		/// SchoolProfileName is a TextInputLayout; its text lives in the child edit view it wraps.
		/// </summary>
		global::Android.Support.Design.Widget.TextInputLayout __SchoolProfileName;
		
		/// <summary>
		/// The checkbox and its hint are independent views; changing the checkbox state does not
		/// update the hint through this binding.
		/// </summary>
		global::Android.Support.V7.Widget.AppCompatCheckBox __SchoolProfileRestrictTeachers;
		
		global::Android.Support.V7.Widget.AppCompatTextView __SchoolProfileRestrictTeachersHint;
		
		global::Android.Support.V7.Widget.AppCompatButton __SchoolProfileSave;
		#endregion
	
		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">An Activity instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public edit_school_profile (global::Android.App.Activity client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// Construct a new binding instance
		/// </summary>
		/// <param name="client">A View instance that contains the binding root View with ID <c>@+id/container</c>.</param>
		/// <param name="itemNotFoundHandler">Optional handler for when an Android View is not found, or cannot be properly cast to the intended type.</param>
		[global::Android.Runtime.PreserveAttribute (Conditional=true)]
		public edit_school_profile (global::Android.Views.View client, global::Xamarin.Android.Design.OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.Design.Widget.TextInputLayout" /> for the view found at ID <c>@id/schoolProfileName</c>.
		/// </summary>
		public global::Android.Support.Design.Widget.TextInputLayout SchoolProfileName {
			get {
				// Property names are PascalCase and IDs are camelCase, as in schoolProfileName.
				// Lookups use the ID, so only a change to the layout ID needs a change here.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.SchoolProfileName, ref __SchoolProfileName);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatCheckBox" /> for the view found at ID <c>@id/schoolProfileRestrictTeachers</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatCheckBox SchoolProfileRestrictTeachers {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.SchoolProfileRestrictTeachers, ref __SchoolProfileRestrictTeachers);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatTextView" /> for the view found at ID <c>@id/schoolProfileRestrictTeachersHint</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatTextView SchoolProfileRestrictTeachersHint {
			get {
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.SchoolProfileRestrictTeachersHint, ref __SchoolProfileRestrictTeachersHint);
			}
		}
	
		/// <summary>
		/// Find the <see cref="global::Android.Support.V7.Widget.AppCompatButton" /> for the view found at ID <c>@id/schoolProfileSave</c>.
		/// </summary>
		public global::Android.Support.V7.Widget.AppCompatButton SchoolProfileSave {
			get {
				// This save button is an AppCompatButton, while account_edit types its save button
				// as MaterialButton; the two take different types.
				return FindView(global::Bellanex.Client.AndroidClient.Resource.Id.SchoolProfileSave, ref __SchoolProfileSave);
			}
		}
	}
}
