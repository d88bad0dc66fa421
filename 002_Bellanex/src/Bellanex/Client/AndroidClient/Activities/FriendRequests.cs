using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Friend requests waiting for an answer, newest first. Accept makes the requester a contact;
    /// there is no decline.
    /// </summary>
    [Activity(Name = "com.bellanex.android.FriendRequestsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FriendRequests : AppCompatActivity, FlexibleAdapter.IOnItemClickListener
    {
        private FlexibleAdapter adapter;
        private RecyclerView list;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_table);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.friend_requests);
            SentrySdk.AddBreadcrumb("Friend Requests activity created.");

            var requests = Main.Client.GetPendingFriendRequests()
                .Select(x => (IFlexible)new FriendRequest(x))
                .ToList();

            adapter = new FlexibleAdapter(requests, this);
            list = FindViewById<RecyclerView>(Resource.Id.table_recycler);
            list.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            list.SetAdapter(adapter);
            list.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());
        }

        /// <summary>
        /// Only the accept button of a row not yet accepted does something. The request goes to the
        /// service off the UI thread; the row then reads accepted.
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            if (view.Id != Resource.Id.AcceptButton || !(adapter.GetItem(position) is FriendRequest request) || request.Accepted)
                return false;

            Task.Run(async () =>
            {
                try
                {
                    await Main.Client.AcceptFriendRequest(request.Uid);
                    RunOnUiThread(() =>
                    {
                        request.Accepted = true;
                        adapter.NotifyItemChanged(position);
                        Snackbar.Make(list, Resource.String.friend_request_accepted, Snackbar.LengthLong).Show();
                    });
                }
                catch (ChatClientException exception)
                {
                    RunOnUiThread(() => Snackbar.Make(list, exception.Message, Snackbar.LengthLong).Show());
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() => Snackbar.Make(list, Resource.String.GeneralErrorServer, Snackbar.LengthLong).Show());
                }
            });
            return false;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
