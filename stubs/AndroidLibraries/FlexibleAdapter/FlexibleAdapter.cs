// Stand-in for FlexibleAdapter's adapter (eu.davidea.flexibleadapter): keeps its items, filters them, notifies the list.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using DavideSteduto.FlexibleAdapter.Items;
using Object = Java.Lang.Object;

namespace DavideSteduto.FlexibleAdapter
{
    public abstract class SelectableAdapter : RecyclerView.Adapter
    {
        public const int ModeMultiSelection = 2;

        public virtual int Mode { get; set; }
    }

    public class FlexibleAdapter : SelectableAdapter
    {
        // All items; "shown" is the part the filter lets through, in the same order.
        readonly List<IFlexible> items = new List<IFlexible>();
        List<IFlexible> shown;
        readonly Dictionary<int, IFlexible> typeInstances = new Dictionary<int, IFlexible>();
        Object filter;
        RecyclerView recyclerView;

        // Raised after every change of the shown items (EmptyViewHelper listens).
        internal event System.Action Updated;

        public FlexibleAdapter(IList items) : this(items, null) { }

        public FlexibleAdapter(IList items, Object listeners)
        {
            if (items != null) this.items.AddRange(items.Cast<IFlexible>());
            shown = new List<IFlexible>(this.items);
            MItemClickListener = listeners as IOnItemClickListener;
            MItemLongClickListener = listeners as IOnItemLongClickListener;
        }

        public IOnItemClickListener MItemClickListener { get; set; }
        public IOnItemLongClickListener MItemLongClickListener { get; set; }

        public override int ItemCount => shown.Count;

        public IList CurrentItems => shown.ToList();

        public LinearLayoutManager FlexibleLayoutManager => recyclerView?.GetLayoutManager() as LinearLayoutManager;

        public bool IsFiltering => !string.IsNullOrEmpty(filter?.ToString());

        public Object GetItem(int position) => position >= 0 && position < shown.Count ? (Object)shown[position] : null;

        public bool Contains(IFlexible item) => item != null && shown.Contains(item);

        public bool AddItem(IFlexible item) => AddItems(shown.Count, new List<IFlexible> { item });

        public bool AddItems(int position, IList newItems)
        {
            if (newItems == null || newItems.Count == 0) return false;
            if (position < 0 || position > shown.Count) position = shown.Count;
            var added = newItems.Cast<IFlexible>().ToList();
            items.InsertRange(IndexInAll(position), added);
            shown.InsertRange(position, added);
            NotifyItemRangeInserted(position, added.Count);
            Updated?.Invoke();
            return true;
        }

        public void RemoveItem(int position)
        {
            if (position < 0 || position >= shown.Count) return;
            items.RemoveAt(IndexInAll(position));
            shown.RemoveAt(position);
            NotifyItemRemoved(position);
            Updated?.Invoke();
        }

        public void UpdateItem(int position, IFlexible item, Object payload)
        {
            if (position < 0 || position >= shown.Count) return;
            items[IndexInAll(position)] = item;
            shown[position] = item;
            NotifyItemChanged(position, payload);
        }

        public void UpdateDataSet(IList newItems, bool animate)
        {
            items.Clear();
            if (newItems != null) items.AddRange(newItems.Cast<IFlexible>());
            ApplyFilter();
        }

        public bool HasNewFilter(Object newFilter) => (newFilter?.ToString() ?? "") != (filter?.ToString() ?? "");

        public void SetFilter(Object newFilter) { filter = newFilter; }

        // The filter runs on the UI thread once the delay has passed.
        public void FilterItems(long delay) => AndroidHost.Post(ApplyFilter, delay);

        public void SmoothScrollToPosition(int position) => recyclerView?.SmoothScrollToPosition(position);

        // Nothing is drawn here, so the scroller and its bubble have nothing to show.
        public void SetFastScroller(FastScroller.FastScroller fastScroller) { }

        public virtual string OnCreateBubbleText(int position) => (position + 1).ToString();

        // An item's layout is its view type, as in the library.
        public override int GetItemViewType(int position)
        {
            var item = shown[position];
            typeInstances[item.LayoutRes] = item;
            return item.LayoutRes;
        }

        public override void OnAttachedToRecyclerView(RecyclerView recyclerView) => this.recyclerView = recyclerView;

        // The parent is the list the adapter is set on.
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            recyclerView = parent as RecyclerView;
            var view = LayoutInflater.From(parent.Context).Inflate(viewType, parent, false);
            return (RecyclerView.ViewHolder)typeInstances[viewType].CreateViewHolder(view, this);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            shown[position].BindViewHolder(this, holder, position, new List<Object>());
        }

        void ApplyFilter()
        {
            shown = IsFiltering ? items.Where(i => i is IFilterable f && f.Filter(filter)).ToList() : new List<IFlexible>(items);
            NotifyDataSetChanged();
            Updated?.Invoke();
        }

        int IndexInAll(int position) => position < shown.Count ? items.FindIndex(i => ReferenceEquals(i, shown[position])) : items.Count;

        public interface IOnItemClickListener : IJavaObject
        {
            bool OnItemClick(View view, int position);
        }

        public interface IOnItemLongClickListener : IJavaObject
        {
            void OnItemLongClick(int position);
        }
    }
}
