using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

using Newtonsoft.Json;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The announcements folder of the home tab: the current announcement of each group chat,
    /// newest first. A tap opens it in its group.
    /// </summary>
    [Activity(Name = "com.bellanex.android.AnnouncementsActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Announcements : AppCompatActivity, FlexibleAdapter.IOnItemClickListener
    {
        private FlexibleAdapter adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_table);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.annc);
            SentrySdk.AddBreadcrumb("Announcements activity created.");

            var homePage = Main.Client.MyHomePage.GetHomePageItems();
            // An announcement is shown as a row of its group, with the announcement's title and
            // text.
            var rows = homePage.Where(x => x.Type == (int)UidType.GroupChat)
                .Select(x => Main.Client.GetAnnouncementByChatId(x.TypedID))
                .Where(x => x != null)
                .OrderByDescending(x => x.Timestamp)
                .Select(x => (IFlexible)new HomeItem(new HomePageItem { TypedID = x.ChatId, Type = (int)UidType.Zhihui, Title = x.Title, Content = x.Content, UpdateTime = x.Timestamp }))
                .ToList();

            adapter = new FlexibleAdapter(rows, this);
            var list = FindViewById<RecyclerView>(Resource.Id.table_recycler);
            list.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            list.SetAdapter(adapter);
            list.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());

            // Opening the folder counts as having seen what is new in it.
            var folder = homePage.FirstOrDefault(x => x.Type == (int)HomePageItem.ItemType.System);
            if (folder != null) Main.Client.MyHomePage.ClearHomePageItemScore(folder.TypedID, folder.Type);
        }

        public bool OnItemClick(View view, int position)
        {
            if (adapter.GetItem(position) is HomeItem item)
            {
                var info = Main.Client.GetAnnouncementByChatId(item.Id);
                StartActivity(new Intent(this, typeof(Chat))
                    .PutExtra(Chat.ExtraSessionId, item.Id)
                    .PutExtra(Chat.ExtraSessionType, (int)UidType.GroupChat)
                    .PutExtra(Chat.ExtraAnnouncement, JsonConvert.SerializeObject(info)));
            }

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
