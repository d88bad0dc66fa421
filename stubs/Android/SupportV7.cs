// Stand-in for Xamarin.Android.Support v7 (AppCompat, RecyclerView, CardView, Preference): plain widgets, dialogs and lists the host can read and press.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android.Support.V7.App
{
    public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        ActionBar actionBar;

        public ActionBar SupportActionBar => actionBar ??= new ActionBar(this);
    }

    public partial class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;

        internal ActionBar(Activity activity) { this.activity = activity; }

        // The action bar shows the activity's title.
        public string Title
        {
            get => activity.Title;
            set => activity.Title = value;
        }

        public bool DisplayHomeAsUp { get; private set; }

        public void SetTitle(int resId) => Title = activity.GetString(resId);
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
        public void SetHomeButtonEnabled(bool enabled) { }
    }

    // Title, message, an optional view and up to three buttons (shown as button views); a button press runs its
    // handler, then dismisses.
    public partial class AlertDialog : Dialog
    {
        readonly SortedDictionary<int, Button> buttons = new SortedDictionary<int, Button>();
        Android.Views.View custom;

        protected AlertDialog(Context context) : base(context) { }

        public string Title { get; internal set; }
        public string Message { get; internal set; }

        public Button GetButton(int whichButton) => buttons.TryGetValue(whichButton, out var b) ? b : null;

        internal void AddButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Text = text };
            button.Click += (s, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(which));
                Dismiss();
            };
            buttons[which] = button;
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            var root = new LinearLayout(Context);
            if (custom != null) root.AddView(custom);
            foreach (var b in buttons.Values.Reverse()) root.AddView(b);
            SetContentView(root);
        }

        internal override string Describe() => (Title ?? "") + (Message != null ? ": " + Message : "");

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            Context Context => dialog.Context;

            public Builder SetTitle(int titleId) => SetTitle(Context.GetString(titleId));
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(int messageId) => SetMessage(Context.GetString(messageId));
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetIcon(int iconId) => this;
            public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
            public Builder SetView(Android.Views.View view) { dialog.custom = view; return this; }
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, textId, handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, textId, handler);
            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, textId, handler);

            Builder Button(DialogButtonType which, int textId, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.AddButton((int)which, Context.GetString(textId), handler);
                return this;
            }

            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }
}

namespace Android.Support.V7.Preferences
{
    public partial class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => SharedPreferences.Open(AndroidHost.PackageName + "_preferences");
    }

    public partial class Preference : Java.Lang.Object
    {
        internal Preference(XElement xml)
        {
            var attrs = new XmlAttributeSet(xml);
            Kind = xml.Name.LocalName;
            Key = attrs["key"];
            Title = attrs.Text("title");
            Summary = attrs.Text("summary");
            DefaultValue = attrs["defaultValue"];
            Entries = ResourceStore.StringArray(attrs["entries"]);
            EntryValues = ResourceStore.StringArray(attrs["entryValues"]);
            Children = xml.Elements().Select(e => new Preference(e)).ToList();
        }

        internal string Kind { get; }
        internal string DefaultValue { get; }
        // A list's entries and the values saved for them.
        internal string[] Entries { get; }
        internal string[] EntryValues { get; }
        internal List<Preference> Children { get; }
        public string Key { get; }
        public string Title { get; }
        public string Summary { get; }
        public bool Visible { get; set; } = true;

        internal Preference Find(string key) => Key == key ? this : Children.Select(c => c.Find(key)).FirstOrDefault(p => p != null);
    }

    // Built from Resources/xml; shown as one text row per preference, switches and check boxes as switches
    // bound to the default shared preferences; a list's row shows its current entry and opens a dialog of its entries.
    public abstract partial class PreferenceFragmentCompat : Android.Support.V4.App.Fragment
    {
        Preference root;

        public virtual Android.Support.V4.App.Fragment CallbackFragment => null;

        public abstract void OnCreatePreferences(Android.OS.Bundle savedInstanceState, string rootKey);

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            OnCreatePreferences(savedInstanceState, null);
        }

        // The app passes no root key.
        public void SetPreferencesFromResource(int preferencesResId, string key) => root = new Preference(ResourceStore.ReadXml("xml", preferencesResId));

        public Preference FindPreference(string key) => root?.Find(key);

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var list = new LinearLayout(Context);
            if (root != null) AddRows(list, root.Children);
            return list;
        }

        void AddRows(ViewGroup list, IEnumerable<Preference> preferences)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(Context);
            foreach (var p in preferences.Where(p => p.Visible))
            {
                if (p.Kind.EndsWith("SwitchPreferenceCompat"))
                {
                    var row = new Android.Support.V7.Widget.SwitchCompat(Context) { Text = p.Title, Checked = prefs.GetBoolean(p.Key, p.DefaultValue == "true") };
                    row.CheckedChange += (s, e) => prefs.Edit().PutBoolean(p.Key, e.IsChecked).Commit();
                    list.AddView(row);
                }
                else if (p.Kind.EndsWith("ListPreference"))
                {
                    var row = new TextView(Context) { Text = ListRow(p, prefs) };
                    row.Click += (s, e) => ShowEntries(row, p, prefs);
                    list.AddView(row);
                }
                else list.AddView(new TextView(Context) { Text = p.Summary == null ? p.Title : p.Title + " — " + p.Summary });
                if (p.Children.Count > 0) AddRows(list, p.Children);
            }
        }

        static string ListRow(Preference p, ISharedPreferences prefs)
        {
            int index = Array.IndexOf(p.EntryValues, prefs.GetString(p.Key, p.DefaultValue));
            return index < 0 ? p.Title : p.Title + " — " + p.Entries[index];
        }

        // One radio button per entry, the current one checked; a pick is saved under the key and closes the dialog.
        void ShowEntries(TextView row, Preference p, ISharedPreferences prefs)
        {
            var entries = new LinearLayout(Context);
            Android.Support.V7.App.AlertDialog dialog = null;
            var current = prefs.GetString(p.Key, p.DefaultValue);
            for (int i = 0; i < p.Entries.Length; i++)
            {
                var value = p.EntryValues[i];
                var entry = new RadioButton(Context) { Text = p.Entries[i], Checked = value == current };
                entry.Click += (s, e) =>
                {
                    prefs.Edit().PutString(p.Key, value).Commit();
                    row.Text = ListRow(p, prefs);
                    dialog.Dismiss();
                };
                entries.AddView(entry);
            }
            dialog = new Android.Support.V7.App.AlertDialog.Builder(Context).SetTitle(p.Title).SetView(entries).SetNegativeButton(Android.Resource.String.Cancel, null).Show();
        }
    }
}

namespace Android.Support.V7.View.Menu
{
    public partial class MenuBuilder : Java.Lang.Object, IMenu
    {
        readonly List<MenuItemImpl> items = new List<MenuItemImpl>();

        public MenuBuilder(Context context) { Context = context; }

        internal Context Context { get; }
        internal Android.Support.V7.Widget.PopupMenu Popup { get; set; }
        internal bool Exclusive { get; set; }
        public IReadOnlyList<MenuItemImpl> Items => items;

        public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);

        public IMenuItem GetItem(int index) => items[index];

        public int Size() => items.Count;

        internal MenuItemImpl Add(int itemId, string title)
        {
            var item = new MenuItemImpl(this, itemId, title);
            items.Add(item);
            return item;
        }
    }

    public sealed partial class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        readonly MenuBuilder menu;

        internal MenuItemImpl(MenuBuilder menu, int itemId, string title)
        {
            this.menu = menu;
            ItemId = itemId;
            Title = title;
        }

        public int ItemId { get; }
        public string Title { get; }
        public bool IsVisible { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public Android.Views.View ActionView { get; internal set; }
        public Android.Support.V4.View.ActionProvider ActionProvider { get; internal set; }
        // No menu here has a sub-menu.
        public MenuBuilder SubMenu { get; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        // Checking an item of an exclusive menu unchecks the others.
        public IMenuItem SetChecked(bool @checked)
        {
            if (@checked && menu.Exclusive)
                foreach (var other in menu.Items) other.IsChecked = false;
            IsChecked = @checked;
            return this;
        }
    }

    public partial class MenuPopupHelper : Java.Lang.Object
    {
        readonly MenuBuilder menu;

        public MenuPopupHelper(Context context, MenuBuilder menu, Android.Views.View anchorView) { this.menu = menu; }

        public void SetForceShowIcon(bool forceShowIcon) { }

        public void Show() => menu.Popup?.Show();
    }
}

namespace Android.Support.V7.Widget
{
    public partial class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context) : base(context) { }
        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context) { }
        public AppCompatCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context) : base(context) { }
        public AppCompatRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    // A query typed by the host goes to the listener as the user's typing would.
    public partial class SearchView : ViewGroup
    {
        IOnQueryTextListener listener;

        public SearchView(Context context) : base(context) { }
        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Query { get; private set; } = "";

        public void SetOnQueryTextListener(IOnQueryTextListener listener) { this.listener = listener; }

        public void SetQuery(string query, bool submit)
        {
            Query = query ?? "";
            listener?.OnQueryTextChange(Query);
            if (submit) listener?.OnQueryTextSubmit(Query);
        }

        internal override string Describe() => "query:\"" + Query + "\"";

        public partial interface IOnQueryTextListener : IJavaObject
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }
    }

    // Picking its item offers the share intent to no app: it is only shown (AndroidHost.Shared).
    public partial class ShareActionProvider : Android.Support.V4.View.ActionProvider
    {
        public ShareActionProvider(Context context) : base(context) { }

        internal Intent ShareIntent { get; private set; }

        public void SetShareIntent(Intent shareIntent) { ShareIntent = shareIntent; }
    }

    // A popup of menu items, listed in AndroidHost.Popups while shown; the host picks an item by id.
    public partial class PopupMenu : Java.Lang.Object
    {
        readonly Android.Support.V7.View.Menu.MenuBuilder menu;

        public PopupMenu(Context context, Android.Views.View anchor)
        {
            menu = new Android.Support.V7.View.Menu.MenuBuilder(context) { Popup = this };
        }

        internal Context Context => menu.Context;

        public IMenu Menu => menu;
        public MenuInflater MenuInflater { get; } = new MenuInflater();

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Show()
        {
            if (!AndroidHost.Popups.Contains(this)) AndroidHost.Popups.Add(this);
        }

        public void Dismiss() => AndroidHost.Popups.Remove(this);

        public bool PerformItemClick(int itemId)
        {
            var item = menu.FindItem(itemId);
            if (item == null) return false;
            Dismiss();
            if (((Android.Support.V7.View.Menu.MenuItemImpl)item).ActionProvider is ShareActionProvider share) AndroidHost.Shared = share.ShareIntent;
            var e = new MenuItemClickEventArgs(true, item);
            MenuItemClick?.Invoke(this, e);
            return e.Handled;
        }

        public partial class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }

    // Every item is bound and laid out as a child (nothing scrolls out of view); a change to the
    // adapter lays the list out again on the next turn of the UI queue.
    public partial class RecyclerView : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        Adapter adapter;
        LayoutManager layoutManager;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        bool layoutPending;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Adapter GetAdapter() => adapter;

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null) this.adapter.recycler = null;
            this.adapter = adapter;
            if (adapter != null)
            {
                adapter.recycler = this;
                adapter.OnAttachedToRecyclerView(this);
            }
            RequestLayout();
        }

        public LayoutManager GetLayoutManager() => layoutManager;

        public void SetLayoutManager(LayoutManager layout)
        {
            layoutManager = layout;
            if (layout != null) layout.recycler = this;
            RequestLayout();
        }

        public void SetItemViewCacheSize(int size) { }

        public void AddItemDecoration(ItemDecoration decor) { }

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        public ViewHolder FindViewHolderForAdapterPosition(int position) => holders.FirstOrDefault(h => h.AdapterPosition == position);

        public void ScrollToPosition(int position) => Scrolled();

        public void SmoothScrollToPosition(int position) => Scrolled();

        void Scrolled()
        {
            foreach (var l in scrollListeners.ToList())
            {
                l.OnScrollStateChanged(this, ScrollStateIdle);
            }
        }

        internal void RequestLayout()
        {
            if (layoutPending) return;
            layoutPending = true;
            AndroidHost.Post(Layout);
        }

        void Layout()
        {
            layoutPending = false;
            foreach (var h in holders) h.position = -1;
            holders.Clear();
            RemoveAllViews();
            if (adapter == null || layoutManager == null) return;
            for (int i = 0; i < adapter.ItemCount; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                holder.position = i;
                adapter.OnBindViewHolder(holder, i, new List<Java.Lang.Object>());
                holders.Add(holder);
                if (holder.ItemView.Parent == null) AddView(holder.ItemView);
            }
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            internal RecyclerView recycler;

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }

            public void NotifyDataSetChanged() => recycler?.RequestLayout();
            public void NotifyItemChanged(int position) => recycler?.RequestLayout();
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => recycler?.RequestLayout();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => recycler?.RequestLayout();
            public void NotifyItemRemoved(int position) => recycler?.RequestLayout();
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            internal int position = -1;

            protected ViewHolder(Android.Views.View itemView) { ItemView = itemView; }

            public Android.Views.View ItemView { get; }
            public int AdapterPosition => position;
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView recycler;

            public int ItemCount => recycler?.adapter?.ItemCount ?? 0;

            public Android.Views.View FindViewByPosition(int position) => recycler?.FindViewHolderForAdapterPosition(position)?.ItemView;
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
        }

        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }
    }

    // All items count as completely visible.
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }

        public bool ReverseLayout { get; set; }

        public int FindFirstCompletelyVisibleItemPosition() => ItemCount > 0 ? 0 : -1;
        public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
    }
}

namespace Android.Support.V7.Widget.Helper
{
    public partial class ItemTouchHelper : Android.Support.V7.Widget.RecyclerView.ItemDecoration
    {
    }
}

namespace Android.Support.V7.Widget.Util
{
    public abstract partial class SortedListAdapterCallback : Java.Lang.Object
    {
    }
}
