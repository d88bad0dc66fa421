using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

using Sentry;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Group settings as the server last sent them, and clearing the local history. Result.Ok
    /// means the group's chat should close.
    /// </summary>
    [Activity(Name = "com.bellanex.android.GroupManagementActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GroupManagement : AppCompatActivity
    {
        public const string ExtraGroupId = "ID";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.group_management);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.group_management);
            SentrySdk.AddBreadcrumb("Group Management activity created.");

            var group = Main.Client.GetChatGroupInfoFromLocalCache(Intent.GetLongExtra(ExtraGroupId, -1));
            if (group == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "Group is null.");
                return;
            }

            UIHelpers.SetProfileInfo(group.GID, UidType.GroupChat, FindViewById<AppCompatImageView>(Resource.Id.GroupIcon), FindViewById<AppCompatTextView>(Resource.Id.GroupName));

            // The client offers no call to change these settings, so they are shown only.
            ShowOption(Resource.Id.GroupDNDOption, group.IsGroupPushDisabled);
            ShowOption(Resource.Id.GroupMuteOption, group.IsMessagingRestricted);
            ShowOption(Resource.Id.GroupPolicyOption, group.AddUserPolicy != 0);

            FindViewById<Button>(Resource.Id.ClearHistoryButton).Click += (sender, args) =>
            {
                new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                    .SetTitle(Resource.String.clear_chat_dialog_title)
                    .SetMessage(Resource.String.clear_chat_dialog_message)
                    .SetPositiveButton(Resource.String.yes, (o, e) =>
                    {
                        Main.Client.DeleteLocalSession(group.GID, (byte)UidType.GroupChat);
                        Toast.MakeText(this, GetString(Resource.String.clear_chat_history_toast, group.Name), ToastLength.Long).Show();
                        SetResult(Result.Ok);
                        Finish();
                    })
                    .SetNegativeButton(Resource.String.no, (o, e) => { })
                    .Show();
            };
        }

        private void ShowOption(int id, bool value)
        {
            var option = FindViewById<SwitchCompat>(id);
            option.Checked = value;
            option.Enabled = false;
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
