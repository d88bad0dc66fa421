using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.ChatClient.VM;
using Sentry;
using System;
using System.Threading.Tasks;
using static Bellanex.Client.AndroidClient.Main;
using Xamarin.Android.Design;

namespace Bellanex.Client.AndroidClient.Activities
{
    [Activity(Label = "@string/app_name", Name = "com.bellanex.android.EditAccountActivity", ExcludeFromRecents = true)]
    public class EditAccount : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.account_edit);

            UIHelpers.EnableNavigableActionBar(SupportActionBar, Resource.String.account_security);

            Sentry.SentrySdk.AddBreadcrumb("Edit Account Info activity created.");

            SaveButton.Click += OnSaveClicked;
            // Typing clears that field's error, so a message never stays up after its input
            // changes.
            OriginalPassword.EditText.AfterTextChanged += (sender, args) => OriginalPassword.Error = string.Empty;
            NewPassword.EditText.AfterTextChanged += (sender, args) => NewPassword.Error = string.Empty;
            NewPasswordRepeat.EditText.AfterTextChanged += (sender, args) => NewPasswordRepeat.Error = string.Empty;
        }

        protected override void OnDestroy()
        {
            Sentry.SentrySdk.AddBreadcrumb("Edit Account Info activity destroyed.");

            base.OnDestroy();
        }

        protected override void OnStop()
        {
            base.OnStop();
            // The screen closes whenever it is no longer visible, so returning to the app never
            // shows a half-filled password form. A request already started still runs and may post
            // its dialog afterwards.
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case 0x102002c:
                    OnBackPressed();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void OnSaveClicked(object sender, EventArgs args)
        {
            // Checks run in field order and stop at the first failure, so only one error shows at
            // a time. A field fails when it has fewer than 6 characters, so "abcde" is rejected
            // and "abcdef" passes.
            if (string.IsNullOrEmpty(OriginalPassword.EditText.Text) || OriginalPassword.EditText.Text.Length < 6)
            {
                OriginalPassword.ErrorEnabled = true;
                OriginalPassword.Error = GetString(Resource.String.error_short);
                return;
            }

            if (string.IsNullOrEmpty(NewPassword.EditText.Text) || NewPassword.EditText.Text.Length < 6)
            {
                NewPassword.ErrorEnabled = true;
                NewPassword.Error = GetString(Resource.String.error_short);
                return;
            }

            if (string.IsNullOrEmpty(NewPasswordRepeat.EditText.Text) || NewPasswordRepeat.EditText.Text.Length < 6)
            {
                NewPasswordRepeat.ErrorEnabled = true;
                NewPasswordRepeat.Error = GetString(Resource.String.error_short);
                return;
            }

            // The match check runs only after both new entries pass the length check, and it
            // compares them exactly, including case.
            if (NewPassword.EditText.Text != NewPasswordRepeat.EditText.Text)
            {
                NewPasswordRepeat.ErrorEnabled = true;
                NewPasswordRepeat.Error = GetString(Resource.String.error_password_mismatch);
                return;
            }

            UIHelpers.HideKeyboard(this);

            // Locking the fields while the request runs keeps the entered values from changing
            // before they are saved.
            OriginalPassword.Enabled = false;
            NewPassword.Enabled = false;
            NewPasswordRepeat.Enabled = false;

            Task.Run(async () =>
            {
                // The new password is read once so the value sent to the server is the same one
                // saved in the login.
                var newPassword = NewPassword.EditText.Text;
                // Without a synchronization context inside Task.Run, ConfigureAwait(true) does not
                // return to the UI thread, so every UI update below goes through RunOnUiThread.
                var result = await Main.Client.ChangeAccountPassword(OriginalPassword.EditText.Text, newPassword)
                    .ConfigureAwait(true);
                if (result)
                {
                    ChatClient.VM.UserInfo userInfo = Main.Client.GetUserInfoFromLocalCache(Main.Client.Uid);
                    // With no cached user info, the stored login is not updated and no reconnect
                    // happens, but the success dialog still shows.
                    if (userInfo != null)
                    {
                        Main.Client.SaveLogin(userInfo.Name, newPassword, userInfo.Uid, userInfo.OriginalDisplayName);
                        // Reconnecting after saving the login lets the new session use the new
                        // password.
                        Main.Client.ReConnect(false, true);
                    }

                    // The dialog cannot be dismissed by Back or an outside tap, so the activity
                    // closes only through its button.
                    RunOnUiThread(() => new Android.Support.V7.App.AlertDialog.Builder(this)
                        .SetCancelable(false)
                        .SetIcon(Resource.Mipmap.launcher_round)
                        .SetTitle(Resource.String.account_info_changed_title)
                        .SetMessage(Resource.String.password_changed_message)
                        .SetPositiveButton(Resource.String.ok, (o, e) =>
                        {
                            Finish();
                        })
                        .Show());
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        new Android.Support.V7.App.AlertDialog.Builder(this)
                            .SetCancelable(false)
                            .SetIcon(Resource.Mipmap.launcher_round)
                            .SetTitle(Resource.String.security_unchanged_title)
                            .SetMessage(Resource.String.security_unchanged_message)
                            .SetPositiveButton(Resource.String.ok, (o, e) =>
                            {
                            })
                            .Show();

                        // Fields are re-enabled only on failure, so the user can correct and
                        // retry; on success the activity finishes instead.
                        OriginalPassword.Enabled = true;
                        NewPassword.Enabled = true;
                        NewPasswordRepeat.Enabled = true;
                    });
                }

            });
        }

        public override void SetContentView(View view)
        {
            // Each overload rebuilds the binding, so the view properties always refer to the
            // layout most recently set.
            __layout_binding = new Binding.account_edit(view, null);
            base.SetContentView(view);
        }

        private void SetContentView(View view, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.account_edit(view, onLayoutItemNotFound);
            base.SetContentView(view);
        }

        public override void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            __layout_binding = new Binding.account_edit(view, null);
            base.SetContentView(view, @params);
        }

        private void SetContentView(View view, ViewGroup.LayoutParams @params, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.account_edit(view, onLayoutItemNotFound);
            base.SetContentView(view, @params);
        }

        public override void SetContentView(int layoutResID)
        {
            __layout_binding = new Binding.account_edit(this, null);
            base.SetContentView(layoutResID);
        }

        private void SetContentView(int layoutResID, OnLayoutItemNotFoundHandler onLayoutItemNotFound)
        {
            __layout_binding = new Binding.account_edit(this, onLayoutItemNotFound);
            base.SetContentView(layoutResID);
        }

        /// <summary>
        /// These properties return null until a content view has been set.
        /// </summary>
        public Android.Support.V7.Widget.AppCompatTextView PasswordHint { get { return __layout_binding?.PasswordHint; } }


        public TextInputLayout OriginalPassword { get { return __layout_binding?.OriginalPassword; } }


        public TextInputLayout NewPassword { get { return __layout_binding?.NewPassword; } }


        public TextInputLayout NewPasswordRepeat { get { return __layout_binding?.NewPasswordRepeat; } }


        public Android.Support.Design.Button.MaterialButton SaveButton { get { return __layout_binding?.SaveButton; } }

        private Binding.account_edit __layout_binding;
    }
}
