/*
 * Shows one announcement from the hosting chat screen in full: title, trimmed body, a greyed
 * sender and time line and, while the user still owes a confirmation, a highlighted hint above the
 * body. OnActivityCreated first builds the styled text on the UI thread. A background task then
 * fetches all responses to recheck the user's own state, marks a pending one as read, and back on
 * the UI thread swaps the reply button for the hide button once the user counts as responded. The
 * reply, hide and view-responses buttons are wired in the same method, and hiding raises
 * OnCollapse for listeners.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Sentry;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class AnnouncementBoard : Fragment
    {
        private Binding.announcement_expanded R;
        /// <summary>
        /// Assigned from the background task in OnActivityCreated with every user's response to the
        /// shown announcement, so it is written off the UI thread.
        /// </summary>
        private List<AnnouncementUserResponse> responses;
        /// <summary>
        /// Raised by the hide button after the collapsed state has been stored locally and on the
        /// client.
        /// </summary>
        public event EventHandler OnCollapse;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Inflated with attachToRoot false because the fragment manager adds the returned view
            // to the container itself.
            var board = inflater.Inflate(Resource.Layout.announcement_expanded, container, false);
            R = new Binding.announcement_expanded(board);

            return board;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // The board needs the hosting Chat activity's current announcement; any other host, or
            // a Chat with no announcement, is finished rather than showing an empty board.
            if (!(Activity is Activities.Chat chat))
            {
                Activity.Finish();
                return;
            }

            var info = chat.Announcement;
            if (info == null)
            {
                Activity.Finish();
                return;
            }

            // Counts as done when no confirmation is asked for, or when the client's own response
            // is already Received; the background task below may overwrite this.
            var hasResponded = !info.RequiresConfirmation ||
                               Main.Client.GetSelfResponse(info.ZhihuiID) == ResponseType.Received;
            var senderInfo = Main.Client.GetUserDisplayName(info.SenderUid, info.ChatId);
            // The timestamp is a UTC Windows file time; it is shown in local time as
            // year/month/day with a 24-hour clock, and invariant culture keeps the separators from
            // following the device locale.
            var timestamp = DateTime.FromFileTimeUtc(info.Timestamp).ToLocalTime()
                .ToString("yyyy/M/d HH:mm", CultureInfo.InvariantCulture);

            var contentBuilder = new SpannableStringBuilder(info.Content?.Trim() ?? string.Empty);
            // The blank line is added only when there is body text, so an empty announcement shows
            // just the sender line.
            if (contentBuilder.Length() > 0)
                contentBuilder.Append(System.Environment.NewLine + System.Environment.NewLine);
            var contentSenderLine = new SpannableString(
                GetString(Resource.String.label_announcement_content_poster_line, senderInfo, timestamp));
            // The whole sender line is drawn in the ash colour at 80% of the normal text size.
            contentSenderLine.SetSpan(
                new ForegroundColorSpan(new Color(ContextCompat.GetColor(Context, Resource.Color.ash))),
                0, contentSenderLine.Length(), SpanTypes.ExclusiveExclusive);
            contentSenderLine.SetSpan(new RelativeSizeSpan(0.8f),
                0, contentSenderLine.Length(), SpanTypes.ExclusiveExclusive);
            contentBuilder.Append(contentSenderLine);

            if (!hasResponded)
            {
                // Both inserts go to index 0, so this blank line is pushed behind the hint
                // inserted afterwards, giving hint, blank line, body, sender line.
                contentBuilder.Insert(0, System.Environment.NewLine + System.Environment.NewLine);
                var contentConfirmHint = new SpannableString(GetString(Resource.String.label_announcement_confirm_hint));
                contentConfirmHint.SetSpan(new StyleSpan(TypefaceStyle.Bold), 0,
                    contentConfirmHint.Length(), SpanTypes.ExclusiveExclusive);
                contentConfirmHint.SetSpan(
                    new ForegroundColorSpan(new Color(ContextCompat.GetColor(Context, Resource.Color.colorAccent))),
                    0, contentConfirmHint.Length(), SpanTypes.ExclusiveExclusive);
                contentConfirmHint.SetSpan(new RelativeSizeSpan(0.8f),
                    0, contentConfirmHint.Length(), SpanTypes.ExclusiveExclusive);
                contentBuilder.Insert(0, contentConfirmHint);
            }

            R.AnnouncementTitle.Text = info.Title;
            R.AnnouncementBody.TextFormatted = contentBuilder;

            // A failed fetch is reported to Sentry and leaves hasResponded at its first value, and
            // the UI update below still runs.
            Task.Run(() =>
            {
                try
                {
                    responses = Main.Client.GetAnnouncementResponses(info.ZhihuiID);
                    // Only the current user's entry matters; with no entry, hasResponded keeps its
                    // earlier value.
                    var selfResponseType = responses.Find(x => x.UserId == Main.Client.Uid)?.ResponseType;
                    if (selfResponseType != null)
                    {
                        hasResponded = !info.RequiresConfirmation ||
                                       selfResponseType == ResponseType.Received;
                        // Opening the board counts as reading it, so a Pending response is
                        // reported to the client as read.
                        if (selfResponseType == ResponseType.Pending)
                            Main.Client.MarkAnnouncementRead(info.ZhihuiID);
                    }
                }
                catch (Exception receiveEx)
                {
                    SentrySdk.CaptureException(receiveEx);
                }

                Activity.RunOnUiThread(() =>
                {
                    if (hasResponded)
                        ToggleReplyButton();
                });
            });

            // Acknowledging runs off the UI thread; a ChatClientException shows its own message,
            // and any other failure is sent to Sentry and shown as a generic error.
            R.ReplyButton.Click += (s, e) =>
            {
                Task.Run(() =>
                {
                    try
                    {
                        Main.Client.AcknowledgeAnnouncement(info.ZhihuiID);
                        Activity.RunOnUiThread(ToggleReplyButton);
                    }
                    catch (ChatClientException chatEx)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            Snackbar.Make(R.ReplyButton, chatEx.Message, Snackbar.LengthLong).Show();
                        });
                    }
                    catch (Exception receiveEx)
                    {
                        SentrySdk.CaptureException(receiveEx);
                        Activity.RunOnUiThread(() =>
                        {
                            Snackbar.Make(R.ReplyButton, Resource.String.label_unknown_error, Snackbar.LengthLong)
                                .Show();
                        });
                    }
                });
            };
            R.HideButton.Click += (s, e) =>
            {
                info.Expand = 0;
                Main.Client.ToggleAnnouncementVisibility(info.ZhihuiID, false);
                OnCollapse?.Invoke(this, EventArgs.Empty);
            };
            R.ViewResponses.Click += (s, e) =>
            {
                // The responses screen receives the announcement's id under the "ID" extra.
                StartActivity(new Intent(Activity, typeof(AnnouncementResponses))
                    .PutExtra("ID", info.ZhihuiID));
            };
        }

        /// <summary>
        /// Works in one direction only: the reply button leaves the layout and the hide button
        /// appears, and nothing here shows the reply button again.
        /// </summary>
        private void ToggleReplyButton()
        {
            R.ReplyButton.Visibility = ViewStates.Gone;
            R.HideButton.Visibility = ViewStates.Visible;
        }
    }
}
