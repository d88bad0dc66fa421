using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;

using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;

using Newtonsoft.Json;

using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/app_name", Name = "com.bellanex.android.AddInstructorsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddInstructors : AppCompatActivity, FlexibleAdapter.IOnItemClickListener, FlexibleAdapter.IOnItemLongClickListener
    {
        /// <summary>
        /// Option codes for the three header rows. They are stored in each ExtraItem and matched in
        /// OnItemClick, so they must stay distinct from one another.
        /// </summary>
        private const int ChooseAccountContacts = 0;
        private const int ChoosePhoneContacts = 1;
        private const int EnterMobileNumber = 2;

        /// <summary>
        /// Request codes for StartActivityForResult, matched in OnActivityResult. They are kept
        /// apart from the option codes above so the two sets are never mixed up.
        /// </summary>
        private const int ChooseAccountContactsCallback = 5;
        private const int PickContactRequest = 8;
        private const int EnterMobileNumberCallback = 9;

        /// <summary>
        /// Intent extra holding the school id as a long. If it is missing, the default of -1 is
        /// passed to GetSchool.
        /// </summary>
        public const string ExtraSchoolId = "ID";

        private FlexibleAdapter invitesAdapter;
        private FlexibleAdapter headersAdapter;

        private School school;

        private Binding.create_group __layout_binding;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.create_group);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.create_group_add_instructors);

            Sentry.SentrySdk.AddBreadcrumb("Add Instructors activity created.");

            // An unknown school ends setup here, before either adapter or list is built.
            // Everything below relies on school being set.
            if ((school = Main.Client.GetSchool(Intent.GetLongExtra(ExtraSchoolId, -1))) == null)
            {
                UIHelpers.ReportUnrecoverableError(this, "Cannot add instructor to school null.");
                return;
            }

            // Invitees list. It starts empty and is filled only from OnActivityResult. A long
            // press on a row offers to remove it.
            invitesAdapter = new FlexibleAdapter(null) { MItemLongClickListener = this };

            CreateGroupOptionsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            // Header rows that start the three pickers. Their click listener is this activity, and
            // OnItemClick reads each row's CallbackCode.
            CreateGroupOptionsList.SetAdapter(headersAdapter = new FlexibleAdapter(new List<IFlexible>
            {
                new FlexibleAdapterItems.ExtraItem(Resource.Drawable.Accounts, Resource.Color.text_color, GetString(Resource.String.create_group_choose_accounts), ChooseAccountContacts),
                new FlexibleAdapterItems.ExtraItem(Resource.Drawable.PhoneAccounts, Resource.Color.text_color, GetString(Resource.String.create_group_choose_phone_accounts), ChoosePhoneContacts),
                new FlexibleAdapterItems.ExtraItem(Resource.Drawable.Key, Resource.Color.text_color, GetString(Resource.String.send_invitation_by_phone_number), EnterMobileNumber)
            })
            { MItemClickListener = this });
            CreateGroupOptionsList.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());

            // With no off-screen view cache, rows are rebound whenever they scroll back in, so a
            // removed or added invitee is never shown from a stale view.
            CreateGroupInvitationsList.SetItemViewCacheSize(0);
            CreateGroupInvitationsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(this));
            CreateGroupInvitationsList.SetAdapter(invitesAdapter);
            CreateGroupInvitationsList.AddItemDecoration(new FlexibleItemDecoration(this).WithDefaultDivider());

            // The school name is shown in a disabled field only as context. The screen never edits
            // it.
            if (school != null)
            {
                CreateGroupNameEditor.Hint = GetString(Resource.String.create_group_name);
                CreateGroupNameEditor.EditText.Text = school.DisplayName;
                CreateGroupNameEditor.Enabled = false;
            }
        }

        protected override void OnDestroy()
        {
            Sentry.SentrySdk.AddBreadcrumb("Add Instructors activity destroyed.");

            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The send action appears only when there is at least one invitee and no send is in
            // progress. The Enabled flag on the invitations list doubles as the in-progress
            // marker.
            if (invitesAdapter.CurrentItems.Count > 0 && CreateGroupInvitationsList.Enabled)
            {
                MenuInflater.Inflate(Resource.Menu.create, menu);
                menu.FindItem(Resource.Id.native_create_start_qrcode).SetVisible(false);
            }

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.native_create_start_click:
                    if (!CreateGroupInvitationsList.Enabled) //防止用户在请求过程中重复点击
                        return true;

                    // Disabling both lists blocks new picks and repeat sends.
                    // InvalidateOptionsMenu then rebuilds the menu, and because the list is now
                    // disabled, the send action is dropped. Nothing re-enables the lists, so each
                    // screen sends once.
                    CreateGroupOptionsList.Enabled = false;
                    CreateGroupInvitationsList.Enabled = false;
                    InvalidateOptionsMenu();

                    // An indefinite snackbar stays up until the result callback dismisses it.
                    Snackbar loading = Snackbar.Make(CreateGroupInvitationsList, Resource.String.partition_operation_progress, Snackbar.LengthIndefinite);
                    loading.Show();

                    // The request runs off the UI thread. The invitee list is read and turned into
                    // an array inside this task.
                    Task.Run(async () =>
                    {
                        int count = await Main.Client.AddInstructors(school.SchooldID, invitesAdapter.CurrentItems.Cast<IFlexible>()
                            .Select(x =>
                            {
                                // Only the two item types the pickers add are expected. Any other
                                // item aborts the whole batch before anything is sent.
                                if (x is FlexibleAdapterItems.ImportedUser user)
                                    return new Models.Invitation(user.Mobile, user.Name);
                                else if (x is FlexibleAdapterItems.Recipient recipient)
                                    return new Models.Invitation(recipient.Id, recipient.VoucherType, recipient.Voucher);
                                else
                                    throw new InvalidOperationException();
                            }).ToArray());

                        // UI work must go back to the main thread.
                        RunOnUiThread(() =>
                        {
                            // The user may have left the screen while the request ran. Showing a
                            // dialog on a destroyed activity would fail.
                            if (IsDestroyed) return;

                            loading.Dismiss();

                            // The dialog cannot be cancelled, so OK is the only way out, and it
                            // closes the screen.
                            new AlertDialog.Builder(this)
                                .SetCancelable(false)
                                .SetIcon(Resource.Mipmap.ic_launcher)
                                .SetTitle(Resource.String.dialog_operation_completed)
                                .SetMessage(GetString(Resource.String.create_group_create_success_1, count, (school?.DisplayName ?? GetString(Resource.String.my_school))))
                                .SetPositiveButton(Resource.String.ok, (sender, args) => Finish())
                                .Show();
                        });
                    });
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }


        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case ChooseAccountContactsCallback:
                    // The null-conditional with "== true" treats a missing data intent the same as
                    // a missing extra, so the result is ignored.
                    if (resultCode == Result.Ok && data?.HasExtra("Recipients") == true)
                    {
                        RunOnUiThread(() =>
                        {
                            List<Recipient> recipients = JsonConvert.DeserializeObject<List<Recipient>>(data.GetStringExtra("Recipients"));
                            // The JSON may deserialize to null. In that case nothing is added and
                            // the user is told no contact was added.
                            if (recipients != null)
                            {
                                foreach (Recipient recipient in recipients)
                                {
                                    FlexibleAdapterItems.Recipient item = new FlexibleAdapterItems.Recipient(recipient, false);
                                    // Recipients already in the list are skipped, which depends on
                                    // the item's equality. Phone and typed numbers added below get
                                    // no such check and can repeat.
                                    if (!invitesAdapter.Contains(item))
                                        invitesAdapter.AddItem(item);
                                }
                                Refresh();
                            }
                            else
                                Snackbar.Make(CreateGroupOptionsList, GetString(Resource.String.create_group_no_contact_added), Snackbar.LengthShort).Show();
                        });
                    }

                    break;

                case PickContactRequest:
                    if (resultCode == Result.Ok)
                    {
                        Android.Net.Uri uri = data?.Data;
                        if (uri != null)
                        {
                            // The picked phone row is queried, and only its first record is read.
                            ICursor cursor = ContentResolver.Query(uri, null, null, null, null);
                            if (cursor != null && cursor.MoveToFirst())
                            {
                                string name = cursor.GetString(cursor.GetColumnIndex("display_name"));
                                string mobile = cursor.GetString(cursor.GetColumnIndex("data4"));

                                // A number is accepted only if it is 11 characters starting with
                                // "1" after dashes, spaces and "+86" are stripped. For example,
                                // "+86 138-0000-0000" becomes "13800000000", which is 11
                                // characters and accepted. A null number is rejected.
                                string standard = SanitizeNumber(mobile);
                                if (standard == null || standard.Length != 11 || !standard.StartsWith("1", StringComparison.OrdinalIgnoreCase))
                                    Snackbar.Make(CreateGroupInvitationsList, Resource.String.create_group_invitee_invalid, Snackbar.LengthShort).Show();
                                else
                                {
                                    invitesAdapter.AddItem(new FlexibleAdapterItems.ImportedUser(standard, name, null));
                                    Refresh();
                                }
                            }
                        }
                    }

                    break;

                case EnterMobileNumberCallback:
                    if (resultCode == Result.Ok && data?.HasExtra("Contacts") == true)
                    {
                        RunOnUiThread(() =>
                        {
                            int added = 0;
                            // Every number parsed from the typed text is added as-is, with no
                            // length or duplicate check. The dialog reports how many were added,
                            // which may be zero.
                            foreach (string mobile in Helpers.PhoneNumbersFromText(data.GetStringExtra("Contacts")))
                            {
                                invitesAdapter.AddItem(new FlexibleAdapterItems.ImportedUser(mobile, null, null));
                                added++;
                            }

                            new AlertDialog.Builder(this)
                                .SetIcon(Resource.Mipmap.ic_launcher)
                                .SetTitle(GetString(Resource.String.mobiles_added, added))
                                .SetMessage(Resource.String.mobiles_can_edit)
                                .SetPositiveButton(Resource.String.ok, (sender, args) => { })
                                .Show();

                            Refresh();
                        });
                    }

                    break;
            }
        }

        /// <summary>
        /// Keeps the hint text and menu in step with the list. Call it after every change to the
        /// invitees.
        /// </summary>
        private void Refresh()
        {
            CreateGroupNote.Text = invitesAdapter.CurrentItems.Count == 0 ? GetString(Resource.String.create_group_empty) : GetString(Resource.String.create_group_swipe_remove);
            InvalidateOptionsMenu();
        }

        private string SanitizeNumber(string mobile)
        {
            // Every "+86" is removed, not only a leading one. Null passes through as null.
            return mobile?.Replace("-", string.Empty).Replace("+86", string.Empty).Replace(" ", string.Empty);
        }


        public bool OnItemClick(View view, int position)
        {
            // Positions here index the header adapter, not the invitees.
            if (!(headersAdapter.GetItem(position) is FlexibleAdapterItems.ExtraItem item))
                return false;

            switch (item.CallbackCode)
            {
                case ChooseAccountContacts:
                    StartActivityForResult(new Intent(this, typeof(SelectRecipients)).PutExtra("ContactsOnly", true), ChooseAccountContactsCallback);
                    break;

                case ChoosePhoneContacts:
                    Intent intent = new Intent(Intent.ActionPick).SetType(ContactsContract.CommonDataKinds.Phone.ContentType);
                    // The phone-contacts picker may not exist on a device. The helper is given a
                    // message to show in that case.
                    ActivityHelpers.SafeStartActivityForResult(this, intent, PickContactRequest, GetString(Resource.String.send_invitation_no_contacts));

                    break;

                case EnterMobileNumber:
                    StartActivityForResult(new Intent(this, typeof(Dialer)), EnterMobileNumberCallback);
                    break;
            }

            // Returning false leaves row selection untouched. The click only starts a picker.
            return false;
        }

        public void OnItemLongClick(int position)
        {
            // Both item types get the same confirm-then-remove dialog. The captured position is
            // used at the moment OK is pressed.
            Java.Lang.Object item = invitesAdapter.GetItem(position);
            if (item is FlexibleAdapterItems.ImportedUser user)
            {
                new AlertDialog.Builder(this)
                    .SetCancelable(false)
                    .SetIcon(Resource.Mipmap.ic_launcher)
                    .SetTitle(Resource.String.map_delete_title)
                    .SetMessage(GetString(Resource.String.create_group_user_delete, user.Mobile))
                    .SetPositiveButton(Resource.String.ok, (sender, args) => { invitesAdapter.RemoveItem(position); })
                    .SetNegativeButton(Resource.String.cancel, (sender, args) => { })
                .Show();
            }
            else if (item is FlexibleAdapterItems.Recipient recipient)
            {
                new AlertDialog.Builder(this)
                    .SetCancelable(false)
                    .SetIcon(Resource.Mipmap.ic_launcher)
                    .SetTitle(Resource.String.map_delete_title)
                    .SetMessage(GetString(Resource.String.create_group_user_delete_1, recipient.Name))
                    .SetPositiveButton(Resource.String.ok, (sender, args) => { invitesAdapter.RemoveItem(position); })
                    .SetNegativeButton(Resource.String.cancel, (sender, args) => { })
                .Show();
            }
        }

        public override void SetContentView(View view)
        {
            // The binding must be created before the base call, because the view properties below
            // read from it. For a layout id, the binding is built against the activity itself.
            __layout_binding = new Binding.create_group(view, null);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.create_group(view, null);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.create_group(this, null);
            base.SetContentView(layoutResID);
        }

        public TextInputLayout CreateGroupNameEditor => __layout_binding?.CreateGroupNameEditor;

        public RecyclerView CreateGroupOptionsList => __layout_binding?.CreateGroupOptionsList;

        public AppCompatTextView CreateGroupNote => __layout_binding?.CreateGroupNote;

        public RecyclerView CreateGroupInvitationsList => __layout_binding?.CreateGroupInvitationsList;
    }
}
