using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

using Sentry;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Profile of one user. Opened from a chat with CurrentSession, it also offers the session
    /// options; Result.Ok tells that chat to close.
    /// </summary>
    [Activity(Name = "com.bellanex.android.UserInfoActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class UserInfo : AppCompatActivity, FlexibleAdapter.IOnItemClickListener
    {
        public const string ExtraUserId = "ID";
        public const string ExtraCurrentSession = "CurrentSession";

        private const int ClearHistoryCallback = 0;
        private const int DoNotDisturbPosition = 1;

        private long uid;
        private FlexibleAdapter optionsAdapter;
        private RecyclerView optionsList;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.user_info);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.contact_details);
            SentrySdk.AddBreadcrumb("User Profile activity created.");

            if ((uid = Intent.GetLongExtra(ExtraUserId, -1)) <= 0)
            {
                UIHelpers.ReportUnrecoverableError(this, "User id is missing.");
                return;
            }

            var currentSession = Intent.GetBooleanExtra(ExtraCurrentSession, false);
            UIHelpers.PopulateProfileCard(uid, FindViewById<CardView>(Resource.Id.ProfileCard));
            optionsList = FindViewById<RecyclerView>(Resource.Id.SessionOptionsList);

            // Inside its own chat the message button would only lead back there.
            var message = FindViewById<Button>(Resource.Id.MessageButton);
            message.Visibility = currentSession || uid == Main.Client.Uid ? ViewStates.Gone : ViewStates.Visible;
            message.Click += (sender, args) => StartActivity(new Intent(this, typeof(Chat))
                .PutExtra(Chat.ExtraSessionId, uid)
                .PutExtra(Chat.ExtraSessionType, (int)UidType.User)
                .PutExtra(Chat.ExtraVoucherId, Intent.GetLongExtra(Chat.ExtraVoucherId, -1)));

            // Ids below 99999 cannot be unfriended, as on the contacts tab.
            var delete = FindViewById<Button>(Resource.Id.DeleteContactButton);
            delete.Visibility = uid >= 99999 && Main.Client.GetContactsList()?.Any(x => x.Uid == uid) == true ? ViewStates.Visible : ViewStates.Gone;
            delete.Click += OnDeleteClicked;

            if (currentSession)
                PopulateOptions();
            else
                optionsList.Visibility = ViewStates.Gone;
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("User Profile activity destroyed.");
            base.OnDestroy();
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

        /// <summary>
        /// The switch must stay at DoNotDisturbPosition, since OnItemClick matches it by position.
        /// </summary>
        private void PopulateOptions()
        {
            var user = Main.Client.GetUserInfoFromLocalCache(uid);
            optionsAdapter = new FlexibleAdapter(new List<IFlexible>
            {
                new ExtraItem(Resource.Drawable.ic_clear, Resource.Color.colorPrimary, GetString(Resource.String.clear_chats), ClearHistoryCallback),
                new PreferenceSwitch(Resource.Drawable.ic_notify, Resource.Color.colorPrimary, Resource.String.do_not_disturb, 0, user?.Mute == 1)
            }, this);

            optionsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            optionsList.SetAdapter(optionsAdapter);
            optionsList.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());
        }

        public bool OnItemClick(View view, int position)
        {
            if (optionsAdapter.GetItem(position) is ExtraItem item && item.CallbackCode == ClearHistoryCallback)
            {
                ClearHistory();
            }
            else if (position == DoNotDisturbPosition && view is SwitchCompat @switch)
            {
                // The switch has already flipped, so Checked is the requested state.
                var mute = @switch.Checked;
                Task.Run(() =>
                {
                    try
                    {
                        Main.Client.MuteSession(uid, UidType.User, mute);
                        return;
                    }
                    catch (ChatClientException exception)
                    {
                        RunOnUiThread(() => Snackbar.Make(optionsList, exception.Message, Snackbar.LengthLong).Show());
                    }
                    catch (Exception exception)
                    {
                        SentrySdk.CaptureException(exception);
                        RunOnUiThread(() => Snackbar.Make(optionsList, Resource.String.unexpected_error, Snackbar.LengthLong).Show());
                    }
                    // A failed request puts the switch back.
                    RunOnUiThread(() => @switch.Checked = !mute);
                });
            }

            return false;
        }

        private void ClearHistory()
        {
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.clear_chat_dialog_title)
                .SetMessage(Resource.String.clear_chat_dialog_message)
                .SetPositiveButton(Resource.String.yes, (o, e) =>
                {
                    Main.Client.DeleteLocalSession(uid, (byte)UidType.User);
                    Toast.MakeText(this, GetString(Resource.String.clear_chat_history_toast, Main.Client.GetUserDisplayName(uid)), ToastLength.Long).Show();
                    SetResult(Result.Ok);
                    Finish();
                })
                .SetNegativeButton(Resource.String.no, (o, e) => { })
                .Show();
        }

        private void OnDeleteClicked(object sender, EventArgs args)
        {
            new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                .SetTitle(Resource.String.ContactsUnfriend)
                .SetMessage(GetString(Resource.String.ContactsUnfriendDescription, Main.Client.GetUserDisplayName(uid)))
                .SetPositiveButton(Resource.String.yes, (o, e) =>
                {
                    Task.Run(async () =>
                    {
                        try
                        {
                            await Main.Client.DeleteContact(uid);
                            // The chat with a removed contact is closed as well.
                            RunOnUiThread(() => { SetResult(Result.Ok); Finish(); });
                        }
                        catch (ChatClientException exception)
                        {
                            RunOnUiThread(() => Snackbar.Make(optionsList, exception.Message, Snackbar.LengthLong).Show());
                        }
                        catch (Exception exception)
                        {
                            SentrySdk.CaptureException(exception);
                            RunOnUiThread(() => Snackbar.Make(optionsList, Resource.String.unexpected_error, Snackbar.LengthLong).Show());
                        }
                    });
                })
                .SetNegativeButton(Resource.String.no, (o, e) => { })
                .Show();
        }
    }
}
