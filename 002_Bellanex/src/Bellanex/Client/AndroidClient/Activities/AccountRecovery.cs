/*
 * Drives the account recovery screen. The user enters a phone-number username, a captcha, an SMS
 * code and a new password, and the screen resets the password and hands the credentials back to
 * the activity that opened it. Blocking WebApis calls run on Task.Run worker threads, and every
 * view change is posted back through RunOnUiThread. The updateCaptcha field is shared between
 * OnCreate and the captcha click handler, so only one captcha download runs at a time. SendSmsCode
 * requests a code and then locks the number and captcha. ResetPassword sends that code with the
 * new password and, on success, returns LoginUsername and LoginPassword extras and finishes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.ChatClient;
using Sentry;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/app_name", Theme = "@style/RENVILIN.App.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, Name = "com.bellanex.android.RecoveryActivity")]
    public partial class AccountRecovery : AppCompatActivity
    {
        /// <summary>
        /// Request code used when starting AccountRegister; OnActivityResult compares against it to
        /// decide whether a registration result should be forwarded.
        /// </summary>
        public const int RegistrationCallback = 0;
        /// <summary>
        /// Intent extra key read in OnCreate to prefill the username field.
        /// </summary>
        public const string ExtraUsername = "Username";

        /// <summary>
        /// Latest captcha download task. It is null until OnCreate starts one, and the click
        /// handler checks it so taps during a download are ignored.
        /// </summary>
        private Task updateCaptcha;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.account_recovery);

            SentrySdk.AddBreadcrumb("Account Recovery activity created.");

            // Status and navigation bar colours need API 21, so older devices keep the theme's
            // bars. Translucent status is cleared because the bar colour does not apply while it
            // is set.
            if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.Lollipop))
            {
                Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(UIHelpers.ColorFromResource(this, Resource.Color.colorPrimary));
                Window.SetNavigationBarColor(UIHelpers.ColorFromResource(this, Resource.Color.colorPrimary));
            }

            // A missing extra leaves the field as laid out, but an empty string still overwrites
            // it.
            var username = Intent.GetStringExtra(ExtraUsername);
            if (username != null) RecoveryUsername.Text = username;

            RecoveryCaptchaImage.Click += RefreshCaptcha;
            RecoverySMSButton.Click += SendSmsCode;
            ResetButton.Click += ResetPassword;
            RegisterButton.Click += GoToRegistration;
            LoginButton.Click += GoToLogin;

            // The first captcha is fetched off the UI thread, and the task is stored so a tap on
            // the image cannot start a second download before this one ends.
            updateCaptcha = Task.Run(new Action(RefreshCaptcha));

            // The connectivity check runs in the background. It shows a non-cancellable alert only
            // when the ping fails, and it is skipped once the activity is destroyed.
            Task.Run(async () =>
            {
                if (await NetworkHelpers.Ping()) return;
                if (IsDestroyed) return;
                RunOnUiThread(() => new Android.Support.V7.App.AlertDialog.Builder(this)
                    .SetCancelable(false)
                    .SetIcon(Resource.Drawable.ic_notification_error)
                    .SetTitle(Resource.String.alert_conn_fault)
                    .SetMessage(Resource.String.alert_conn_fault_info)
                    .SetPositiveButton(Resource.String.alert_generic_ok, (sender, args) => { })
                    .Show());
            });
        }

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Account Recovery activity destroyed.");
            base.OnDestroy();
        }

        private void RefreshCaptcha(object sender, EventArgs e)
        {
            // A null task (none started) or a completed one allows a new download; while one is
            // running, the tap does nothing.
            if (updateCaptcha?.IsCompleted ?? true)
            {
                updateCaptcha = Task.Run(new Action(RefreshCaptcha));
            }
        }

        private void ResetPassword(object sender, EventArgs e)
        {
            // Controls are disabled before validation, and each early return re-enables them, so a
            // failed check leaves the form usable.
            UIHelpers.HideKeyboard(this);

            ToggleControls(false);

            var username = RecoveryUsername.Text;
            var password = RecoveryPassword.Text;
            var code = RecoveryTFA.Text;

            // The allowed length is 4 to 32 characters inclusive: "abc" (3) stops here, and a
            // 33-character password stops at the next check. The username and code are not checked
            // on this path.
            if (password.Length < 4)
            {
                RecoveryPassword.Error = GetString(Resource.String.login_error_password_length_too_short);
                ToggleControls(true);
                return;
            }

            if (password.Length > 32)
            {
                RecoveryPassword.Error = GetString(Resource.String.login_error_password_length_too_long);
                ToggleControls(true);
                return;
            }

            // The reset call blocks, so it runs on a worker thread, and all UI work goes back
            // through RunOnUiThread.
            Task.Run(() =>
            {
                try
                {
                    // Argument order is code, username, password. A thrown exception skips the
                    // success block and lands in one of the handlers below.
                    WebApis.AccountResetPassword(code, username, password);

                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Resource.String.recovery_success, ToastLength.Long).Show();
                        // Returns the new credentials under the same LoginUsername and
                        // LoginPassword keys that AccountRegister uses, so the caller handles both
                        // screens alike.
                        SetResult(Result.Ok, new Intent()
                            .PutExtra("LoginUsername", username)
                            .PutExtra("LoginPassword", password));
                        Finish();
                    });
                }
                catch (ChatClientException exception)
                {
                    // The ChatClientException message is shown verbatim in an indefinite snackbar
                    // that stays until its OK action is tapped.
                    RunOnUiThread(() =>
                        Snackbar.Make(ResetButton, exception.Message, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.toast_generic_ok, view => { }).Show());
                }
                catch (Exception exception)
                {
                    // Unexpected failures are reported to Sentry, and the user sees only a generic
                    // short message.
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() => Snackbar.Make(ResetButton, Resource.String.toast_generic_fail, Snackbar.LengthShort).Show());
                }

                // Runs after success or either failure, so the controls are re-enabled even when
                // Finish has already been queued.
                RunOnUiThread(() =>
                {
                    ToggleControls(true);
                });
            });
        }

        private void GoToLogin(object sender, EventArgs e)
        {
            // Finishes without SetResult, so the caller receives Result.Canceled.
            Finish();
        }

        private void GoToRegistration(object sender, EventArgs e)
        {
            // Registration is started for a result so a completed sign-up can be passed back
            // through this activity.
            StartActivityForResult(new Intent(this, typeof(AccountRegister)), RegistrationCallback);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Under this code, a result is forwarded only when it is Ok and carries both
            // credential extras; anything else is dropped and this screen stays open. Other
            // request codes go to the base class.
            if (requestCode == RegistrationCallback)
            {
                if (resultCode == Result.Ok && data != null && data.HasExtra("LoginUsername") && data.HasExtra("LoginPassword"))
                {
                    // Passing the same Intent on keeps the LoginUsername and LoginPassword extras
                    // intact for whoever started recovery.
                    SetResult(Result.Ok, data);
                    Finish();
                }
            }
            else base.OnActivityResult(requestCode, resultCode, data);
        }

        private void SendSmsCode(object sender, EventArgs e)
        {
            UIHelpers.HideKeyboard(this);

            // Disabled at once so repeated taps cannot send several requests. It stays disabled
            // after a successful send and is re-enabled only when validation or the request fails.
            RecoverySMSButton.Enabled = false;

            // The trimmed text is written back, so the field shows exactly what will be sent.
            string username = RecoveryUsername.Text = RecoveryUsername.Text.Trim();
            var captcha = RecoveryCaptcha.Text;

            // The username must be exactly 11 characters after trimming: an 11-digit string
            // wrapped in spaces passes, while "1234" fails. Any characters count; digits are not
            // enforced.
            if (username.Length != 11 || string.IsNullOrWhiteSpace(username))
            {
                RecoveryUsername.Error = GetString(Resource.String.recovery_username_empty);
                // ToggleControls(true) re-enables the SMS button disabled above, along with the
                // rest of the form.
                ToggleControls(true);
                return;
            }

            Task.Run(() =>
            {
                try
                {
                    // Sends the captcha answer and the trimmed number; both were read on the UI
                    // thread before the task started.
                    WebApis.AccountSendResetPasswordSMS(captcha, username);

                    RunOnUiThread(() =>
                    {
                        Snackbar.Make(RecoverySMSButton, Resource.String.toast_sms_sent, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                        // After a successful send, the number and captcha are locked and the SMS
                        // button stays disabled. A later ToggleControls(true) unlocks the number
                        // again but not the captcha or its image.
                        RecoveryUsername.Enabled = false;
                        RecoveryCaptcha.Enabled = false;
                        RecoveryCaptchaImage.Enabled = false;
                    });
                }
                catch (ChatClientException exception)
                {
                    RunOnUiThread(() =>
                    {
                        // Only the SMS button is restored on failure; the number and captcha were
                        // never locked, so they can be corrected before retrying.
                        RecoverySMSButton.Enabled = true;

                        Snackbar.Make(RecoverySMSButton, exception.Message, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.toast_generic_ok, view => { }).Show();
                    });
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() =>
                    {
                        RecoverySMSButton.Enabled = true;
                        Snackbar.Make(RecoverySMSButton, Resource.String.toast_generic_fail, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.toast_generic_ok, view => { }).Show();
                    });
                }
            });
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run. It shows a loading icon and an indefinite
        /// snackbar, downloads the captcha, then shows the decoded bitmap or an error icon.
        /// </summary>
        private void RefreshCaptcha()
        {
            UIHelpers.HideKeyboard(this);
            Snackbar loading = null;

            // Both UI actions are posted from this same thread in order, so loading is assigned
            // before the later Dismiss runs; the ?. covers its initial null.
            RunOnUiThread(() =>
            {
                RecoveryCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RecoveryCaptchaImage.Context,
                    Resource.Drawable.ic_loading, Resource.Color.colorCaption));
                loading = Snackbar.Make(RecoveryCaptchaImage, Resource.String.toast_captcha_loads, Snackbar.LengthIndefinite);
                loading.Show();
            });

            try
            {
                Bitmap imageBitmap = null;
                var data = WebApis.GetCaptcha();
                // A null or empty response leaves imageBitmap null, which blanks the image.
                // DecodeByteArray also returns null for bytes it cannot decode, so a bad image
                // shows blank instead of throwing.
                if (data != null && data.Length > 0) imageBitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                RunOnUiThread(() =>
                {
                    RecoveryCaptchaImage.SetImageBitmap(imageBitmap);
                    loading?.Dismiss();
                });
            }
            catch (ChatClientException exception)
            {
                RunOnUiThread(() =>
                {
                    Snackbar.Make(RecoveryCaptchaImage, exception.Message, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                    RecoveryCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RecoveryCaptchaImage.Context,
                        Resource.Drawable.ic_error, Resource.Color.colorCaptionError));
                });
            }
            catch (ThreadAbortException)
            {
                // ignore
            }
            catch (Exception exception)
            {
                // Any other failure is sent to Sentry and shown with the generic captcha error
                // message and the error icon.
                SentrySdk.CaptureException(exception);

                RunOnUiThread(() =>
                {
                    Snackbar.Make(RecoveryCaptchaImage, Resource.String.toast_captcha_error_generic, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                    RecoveryCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RecoveryCaptchaImage.Context,
                        Resource.Drawable.ic_error, Resource.Color.colorCaptionError));
                });
            }
        }

        /// <summary>
        /// Enables or disables the reset form and shows the progress indicator while it is
        /// disabled. The captcha field and image are not included, so the lock SendSmsCode puts on
        /// them survives this call.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            RecoveryUsername.Enabled = isEnabled;
            RecoveryTFA.Enabled = isEnabled;
            RecoverySMSButton.Enabled = isEnabled;
            RecoveryPassword.Enabled = isEnabled;
            ResetButton.Enabled = isEnabled;
            
            RegisterButton.Enabled = isEnabled;
            LoginButton.Enabled = isEnabled;
            RecoveryProgress.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
        }
    }
}
