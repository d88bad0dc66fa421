/*
 * Collects a new announcement's title, body, confirmation flag and the times at which push, SMS
 * and voice notifications go out. Checking SMS or voice shows a note with a tappable time that
 * opens a date-time picker activity. The picker's result returns through OnActivityResult, keyed
 * by request code, and is accepted only if it lies in the future; the note is then redrawn.
 * Unchecking a channel resets its time to the default delay. The public properties expose the
 * entered values, with times as UTC file times and -1 for channels left off, and the confirm
 * button calls the hosting CreateAnnouncement activity.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Spannables;
using Bellanex.Client.AndroidClient.Utilities;
using PelleZa.SublimePicker.Helpers;

namespace Bellanex.Client.AndroidClient.Fragments
{
    public class AnnouncementEditor : Fragment
    {
        private DateTime pushTime;
        private DateTime smsTime;
        private DateTime voiceTime;

        private const int PushDateCallback = 1;
        /// <summary>
        /// Request codes passed to StartActivityForResult, so OnActivityResult can tell which
        /// channel's picker answered.
        /// </summary>
        private const int SmsDateCallback = 3;
        private const int VoiceDateCallback = 5;

        /// <summary>
        /// The title is trimmed but the body is returned as typed.
        /// </summary>
        public string Title => R.AnnouncementTitle.EditText.Text.Trim();
        public string Body => R.AnnouncementBody.EditText.Text;
        public bool RequiresReceipt => R.ConfirmationCheckbox.Checked;
        public long PushDateTime => pushTime.ToFileTimeUtc();

        /// <summary>
        /// -1 marks the SMS channel as off; otherwise the chosen local time is converted to a UTC
        /// file time.
        /// </summary>
        public long SMSDateTime => R.SMSCheckbox.Checked
            ? smsTime.ToFileTimeUtc()
            : -1;
        public long VoiceDateTime => R.VoiceCheckbox.Checked
            ? voiceTime.ToFileTimeUtc()
            : -1;
        private Binding.announcement_editor R;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.announcement_editor, container, false);
            R = new Binding.announcement_editor(view);

            // Default schedule: push three minutes from now, SMS 35 minutes and voice one hour
            // fifteen minutes from now, all measured when the view is created.
            pushTime = DateTime.Now.AddMinutes(3);
            ResetDefaultSMSDelay();
            ResetDefaultVoiceDelay();

            // Forces the push checkbox back on after every tap, so push can't be switched off.
            R.PushCheckbox.Click += (sender, args) => { R.PushCheckbox.Checked = true; };
            R.SMSCheckbox.Click += ToggleSMSNotification;
            R.VoiceCheckbox.Click += ToggleVoiceNotification;
            R.ConfirmButton.Click += (sender, args) =>
            {
                (Activity as CreateAnnouncement)?.PostAnnouncement();
            };

            // Without LinkMovementMethod the clickable span inside each note would not receive
            // taps.
            R.SMSReviewNote.MovementMethod = LinkMovementMethod.Instance;
            R.VoiceReviewNote.MovementMethod = LinkMovementMethod.Instance;

            return view;
        }

        private void ToggleSMSNotification(object sender, EventArgs args)
        {
            if (R.SMSCheckbox.Checked)
            {
                UpdateSMSTime();
                R.SMSReviewNote.Visibility = ViewStates.Visible;
            }
            else
            {
                // Unchecking discards any picked time, so checking again starts from a fresh
                // 35-minute default instead of a time that may have passed.
                ResetDefaultSMSDelay();
                // Invisible rather than Gone keeps the note's space, so the layout doesn't shift
                // when the box is toggled.
                R.SMSReviewNote.Visibility = ViewStates.Invisible;
            }
        }

        private void ToggleVoiceNotification(object sender, EventArgs args)
        {
            if (R.VoiceCheckbox.Checked)
            {
                UpdateVoiceTime();
                R.VoiceReviewNote.Visibility = ViewStates.Visible;
            }
            else
            {
                ResetDefaultVoiceDelay();
                R.VoiceReviewNote.Visibility = ViewStates.Invisible;
            }
        }

        private void UpdateSMSTime()
        {
            // Each call builds a new span and clickable for the current smsTime, and the click
            // handler is attached to that new clickable.
            var span = SpanHelpers.CreateAlertPickerSpan(Context, smsTime, out var clickable);
            R.SMSReviewNote.SetText(span, TextView.BufferType.Spannable);
            clickable.Click += OnSMSTimeClicked;
        }

        private void OnSMSTimeClicked(object sender, EventArgs args)
        {
            // The month is passed zero-based as the picker expects: a time in March passes 2. The
            // final true selects a 24-hour clock.
            var options = new SublimeOptions()
                .SetAnimateLayoutChanges(true)
                .SetDisplayOptions(SublimeOptions.ActivateDatePicker | SublimeOptions.ActivateTimePicker)
                .SetPickerToShow(SublimeOptions.Picker.TimePicker)
                .SetCanPickDateRange(false)
                .SetDateParams(smsTime.Year, smsTime.Month - 1,
                    smsTime.Day)
                .SetTimeParams(smsTime.Hour, smsTime.Minute, true);
            StartActivityForResult(new Intent(Context, typeof(DateTimePicker)).PutExtra("Options", options), SmsDateCallback);
        }

        private void UpdateVoiceTime()
        {
            var span = SpanHelpers.CreateAlertPickerSpan(Context, voiceTime, out var clickable);
            R.VoiceReviewNote.SetText(span, TextView.BufferType.Spannable);
            clickable.Click += OnVoiceTimeClicked;
        }

        private void OnVoiceTimeClicked(object sender, EventArgs args)
        {
            var options = new SublimeOptions()
                .SetAnimateLayoutChanges(true)
                .SetDisplayOptions(SublimeOptions.ActivateDatePicker | SublimeOptions.ActivateTimePicker)
                .SetPickerToShow(SublimeOptions.Picker.TimePicker)
                .SetCanPickDateRange(false)
                .SetDateParams(voiceTime.Year, voiceTime.Month - 1,
                    voiceTime.Day)
                .SetTimeParams(voiceTime.Hour, voiceTime.Minute, true);
            StartActivityForResult(new Intent(Context, typeof(DateTimePicker)).PutExtra("Options", options), VoiceDateCallback);
        }

        private void ResetDefaultSMSDelay()
        {
            // Relative to the moment of the call, so repeated resets move the default forward.
            smsTime = DateTime.Now.AddMinutes(35);
        }

        private void ResetDefaultVoiceDelay()
        {
            voiceTime = DateTime.Now.AddHours(1).AddMinutes(15);
        }

        private void ShowDateError()
        {
            // Stays up until the user taps OK; the empty action only lets the tap dismiss it.
            Snackbar.Make(R.ConfirmationCheckbox, Resource.String.error_announcement_date, Snackbar.LengthIndefinite)
                .SetAction(Resource.String.button_action_ok, view => { }).Show();
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            switch (requestCode)
            {
                case SmsDateCallback:
                {
                    // A cancelled picker or a result without "Start" keeps the current time and
                    // only redraws the note with a fresh clickable.
                    if (resultCode != (int) Android.App.Result.Ok || data?.HasExtra("Start") != true)
                    {
                        UpdateSMSTime();
                        break;
                    }
                    // The "Start" extra is read as .NET ticks and treated as local time.
                    var time = new DateTime(data.GetLongExtra("Start", 0), DateTimeKind.Local);
                    // A picked time that is not in the future is rejected: the default delay is
                    // restored, the note redrawn and the error shown.
                    if (time <= DateTime.Now)
                    {
                        ResetDefaultSMSDelay();
                        UpdateSMSTime();
                        ShowDateError();
                    }
                    else
                    {
                        smsTime = time;
                        UpdateSMSTime();
                    }

                    break;
                }
                    
                case VoiceDateCallback:
                {
                    if (resultCode != (int) Android.App.Result.Ok || data?.HasExtra("Start") != true)
                    {
                        UpdateVoiceTime();
                        break;
                    }
                    var time = new DateTime(data.GetLongExtra("Start", 0), DateTimeKind.Local);
                    if (time <= DateTime.Now)
                    {
                        ResetDefaultVoiceDelay();
                        UpdateVoiceTime();
                        ShowDateError();
                    }
                    else
                    {
                        voiceTime = time;
                        UpdateVoiceTime();
                    }

                    break;
                }
                    
                default:
                    // Any other request code is passed on to the base fragment.
                    base.OnActivityResult(requestCode, resultCode, data);
                    break;
            }
        }
    }
}
