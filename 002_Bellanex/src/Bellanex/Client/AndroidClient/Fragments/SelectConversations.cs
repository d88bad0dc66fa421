using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.StateMachine;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using Recipient = Bellanex.Client.AndroidClient.Models.Recipient;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// New Chat - Conversation Selection
    /// </summary>
    public class SelectConversations : Android.Support.V4.App.Fragment, FlexibleAdapter.IOnItemClickListener, Android.Support.V7.Widget.SearchView.IOnQueryTextListener
    {
        /// <summary>
        /// Created in OnCreate with a null item list; the data set is supplied later once the view
        /// exists.
        /// </summary>
        private FlexibleAdapter adapter;
        /// <summary>
        /// Built once in OnCreate from home page items of type 0 or 1 and reused each time the view
        /// is recreated.
        /// </summary>
        private List<Conversation> data;

        /// <summary>
        /// Assigned in BindWidgets on every OnCreateView, so it points at the latest inflated
        /// layout.
        /// </summary>
        public RecyclerView ConversationsRecycler { get; private set; }

        /// <summary>
        /// Selected Items
        /// </summary>
        public IEnumerable<Recipient> Recipients => this.data
            .Where((x, i) => x.IsSelected)
            .Select(x => new Recipient()
            {
                Id = x.Id,
                Type = x.Type,
                Name = x.Name,
                IsAdmin = false,
            });

        /// <summary>
        /// Builds the candidate list and the adapter before any view exists, so OnCreateView can
        /// rely on both.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Instantiate Data
            // Note: We're only allowing new conversations to be made with friends and groups at the moment.
            data = Main.Client.MyHomePage.GetHomePageItems().Where(x => x.Type == 0 || x.Type == 1 /* friend or group */)
                .Select(x => new Conversation(x, true)).ToList();

            // Setup Adapter
            this.adapter = new FlexibleAdapter(null, this)
            {
                Mode = SelectableAdapter.ModeMultiSelection
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.generic_table, container, false);
            this.BindWidgets(view);
            // Loads the data before the adapter is attached to the recycler, so the first layout
            // already shows every entry.
            this.adapter.UpdateDataSet(data, true);

            // Setup Recycler
            this.ConversationsRecycler.SetItemViewCacheSize(0);
            // Runs after BindWidgets; ConversationsRecycler is null until the layout has been
            // bound.
            this.ConversationsRecycler.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));
            this.ConversationsRecycler.SetAdapter(this.adapter);
            this.ConversationsRecycler.AddItemDecoration(new FlexibleItemDecoration(Activity).WithDefaultDivider());

            return view;
        }

        /// <summary>
        /// Item Clicked
        /// </summary>
        /// <param name="view">Clicked View</param>
        /// <param name="position">Clicked View Position</param>
        public bool OnItemClick(View view, int position)
        {
            // Only a ConversationViewHolder will trigger this event, guaranteed

            // Simply toggle the IsSelected property
            if (this.adapter.GetItem(position) is Conversation item)
            {
                // Selection lives on the item itself, which is why Recipients can read IsSelected
                // straight from the full data list.
                item.IsSelected = !item.IsSelected;
                // Rebinds only this row so its selected state is redrawn without refreshing the
                // whole list.
                this.adapter.NotifyItemChanged(position);
            }

            // Returning true tells the adapter the click was handled here.
            return true;
        }

        private void BindWidgets(View view)
        {
            this.ConversationsRecycler = view.FindViewById<RecyclerView>(Resource.Id.table_recycler);
        }

        public bool OnQueryTextChange(string newText)
        {
            // The adapter takes a Java string as its filter constraint, so the managed string is
            // wrapped first.
            var constraint = new Java.Lang.String(newText);

            // Filtering only restarts when the text differs from the current filter, so repeated
            // calls with the same text do nothing.
            if (this.adapter.HasNewFilter(constraint))
            {
                this.adapter.SetFilter(constraint);
                // The 300 passed here delays the filter run, so fast typing does not filter on
                // every keystroke.
                this.adapter.FilterItems(300);
            }
            return true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            // Submitting applies the same filter as typing; there is no separate search action.
            return this.OnQueryTextChange(query);
        }
    }
}
