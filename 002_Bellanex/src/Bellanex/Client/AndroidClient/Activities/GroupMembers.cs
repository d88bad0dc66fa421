using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.View.Menu;
using Android.Support.V7.Widget;
using Android.Views;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// All members of a group. A tap offers the member's profile and, to admins, removal.
    /// </summary>
    [Activity(Name = "com.bellanex.android.GroupMembersActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GroupMembers : AppCompatActivity, FlexibleAdapter.IOnItemClickListener
    {
        public const string ExtraGroupId = "ID";

        private long gid;
        private FlexibleAdapter adapter;
        private RecyclerView list;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.generic_table);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.view_members);
            SentrySdk.AddBreadcrumb("Group Members activity created.");

            if (Main.Client.GetChatGroupInfoFromLocalCache(gid = Intent.GetLongExtra(ExtraGroupId, -1)) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "Group is null.");
                return;
            }

            adapter = new FlexibleAdapter(null, this);
            list = FindViewById<RecyclerView>(Resource.Id.table_recycler);
            list.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            list.SetAdapter(adapter);
            list.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());
            Refresh();
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Group Members activity destroyed.");
            base.OnDestroy();
        }

        /// <summary>
        /// Admins are listed first.
        /// </summary>
        private void Refresh()
        {
            var admin = GetString(Resource.String.group_admin);
            adapter.UpdateDataSet(Main.Client.GetGroupMembersInfo(gid)
                .OrderByDescending(x => x.IsAdmin)
                .Select(x => (IFlexible)new MemberResponseItem(x, admin))
                .ToList(), true);
        }

        public bool OnItemClick(View view, int position)
        {
            if (!(adapter.GetItem(position) is MemberResponseItem member))
                return false;

            var popup = new PopupMenu(this, view);
            popup.MenuInflater.Inflate(Resource.Menu.member_actions, popup.Menu);
            // Only admins remove others; leaving the group is done from the group page.
            if (member.UserId == Main.Client.Uid || !Main.Client.IsUserAdmin(gid, Main.Client.Uid))
                popup.Menu.FindItem(Resource.Id.MemberRemove).SetVisible(false);

            popup.MenuItemClick += (sender, args) =>
            {
                switch (args.Item.ItemId)
                {
                    case Resource.Id.MemberViewInfo:
                        StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(UserInfo.ExtraUserId, member.UserId));
                        break;
                    case Resource.Id.MemberRemove:
                        Remove(member.UserId);
                        break;
                }
            };

            var helper = new MenuPopupHelper(this, (MenuBuilder)popup.Menu, view);
            helper.SetForceShowIcon(true);
            helper.Show();
            return false;
        }

        private void Remove(long uid)
        {
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.remove_from_group_title)
                .SetMessage(GetString(Resource.String.remove_from_group_message, Main.Client.GetUserDisplayName(uid, gid, false)))
                .SetPositiveButton(Resource.String.yes, (o, e) =>
                {
                    Task.Run(() =>
                    {
                        try
                        {
                            Main.Client.RemoveGroupMembers(gid, new long[] { uid });
                            RunOnUiThread(Refresh);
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
                })
                .SetNegativeButton(Resource.String.no, (o, e) => { })
                .Show();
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
