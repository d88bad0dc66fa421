/*
 * Binds a search layout: a TextInputLayout named SearchKeyword, a header text and a RecyclerView
 * for results. Callers build it over an Activity or a View and read the three properties, each
 * delegated to the inherited FindView.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class search_directory : LayoutBinding
	{
		Android.Support.Design.Widget.TextInputLayout __SearchKeyword;
		Android.Support.V7.Widget.AppCompatTextView __SearchResultHeader;
		Android.Support.V7.Widget.RecyclerView __SearchResults;

		[Preserve (Conditional = true)]
		public search_directory (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public search_directory (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		/// <summary>
		/// SearchKeyword returns the TextInputLayout wrapper, not an edit text. The typed text is
		/// reached through that layout's own EditText property.
		/// </summary>
		public Android.Support.Design.Widget.TextInputLayout SearchKeyword {
			get {
				return FindView (Resource.Id.SearchKeyword, ref __SearchKeyword);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView SearchResultHeader {
			get {
				return FindView (Resource.Id.SearchResultHeader, ref __SearchResultHeader);
			}
		}

		public Android.Support.V7.Widget.RecyclerView SearchResults {
			get {
				return FindView (Resource.Id.SearchResults, ref __SearchResults);
			}
		}
	}
}
