/*
 * Drives the sign-in screen. It validates the typed username and password on the UI thread,
 * connects through the shared chat client on a background task, and on success replaces the task
 * with the dashboard. Registration and recovery screens are started for a result; when either
 * returns Ok with both credentials, the fields are filled and sign-in runs automatically. A
 * startup ping shows a warning dialog when the network looks unreachable.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient.Utilities;
using NLog;
using Sentry;
using System;
using System.Threading.Tasks;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Name = "com.bellanex.android.LoginActivity", Label = "@string/app_name", Theme = "@style/RENVILIN.App.NoActionBar", ScreenOrientation=ScreenOrientation.Portrait,LaunchMode=LaunchMode.SingleTop)]
    public partial class AccountLogin : AppCompatActivity
    {
        /// <summary>
        /// Extra keys that the registration and recovery screens use to hand back credentials, read
        /// in OnActivityResult.
        /// </summary>
        public const string ResultUsername = "LoginUsername";
        public const string ResultPassword = "LoginPassword";
        /// <summary>
        /// Request codes passed to StartActivityForResult so OnActivityResult can tell which screen
        /// returned.
        /// </summary>
        public const int RegistrationCallback = 1;
        public const int RecoveryCallback = 2;

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.account_login);
            SentrySdk.AddBreadcrumb("Account Login activity created.");
            // Status and navigation bar colors can only be set from Lollipop on, so older versions
            // keep the theme's defaults.
            if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.Lollipop))
            {
                Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(UIHelpers.ColorFromResource(this, Resource.Color.colorPrimaryDark));
                Window.SetNavigationBarColor(UIHelpers.ColorFromResource(this, Resource.Color.colorPrimaryDark));
            }
            LoginButton.Click += LoginAccount;
            RegisterButton.Click += GoToRegistration;
            ResetButton.Click += GoToRecovery;
            // The reachability check runs off the UI thread. The dialog is only built if the ping
            // fails and the activity still exists, and it is posted back to the UI thread.
            Task.Run(async () =>
            {
                if ((!await NetworkHelpers.Ping()) && (!IsDestroyed)) RunOnUiThread(() =>
                {
                    new AlertDialog.Builder(this)
                        .SetCancelable(false)
                        .SetIcon(Resource.Drawable.ic_warning_24dp)
                        .SetTitle(Resource.String.connection_warning_title)
                        .SetMessage(Resource.String.connection_warning_message)
                        .SetPositiveButton(Resource.String.OK, (sender, args) => { })
                        .Show();
                });
            });
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Account Login activity destroyed.");
            base.OnDestroy();
        }

        /// <summary>
        /// Passes the current field values as extras named Username and Password.
        /// </summary>
        private void GoToRegistration(object sender, EventArgs e)
        {
            StartActivityForResult(new Intent(this, typeof(AccountRegister))
                .PutExtra("Username", LoginUsername.Text)
                .PutExtra("Password", LoginPassword.Text), RegistrationCallback);
        }

        private void GoToRecovery(object sender, EventArgs e)
        {
            StartActivityForResult(new Intent(this, typeof(AccountRecovery))
                .PutExtra("Username", LoginUsername.Text), RecoveryCallback);
        }

        /// <summary>
        /// Validation runs synchronously in this order: empty username, then a username over 64
        /// characters, then an empty password. The first failure sets an error on its field,
        /// re-enables the controls and stops, so only valid input reaches the background connect.
        /// </summary>
        private void LoginAccount(object sender, EventArgs e)
        {
            UIHelpers.HideKeyboard(this);

            ToggleControls(false);
            // The trimmed username is written back to the field, so "  bob " becomes "bob" both on
            // screen and in the login.
            string username = LoginUsername.Text = LoginUsername.Text.Trim();
            string password = LoginPassword.Text;
            if (string.IsNullOrWhiteSpace(username))
            {
                LoginUsername.Error = GetString(Resource.String.invalid_username_empty);
                ToggleControls(true);
                return;
            }
            if (username.Length > 64)
            {
                LoginUsername.Error = GetString(Resource.String.invalid_username_too_long);
                ToggleControls(true);
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                LoginPassword.Error = GetString(Resource.String.invalid_username_empty);
                ToggleControls(true);
                return;
            }
            // Connect blocks, so it runs on a pool thread; any UI work from here is marshalled
            // back with RunOnUiThread.
            Task.Run(() =>
            {
                try
                {
                    Main.Client.Connect(username, password);
                    // Credentials are saved only after Connect returns without throwing.
                    Main.Client.SaveLogin(username, password);
                    RunOnUiThread(() =>
                    {
                        // ClearTask with NewTask removes this screen and anything beneath it, so
                        // Back from the dashboard does not return to login.
                        StartActivity(new Intent(this, typeof(Dashboard)).AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask));
                        Finish();
                    });
                }
                catch (ChatClientException exception)
                {
                    // Chat client failures show their own message in a snackbar that stays until
                    // dismissed.
                    RunOnUiThread(() =>
                    {
                        Snackbar.Make(LoginButton, exception.Message, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.OK, view => { })
                            .Show();
                    });
                }
                catch (Exception ex)
                {
                    // Any other exception is reported to Sentry, and the user sees a generic
                    // explanation instead of the raw message.
                    SentrySdk.CaptureException(ex);
                    RunOnUiThread(() =>
                    {
                        Snackbar.Make(LoginButton, Resource.String.chat_client_explanation, Snackbar.LengthIndefinite)
                           .SetAction(Resource.String.OK, view => { })
                           .Show();
                    });
                }
                // Runs after every outcome, including success and both failure paths.
                RunOnUiThread(() => ToggleControls(true));
            });
        }

        /// <summary>
        /// Enables or disables all inputs and buttons together; the progress view is visible
        /// exactly when they are disabled.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            LoginUsername.Enabled = isEnabled;
            LoginPassword.Enabled = isEnabled;
            LoginButton.Enabled = isEnabled;
            ResetButton.Enabled = isEnabled;
            RegisterButton.Enabled = isEnabled;
#pragma warning disable CS0618
            LoginProgress.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
#pragma warning restore CS0618
        }

        /// <summary>
        /// Both request codes handle results the same way. Only an Ok result carrying both a
        /// username and a password fills the fields and starts sign-in; anything else is ignored.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            switch (requestCode)
            {
                case RegistrationCallback:
                    if (resultCode == Result.Ok)
                    {
                        string username = data?.GetStringExtra(ResultUsername);
                        if (username != null)
                        {
                            string password = data.GetStringExtra(ResultPassword);
                            if (password != null)
                            {
                                LoginUsername.Text = username;
                                LoginPassword.Text = password;
                                LoginAccount(this, EventArgs.Empty);
                            }
                        }
                    }
                    break;
                case RecoveryCallback:
                    if (resultCode == Result.Ok)
                    {
                        string username = data?.GetStringExtra(ResultUsername);
                        if (username != null)
                        {
                            string password = data.GetStringExtra(ResultPassword);
                            if (password != null)
                            {
                                LoginUsername.Text = username;
                                LoginPassword.Text = password;
                                LoginAccount(this, EventArgs.Empty);
                            }
                        }
                    }
                    break;
                default:
                    base.OnActivityResult(requestCode, resultCode, data);
                    break;
            }
        }
    }
}
