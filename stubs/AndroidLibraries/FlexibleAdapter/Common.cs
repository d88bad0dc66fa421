// Stand-in for FlexibleAdapter's helpers (layout manager, divider, empty view, fast scroller).
using Android.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DavideSteduto.FlexibleAdapter.Common
{
    public class SmoothScrollLinearLayoutManager : LinearLayoutManager
    {
        public SmoothScrollLinearLayoutManager(Context context) : base(context) { }
    }

    // Dividers are drawn between rows; nothing is drawn here, so its settings have no effect.
    public class FlexibleItemDecoration : RecyclerView.ItemDecoration
    {
        public FlexibleItemDecoration(Context context) { }

        public FlexibleItemDecoration WithDefaultDivider(params Java.Lang.Integer[] viewTypes) => this;

        public FlexibleItemDecoration WithEdge(bool withEdge) => this;
    }
}

namespace DavideSteduto.FlexibleAdapter.Helpers
{
    // Shows the empty view while the adapter has no rows, and hides it otherwise.
    public class EmptyViewHelper : Java.Lang.Object
    {
        readonly FlexibleAdapter adapter;
        readonly View emptyView;

        EmptyViewHelper(FlexibleAdapter adapter, View emptyView)
        {
            this.adapter = adapter;
            this.emptyView = emptyView;
            adapter.Updated += Update;
            Update();
        }

        public static EmptyViewHelper Create(FlexibleAdapter adapter, View emptyView) => new EmptyViewHelper(adapter, emptyView);

        void Update()
        {
            if (emptyView != null) emptyView.Visibility = adapter.ItemCount == 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

namespace DavideSteduto.FlexibleAdapter.FastScroller
{
    public class FastScroller : FrameLayout
    {
        public FastScroller(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
