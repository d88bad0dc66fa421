/*
 * Handles new account sign-up. The number, SMS code, nickname and password are checked locally,
 * then sent to WebApis.AccountRegister on a worker thread. On success, the mobile number and
 * password are returned to the caller as LoginUsername and LoginPassword extras, and the activity
 * finishes. Captcha downloads share the updateCaptcha task so only one runs at a time, and because
 * server calls block, every view change is posted through RunOnUiThread. AccountRecovery can be
 * opened from here with request code 0. A successful reset there is forwarded back the same way,
 * so credentials pass up through each finishing screen.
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
    [Activity(Label = "@string/app_name", Theme = "@style/RENVILIN.App.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, Name = "com.bellanex.android.RegistrationActivity")]
    public partial class AccountRegister : AppCompatActivity
    {
        /// <summary>
        /// Extra keys for a username and password; the result this activity returns uses the
        /// separate LoginUsername and LoginPassword keys.
        /// </summary>
        public const string ExtraUsername = "Username";
        public const string ExtraPassword = "Password";
        /// <summary>
        /// Request code for AccountRecovery. It equals AccountRecovery.RegistrationCallback, but
        /// each activity only compares codes it started itself.
        /// </summary>
        public const int RecoveryCallback = 0;

        /// <summary>
        /// Latest captcha download task. It is null until one starts and is checked by
        /// RefreshCaptcha(object, EventArgs).
        /// </summary>
        private Task updateCaptcha;

        protected override void OnDestroy()
        {
            SentrySdk.AddBreadcrumb("Account Register activity destroyed.");
            base.OnDestroy();
        }

        private void GoToLogin(object sender, EventArgs e)
        {
            // Ends without a result, so the caller gets Result.Canceled.
            Finish();
        }

        private void GoToRecovery(object sender, EventArgs e)
        {
            StartActivityForResult(new Intent(this, typeof(AccountRecovery)), RecoveryCallback);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // A recovery result is forwarded only when it is Ok and holds both credential extras,
            // and the early return keeps base from also handling it. Anything else, including a
            // cancelled recovery, falls through to base and this screen stays open.
            if (requestCode == RecoveryCallback)
            {
                if (resultCode == Result.Ok && data != null && data.HasExtra("LoginUsername") && data.HasExtra("LoginPassword"))
                {
                    SetResult(Result.Ok, data);
                    Finish();
                    return;
                }
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void RegisterAccount(object sender, EventArgs e)
        {
            UIHelpers.HideKeyboard(this);
            // The form is locked before validation, and every failed check below re-enables it
            // before returning.
            ToggleControls(false);

            string mobile = RegisterUsername.Text;
            string password = RegisterPassword.Text;
            string nickname = RegisterNickname.Text;
            string code = RegisterTFA.Text;

            // The password must be 6 to 32 characters, a higher minimum than the 4 accepted by
            // AccountRecovery, so a 5-character password fails here.
            if (password.Length < 6)
            {
                RegisterPassword.Error = GetString(Resource.String.login_error_password_length_too_short);
                ToggleControls(true);
                return;
            }

            if (password.Length > 32)
            {
                RegisterPassword.Error = GetString(Resource.String.login_error_password_length_too_long);
                ToggleControls(true);
                return;
            }

            // The nickname needs a non-whitespace character and at most 16 characters: "   " fails
            // here, and a 17-character name fails the next check. The errors reuse the empty-field
            // and password-too-long message keys.
            if (string.IsNullOrWhiteSpace(nickname))
            {
                RegisterNickname.Error = GetString(Resource.String.recovery_username_empty);
                ToggleControls(true);
                return;
            }

            if (nickname.Length > 16)
            {
                RegisterNickname.Error = GetString(Resource.String.login_error_password_length_too_long);
                ToggleControls(true);
                return;
            }

            // The code only has to be non-empty, so a single space passes. The mobile number is
            // not checked on this path.
            if (string.IsNullOrEmpty(code))
            {
                RegisterTFA.Error = GetString(Resource.String.recovery_username_empty);
                ToggleControls(true);
                return;
            }
            
            Task.Run(() =>
            {
                try
                {
                    // Argument order is nickname, code, mobile, password; the code is read from
                    // RegisterTFA at call time.
                    WebApis.AccountRegister(nickname, RegisterTFA.Text, mobile, password);

                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Resource.String.register_success, ToastLength.Long).Show();
                        // The mobile number becomes the returned login username, matching what
                        // AccountRecovery returns.
                        SetResult(Result.Ok, new Intent()
                            .PutExtra("LoginUsername", mobile)
                            .PutExtra("LoginPassword", password));
                        Finish();
                    });
                }
                catch (ChatClientException exception)
                {
                    // Both failure paths show an indefinite snackbar with an OK action; only
                    // unexpected exceptions are sent to Sentry.
                    RunOnUiThread(() =>
                        Snackbar.Make(RegisterButton, exception.Message, Snackbar.LengthIndefinite)
                            .SetAction(Resource.String.toast_generic_ok, view => { }).Show());
                }
                catch (Exception exception)
                {
                    SentrySdk.CaptureException(exception);
                    RunOnUiThread(() => Snackbar.Make(RegisterButton, Resource.String.toast_generic_fail, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show());
                }

                // Runs after success or failure, so the whole form is enabled again, including the
                // fields SendSmsCode locked.
                RunOnUiThread(() =>
                {
                    ToggleControls(true);
                });
            });
        }

        private void RefreshCaptcha(object sender, EventArgs e)
        {
            // Starts a download only when none has run yet or the last one has completed.
            if (updateCaptcha?.IsCompleted ?? true)
            {
                updateCaptcha = Task.Run(new Action(RefreshCaptcha));
            }
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run. It posts a loading icon and snackbar, blocks
        /// on WebApis.GetCaptcha, then posts the decoded image or an error icon.
        /// </summary>
        private void RefreshCaptcha()
        {
            UIHelpers.HideKeyboard(this);
            Snackbar loading = null;

            // This post is queued before the result post below, so loading is assigned before
            // Dismiss can run.
            RunOnUiThread(() =>
            {
                RegisterCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RegisterCaptchaImage.Context,
                    Resource.Drawable.ic_loading, Resource.Color.colorCaption));
                loading = Snackbar.Make(RegisterCaptchaImage, Resource.String.toast_captcha_loads, Snackbar.LengthIndefinite);
                loading.Show();
            });

            try
            {
                Bitmap imageBitmap = null;
                var data = WebApis.GetCaptcha();
                // Null or empty data gives a null bitmap and a blank image; DecodeByteArray also
                // returns null for bytes it cannot decode.
                if (data != null && data.Length > 0) imageBitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                RunOnUiThread(() =>
                {
                    RegisterCaptchaImage.SetImageBitmap(imageBitmap);
                    loading?.Dismiss();
                });
            }
            catch (ChatClientException exception)
            {
                RunOnUiThread(() =>
                {
                    Snackbar.Make(RegisterCaptchaImage, exception.Message, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                    RegisterCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RegisterCaptchaImage.Context,
                        Resource.Drawable.ic_error, Resource.Color.colorCaptionError));
                });
            }
            catch (ThreadAbortException)
            {
                // ignore
            }
            catch (Exception exception)
            {
                // Other failures are reported to Sentry and shown with the generic captcha error
                // message and the error icon.
                SentrySdk.CaptureException(exception);

                RunOnUiThread(() =>
                {
                    Snackbar.Make(RegisterCaptchaImage, Resource.String.toast_captcha_error_generic, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                    RegisterCaptchaImage.SetImageDrawable(UIHelpers.TintVectorDrawable(RegisterCaptchaImage.Context,
                        Resource.Drawable.ic_error, Resource.Color.colorCaptionError));
                });
            }
        }

        /// <summary>
        /// Shows an alert only when NetworkHelpers.Ping reports false and the activity is not
        /// destroyed. The dialog cannot be cancelled with back or an outside tap; only its OK
        /// button closes it.
        /// </summary>
        private async Task CheckConnectivity()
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
        }

        /// <summary>
        /// Locks or unlocks the whole form, captcha included, and shows the progress bar while it
        /// is locked. Unlocking undoes the locks SendSmsCode sets after a successful send.
        /// </summary>
        private void ToggleControls(bool isEnabled)
        {
            RegisterUsername.Enabled = isEnabled;
            RegisterPassword.Enabled = isEnabled;
            RegisterNickname.Enabled = isEnabled;
            RegisterCaptcha.Enabled = isEnabled;
            RegisterCaptchaImage.Enabled = isEnabled;
            RegisterTFA.Enabled = isEnabled;
            RegisterSMSButton.Enabled = isEnabled;
            RegisterButton.Enabled = isEnabled;
            RegisterProgress.Visibility = isEnabled ? ViewStates.Invisible : ViewStates.Visible;
        }

        /// <summary>
        /// A blocking call that reads the captcha and number straight from the fields, so the
        /// caller decides the thread. On success it locks the number, captcha and image so they
        /// stay matched to the sent code; on failure it sets the SMS button enabled.
        /// </summary>
        private void SendSmsCode()
        {
            try
            {
                // The number is sent exactly as typed, with no trimming or length check here.
                WebApis.AccountSendRegisterSMS(RegisterCaptcha.Text, RegisterUsername.Text);

                RunOnUiThread(() =>
                {
                    Snackbar.Make(RegisterSMSButton, Resource.String.toast_sms_sent, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();

                    RegisterUsername.Enabled = false;
                    RegisterCaptcha.Enabled = false;
                    RegisterCaptchaImage.Enabled = false;
                });
            }
            catch (ChatClientException exception)
            {
                RunOnUiThread(() =>
                {
                    RegisterSMSButton.Enabled = true;
                    Snackbar.Make(RegisterSMSButton, exception.Message, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();
                });
            }
            catch (Exception exception)
            {
                SentrySdk.CaptureException(exception);
                RunOnUiThread(() =>
                {
                    RegisterSMSButton.Enabled = true;
                    Snackbar.Make(RegisterSMSButton, Resource.String.toast_generic_fail, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.toast_generic_ok, view => { }).Show();
                });
            }
        }
    }
}
