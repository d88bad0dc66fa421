// Stand-in for Mono.Android's Android.Views: plain view tree that keeps state and raises events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;
        IOnClickListener clickListener;
        IOnLongClickListener longClickListener;
        readonly List<IOnLayoutChangeListener> layoutListeners = new List<IOnLayoutChangeListener>();
        Context context;

        public View(Context context) { this.context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context => context;
        public virtual int Id { get; set; } = NoId;
        public virtual bool Enabled { get; set; } = true;
        public virtual ViewStates Visibility { get; set; } = ViewStates.Visible;
        public IViewParent Parent { get; internal set; }
        public ColorStateList BackgroundTintList { get; set; }
        public IBinder WindowToken => Window == null ? null : new Binder();

        // Shown on screen when it and every view above it is visible.
        public bool IsShown => Visibility == ViewStates.Visible && (Parent == null || (Parent is View p && p.IsShown));

        internal Window Window => Parent is View p ? p.Window : (this as ViewGroup)?.window;

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;

        public void SetOnClickListener(IOnClickListener l) { clickListener = l; }
        public void SetOnLongClickListener(IOnLongClickListener l) { longClickListener = l; }
        public void AddOnLayoutChangeListener(IOnLayoutChangeListener l) { layoutListeners.Add(l); }

        public virtual bool PerformClick()
        {
            bool handled = clickListener != null || Click != null;
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        public virtual bool PerformLongClick()
        {
            bool handled = longClickListener?.OnLongClick(this) ?? false;
            if (LongClick != null)
            {
                var e = new LongClickEventArgs(true);
                LongClick(this, e);
                handled |= e.Handled;
            }
            return handled;
        }

        // Layout listeners hear of each re-layout of the view (here: when its children change).
        internal void LaidOut()
        {
            foreach (var l in layoutListeners.ToList()) l.OnLayoutChange(this, 0, 0, 0, 0, 0, 0, 0, 0);
        }

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public bool Post(Action action)
        {
            AndroidHost.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            AndroidHost.Post(action, delayMillis);
            return true;
        }

        public bool RequestFocus()
        {
            if (Window == null || !Enabled || Visibility != ViewStates.Visible) return false;
            Window.focused = this;
            return true;
        }

        public void ClearFocus()
        {
            if (Window?.focused == this) Window.focused = null;
        }

        public void SetBackgroundColor(Color color) { }

        protected virtual void DispatchRestoreInstanceState(SparseArray container) { }

        internal virtual void ApplyAttributes(XmlAttributeSet attrs) { }

        // What the host shows for this view besides its type and id.
        internal virtual string Describe() => null;

        public partial interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public partial interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        public partial interface IOnLayoutChangeListener : IJavaObject
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public partial class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }
    }

    public partial interface IViewParent : IJavaObject
    {
    }

    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        internal Window window;

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IReadOnlyList<View> Children => children;
        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (index < 0 || index > children.Count) children.Add(child);
            else children.Insert(index, child);
            child.Parent = this;
            LaidOut();
        }

        public virtual void RemoveView(View child)
        {
            if (children.Remove(child)) child.Parent = null;
            LaidOut();
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children) child.Parent = null;
            children.Clear();
            LaidOut();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var child in children)
                if (child.FindViewTraversal(id) is View found) return found;
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public LayoutParams() { }
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        // No caller attaches to the root.
        public View Inflate(int resource, ViewGroup root) => LayoutReader.Inflate(context, resource);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => LayoutReader.Inflate(context, resource);
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater() { }

        public void Inflate(int menuRes, IMenu menu) => LayoutReader.InflateMenu(menuRes, (Android.Support.V7.View.Menu.MenuBuilder)menu);
    }

    public partial interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
    }

    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        View ActionView { get; }
        IMenuItem SetVisible(bool visible);
        IMenuItem SetChecked(bool @checked);
    }

    public partial class Window : Java.Lang.Object
    {
        internal View focused;

        internal Window(Context context)
        {
            DecorView = new Android.Widget.FrameLayout(context) { window = this, Id = Android.Resource.Id.Content };
        }

        public View DecorView { get; }
        public View CurrentFocus => focused;
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        public void AddFlags(WindowManagerFlags flags) { }
        public void ClearFlags(WindowManagerFlags flags) { }
        public void SetSoftInputMode(SoftInput mode) { }
        public void SetStatusBarColor(Color color) { }
        public void SetNavigationBarColor(Color color) { }

        internal void SetContentView(View view)
        {
            var decor = (ViewGroup)DecorView;
            decor.RemoveAllViews();
            decor.AddView(view);
        }
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() { }

        public float ScreenBrightness { get; set; } = -1;

        public int CopyFrom(WindowManagerLayoutParams o)
        {
            ScreenBrightness = o.ScreenBrightness;
            return 0;
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        TranslucentStatus = 0x4000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
    }

    [Flags]
    public enum SoftInput
    {
        StateVisible = 4,
        AdjustResize = 16,
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
    }

    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => false;
    }
}

namespace Android.Views.Animations
{
    public abstract partial class Animation : Java.Lang.Object
    {
    }
}
