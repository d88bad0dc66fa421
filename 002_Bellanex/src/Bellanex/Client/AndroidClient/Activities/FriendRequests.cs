using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Friend requests waiting for an answer. The client reports only how many there are, so the
    /// screen shows that number.
    /// </summary>
    [Activity(Name = "com.bellanex.android.FriendRequestsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class FriendRequests : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.empty);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.friend_requests);
            SentrySdk.AddBreadcrumb("Friend Requests activity created.");

            var count = Main.Client.GetPendingFriendRequestsCount();
            FindViewById<TextView>(Resource.Id.EmptyText).Text = count > 0
                ? GetString(Resource.String.ContactsFriendRequestsPending, count)
                : GetString(Resource.String.empty_list);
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
