/*
 * Lets the user pick any number of recipients from a member list that the activity passes in.
 * OnCreate builds a multi-selection FlexibleAdapter. OnCreateView inflates the generic table and
 * attaches the recycler to that adapter. OnActivityCreated runs after the view exists; it
 * deserializes the Members intent extra and fills the adapter. A tap toggles an item's IsSelected
 * flag, search text filters the adapter, and Recipients turns the selected items back into
 * Models.Recipient objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// Recipient List
    /// </summary>
    public class SelectRecipient : Android.Support.V4.App.Fragment, FlexibleAdapter.IOnItemClickListener,
            Android.Support.V7.Widget.SearchView.IOnQueryTextListener
    {
        /// <summary>
        /// Created in OnCreate with this fragment as its listener, so that item taps reach
        /// OnItemClick.
        /// </summary>
        private FlexibleAdapter _adapter;
        /// <summary>
        /// Every member, also those a search filter hides; loaded in OnActivityCreated.
        /// </summary>
        private List<FlexibleAdapterItems.Recipient> data;

        public FrameLayout LayoutRoot { get; private set; }
        public RecyclerView RecipientsRecycler { get; private set; }

        /// <summary>
        /// Selected Items
        /// </summary>
        public List<Models.Recipient> Recipients => this.data.Where((x, i) => x.IsSelected).Select(FlexibleAdapterItems.Recipient.ToModel).ToList();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Setup Adapter
            this._adapter = new FlexibleAdapter(null, this)
            {
                Mode = SelectableAdapter.ModeMultiSelection
            };
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Instantiate Recipients from Body
            var members = JsonConvert.DeserializeObject<List<Models.Recipient>>(this.Activity.Intent.GetStringExtra("Members"));
            // The Members extra must hold a JSON array of Models.Recipient. Recipients can only be
            // read after this has run, because data is null before it.
            this._adapter.UpdateDataSet(data = members.Select(x => new FlexibleAdapterItems.Recipient(x, true)).ToList(), true);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.generic_table, container, false);
            this.BindWidgets(view);

            // Setup Recycler
            this.RecipientsRecycler.SetItemViewCacheSize(0);
            // With the view cache set to 0, rows that scroll back into view are rebound and read
            // each item's selection again.
            this.RecipientsRecycler.SetLayoutManager(new SmoothScrollLinearLayoutManager(this.Activity));
            // The adapter may still be empty at this point; OnActivityCreated fills it once the
            // view exists.
            this.RecipientsRecycler.SetAdapter(this._adapter);
            this.RecipientsRecycler.AddItemDecoration(new FlexibleItemDecoration(this.Activity).WithDefaultDivider());

            return view;
        }

        /// <summary>
        /// Item Clicked
        /// </summary>
        /// <param name="view">Clicked View</param>
        /// <param name="position">Clicked View Position</param>
        public bool OnItemClick(View view, int position)
        {
            // Simply toggle the IsSelected property
            if (this._adapter.GetItem(position) is FlexibleAdapterItems.Recipient item)
            {
                // Selection lives on the item itself, which is why Recipients can read IsSelected
                // straight from the full data list.
                item.IsSelected = !item.IsSelected;
                // Rebinds just that row, so it reflects the toggled flag.
                this._adapter.NotifyItemChanged(position);
            }

            // True is returned for every position, including taps on items that are not Recipient
            // items.
            return true;
        }

        private void BindWidgets(View view)
        {
            this.LayoutRoot = view.FindViewById<FrameLayout>(Resource.Id.table_root);
            this.RecipientsRecycler = view.FindViewById<RecyclerView>(Resource.Id.table_recycler);
        }

        public bool OnQueryTextChange(string newText)
        {
            var constraint = new Java.Lang.String(newText);

            // HasNewFilter skips the work when the text equals the current filter, so repeated
            // events with the same text do not filter again.
            if (this._adapter.HasNewFilter(constraint))
            {
                this._adapter.SetFilter(constraint);
                // Filtering starts after a 300 ms delay; items it hides stay in data with their
                // IsSelected flag unchanged.
                this._adapter.FilterItems(300);
            }
            return true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            // Submitting takes the same path as typing, so pressing search with unchanged text
            // does nothing more.
            return this.OnQueryTextChange(query);
        }
    }
}
