using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;

using Bellanex.Client.AndroidClient.Utilities;

using Sentry;

namespace Bellanex.Client.AndroidClient.Activities
{
    /// <summary>
    /// Keypad for typing mobile numbers, one per line; Done returns the typed text under Contacts.
    /// </summary>
    [Activity(Name = "com.bellanex.android.DialerActivity", Label = "@string/app_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Dialer : AppCompatActivity
    {
        public const string ResultContacts = "Contacts";

        private const int MobileLength = 11;

        private Binding.dialer keypad;
        private int digitsInLine;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.dialer);
            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.dialer);
            SentrySdk.AddBreadcrumb("Dialer activity created.");

            keypad = new Binding.dialer(this);
            var digits = new[] { keypad.Zero, keypad.One, keypad.Two, keypad.Three, keypad.Four, keypad.Five, keypad.Six, keypad.Seven, keypad.Eight, keypad.Nine };
            for (var i = 0; i < digits.Length; i++)
            {
                var digit = (char)('0' + i);
                digits[i].Click += (sender, args) => Type(digit);
            }

            keypad.Delete.Click += OnDeleteClicked;
            keypad.Done.Click += OnDoneClicked;
        }

        /// <summary>
        /// A full mobile number ends its line, so the next digit starts a new number.
        /// </summary>
        private void Type(char digit)
        {
            if (digitsInLine == MobileLength)
            {
                keypad.Numbers.Text += "\n";
                digitsInLine = 0;
            }

            keypad.Numbers.Text += digit;
            digitsInLine++;
        }

        private void OnDeleteClicked(object sender, EventArgs args)
        {
            var text = keypad.Numbers.Text;
            if (text.Length == 0) return;

            // A line break goes together with the digit before it.
            text = text.Substring(0, text.Length - 1).TrimEnd('\n');
            keypad.Numbers.Text = text;
            digitsInLine = text.Length - text.LastIndexOf('\n') - 1;
        }

        private void OnDoneClicked(object sender, EventArgs args)
        {
            if (keypad.Numbers.Text.Length == 0)
                SetResult(Result.Canceled);
            else
                SetResult(Result.Ok, new Intent().PutExtra(ResultContacts, keypad.Numbers.Text));
            Finish();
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
