/*
 * Android screen that shows one chat group: up to five member entries plus a "view more" entry, a
 * list of option rows, and a leave button. OnCreate loads the group from the local cache and
 * finishes early if it is missing or dispersed; it then binds the six member slots in layout order
 * before filling them and building the options adapter. Option taps go through
 * GroupExtrasListListener. ExtraItem rows are dispatched to OnItemClicked by callback code, while
 * the two switch rows are matched by position and sent to the client on a background task. Client
 * calls run inside Task.Run and report back on the UI thread with snackbars. The screen returns
 * Result.Ok after leaving the group, after clearing history, or when GroupManagement returns Ok.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Support.V7.Widget.Util;
using Android.Views;
using Android.Widget;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Interfaces;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.AccessPoint.WebAPI;
using AccessPoint.API.V1.Models;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Name = "com.bellanex.android.GroupInfoActivity",
                Label = "@string/app_name",
                ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class GroupInfo : AppCompatActivity
    {
        /// <summary>
        /// Intent extra key. It carries the group id to this screen, GroupMembers and
        /// GroupManagement, and also carries a user's id to UserInfo in AddEventHandler.
        /// </summary>
        public const string ExtraGroupId = "ID";
        /// <summary>
        /// Codes stored on ExtraItem rows and matched in OnItemClicked. LeaveGroupCallback is
        /// instead the request code passed to GroupManagement and checked in OnActivityResult.
        /// </summary>
        private const int ViewPreferencesCallback = 11;
        private const int EditNicknameCallback = 12;
        private const int LeaveGroupCallback = 13;
        private const int ClearHistoryCallback = 14;

        /// <summary>
        /// Six slots, filled in OnCreate: indices 0 to 4 are the member views and index 5 is
        /// MoreMembers. The order must match the index switch in AddEventHandler(int, long).
        /// </summary>
        private List<Binding.item_head> members = new List<Binding.item_head>(5);

        /// <summary>
        /// Loaded in OnCreate and reassigned by ToggleSenderNames from a background task.
        /// </summary>
        private ChatGroupInfo group;
        private FlexibleAdapter optionsAdapter;

        /// <summary>
        /// Click handler for the options list. It holds the activity so it can reach its adapter
        /// and call its private toggle methods.
        /// </summary>
        private class GroupExtrasListListener : Java.Lang.Object, FlexibleAdapter.IOnItemClickListener
        {
            /// <summary>
            /// These must equal the indexes of the two PreferenceSwitch rows in the list built by
            /// PopulateOptions. Reordering that list without updating these would toggle the wrong
            /// setting.
            /// </summary>
            private const int DoNotDisturbPosition = 2;
            private const int ShowSenderPosition = 3;

            private readonly GroupInfo activity;

            public GroupExtrasListListener(GroupInfo activity) { this.activity = activity; }

            public bool OnItemClick(View view, int position)
            {
                // Rows that are ExtraItem carry their own callback code, so their position does
                // not matter.
                if (activity.optionsAdapter.GetItem(position) is ExtraItem item)
                {
                    activity.OnItemClicked(item.CallbackCode);
                    return false;
                }

                // Only the switch rows reach this point, and they are told apart by position
                // alone.
                switch (position)
                {
                    case DoNotDisturbPosition:
                        // Checked is read on the UI thread before the background call, so any
                        // later revert uses the value the user asked for.
                        if (view is SwitchCompat @switch)
                        {
                            var requested = @switch.Checked;
                            Task.Run(() =>
                            {
                                // ToggleDoNotDisturb returns false after it has already shown an
                                // error snackbar. Here the row's Status is set back, so the switch
                                // matches the unchanged server state. For example, a failed
                                // attempt to turn it on (requested true) sets Status to false.
                                if (!activity.ToggleDoNotDisturb(requested))
                                {
                                    activity.RunOnUiThread(() =>
                                    {
                                        // The item is fetched again by position on the UI thread,
                                        // and the type check skips the revert if that row is no
                                        // longer a PreferenceSwitch.
                                        if (activity.optionsAdapter.GetItem(position) is PreferenceSwitch preference)
                                        {
                                            preference.Status = !requested;
                                            activity.optionsAdapter.UpdateItem(position, preference, null);
                                        }
                                    });
                                }
                            });
                        }
                        break;

                    case ShowSenderPosition:
                        if (view is SwitchCompat switchCompat)
                        {
                            var requested = switchCompat.Checked;
                            Task.Run(() =>
                            {
                                // Same revert-on-failure pattern as the do-not-disturb case, using
                                // ToggleSenderNames.
                                if (!activity.ToggleSenderNames(requested))
                                {
                                    activity.RunOnUiThread(() =>
                                    {
                                        if (activity.optionsAdapter.GetItem(position) is PreferenceSwitch preference)
                                        {
                                            preference.Status = !requested;
                                            activity.optionsAdapter.UpdateItem(position, preference, null);
                                        }
                                    });
                                }
                            });
                        }
                        break;
                }

                return false;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.group_info);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.group_info);

            Sentry.SentrySdk.AddBreadcrumb("Group Profile activity created.");

            // A missing extra yields -1. When the cache has no group for the id, the error is
            // reported and the rest of setup is skipped, so the member and option views are never
            // bound.
            if ((group = Main.Client.GetChatGroupInfoFromLocalCache(Intent.GetLongExtra(ExtraGroupId, -1))) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "Group is null.");
                return;
            }

            // A dispersed group is not shown. The user sees a toast and the activity closes before
            // any members load.
            if (group.Status == ChatGroupStatus.Dispersed)
            {
                Toast.MakeText(this, Resource.String.disbanded_group_placeholder_text, ToastLength.Long).Show();
                Finish();
                return;
            }

            // Slots must be added before PopulateGroupMembers, which indexes this list by
            // position.
            members.Add(new Binding.item_head(Member1));
            members.Add(new Binding.item_head(Member2));
            members.Add(new Binding.item_head(Member3));
            members.Add(new Binding.item_head(Member4));
            members.Add(new Binding.item_head(Member5));
            members.Add(new Binding.item_head(MoreMembers));

            PopulateGroupMembers();
            PopulateOptions();

            // The click handler is attached only after group has been loaded, because the handler
            // uses group.Name and group.GID.
            LeaveGroupButton.Click += OnLeaveClicked;
        }

        protected override void OnDestroy()
        {
            Sentry.SentrySdk.AddBreadcrumb("Group Profile activity destroyed.");
            base.OnDestroy();
        }

        private void OnLeaveClicked(object sender, EventArgs args)
        {
            // The button stays disabled while the dialog is open and while the removal runs. It is
            // enabled again by No, or after the background attempt ends with any outcome.
            LeaveGroupButton.Enabled = false;

            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(GetString(Resource.String.leave_group_specific_dialog_title, group.Name))
                .SetMessage(Resource.String.leave_group_dialog_message)
                .SetPositiveButton(Resource.String.yes, (o, e) =>
                {
                    // Leaving is done by removing the current user's Uid from the group's members.
                    Task.Run(() =>
                    {
                        try
                        {
                            Main.Client.RemoveGroupMembers(group.GID, new long[] { Main.Client.Uid });
                            // Result.Ok lets the caller know this user is no longer in the group.
                            RunOnUiThread(() => { SetResult(Result.Ok); Finish(); });
                        }
                        catch (ChatClient.ChatClientException exception)
                        { RunOnUiThread(() => { Snackbar.Make(LeaveGroupButton, exception.Message, Snackbar.LengthLong).Show(); }); }
                        catch (Exception exception)
                        {
                            Sentry.SentrySdk.CaptureException(exception);
                            RunOnUiThread(() => { Snackbar.Make(LeaveGroupButton, Resource.String.unexpected_error, Snackbar.LengthLong).Show(); });
                        }
                        // This runs after both success and failure, because it follows the
                        // try/catch.
                        RunOnUiThread(() => { LeaveGroupButton.Enabled = true; });
                    });
                })
                .SetNegativeButton(Resource.String.no, (o, e) => { LeaveGroupButton.Enabled = true; })
                .Show();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        private void PopulateGroupMembers()
        {
            // This local list shadows the members field, so this.members below refers to the view
            // slots. OrderBy on a bool puts false before true, so admins come last.
            var members = Main.Client.GetGroupMembersInfo(group.GID)
                .OrderBy(x => x.IsAdmin)
                .ToList();

            // Only the first five members get slots. For example, with 3 members slots 0 to 2 are
            // filled and slot 3 becomes "view more". With 8 members slots 0 to 4 are filled and
            // slot 5 (MoreMembers) becomes "view more".
            var membersCount = Math.Min(members.Count, 5);

            for (var i = 0; i < membersCount; i++)
            {
                var member = this.members[i];

                UIHelpers.SetProfileInfo(members[i].Uid, group.GID, member.ProfileIcon, member.ProfileName);
                AddEventHandler(i, members[i].Uid);
            }

            // "ViewMore" view
            var rest = this.members[membersCount];
            // The slot right after the last shown member becomes the entry that opens the full
            // member list.
            rest.ProfileIcon.SetImageDrawable(UIHelpers.TintVectorDrawable(this, Resource.Drawable.ic_more, Resource.Color.colorPrimary));
            rest.ProfileName.SetText(Resource.String.view_group_members);
            // -1 is the id that AddEventHandler(LinearLayout, long) treats as "open GroupMembers".
            AddEventHandler(membersCount, -1);
        }

        /// <summary>
        /// Maps a slot index to its layout view. Indices outside 0 to 5 attach nothing.
        /// </summary>
        private void AddEventHandler(int i, long id)
        {
            switch (i)
            {
                case 0: AddEventHandler(Member1, id); break;
                case 1: AddEventHandler(Member2, id); break;
                case 2: AddEventHandler(Member3, id); break;
                case 3: AddEventHandler(Member4, id); break;
                case 4: AddEventHandler(Member5, id); break;
                case 5: AddEventHandler(MoreMembers, id); break;
            }
        }

        /// <summary>
        /// Handlers are added with +=, so each call adds one more handler to the view. An id of -1
        /// opens the member list for this group; any other id opens UserInfo for that user.
        /// </summary>
        private void AddEventHandler(LinearLayout view, long id)
        {
            if (id == -1)
            {
                view.Click += (sender, args) =>
                {
                    StartActivity(new Intent(this, typeof(GroupMembers)).PutExtra(ExtraGroupId, group.GID));
                };
            }
            else
            {
                view.Click += delegate
                {
                    StartActivity(new Intent(this, typeof(UserInfo)).PutExtra(ExtraGroupId, id));
                };
            }
        }

        /// <summary>
        /// The row order fixes the positions used by GroupExtrasListListener: the do-not-disturb
        /// switch is at 2 and the show-sender switch at 3. Each switch starts on only when its
        /// group field equals 1.
        /// </summary>
        private void PopulateOptions()
        {
            var options = new List<IFlexible>()
            {
                new ExtraItem(Resource.Drawable.ic_settings_profile,
                    Resource.Color.colorPrimary, GetString(Resource.String.group_management_title), ViewPreferencesCallback),

                new ExtraItem(Resource.Drawable.ic_nickname, Resource.Color.colorPrimary,
                    GetString(Resource.String.in_group_nickname_title), EditNicknameCallback),

                new PreferenceSwitch(Resource.Drawable.ic_notify, Resource.Color.colorPrimary,
                    Resource.String.do_not_disturb, 0, group.Mute == 1),

                new PreferenceSwitch(Resource.Drawable.ic_sender, Resource.Color.colorPrimary,
                    Resource.String.show_sender_name, 0, group.ShowName == 1),

                new ExtraItem(Resource.Drawable.ic_clear, Resource.Color.colorPrimary,
                    GetString(Resource.String.clear_chats), ClearHistoryCallback)
            };

            optionsAdapter = new FlexibleAdapter(options, new GroupExtrasListListener(this));

            // Turning off nested scrolling lets the list scroll together with its parent layout
            // instead of scrolling on its own.
            ViewCompat.SetNestedScrollingEnabled(GroupExtrasList, false);
            GroupExtrasList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            GroupExtrasList.SetAdapter(optionsAdapter);
            GroupExtrasList.AddItemDecoration(
                new FlexibleItemDecoration(this).WithDefaultDivider(Array.Empty<Java.Lang.Integer>()));
        }

        /// <summary>
        /// Receives the code of a tapped ExtraItem. Codes with no case are ignored.
        /// </summary>
        private void OnItemClicked(int callback)
        {
            switch (callback)
            {
                case ViewPreferencesCallback:
                    // LeaveGroupCallback is the request code so that OnActivityResult can close
                    // this screen when GroupManagement reports Ok.
                    StartActivityForResult(new Intent(this, typeof(GroupManagement)).PutExtra(ExtraGroupId, group.GID), LeaveGroupCallback);
                    break;

                case EditNicknameCallback: ChangeInGroupNickname(); break;

                case ClearHistoryCallback: ClearHistory(); break;
            }
        }

        /// <summary>
        /// Only an Ok result from GroupManagement is acted on. This screen then forwards Ok to its
        /// own caller and closes. Other results leave it open.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == LeaveGroupCallback && resultCode == Result.Ok)
            {
                SetResult(Result.Ok);
                Finish();
            }
        }

        private void ChangeInGroupNickname()
        {
            // The current user's membership record gives the nickname that is pre-filled and
            // compared against below.
            var user = Main.Client.GetGroupMemberInfo(group.GID, Main.Client.Uid);
            var nicknameEditor = LayoutInflater.Inflate(Resource.Layout.alert_edit, null);
            var editor = nicknameEditor.FindViewById<AppCompatEditText>(Resource.Id.Editor);

            // The hint falls back to the cached display name, or to empty when the user is not in
            // the cache.
            editor.Hint = Main.Client.GetUserInfoFromLocalCache(user.Uid)?.DisplayName ?? string.Empty;

            editor.Text = user.Nickname ?? string.Empty;
            // Selecting the whole text lets the user overwrite the old nickname by typing.
            editor.SetSelection(0, editor.Text.Length);

            var dialog = new AlertDialog.Builder(this).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.in_group_nickname_title)
                .SetView(nicknameEditor)
                .SetPositiveButton(Resource.String.yes, (sender, args) =>
                {
                    var value = editor.Text;

                    // If the text is unchanged, no request is sent and no snackbar is shown.
                    if (value == user.Nickname) return;

                    // The indefinite loading snackbar is dismissed on success and in both error
                    // paths.
                    var loading = Snackbar.Make(GroupExtrasList, Resource.String.loading, Snackbar.LengthIndefinite);
                    loading.Show();

                    Task.Run(() =>
                    {
                        try
                        {
                            Main.Client.SetInGroupNickname(group.GID, value);
                            RunOnUiThread(() =>
                            {
                                loading.Dismiss();
                                Snackbar.Make(GroupExtrasList, Resource.String.modify_successful, Snackbar.LengthLong).Show();
                            });
                        }
                        catch (ChatClient.ChatClientException exception)
                        { RunOnUiThread(() => { loading.Dismiss(); Snackbar.Make(GroupExtrasList, exception.Message, Snackbar.LengthLong).Show(); }); }
                        catch (Exception exception)
                        {
                            Sentry.SentrySdk.CaptureException(exception);
                            RunOnUiThread(() => { loading.Dismiss(); Snackbar.Make(GroupExtrasList, Resource.String.unexpected_error, Snackbar.LengthLong).Show(); });
                        }
                    });
                })
                .SetNegativeButton(Resource.String.no, (sender, args) => { })
                .Create();

            dialog.Window.SetSoftInputMode(SoftInput.AdjustResize); // Make the dialog adjust how it is shown.
            dialog.Show();
            // Focus goes to the editor after Show so that the AdjustResize mode set above can take
            // effect when the keyboard opens.
            editor.RequestFocus();
        }

        /// <summary>
        /// Called from a background task. It returns true on success; on failure it shows a
        /// snackbar itself and returns false, so the caller only has to revert the switch.
        /// </summary>
        private bool ToggleDoNotDisturb(bool isEnabled)
        {
            try
            {
                // Muting is applied to the group's session, identified by group id and the
                // GroupChat uid type.
                Main.Client.MuteSession(group.GID, UidType.GroupChat, isEnabled);
                return true;
            }
            catch (ChatClient.ChatClientException exception) { RunOnUiThread(() => { Snackbar.Make(GroupExtrasList, exception.Message, Snackbar.LengthLong).Show(); }); }
            catch (Exception exception)
            {
                Sentry.SentrySdk.CaptureException(exception); RunOnUiThread(() => { Snackbar.Make(GroupExtrasList, Resource.String.unexpected_error, Snackbar.LengthLong).Show(); });
            }
            return false;
        }

        /// <summary>
        /// Same success and failure contract as ToggleDoNotDisturb. On success it replaces group
        /// with the info the client returns.
        /// </summary>
        private bool ToggleSenderNames(bool isEnabled)
        {
            try
            {
                group = Main.Client.ToggleSenderNames(group.GID, isEnabled);
                return true;
            }
            catch (ChatClient.ChatClientException exception) { RunOnUiThread(() => { Snackbar.Make(GroupExtrasList, exception.Message, Snackbar.LengthLong).Show(); }); }
            catch (Exception exception)
            {
                Sentry.SentrySdk.CaptureException(exception); RunOnUiThread(() => { Snackbar.Make(GroupExtrasList, Resource.String.unexpected_error, Snackbar.LengthLong).Show(); });
            }
            return false;
        }

        /// <summary>
        /// Deletes the local chat session after a confirmation that cannot be dismissed by tapping
        /// outside. It returns Result.Ok and closes, so the caller can react to the cleared
        /// history.
        /// </summary>
        private void ClearHistory()
        {
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.clear_chat_dialog_title)
                .SetMessage(Resource.String.clear_chat_dialog_message)
                .SetPositiveButton(Resource.String.yes, (o, e) =>
                {
                    // The client call takes the uid type as a byte, hence the cast.
                    Main.Client.DeleteLocalSession(group.GID, (byte)Bellanex.Interfaces.UidType.GroupChat);

                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, GetString(Resource.String.clear_chat_history_toast, group.Name), ToastLength.Long).Show();
                        SetResult(Result.Ok);
                        Finish();
                    });
                })
                .SetNegativeButton(Resource.String.no, (o, e) => { })
                .Show();
        }

        /// <summary>
        /// The options menu supplies the ShowGroupBarcode item handled below.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.session_options, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // https://stackoverflow.com/questions/35402379/how-to-handle-back-button-in-toolbar-android
                case Android.Resource.Id.Home: OnBackPressed(); return true;

                // Requests a QR code link and opens Transponder with it. The loading snackbar
                // stays until the request finishes.
                case Resource.Id.ShowGroupBarcode:
                    var loading = Snackbar.Make(GroupExtrasList, Resource.String.generating_qrcode_please_wait, Snackbar.LengthIndefinite);
                    loading.Show();
                    Task.Run(async () =>
                    {
                        try
                        {
                            var response = await Main.Client.AccessPointClient.ChatGroup.GetQRCodeLink(group.GID);
                            // A failed response or a missing result is rethrown as
                            // ChatClientException, so its message takes the same snackbar path as
                            // client errors.
                            if (!response.Success || (response.Result is null))
                            {
                                throw new ChatClientException(response.Message);
                            }
                            RunOnUiThread(() =>
                            {
                                loading.Dismiss();
                                // The link and its expiration are passed to Transponder as extras
                                // named "Link" and "Expiration".
                                StartActivity(new Intent(this, typeof(Transponder))
                                .PutExtra("Link", response.Result.AppLink)
                                .PutExtra("Expiration", response.Result.ExpireTime));
                            });
                        }
                        catch (ChatClientException ce)
                        {
                            RunOnUiThread(() =>
                            {
                                loading.Dismiss();
                                Snackbar.Make(LeaveGroupButton, ce.Message, Snackbar.LengthLong).Show();
                            });
                        }
                        catch
                        {
                            // For unexpected errors, no UI work is done if the activity was
                            // destroyed while the request ran.
                            if (this.IsDestroyed) return;
                            RunOnUiThread(() =>
                            {
                                loading.Dismiss();
                                Snackbar.Make(LeaveGroupButton, Resource.String.unexpected_error, Snackbar.LengthLong).Show();
                            });
                        }
                    });
                    return true;

                default: return base.OnOptionsItemSelected(item);
            }
        }
    }
}
