using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Utilities;

using Newtonsoft.Json;

using Sentry;

using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Picks group members to mention from the Members extra, which the SelectRecipient fragment
    /// reads itself, and returns them as JSON under Users.
    /// </summary>
    [Activity(Name = "com.bellanex.android.SelectGroupMemberActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectGroupMember : AppCompatActivity
    {
        public const string ResultUsers = "Users";

        private SelectRecipient members;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.select_member_to_mention);
            SentrySdk.AddBreadcrumb("Select Group Member activity created.");

            if (!Intent.HasExtra("Members"))
            {
                UIHelpers.ReportUnrecoverableError(this, "No members to mention.");
                return;
            }

            SupportFragmentManager.BeginTransaction().Replace(Android.Resource.Id.Content, members = new SelectRecipient()).Commit();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.selection, menu);
            (menu.FindItem(Resource.Id.SelectionSearch).ActionView as SearchView)?.SetOnQueryTextListener(members);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.SelectionConfirm:
                    var users = members.Recipients;
                    if (users.Count == 0)
                    {
                        Snackbar.Make(members.RecipientsRecycler, Resource.String.error_none_selected, Snackbar.LengthLong).Show();
                        return true;
                    }

                    SetResult(Result.Ok, new Intent().PutExtra(ResultUsers, JsonConvert.SerializeObject(users)));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
