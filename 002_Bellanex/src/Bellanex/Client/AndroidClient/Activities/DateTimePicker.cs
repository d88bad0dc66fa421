using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;

using PelleZa.SublimePicker.DatePickers;
using PelleZa.SublimePicker.Helpers;
using PelleZa.SublimePicker.RecurrencePickers;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Hosts the date and time picker set up by the Options extra and returns the chosen moment as
    /// local DateTime ticks under Start.
    /// </summary>
    [Activity(Name = "com.bellanex.android.DateTimePickerActivity", Label = "@string/app_name", Theme = "@style/Theme.MaterialComponents.Light.Dialog.MinWidth", ExcludeFromRecents = true)]
    public class DateTimePicker : AppCompatActivity
    {
        public const string ExtraOptions = "Options";
        public const string ResultStart = "Start";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SentrySdk.AddBreadcrumb("Date Time Picker activity created.");

            var picker = new PelleZa.SublimePicker.SublimePicker(this);
            SetContentView(picker);
            picker.InitializePicker(Intent.GetParcelableExtra(ExtraOptions) as SublimeOptions, new Listener(this));
        }

        private class Listener : SublimeListenerAdapter
        {
            private readonly DateTimePicker activity;

            public Listener(DateTimePicker activity) { this.activity = activity; }

            public override void OnCancelled()
            {
                activity.SetResult(Result.Canceled);
                activity.Finish();
            }

            public override void OnDateTimeRecurrenceSet(PelleZa.SublimePicker.SublimePicker sublimeMaterialPicker, SelectedDate selectedDate, int hourOfDay, int minute, SublimeRecurrencePicker.RecurrenceOption recurrenceOption, string recurrenceRule)
            {
                // The calendar carries the picked day; the time comes separately.
                var day = DateTimeOffset.FromUnixTimeMilliseconds(selectedDate.StartDate.TimeInMillis).LocalDateTime.Date;
                var start = new DateTime(day.Year, day.Month, day.Day, hourOfDay, minute, 0, DateTimeKind.Local);
                activity.SetResult(Result.Ok, new Intent().PutExtra(ResultStart, start.Ticks));
                activity.Finish();
            }
        }
    }
}
