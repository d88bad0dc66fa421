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
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Who has opened or confirmed an announcement, one row per member.
    /// </summary>
    [Activity(Name = "com.bellanex.android.AnnouncementResponsesActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AnnouncementResponses : AppCompatActivity
    {
        public const string ExtraAnnouncementId = "ID";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_table);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.announcement_responses);
            SentrySdk.AddBreadcrumb("Announcement Responses activity created.");

            var id = Intent.GetLongExtra(ExtraAnnouncementId, -1);
            // Names are looked up within the group the announcement was posted in.
            var chatId = Main.Client.GetAnnouncementById(id)?.ChatId ?? -1;

            var adapter = new FlexibleAdapter(null);
            var list = FindViewById<RecyclerView>(Resource.Id.table_recycler);
            list.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            list.SetAdapter(adapter);
            list.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());

            // The responses may come from the server, so they are read off the UI thread.
            Task.Run(() =>
            {
                try
                {
                    var rows = Main.Client.GetAnnouncementResponses(id)
                        .OrderByDescending(x => x.ResponseType)
                        .Select(x => (IFlexible)new MemberResponseItem(x.UserId, chatId, GetString(StatusText(x.ResponseType)),
                            x.LastUpdated > 0 ? DateTime.FromFileTimeUtc(x.LastUpdated).ToLocalTime().ToString("g") : null))
                        .ToList();
                    RunOnUiThread(() => adapter.UpdateDataSet(rows, true));
                }
                catch (ChatClientException exception)
                {
                    RunOnUiThread(() => Snackbar.Make(list, exception.Message, Snackbar.LengthLong).Show());
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() => Snackbar.Make(list, Resource.String.unexpected_error, Snackbar.LengthLong).Show());
                }
            });
        }

        private static int StatusText(ResponseType response)
        {
            switch (response)
            {
                case ResponseType.Received: return Resource.String.status_confirmed;
                case ResponseType.Read: return Resource.String.status_viewed;
                default: return Resource.String.status_none;
            }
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
