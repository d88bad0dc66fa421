using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Implementations;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

using ImageWatcher.Xamarin;

using Sentry;

using SearchView = Android.Support.V7.Widget.SearchView;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Main screen: a pager with the Home, Contacts and Me tabs driven by the bottom navigation.
    /// </summary>
    [Activity(Name = "com.bellanex.android.DashboardActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Dashboard : AppCompatActivity
    {
        private const int ContactsPage = 1;

        private ViewPager pager;
        private BottomNavigationView navigation;
        private DashboardContacts contacts;

        public ImageWatcherHelper ImageViewer { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.dashboard);
            SentrySdk.AddBreadcrumb("Dashboard activity created.");

            pager = FindViewById<ViewPager>(Resource.Id.DashboardPager);
            navigation = FindViewById<BottomNavigationView>(Resource.Id.DashboardNavigation);

            // All three tabs stay alive, so switching never rebuilds a list.
            pager.OffscreenPageLimit = 2;
            pager.Adapter = new BottomNavigationAdapter(SupportFragmentManager, new DashboardHome(), contacts = new DashboardContacts(), new DashboardMe());
            pager.PageSelected += OnPageSelected;
            navigation.NavigationItemSelected += OnNavigationItemSelected;

            ImageViewer = ImageWatcherHelper.With(this, new ImageWatcherLoader());

            UploadPushToken();
            UpdateHelpers.CheckForUpdate(this);
        }

        protected override void OnDestroy()
        {
            Main.Client.NewEvent -= OnClientEvent;
            SentrySdk.AddBreadcrumb("Dashboard activity destroyed.");
            base.OnDestroy();
        }

        private void OnNavigationItemSelected(object sender, BottomNavigationView.NavigationItemSelectedEventArgs e)
        {
            switch (e.Item.ItemId)
            {
                case Resource.Id.DashboardNavHome: pager.CurrentItem = 0; break;
                case Resource.Id.DashboardNavContacts: pager.CurrentItem = ContactsPage; break;
                case Resource.Id.DashboardNavMe: pager.CurrentItem = 2; break;
            }
        }

        private void OnPageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            navigation.Menu.GetItem(e.Position).SetChecked(true);
            // The search action belongs to the contacts tab only.
            InvalidateOptionsMenu();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.dashboard, menu);
            var search = menu.FindItem(Resource.Id.SearchMenu);
            search.SetVisible(pager.CurrentItem == ContactsPage);
            (search.ActionView as SearchView)?.SetOnQueryTextListener(contacts);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.DashboardOverflow)
            {
                StartActivity(new Intent(this, typeof(ScratchPad)).PutExtra(ScratchPad.ExtraMode, ScratchPad.ScanMode));
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // An open picture closes before the dashboard does.
            if (!ImageViewer.HandleBackPressed()) base.OnBackPressed();
        }

        /// <summary>
        /// The push receivers send a token only when it arrives after login, so a token stored
        /// before this login is sent once the client has a session.
        /// </summary>
        private void UploadPushToken()
        {
            if (Main.Client.HasLoggedIn())
                Task.Run(SendPushToken);
            else
                Main.Client.NewEvent += OnClientEvent;
        }

        private void OnClientEvent(ViewModelClient client, ViewModelEventType type, object arg)
        {
            if (!client.HasLoggedIn()) return;
            client.NewEvent -= OnClientEvent;
            Task.Run(SendPushToken);
        }

        private static void SendPushToken()
        {
            var token = Main.Settings.GetString("PushToken", null);
            if (string.IsNullOrEmpty(token)) return;

            string provider;
            switch ((Notifications.PushProvider)Main.Settings.GetInt("PushProvider", 0))
            {
                case Notifications.PushProvider.HuaWei: provider = "HMS"; break;
                case Notifications.PushProvider.XiaoMi: provider = "MI"; break;
                default: provider = "JPush"; break;
            }

            try
            {
                Main.Client.SetDeviceToken(Platform.Android, token, provider);
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
            }
        }
    }
}
