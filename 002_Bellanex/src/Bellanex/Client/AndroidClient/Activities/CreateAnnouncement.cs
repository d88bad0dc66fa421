/*
 * Hosts an announcement editor fragment, then sends what the user composes as a notification to
 * the people of a pilot or group session. OnCreate reads the session type and ID from the
 * launching intent, works out the recipients, and writes them back into the same intent as a JSON
 * list. PostAnnouncement later reads that list back, so OnCreate must fill it first.
 * PostAnnouncement checks the title, builds the request on a background task and sends it. On
 * success it returns the new announcement's details to the caller as the activity result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Support.V7.App;

using Bellanex.Client.AndroidClient.Fragments;
using Bellanex.Client.AndroidClient.Models;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;

using AP = global::AccessPoint.API;

using static Android.Support.Design.Widget.Snackbar;

using PilotSearch = Bellanex.Client.AndroidClient.Fragments.PilotSearch;

using Newtonsoft.Json;
using Sentry;

using static Bellanex.Client.AndroidClient.Utilities.UIHelpers;

using UserType = global::AccessPoint.API.Models.APIUserType;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Depends on Bundle:  
    /// { 
    ///     "ID": Session ID: -1 for new, 
    ///     "Type": Session Type ID: -1 for unknown, 
    ///     "Members": Optional: A list of Recipient Objects in JSON formats.  
    /// }
    /// Returns Bundle: 
    /// { 
    ///     "ID": ZhiHuiID.
    ///     "Title": Notification Title.  
    ///     "Body": Notification Body.  
    ///     "GroupID": Group ID if created group chat.  
    /// }
    /// </summary>
    [Activity(
        Name = "com.bellanex.android.CreateAnnouncementActivity",
        Label = "@string/app_name",
        WindowSoftInputMode = SoftInput.AdjustResize,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class CreateAnnouncement : AppCompatActivity
    {
        public const string ExtraSessionId = "ID";
        public const string ExtraSessionType = "Type";
        public const string ExtraRecipients = "Members";

        public const string ResultTitle = "Title";
        public const string ResultBody = "Body";
        /// <summary>
        /// Reuses the key "ID" like ExtraSessionId, but only in the result intent, so the two never
        /// collide.
        /// </summary>
        public const string ResultAnnouncement = "ID";
        public const string ResultGroupChat = "GroupID";

        AnnouncementEditor editor;

        /// <summary>
        /// The Session ID extracted from Intent.  
        /// </summary>
        long sessionId;

        /// <summary>
        /// Holds the session type read in OnCreate, or -1 when the extra is missing. During posting
        /// it picks the relationship kind and whether a group ID is sent.
        /// </summary>
        int sessionType;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_basic);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.app_name);
            SentrySdk.AddBreadcrumb("Announcement Editor activity created.");

            // The assignment keeps the type for PostAnnouncement. Types other than pilot and group
            // leave the Members extra as the caller supplied it.
            switch (sessionType = Intent.GetIntExtra(ExtraSessionType, -1))
            {
                case SessionType.Pilot:
                    {
                        // For a pilot session the session ID is the other user's ID, looked up
                        // only in the local cache.
                        var userInfo = Main.Client.GetUserInfoFromLocalCache(Intent.GetLongExtra(ExtraSessionId, -1));
                        if (userInfo == null)
                        {
                            ReportUnrecoverableError(this, "Session is null.");
                            return;
                        }
                        // Overwrites Members with a one-element list, so posting reads recipients
                        // the same way for every session type.
                        Intent.PutExtra(ExtraRecipients, JsonConvert.SerializeObject(
                            new[] { new Recipient(userInfo) }.ToList()));
                        break;
                    }
                case SessionType.Group:
                    {
                        // Only group sessions set sessionId; for pilot it stays 0, which matches
                        // the zero RelationshipVia used when posting.
                        sessionId = Intent.GetLongExtra(ExtraSessionId, -1);
                        var members = ClientHelpers.GetOtherGroupMembers(Main.Client, sessionId);
                        if (members == null)
                        {
                            ReportUnrecoverableError(this, "Session is null.");
                            return;
                        }
                        Intent.PutExtra(ExtraRecipients, JsonConvert.SerializeObject(
                            members.Where(x => x.Uid != Main.Client.Uid).Select(x => new Recipient(x)).ToList()));
                        break;
                    }
            }

            // CommitNow attaches the editor at once, and PostAnnouncement reads its fields through
            // this reference.
            editor = new AnnouncementEditor();
            SupportFragmentManager
                .BeginTransaction()
                .Replace(Android.Resource.Id.Content, editor)
                .CommitNow();
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Announcement Editor activity destroyed.");
            base.OnDestroy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The action bar's up arrow behaves like the back button.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Create and send the Announcement to the server.  
        /// </summary>
        public void PostAnnouncement()
        {
            // Hides the keyboard so it does not cover the snackbars shown below.
            HideKeyboard(this);

            var title = editor.Title;
            var body = editor.Body;

            // Only the title is required; an empty body is still sent.
            if (string.IsNullOrWhiteSpace(title))
            {
                Make(
                    FindViewById(Android.Resource.Id.Content),
                    Resource.String.ErrorMessage_AnnouncementTitleIsRequired,
                    BaseTransientBottomBar.LengthShort).Show();
                return;
            }

            // This indefinite snackbar stays visible until one of the three outcome branches
            // dismisses it.
            var loading = Make(
                FindViewById(Android.Resource.Id.Content),
                Resource.String.Message_Loading,
                BaseTransientBottomBar.LengthIndefinite);
            loading.Show();

            // Runs the network call off the UI thread. Title and body were read before, while the
            // schedule and receipt options are read inside the task.
            Task.Run(new Action(() =>
            {
                var pushTime = editor.PushDateTime;
                var smsTime = editor.SMSDateTime;
                var voiceTime = editor.VoiceDateTime;
                var requiresReceipt = editor.RequiresReceipt;

                // Maps each stored recipient to a request item. For example, in group session 42
                // each item gets Relationship Group and RelationshipVia 42; in a pilot session it
                // gets Relationship Pilot and RelationshipVia 0.
                var receivers =
                    JsonConvert.DeserializeObject<List<Recipient>>(Intent.GetStringExtra(ExtraRecipients))
                        .Select(x => new AP.Models.APICreateGroupChatItem
                        {
                            Uid = x.Id,
                            UidType = (byte)x.Type,
                            IsAdmin = x.IsAdmin,
                            Relationship = sessionType == SessionType.Pilot
                                ? AP.Models.APIRelationshipVia.Pilot
                                : AP.Models.APIRelationshipVia.Group,
                            RelationshipVia = sessionType == SessionType.Pilot
                                ? 0
                                : sessionId,
                        });
                // RequireConfirm is sent as 1 or 0. ChatGroup_ID is the session ID for group
                // sessions and 0 otherwise.
                var notification = new AP.Models.APISendNotification
                {
                    Title = title,
                    Content = body,
                    ContentType = AP.Models.APIUserContentType.Text,
                    Receivers = receivers.ToList(),
                    RequireConfirm = (byte)(requiresReceipt ? 1 : 0),
                    ExpectingInAppPromtTime = pushTime,
                    ExpectingSMSPromtTime = smsTime,
                    ExpectingPhoneCallTime = voiceTime,
                    ChatGroup_ID = sessionType == SessionType.Group ? sessionId : 0,
                };

                try
                {
                    var response = Main.Client.PostAnnouncement(notification);
                    // When the server marks the announcement as needing confirmation, the client
                    // acknowledges it straight away using the returned ID.
                    if (response.RequiresConfirmation)
                    {
                        Main.Client.AcknowledgeAnnouncement(response.ZhihuiID);
                    }
                    // Dismissing the snackbar, setting the result and finishing all touch the
                    // activity, so they are posted back to the UI thread.
                    RunOnUiThread(() =>
                    {
                        loading.Dismiss();
                        // The caller receives the title and body it sent, plus the server's
                        // announcement ID and chat ID.
                        SetResult(Result.Ok,
                            new Intent()
                                .PutExtra(ResultTitle, title)
                                .PutExtra(ResultBody, body)
                                .PutExtra(ResultAnnouncement, response.ZhihuiID)
                                .PutExtra(ResultGroupChat, response.ChatId));
                        Finish();
                    });
                }
                catch (ChatClientException exception)
                {
                    // Client errors show their own message. The activity stays open, so the user
                    // can edit and post again.
                    RunOnUiThread(() =>
                    {
                        loading.Dismiss();
                        Make(FindViewById(Android.Resource.Id.Content), exception.Message, BaseTransientBottomBar.LengthShort).Show();
                    });
                }
                catch (Exception e)
                {
                    // Any other exception is reported to Sentry, and only a generic error string
                    // is shown.
                    SentrySdk.CaptureException(e);
                    RunOnUiThread(() =>
                    {
                        loading.Dismiss();
                        Make(
                            FindViewById(Android.Resource.Id.Content),
                            Resource.String.ErrorMessage_UnrecoverableError,
                            BaseTransientBottomBar.LengthShort).Show();
                    });
                }
            }));
        }
    }
}
