using System;
using System.Linq;
using System.Threading.Tasks;

using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Support.V7.View.Menu;
using Binding;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Sentry;
using Xamarin.Android.Design;
using Intent = Android.Content.Intent;
using Fragment = Android.Support.V4.App.Fragment;

namespace Bellanex.Client.AndroidClient.Fragments
{
    /// <summary>
    /// Home tab listing recent conversations. It rebuilds whenever the client raises a Home event.
    /// </summary>
    public class DashboardHome : Fragment, FlexibleAdapter.IOnItemClickListener, FlexibleAdapter.IOnItemLongClickListener
    {
        private generic_reloadable_table R;
        private FlexibleAdapter adapter;
        private SmoothScrollLinearLayoutManager layoutManager;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View v = inflater.Inflate(Resource.Layout.generic_reloadable_table, container, false);
            R = new generic_reloadable_table(v, null);
            adapter = new FlexibleAdapter(null, this);
            R.ReloadableTable.SetItemViewCacheSize(0);
            layoutManager = new SmoothScrollLinearLayoutManager(Activity);
            R.ReloadableTable.SetLayoutManager(layoutManager);
            R.ReloadableTable.SetAdapter(adapter);
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(Activity).WithDefaultDivider());
            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.android_blue_light);
            // Pulling down triggers a reconnect instead of a list rebuild.
            R.ReloadableRefresher.Refresh += Reconnect;
            return v;
        }
        
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            Main.Client.NewEvent += OnClientEvent;
            Task.Run(Refresh);
        }

        public override void OnDestroyView()
        {
            Main.Client.NewEvent -= OnClientEvent;
            base.OnDestroyView();
        }

        /// <summary>
        /// Reconnect runs in the background. The spinner is cleared immediately, without waiting
        /// for the reconnect to finish.
        /// </summary>
        private void Reconnect(object sender, EventArgs args)
        {
            Task.Run(() =>
            {
                Main.Client.ReConnect(false);
            });
            R.ReloadableRefresher.Refreshing = false;
        }

        private void OnClientEvent(ViewModelClient client, ViewModelEventType type, object arg)
        {
            if (type == ViewModelEventType.Home)
            {
                // ReSharper disable once MethodSupportsCancellation
                Task.Run(Refresh);
            }
        }
        
        /// <summary>
        /// Called from background tasks. The list is built off the UI thread and then applied on
        /// it.
        /// </summary>
        private void Refresh()
        {
            try
            {
                var homePage = Main.Client.MyHomePage.GetHomePageItems().Select<HomePageItem, IFlexible>(x =>
                {
                    // Types below Group become chat rows, and System becomes the announcements
                    // folder. Any other type maps to null.
                    if (x.Type < (long)HomePageItem.ItemType.Group)
                    {
                        return new HomeItem(x);
                    }

                    if (x.Type == (long)HomePageItem.ItemType.System)
                    {
                        return new HomeFolder(x);
                    }
                    return null;
                }).ToList();

                // Errors are only reported to Sentry. If one happens, a spinner started by
                // pull-to-refresh has already been cleared by Reconnect.
                Activity.RunOnUiThread(() =>
                {
                    adapter.UpdateDataSet(homePage, true);
                    R.ReloadableRefresher.Refreshing = false;
                });
                // Post is necessary for the recycler view to initialize itself, and only this can control positioning after it
                R.ReloadableTable.PostDelayed(() =>
                {
                    // The 1000 ms delay lets the new data set lay out before scrolling back to the
                    // top.
                    R.ReloadableTable.SmoothScrollToPosition(0);
                }, 1000);
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
            }
        }

        public bool OnItemClick(View view, int position)
        {
            if (adapter.GetItem(position) is HomeItem item)
            {
                // The item's Type is passed as an int extra, so Chat can tell which kind of
                // conversation to open.
                Intent intent = new Intent(Activity, typeof(Activities.Chat)).PutExtra("ID", item.Id).PutExtra("Type", item.Type);
                StartActivity(intent);
            }
            else if(adapter.GetItem(position) is HomeFolder folder && folder.Type == (int)HomePageItem.ItemType.System)
            {
                StartActivity(new Intent(Activity, typeof(Announcements)));
            }
            return true;
        }

        public void OnItemLongClick(int position)
        {
            Java.Lang.Object listItem = adapter.GetItem(position);
            if (!(listItem is HomeItem item))
            {
                return;
            }

            View view = layoutManager.FindViewByPosition(position);
            PopupMenu popup = new PopupMenu(Activity, view);
            popup.MenuInflater.Inflate(Resource.Menu.conversation_actions, popup.Menu);
            // Clearing the unread score is only offered when the conversation has a nonzero score.
            if (item.Score == 0)
            {
                popup.Menu.FindItem(Resource.Id.ConvoClearBadge).SetVisible(false);
            }
            popup.MenuItemClick += (sender, args) =>
            {
                switch (args.Item.ItemId)
                {
                    case Resource.Id.ConvoClearBadge:
                        // The home page changes locally, so the list is rebuilt right away.
                        Main.Client.MyHomePage.ClearHomePageItemScore(item.Id, item.Type);
                        Task.Run(Refresh);
                        break;
                    case Resource.Id.ConvoClearHistory:
                        Main.Client.MyHomePage.DeleteHomePageItem(item.Id, item.Type);
                        Task.Run(Refresh);
                        break;
                }
            };
            // No menu is shown when every item is hidden.
            if (popup.Menu.Size() == 0)
            {
                return;
            }
            MenuPopupHelper helper = new MenuPopupHelper(Activity, (MenuBuilder) popup.Menu, view);
            helper.SetForceShowIcon(true);
            helper.Show();
        }
    }
}
