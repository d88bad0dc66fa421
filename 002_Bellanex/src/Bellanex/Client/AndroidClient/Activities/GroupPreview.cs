using System;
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

using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;

using Sentry;

using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// The group card from a scanned link, with its school, and a button to join it.
    /// </summary>
    [Activity(Name = "com.bellanex.android.GroupPreviewActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class GroupPreview : AppCompatActivity
    {
        private long groupId;
        private Button join;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.group_class_preview);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.group_info);
            SentrySdk.AddBreadcrumb("Group Preview activity created.");

            if ((groupId = Intent.GetLongExtra("GroupID", -1)) <= 0)
            {
                UIHelpers.ReportUnrecoverableError(this, "Group id is missing.");
                return;
            }

            UIHelpers.SetProfileInfo(UidType.GroupChat, Intent.GetStringExtra("GroupAvatar"), FindViewById<AppCompatImageView>(Resource.Id.GroupIconImage));
            FindViewById<TextView>(Resource.Id.GroupName).Text = Intent.GetStringExtra("GroupName");

            // A group outside a school has SchoolID -1 and shows no school line.
            var schoolName = FindViewById<TextView>(Resource.Id.SchoolName);
            if (Intent.GetLongExtra("SchoolID", -1) == -1)
                schoolName.Visibility = ViewStates.Gone;
            else
                schoolName.Text = Intent.GetStringExtra("SchoolName");

            join = FindViewById<Button>(Resource.Id.JoinGroup);
            join.Click += (sender, args) => Join(false);
        }

        /// <summary>
        /// A first attempt that needs the user's consent comes back false; the second attempt
        /// carries it.
        /// </summary>
        private void Join(bool confirmed)
        {
            join.Enabled = false;
            Task.Run(async () =>
            {
                try
                {
                    if (await Main.Client.EnrollClass(groupId, confirmed).ConfigureAwait(false))
                    {
                        RunOnUiThread(() =>
                        {
                            StartActivity(new Intent(this, typeof(Chat)).PutExtra(Chat.ExtraSessionId, groupId).PutExtra(Chat.ExtraSessionType, (int)UidType.GroupChat));
                            Finish();
                        });
                        return;
                    }

                    RunOnUiThread(() => new AlertDialog.Builder(this).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher)
                        .SetTitle(Resource.String.warning_join_group_title)
                        .SetMessage(Resource.String.warning_join_group_message)
                        .SetPositiveButton(Resource.String.yes, (o, e) => Join(true))
                        .SetNegativeButton(Resource.String.no, (o, e) => join.Enabled = true)
                        .Show());
                }
                catch (ChatClientException exception)
                {
                    RunOnUiThread(() => { join.Enabled = true; Snackbar.Make(join, exception.Message, Snackbar.LengthLong).Show(); });
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() => { join.Enabled = true; Snackbar.Make(join, Resource.String.unexpected_error, Snackbar.LengthLong).Show(); });
                }
            });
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
