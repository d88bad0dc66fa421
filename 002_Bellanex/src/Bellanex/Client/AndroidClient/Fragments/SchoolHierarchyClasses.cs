/*
 * Shows a school's classes in a pull-to-refresh list, filters them from a search box, and opens a
 * class's group chat when one is tapped. OnCreate builds the adapter, OnActivityCreated reads the
 * school id, OnCreateView binds the list and refresher to the adapter, and OnStart triggers the
 * first load. Refresh and the click handler run on background tasks and post every view change
 * back with RunOnUiThread. The retried field is shared between Refresh calls and is never cleared,
 * so the reconnect-and-retry path runs at most once per fragment instance.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Bellanex.ChatClient;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Helpers;
using Sentry;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Android.Design;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class SchoolHierarchyClasses : Android.Support.V4.App.Fragment, FlexibleAdapter.IOnItemClickListener, Android.Runtime.IJavaObject, System.IDisposable, Android.Support.V7.Widget.SearchView.IOnQueryTextListener
    {
        /// <summary>
        /// Assigned in OnCreateView; Refresh and the click and query handlers read it, which holds
        /// because OnStart and the refresher's event only fire once the view exists.
        /// </summary>
        private Binding.generic_reloadable_table R;

        FlexibleAdapter adapter;

        /// <summary>
        /// Stays 0 unless the host is SchoolOverview, and becomes -1 when that intent has no "ID"
        /// extra.
        /// </summary>
        long schoolId;
        bool retried;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The adapter is created with no items, and passing this registers the fragment as the
            // click listener that receives OnItemClick.
            adapter = new FlexibleAdapter(null, this);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // OnActivityCreated runs before OnStart, so the id is in place before the first
            // Refresh.
            if (Activity is Activities.SchoolOverview)
                schoolId = Activity.Intent.GetLongExtra("ID", -1);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.generic_reloadable_table, container, false);

            R = new Binding.generic_reloadable_table(view);

            // With a cache size of zero, every row scrolled back into view is rebound from the
            // adapter.
            R.ReloadableTable.SetItemViewCacheSize(0);
            R.ReloadableTable.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));
            R.ReloadableTable.SetAdapter(adapter);

            // The empty_list layout is tied to the adapter here so it can show while the list has
            // no items.
            EmptyViewHelper.Create(adapter, view.FindViewById<Android.Widget.RelativeLayout>(Resource.Id.empty_list));

            R.ReloadableTable.AddItemDecoration(
                new FlexibleItemDecoration(Activity).WithDefaultDivider()
            );

            R.ReloadableRefresher.SetColorSchemeResources(Resource.Color._500);
            // Task.Run keeps the network call in Refresh off the UI thread.
            R.ReloadableRefresher.Refresh += (sender, args) => { Task.Run(Refresh); };

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();

            Task.Run(Refresh);
        }

        /// <summary>
        /// Runs off the UI thread, so every view or adapter change is posted with RunOnUiThread. It
        /// only stops the spinner while a search filter is active, so a pull or OnStart cannot
        /// replace the filtered list.
        /// </summary>
        async Task Refresh()
        {
            if (adapter.IsFiltering)
            {
                Activity.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
                return;
            }

            // A pull gesture has already turned the spinner on; this sets it only for loads that
            // did not start with a pull, such as OnStart.
            Activity.RunOnUiThread(() => { if (!R.ReloadableRefresher.Refreshing) R.ReloadableRefresher.Refreshing = true; });

            try
            {
                // If GetClassList returns null, the null-conditional skips the mapping and null is
                // passed to UpdateDataSet.
                var classes = WebApis.GetClassList(schoolId, Main.Client.Uid, Main.Client.SessionKey)?.Select(x => new FlexibleAdapterItems.SchoolClass(x, false)).ToList();

                Activity.RunOnUiThread(() => { adapter.UpdateDataSet(classes, true); });
            }
            catch (ChatClientException exception)
            {
                // On the first ChatClientException the client reconnects, waits two seconds and
                // runs Refresh again. That nested call clears the spinner itself, which is why
                // this path returns early and skips the final RunOnUiThread. Any later
                // ChatClientException shows its message in a Snackbar instead.
                if (!retried)
                {
                    retried = true;

                    Main.Client.ReConnect(false, true);

                    await Task.Delay(TimeSpan.FromSeconds(2)).ConfigureAwait(false);

                    await Task.Run(Refresh).ConfigureAwait(false);

                    return;
                }

                Activity.RunOnUiThread(() =>
                {
                    Android.Support.Design.Widget.Snackbar.Make(R.ReloadableRefresher, exception.Message, BaseTransientBottomBar.LengthLong).Show();
                });
            }
            catch (Exception exception)
            {
                // Errors other than ChatClientException are sent to Sentry and the user sees only
                // the generic internal-error text.
                SentrySdk.CaptureException(exception);

                Activity.RunOnUiThread(() =>
                {
                    Android.Support.Design.Widget.Snackbar.Make(R.ReloadableRefresher, Resource.String.Status_Internal_Error, BaseTransientBottomBar.LengthLong).Show();
                });
            }

            // Reached after a successful load or after an error Snackbar has been posted.
            Activity.RunOnUiThread(() => { R.ReloadableRefresher.Refreshing = false; });
        }

        public bool OnItemClick(View view, int position)
        {
            var item = adapter.GetItem(position) as FlexibleAdapterItems.SchoolClass;

            if (item == null)
                return false;

            // An indefinite Snackbar stays up until one of the branches below dismisses it.
            var loading = Android.Support.Design.Widget.Snackbar.Make(R.ReloadableTable, Resource.String.General_Status_Loading, BaseTransientBottomBar.LengthIndefinite);
            loading.Show();

            Task.Run(async () =>
            {
                // The id is copied into a local so the dialog callbacks can still use it after
                // this task has finished.
                long groupId = item.ChatId;
                try
                {
                    // When EnrollClass(groupId, false) returns false, a non-cancelable
                    // confirmation dialog appears, and Confirm calls EnrollClass(groupId, true)
                    // before opening the chat. When it returns true, the chat opens at once. Both
                    // paths dismiss the loading Snackbar.
                    if (!await Main.Client.EnrollClass(groupId, false).ConfigureAwait(false))
                        Activity.RunOnUiThread(() => new Android.Support.V7.App.AlertDialog.Builder(Activity).SetCancelable(false).SetIcon(Resource.Drawable.icon_warning).SetTitle(Resource.String.General_Title_Join).SetMessage(Resource.String.General_Content_JoinGroup).SetPositiveButton(Resource.String.General_Confirm, async (o, e) =>
                        {
                            try
                            {
                                await Main.Client.EnrollClass(groupId, true).ConfigureAwait(false);

                                Activity.RunOnUiThread(() =>
                                {
                                    loading.Dismiss();

                                    // The Chat activity gets the group id as "ID" and the
                                    // GroupChat value as "Type".
                                    Activity.StartActivity(new Android.Content.Intent(Activity, typeof(Activities.Chat)).PutExtra("ID", groupId).PutExtra("Type", (int)Interfaces.UidType.GroupChat));
                                });
                            }
                            catch (ChatClientException exception)
                            {
                                Activity.RunOnUiThread(() =>
                                {
                                    loading.Dismiss();

                                    Android.Support.Design.Widget.Snackbar.Make(R.ReloadableTable, exception.Message, BaseTransientBottomBar.LengthLong).Show();
                                });
                            }
                            catch (Exception exception)
                            {
                                SentrySdk.CaptureException(exception);

                                Activity.RunOnUiThread(() =>
                                {
                                    loading.Dismiss();

                                    Android.Support.Design.Widget.Snackbar.Make(R.ReloadableTable, Resource.String.Status_Internal_Error, BaseTransientBottomBar.LengthLong).Show();
                                });
                            }
                        }).SetNegativeButton(Resource.String.General_Cancel, (o, e) =>
                        {
                            // Cancel only removes the loading Snackbar; no enrollment call is
                            // made.
                            loading.Dismiss();
                        }).Show());
                    else
                        Activity.RunOnUiThread(() =>
                        {
                            loading.Dismiss();

                            Activity.StartActivity(new Android.Content.Intent(Activity, typeof(Activities.Chat)).PutExtra("ID", groupId).PutExtra("Type", (int)Interfaces.UidType.GroupChat));
                        });
                }
                catch (ChatClientException exception)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        loading.Dismiss();

                        Android.Support.Design.Widget.Snackbar.Make(R.ReloadableTable, exception.Message, BaseTransientBottomBar.LengthLong).Show();
                    });
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);

                    Activity.RunOnUiThread(() =>
                    {
                        loading.Dismiss();

                        Android.Support.Design.Widget.Snackbar.Make(R.ReloadableTable, Resource.String.Status_Internal_Error, BaseTransientBottomBar.LengthLong).Show();
                    });
                }
            });

            // The method returns false in every case; the join work continues on its own task.
            return false;
        }

        public bool OnQueryTextChange(string newText)
        {
            var filter = new Java.Lang.String(newText);

            // When the text differs from the current filter, filtering is scheduled with a 300
            // value and the refresher is disabled, so a pull cannot replace the filtered list.
            // When the text matches the current filter, the refresher is enabled again.
            if (adapter.HasNewFilter(filter))
            {
                adapter.SetFilter(filter);
                adapter.FilterItems(300);

                R.ReloadableRefresher.Enabled = false;
            }
            else
                R.ReloadableRefresher.Enabled = true;

            return true;
        }

        /// <summary>
        /// Submitting a query goes through the same path as a text change.
        /// </summary>
        public bool OnQueryTextSubmit(string query) => OnQueryTextChange(query);
    }
}
