// Stand-in for Xamarin.Android.Support.Design, .Constraints and .Graphics (vector drawables): plain widgets; snackbars shown to the host.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public abstract partial class BaseTransientBottomBar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;
    }

    // One snackbar shows at a time (a new one replaces it); timed ones go away after their time.
    public sealed partial class Snackbar : BaseTransientBottomBar
    {
        Action<View> action;
        readonly int duration;

        Snackbar(View view, string text, int duration)
        {
            Context = view.Context;
            Text = text;
            this.duration = duration;
        }

        internal Context Context { get; }
        public string Text { get; }
        public string ActionText { get; private set; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text, duration);
        public static Snackbar Make(View view, int resId, int duration) => new Snackbar(view, ResourceStore.GetString(resId), duration);

        public Snackbar SetAction(int resId, Action<View> listener)
        {
            ActionText = ResourceStore.GetString(resId);
            action = listener;
            return this;
        }

        public void Show()
        {
            AndroidHost.Snackbars.Clear();
            AndroidHost.Snackbars.Add(this);
            if (duration != LengthIndefinite) AndroidHost.Post(Dismiss, duration == LengthShort ? 1500 : duration == LengthLong ? 2750 : duration);
        }

        public void Dismiss() => AndroidHost.Snackbars.Remove(this);

        public void PerformAction()
        {
            Dismiss();
            action?.Invoke(null);
        }
    }

    public partial class TextInputLayout : LinearLayout
    {
        string hint;

        public TextInputLayout(Context context) : base(context) { }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public EditText EditText => Children.OfType<EditText>().FirstOrDefault();

        public string Error { get; set; }
        public bool ErrorEnabled { get; set; }

        public string Hint
        {
            get => hint ?? EditText?.Hint;
            set => hint = value;
        }

        internal override string Describe() => (Hint != null ? "hint:\"" + Hint + "\"" : "") + (string.IsNullOrEmpty(Error) ? "" : " error:\"" + Error + "\"");
    }

    public partial class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // Its menu comes from the layout's app:menu; selecting an item raises NavigationItemSelected.
    public partial class BottomNavigationView : FrameLayout
    {
        readonly Android.Support.V7.View.Menu.MenuBuilder menu;

        public BottomNavigationView(Context context) : this(context, null) { }

        public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            menu = new Android.Support.V7.View.Menu.MenuBuilder(context) { Exclusive = true };
        }

        public IMenu Menu => menu;

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        internal override void ApplyAttributes(XmlAttributeSet attrs)
        {
            int menuRes = ResourceStore.Reference(attrs["menu"]);
            if (menuRes != 0) LayoutReader.InflateMenu(menuRes, menu);
            if (menu.Size() > 0) ((Android.Support.V7.View.Menu.MenuItemImpl)menu.GetItem(0)).SetChecked(true);
        }

        public bool SelectItem(int itemId)
        {
            var item = menu.FindItem(itemId);
            if (item == null) return false;
            var e = new NavigationItemSelectedEventArgs(true, item);
            NavigationItemSelected?.Invoke(this, e);
            if (e.Handled) item.SetChecked(true);
            return e.Handled;
        }

        internal override string Describe() => string.Join(" | ", menu.Items.Select(i => (i.IsChecked ? "*" : "") + i.Title));

        public partial class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }

    public partial class BottomSheetBehavior : Java.Lang.Object
    {
        BottomSheetBehavior() { }

        public bool Hideable { get; set; }

        public static BottomSheetBehavior From(View view) => new BottomSheetBehavior();
    }

    public partial class BottomSheetDialog : Android.App.Dialog
    {
        public BottomSheetDialog(Context context) : base(context) { }
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }
    }

    public partial class BottomSheetDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState) => new BottomSheetDialog(Activity);
    }
}

namespace Android.Support.Design.Button
{
    public partial class MaterialButton : Android.Support.V7.Widget.AppCompatButton
    {
        public MaterialButton(Context context) : base(context) { }
        public MaterialButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Android.Support.Constraints
{
    public partial class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Guideline : View
    {
        public Guideline(Context context) : base(context) { }
        public Guideline(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // Layout constraints have no effect where nothing is drawn; the set only carries them.
    public partial class ConstraintSet : Java.Lang.Object
    {
        public ConstraintSet() { }

        public void Clone(ConstraintLayout constraintLayout) { }
        public void SetGuidelinePercent(int guidelineID, float ratio) { }
        public void SetDimensionRatio(int viewId, string ratio) { }
        public void ApplyTo(ConstraintLayout constraintLayout) { }
    }
}

namespace Android.Support.Graphics.Drawable
{
    public partial class VectorDrawableCompat : Android.Graphics.Drawables.Drawable
    {
        VectorDrawableCompat() { }

        public static VectorDrawableCompat Create(Android.Content.Res.Resources res, int resId, Android.Content.Res.Resources.Theme theme) => new VectorDrawableCompat();

        public Android.Graphics.Drawables.Drawable Mutate() => this;
    }
}
