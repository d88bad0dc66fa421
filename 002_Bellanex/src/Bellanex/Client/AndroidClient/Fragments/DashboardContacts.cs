/*
 * Shows the user's contacts in a pull-to-refresh list, with two fixed header rows for friend
 * requests and schools above the contact rows. Loading happens in Refresh, which runs on
 * background tasks started at activity creation, by the pull gesture and by Contact events from
 * the client; it builds the rows and swaps them into the adapter on the UI thread. The event
 * handler added in OnActivityCreated is removed in OnDestroyView. Tapping a row opens a profile or
 * a header's screen, and long-pressing a contact offers chat and unfriend. Search text filters the
 * adapter, and Refresh does nothing while a filter is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.View.Menu;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Views;
using Binding;

using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Implementations;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Sentry;

using Xamarin.Android.Design;

using static Android.Widget.RelativeLayout;
using Fragment = Android.Support.V4.App.Fragment;
using ContactItem = Bellanex.Client.AndroidClient.FlexibleAdapterItems.ContactItem;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class DashboardContacts : Fragment, FlexibleAdapter.IOnItemClickListener, FlexibleAdapter.IOnItemLongClickListener, Android.Support.V7.Widget.SearchView.IOnQueryTextListener
    {
        private generic_reloadable_table R;
        private UsersAdapter adapter;
        private SmoothScrollLinearLayoutManager layoutManager;
        /// <summary>
        /// Callback codes stored in the header items and matched in OnItemClick to pick the screen
        /// to open, so the two values must stay distinct.
        /// </summary>
        private const int HeaderFriendRequests = 0;
        private const int HeaderSchools = 1;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View v = inflater.Inflate(Resource.Layout.generic_reloadable_table, container, false);
            R = new generic_reloadable_table(v, null);
            // The adapter starts with no items; its rows come only from Refresh.
            adapter = new UsersAdapter(null, this);
            // With a cache size of zero, views that scroll off go straight to the recycled pool
            // and are rebound when reused.
            R.ReloadableTable.SetItemViewCacheSize(0);
            layoutManager = new SmoothScrollLinearLayoutManager(Activity);
            R.ReloadableTable.SetLayoutManager(layoutManager);
            R.ReloadableTable.SetAdapter(adapter);
            R.ReloadableTable.AddItemDecoration(new FlexibleItemDecoration(Activity).WithDefaultDivider());
            adapter.SetFastScroller(R.fast_scroller);
            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color.android_blue_light);
            // Only the pull gesture passes true, so only a manual refresh asks the client to
            // update contact status from the server. The work runs off the UI thread because
            // Refresh makes client calls and posts its own view changes back to the UI thread.
            R.ReloadableRefresher.Refresh += (sender, args) =>
            {
                Task.Run(() =>
                {
                    Refresh(true);
                });
            };
            return v;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Subscribed here rather than in OnCreateView so Activity is available to Refresh; the
            // matching unsubscribe is in OnDestroyView.
            Main.Client.NewEvent += OnClientUpdate;
            // ReSharper disable once MethodSupportsCancellation
            Task.Run(() =>
            {
                Refresh();
            });
        }

        public override void OnDestroyView()
        {
            // Without this the client would keep calling Refresh after the view is gone.
            Main.Client.NewEvent -= OnClientUpdate;
            base.OnDestroyView();
        }

        private void OnClientUpdate(ViewModelClient client, ViewModelEventType type, object arg)
        {
            // Every other event type is ignored by this list.
            if (type == ViewModelEventType.Contact)
            {
                // ReSharper disable once MethodSupportsCancellation
                Task.Run(() =>
                {
                    Refresh();
                });
            }
        }

        /// <summary>
        /// Builds the full row list: one friend-requests header, one schools header, then each
        /// contact wrapped as a User. The headers always come first, so positions 0 and 1 are the
        /// headers whenever the data set is replaced.
        /// </summary>
        private void Refresh(bool fromServer = false)
        {
            // Replacing the data set while a filter is active would discard the filtered view.
            // Refreshes only stop the spinner until the search text is cleared.
            if (adapter.IsFiltering)
            {
                Activity.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
                return; // Do not refresh unless user revokes the filter
            }

            // Shows the spinner for refreshes that were not started by the pull gesture, which has
            // already shown it.
            Activity.RunOnUiThread(() =>
            {
                if (!R.ReloadableRefresher.Refreshing)
                {
                    R.ReloadableRefresher.Refreshing = true;
                }
            });
            try
            {
                if (fromServer)
                {
                    // The current time is passed as UTC file time, a count of 100-nanosecond
                    // intervals since 1601.
                    Main.Client.UpdateContactsListStatus(DateTime.Now.ToFileTimeUtc());
                }
                List<Bellanex.ChatClient.VM.UserInfo> dbContacts = Main.Client.GetContactsList();
                // A null contact list leaves only the two headers on screen.
                List<User> contacts = dbContacts?.Select(x => new User(x, false)).ToList();
                List<IFlexible> headers = new List<IFlexible>();
                // The count chooses the header label: with 3 pending requests the pending text is
                // formatted with 3, while 0 uses the plain label.
                int requests = Main.Client.GetPendingFriendRequestsCount();
                if (requests > 0)
                {
                    headers.Add(new ContactItem(Resource.Drawable.friend_requests, Resource.Color.android_blue_light, GetString(Resource.String.ContactsFriendRequestsPending, requests), HeaderFriendRequests));
                }
                else
                {
                    headers.Add(new ContactItem(Resource.Drawable.friend_requests, Resource.Color.android_blue_light, GetString(Resource.String.ContactsFriendRequests), HeaderFriendRequests));
                }
                headers.Add(new ContactItem(Resource.Drawable.schools_pen, Resource.Color.android_blue_light, GetString(Resource.String.ContactsSchools), HeaderSchools));
                Activity.RunOnUiThread(() =>
                {
                    adapter.UpdateDataSet(contacts == null ? headers : headers.Concat(contacts).ToList(), true);
                    R.ReloadableRefresher.Refreshing = false;
                });
                // Post is necessary for the recycler view to initialize itself, and only this can control positioning after it
                R.ReloadableTable.PostDelayed(() =>
                {
                    R.ReloadableTable.ScrollToPosition(0);
                }, 600);
            }
            catch (Exception e)
            {
                // On failure the error is reported and the spinner stopped, while the rows already
                // shown stay as they were.
                SentrySdk.CaptureException(e);
                Activity.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
            }
        }

        /// <summary>
        /// Contact rows open that user's profile and header rows open the screen matching their
        /// callback code; every path returns false.
        /// </summary>
        public bool OnItemClick(View view, int position)
        {
            if (adapter.GetItem(position) is User user)
            {
                StartActivity(new Intent(Activity, typeof(Activities.UserInfo)).PutExtra("ID", user.Id).PutExtra("VoucherType", (int)VoucherType.None));
                return false;
            }

            // Rows that are neither contacts nor headers are ignored.
            if (!(adapter.GetItem(position) is ContactItem item))
            {
                return false;
            }
            switch (item.CallbackCode)
            {
                case HeaderFriendRequests:
                    Context.StartActivity(new Intent(Activity, typeof(FriendRequests)));
                    break;
                case HeaderSchools:
                    Context.StartActivity(new Intent(Activity, typeof(Schools)));
                    break;
            }
            return false;
        }

        /// <summary>
        /// Only contact rows get a menu; the row's on-screen view found through the layout manager
        /// is used as the popup's anchor.
        /// </summary>
        public void OnItemLongClick(int position)
        {
            Java.Lang.Object listItem = adapter.GetItem(position);
            if (!(listItem is User user))
            {
                return;
            }

            View view = layoutManager.FindViewByPosition(position);
            PopupMenu popup = new PopupMenu(Activity, view);
            popup.MenuInflater.Inflate(Resource.Menu.contact_actions, popup.Menu);
            // Ids below 99999 lose the delete entry, and Unfriend checks the same threshold again.
            if (user.Id < 99999)
            {
                popup.Menu.FindItem(Resource.Id.ContactActionDelete).SetVisible(false);
            }
            popup.MenuItemClick += (sender, args) =>
            {
                switch (args.Item.ItemId)
                {
                    case Resource.Id.ContactActionChat:
                        StartActivity(new Intent(Activity, typeof(Activities.Chat)).PutExtra("ID", user.Id).PutExtra("Type", (int)ViewModelItemType.Private));
                        break;
                    case Resource.Id.ContactActionDelete:
                        Unfriend(user.Id);
                        break;
                }
            };
            // Guards against showing an empty popup.
            if (popup.Menu.Size() == 0)
            {
                return;
            }
            // The menu is shown through MenuPopupHelper because its SetForceShowIcon makes the
            // item icons visible, which needs the menu cast to MenuBuilder.
            MenuPopupHelper helper = new MenuPopupHelper(Activity, (MenuBuilder) popup.Menu, view);
            helper.SetForceShowIcon(true);
            helper.Show();
        }

        private void Unfriend(long id)
        {
            // Repeats the menu's threshold so a direct call also leaves these ids untouched.
            if (id < 99999)
            {
                return;
            }

            // The dialog cannot be dismissed by tapping outside, so the user must choose OK or
            // Cancel; the message includes the contact's display name.
            new AlertDialog.Builder(Activity).SetCancelable(false).SetIcon(Resource.Mipmap.android_user_remove).SetTitle(Resource.String.ContactsUnfriend).SetMessage(GetString(Resource.String.ContactsUnfriendDescription, Main.Client.GetUserDisplayName(id))).SetPositiveButton(Resource.String.GeneralActionOK, (sender, args) =>
            {
                // The delete call runs on a background task, and each outcome is shown as a
                // snackbar on the UI thread.
                Task.Run(async () =>
                {
                    try
                    {
                        await Main.Client.DeleteContact(id);
                        Activity.RunOnUiThread(() =>
                        {
                            Snackbar.Make(R.ReloadableTable, GetString(Resource.String.ContactsUnfriendSuccess, Main.Client.GetUserDisplayName(id)), Snackbar.LengthLong).Show();
                        });
                    }
                    catch (ChatClientException chatClientException)
                    {
                        // Client errors show their own message to the user.
                        Activity.RunOnUiThread(() =>
                        {
                            Snackbar.Make(R.ReloadableTable, chatClientException.Message, Snackbar.LengthLong).Show();
                        });
                    }
                    catch (Exception e)
                    {
                        // Any other failure is reported and a generic server error is shown
                        // instead.
                        SentrySdk.CaptureException(e);
                        Activity.RunOnUiThread(() =>
                        {
                            Snackbar.Make(R.ReloadableTable, Resource.String.GeneralErrorServer, Snackbar.LengthLong).Show();
                        });
                    }
                });
            }).SetNegativeButton(Resource.String.GeneralActionCancel, (sender, args) =>
            {
                // Do nothings
            }).Show();
        }

        /// <summary>
        /// An empty query clears the filter, shows every contact again and turns pull-to-refresh
        /// back on.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            // The adapter's filter methods take a Java string, so the text is wrapped first.
            Java.Lang.String filter = new Java.Lang.String(newText);
            // Filtering only reruns when the text differs from the active filter. Pull-to-refresh
            // is disabled while a non-empty filter is applied.
            if (adapter.HasNewFilter(filter))
            {
                adapter.SetFilter(filter);
                // Filtering is delayed by 300 ms.
                adapter.FilterItems(300);
                // For example, typing "an" turns pull-to-refresh off, and clearing the box turns
                // it back on.
                R.ReloadableRefresher.Enabled = string.IsNullOrEmpty(newText);
            }
            else
            {
                R.ReloadableRefresher.Enabled = true;
            }
            return true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            // Always return true, because no searching operation is needed.
            return OnQueryTextChange(query);
        }
    }
}
