// Stand-in for FlexibleAdapter's items and view holders (eu.davidea.flexibleadapter.items / .viewholders).
using System.Collections.Generic;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Object = Java.Lang.Object;

namespace DavideSteduto.FlexibleAdapter.Items
{
    public interface IFlexible : IJavaObject
    {
        int LayoutRes { get; }
        Object CreateViewHolder(View view, FlexibleAdapter adapter);
        void BindViewHolder(FlexibleAdapter adapter, Object holder, int position, IList<Object> payloads);
    }

    public interface IFilterable : IJavaObject
    {
        bool Filter(Object constraint);
    }

    public abstract class AbstractFlexibleItem : Object, IFlexible
    {
        public virtual bool Selectable { get; set; } = true;
        public virtual bool Draggable { get; set; }
        public virtual bool Swipeable { get; set; }

        public abstract int LayoutRes { get; }
        public abstract Object CreateViewHolder(View view, FlexibleAdapter adapter);
        public abstract void BindViewHolder(FlexibleAdapter adapter, Object holder, int position, IList<Object> payloads);
    }
}

namespace DavideSteduto.FlexibleAdapter.ViewHolders
{
    // Taps and long presses on the row (or on the views the holder registers itself with) go to
    // the adapter's item listeners with the row's position.
    public abstract class FlexibleViewHolder : RecyclerView.ViewHolder, View.IOnClickListener, View.IOnLongClickListener
    {
        readonly FlexibleAdapter adapter;

        protected FlexibleViewHolder(View view, FlexibleAdapter adapter) : this(view, adapter, false) { }

        protected FlexibleViewHolder(View view, FlexibleAdapter adapter, bool stickyHeader) : base(view)
        {
            this.adapter = adapter;
            if (adapter.MItemClickListener != null) view.SetOnClickListener(this);
            if (adapter.MItemLongClickListener != null) view.SetOnLongClickListener(this);
        }

        public virtual void OnClick(View view)
        {
            int position = AdapterPosition;
            if (position >= 0) adapter.MItemClickListener?.OnItemClick(view, position);
        }

        public virtual bool OnLongClick(View view)
        {
            int position = AdapterPosition;
            if (adapter.MItemLongClickListener == null || position < 0) return false;
            adapter.MItemLongClickListener.OnItemLongClick(position);
            return true;
        }
    }
}
