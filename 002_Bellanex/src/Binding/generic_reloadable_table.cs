/*
 * Binds the views of a list layout: a SwipeRefreshLayout, a RecyclerView, a RelativeLayout named
 * empty_list with its EmptyText, and a FastScroller from the FlexibleAdapter library. Code driving
 * the list builds this binding over an Activity or a View and reads the five properties. Each
 * property is resolved by the inherited FindView against a Resource.Id constant.
 */
namespace Binding
{
	using System.CodeDom.Compiler;
	using Xamarin.Android.Design;
	using Android.Runtime;
	using Bellanex.Client.AndroidClient;

	sealed class generic_reloadable_table : LayoutBinding
	{
		Android.Support.V4.Widget.SwipeRefreshLayout __ReloadableRefresher;
		Android.Support.V7.Widget.RecyclerView __ReloadableTable;
		Android.Widget.RelativeLayout __empty_list;
		Android.Support.V7.Widget.AppCompatTextView __EmptyText;
		DavideSteduto.FlexibleAdapter.FastScroller.FastScroller __fast_scroller;

		[Preserve (Conditional = true)]
		public generic_reloadable_table (Android.App.Activity client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		[Preserve (Conditional = true)]
		public generic_reloadable_table (Android.Views.View client, OnLayoutItemNotFoundHandler itemNotFoundHandler = null) : base (client, itemNotFoundHandler)
		{
		}

		public Android.Support.V4.Widget.SwipeRefreshLayout ReloadableRefresher {
			get {
				return FindView (Resource.Id.ReloadableRefresher, ref __ReloadableRefresher);
			}
		}

		public Android.Support.V7.Widget.RecyclerView ReloadableTable {
			get {
				return FindView (Resource.Id.ReloadableTable, ref __ReloadableTable);
			}
		}

		/// <summary>
		/// empty_list and fast_scroller keep snake_case names while the other three use PascalCase.
		/// Every property name matches its Resource.Id constant exactly.
		/// </summary>
		public Android.Widget.RelativeLayout empty_list {
			get {
				return FindView (Resource.Id.empty_list, ref __empty_list);
			}
		}

		public Android.Support.V7.Widget.AppCompatTextView EmptyText {
			get {
				return FindView (Resource.Id.EmptyText, ref __EmptyText);
			}
		}

		public DavideSteduto.FlexibleAdapter.FastScroller.FastScroller fast_scroller {
			get {
				return FindView (Resource.Id.fast_scroller, ref __fast_scroller);
			}
		}
	}
}
