/*
 * Shows the signed-in user's own profile page: an avatar, nickname and name header above a fixed
 * menu of account actions. Reload reads the profile from the client's local cache. It runs on
 * every resume, after a SelfChanged event from the client, and after a successful nickname or
 * avatar update. OnItemClick routes each menu tap by the item's callback code. Changing the avatar
 * takes two activity results, first the media picker and then the photo preview, before the
 * upload. Network work runs on Task.Run, and its UI updates go back through
 * Activity.RunOnUiThread, with an indefinite loading snackbar that the success and error branches
 * dismiss.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using DavideSteduto.FlexibleAdapter;
using DavideSteduto.FlexibleAdapter.Common;
using DavideSteduto.FlexibleAdapter.Items;
using Bellanex.AccessPoint.WebAPI;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.FlexibleAdapterItems;
using Bellanex.Client.AndroidClient.Utilities;
using Bellanex.Interfaces;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Bellanex.Client.AndroidClient.Fragments {
    public class DashboardMe : Fragment, FlexibleAdapter.IOnItemClickListener {
        /// <summary>
        /// Request code for the photo-preview step that follows the media picker. OnActivityResult
        /// switches on a single request-code space, and EditProfilePictureCallback (0) is also the
        /// picker's request code, so this value must stay distinct from the menu codes 0 to 5.
        /// </summary>
        private const int AvatarUploadCallback = 12;
        /// <summary>
        /// Menu codes 0 to 5 are stored on each ExtraItem and matched in OnItemClick. Their numeric
        /// order differs from the menu's display order, which is set by the list in OnCreateView.
        /// </summary>
        private const int EditProfilePictureCallback = 0;
        private const int EditProfileNicknameCallback = 1;
        private const int EditAppSettingsCallback = 2;
        private const int ShowAboutCallback = 3;
        private const int LogoutCallback = 4;
        private const int EditAccountSecurityCallback = 5;

        /// <summary>
        /// View binding over the inflated layout, created in OnCreateView. Every view access in
        /// this class goes through it, so it must exist before Reload or any click handler runs.
        /// </summary>
        private Binding.me R;
        private FlexibleAdapter adapter;
        /// <summary>
        /// Cached info of the signed-in user. It is null when the cache lookup in Reload throws,
        /// and in that case the avatar viewer, the nickname editor and the avatar save step all
        /// return early.
        /// </summary>
        private ChatClient.VM.UserInfo self;

        #region Callbacks

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            var view = inflater.Inflate(Resource.Layout.me, container, false);
            R = new Binding.me(view);

            // Menu order is display order.
            var buttons = new List<IFlexible>() {
                new ExtraItem(Resource.Drawable.user, Resource.Color.colorPrimary, GetString(Resource.String.edit_profile_picture), EditProfilePictureCallback),
                new ExtraItem(Resource.Drawable.baseline_create_black_36, Resource.Color.colorPrimary, GetString(Resource.String.edit_profile_nickname), EditProfileNicknameCallback),
                new ExtraItem(Resource.Drawable.@lock, Resource.Color.colorPrimary, GetString(Resource.String.edit_account_security), EditAccountSecurityCallback),
                new ExtraItem(Resource.Drawable.preferences, Resource.Color.colorPrimary, GetString(Resource.String.preferences), EditAppSettingsCallback),
                new ExtraItem(Resource.Drawable.info, Resource.Color.colorPrimary, GetString(Resource.String.show_about), ShowAboutCallback),
                new ExtraItem(Resource.Drawable.logout, Resource.Color.colorPrimary, GetString(Resource.String.logout), LogoutCallback),
            };

            // Passing this as the listener routes row taps to OnItemClick.
            adapter = new FlexibleAdapter(buttons, this);

            ViewCompat.SetNestedScrollingEnabled(R.OptionsList, false);
            R.OptionsList.SetLayoutManager(new SmoothScrollLinearLayoutManager(Activity));
            R.OptionsList.SetAdapter(adapter);
            R.OptionsList.AddItemDecoration(new FlexibleItemDecoration(Activity).WithDefaultDivider());

            // Tapping the avatar opens the full-size viewer, and tapping the contact card fetches
            // a QR-code link.
            R.ProfilePicture.Click += ShowAvatar;
            R.ContactCard.Click += ShowBarcode;
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState) {
            base.OnActivityCreated(savedInstanceState);

            // This subscription pairs with the removal in OnDestroyView, because the handler
            // touches R and Activity. Keep the two in step.
            Main.Client.NewEvent += OnClientEvent;
        }

        public override void OnResume() {
            base.OnResume();

            // Reloading on each resume picks up any change made to the local cache while the
            // fragment was paused.
            Reload();
        }

        public override void OnDestroyView() {
            base.OnDestroyView();

            Main.Client.NewEvent -= OnClientEvent;
        }

        private void ShowAvatar(object sender, EventArgs e) {
            var activity = Activity as Dashboard;

            // Only a Dashboard host provides the ImageViewer used below, so under any other
            // activity the tap does nothing.
            if (activity == null) {
                return;
            }

            if (self?.AvatarUri == null) {
                return;
            }

            // Position 0 of the viewer maps to the tapped ImageView, matching the one-element URI
            // list passed next.
            var views = new SparseArray();
            views.Put(0, R.ProfilePicture);

            activity.ImageViewer.Show(R.ProfilePicture, views, new List<Android.Net.Uri> {
                Android.Net.Uri.Parse(self?.AvatarUri),
            });
        }

        private void ShowBarcode(object sender, EventArgs e) {
            var loading = Snackbar.Make(R.ContactCard, Resource.String.loading_ellipsis, Snackbar.LengthIndefinite);
            loading.Show();

            Task.Run(async () => {
                try {
                    var response = await Main.Client.AccessPointClient.User.GetQRCodeLink();

                    // A failed reply, or one with no result, becomes a ChatClientException so the
                    // catch below shows the server's message instead of the generic text.
                    if (!response.Success || response.Result == null) {
                        throw new ChatClientException(response.Message);
                    }

                    Activity.RunOnUiThread(() => {
                        loading.Dismiss();
                        // Transponder receives the app link and its expiry time as the extras Link
                        // and Expiration.
                        StartActivity(new Intent(Activity, typeof(Transponder)).PutExtra("Link", response.Result.AppLink).PutExtra("Expiration", response.Result.ExpireTime));
                    });
                }
                catch (ChatClientException exception) {
                    Activity.RunOnUiThread(() => {
                        loading.Dismiss();
                        Snackbar.Make(R.OptionsList, exception.Message, Snackbar.LengthLong).Show();
                    });
                }
                catch {
                    // Any other failure shows the generic operation-failed text.
                    Activity.RunOnUiThread(() => {
                        loading.Dismiss();
                        Snackbar.Make(R.OptionsList, Resource.String.operation_failed, Snackbar.LengthLong).Show();
                    });
                }
            });
        }

        #endregion

        private void Reload() {
            try {
                self = Main.Client.GetUserInfoFromLocalCache(Main.Client.Uid);
            }
            catch (System.Exception exception) {
                // A failed lookup is reported to Sentry and leaves self null, so the header falls
                // back to the unknown text rather than failing the resume.
                Sentry.SentrySdk.CaptureException(exception);
                self = null;
            }

            // The avatar and nickname are filled by the shared helper from the uid, independently
            // of self.
            Bellanex.Client.AndroidClient.Utilities.UIHelpers.SetProfileInfo(Main.Client.Uid, UidType.User, R.ProfilePicture, R.ProfileNickname);
            // Shows Name, or the unknown text when self or its Name is null.
            R.ProfileMobile.Text = self?.Name ?? GetString(Resource.String.unknown);
        }

        /// <summary>
        /// Dispatches a menu tap by the tapped item's callback code. Rows that are not ExtraItem
        /// are ignored, and false is returned for every position.
        /// </summary>
        public bool OnItemClick(View view, int position) {
            var item = adapter.GetItem(position);
            if (item is ExtraItem extra) {
                switch (extra.CallbackCode) {
                    case EditProfilePictureCallback: {
                            // From API 23, reading storage is a runtime permission. Without it a
                            // warning is shown instead of the picker; on older versions the picker
                            // opens directly.
                            if (OSHelpers.IsSystemVersionAtLeast(23) && ContextCompat.CheckSelfPermission(Activity, Android.Manifest.Permission.ReadExternalStorage) != Permission.Granted) {
                                UIHelpers.ShowStorageAccessWarning(Context);
                            }
                            else {
                                // The menu code doubles as the picker's request code, which
                                // OnActivityResult matches.
                                UIHelpers.ShowMediaPicker(this, EditProfilePictureCallback, false);
                            }
                            break;
                        }
                    case EditProfileNicknameCallback: {
                            ChangeNickname();
                            break;
                        }
                    case EditAppSettingsCallback: {
                            StartActivity(new Intent(Activity, typeof(Settings)));
                            break;
                        }
                    case ShowAboutCallback: {
                            StartActivity(new Intent(Activity, typeof(About)));
                            break;
                        }
                    case LogoutCallback: {
                            // Logout needs confirmation in a non-cancelable dialog. Only the
                            // positive button runs LogoutNow; cancel does nothing.
                            new AlertDialog.Builder(Activity).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher).SetTitle(Resource.String.logout_complete).SetMessage(Resource.String.logout_complete_message).SetPositiveButton(Resource.String.confirm, LogoutNow).SetNegativeButton(Resource.String.cancel, (sender, args) => { }).Show();
                            break;
                        }
                    case EditAccountSecurityCallback: {
                            StartActivity(new Intent(Activity, typeof(EditAccount)));
                            break;
                        }
                }
            }

            return false;
        }

        private void OnClientEvent(ViewModelClient client, ViewModelEventType type, object arg) {
            switch (type) {
                case ViewModelEventType.SelfChanged: {
                        if (arg is ChatClient.VM.UserInfo info) {
                            // self is replaced at once. Reload touches views, so it is posted to
                            // the UI thread, where it then re-reads self from the local cache.
                            self = info;
                            Activity.RunOnUiThread(Reload);
                        }
                        break;
                    }
            }
        }

        private void ChangeNickname() {
            // Without cached user info there is no current name to edit, so a generic failure is
            // shown.
            if (self == null) {
                Snackbar.Make(R.OptionsList, Resource.String.operation_failed, Snackbar.LengthLong).Show();
                return;
            }

            var editorView = LayoutInflater.Inflate(Resource.Layout.alert_edit, null);
            var editor = editorView.FindViewById<AppCompatEditText>(Resource.Id.Editor);
            // The editor starts with the current display name fully selected, so typing replaces
            // it.
            editor.Hint = this.self.OriginalDisplayName;
            editor.Text = this.self.OriginalDisplayName;
            editor.SetSelection(0, editor.Text.Length);

            var dialog = new AlertDialog.Builder(Activity).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher).SetTitle(Resource.String.edit_profile_nickname).SetView(editorView).SetPositiveButton(Resource.String.confirm, (sender, args) => {
                var text = editor.Text;
                // Empty input or the unchanged name lets the dialog close without sending a
                // request.
                if (string.IsNullOrEmpty(text) || text == self?.OriginalDisplayName) {
                    return;
                }

                var loading = Snackbar.Make(R.OptionsList, Resource.String.loading_ellipsis, Snackbar.LengthIndefinite);
                loading.Show();

                Task.Run(() => {
                    try {
                        // The rename call blocks, hence Task.Run. Its returned info replaces self
                        // before Reload refreshes the header.
                        self = Main.Client.ChangeAccountNickname(editor.Text);

                        Activity.RunOnUiThread(() => {
                            loading.Dismiss();
                            Snackbar.Make(R.OptionsList, Resource.String.new_profile_nickname_updated, Snackbar.LengthLong).Show();
                            Reload();
                        });
                    }
                    catch (ChatClientException exception) {
                        Activity.RunOnUiThread(() => {
                            loading.Dismiss();
                            Snackbar.Make(R.OptionsList, exception.Message, Snackbar.LengthLong).Show();
                        });
                    }
                    catch (System.Exception exception) {
                        // Unexpected errors are reported to Sentry, while ChatClientException
                        // messages are shown to the user as they are.
                        Sentry.SentrySdk.CaptureException(exception);
                        Activity.RunOnUiThread(() => {
                            loading.Dismiss();
                            Snackbar.Make(R.OptionsList, Resource.String.operation_failed, Snackbar.LengthLong).Show();
                        });
                    }
                });
            }).SetNegativeButton(Resource.String.cancel, (sender, args) => { }).Create();

            // Asks for the soft keyboard when the dialog opens. Focus is requested after Show so
            // the cursor lands in the editor.
            dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            dialog.Show();
            editor.RequestFocus();
        }

        private void LogoutNow(object sender, DialogClickEventArgs args) {
            // The stored push provider index is read on the UI thread before the task starts, with
            // 0 when unset.
            var provider = Main.Settings.GetInt("PushProvider", 0);
            Task.Run(() => {
                // Which push service to silence is chosen by OS detection, independent of the
                // stored provider used for the server logout below.
                if (OSHelpers.IsRunningEMUI()) {
                    HuaWei.HMS.Agent.HMSAgent.Push.EnableReceiveNotifyMsg(false, null);
                }
                else {
                    if (OSHelpers.IsRunningMIUI()) {
                        XiaoMi.Push.SDK.MiPushClient.DisablePush(Activity.ApplicationContext);
                    }
                    else {
                        JiGuang.JPush.API.JPushInterface.StopPush(Activity.ApplicationContext);
                    }
                }

                try {
                    // Each provider sends its own tag with the logout. A stored value matching
                    // none of the three cases skips the server logout.
                    switch ((Notifications.PushProvider)provider) {
                        case Notifications.PushProvider.JiGuang: {
                                Main.Client.Logout(Platform.Android, "JPush");
                                break;
                            }
                        case Notifications.PushProvider.HuaWei: {
                                Main.Client.Logout(Platform.Android, "HMS");
                                break;
                            }
                        case Notifications.PushProvider.XiaoMi: {
                                Main.Client.Logout(Platform.Android, "MI");
                                break;
                            }
                    }
                }
                catch {
                    // 不在线时发送数据会失败
                }

                // 清除数据
                try {
                    // The server logout is attempted before local data is wiped. Failures in
                    // either step are swallowed, so the rest of the reset still runs.
                    AppHelpers.ResetAppData();
                }
                catch {
                    // 清除过程中可能失败
                }

                // 保存生成的ID（为了下次登录能够采用此ID）
                FileHelpers.SaveGUID(Main.InstanceId);
                // Re-initialises the client only after the reset and after the instance ID has
                // been persisted.
                ConfigHelpers.InitClient(Activity.ApplicationContext, true);

                // 重置设置选项
                try {
                    // Settings is fetched again after the reset. EnablePush and NotificationIcon
                    // get their defaults only when EnablePush is absent, and Commit writes
                    // synchronously on this background thread.
                    Main.Settings = Android.Support.V7.Preferences.PreferenceManager.GetDefaultSharedPreferences(Context.ApplicationContext);

                    if (!Main.Settings.Contains("EnablePush")) {
                        Main.Settings.Edit().PutBoolean("EnablePush", true).PutString("NotificationIcon", Notifications.NotificationHelpers.IconDefault).Commit();
                    }
                }
                catch {
                    // 重置设置项过程中可能失败
                }

                // The final dialog cannot be cancelled. Confirming opens AccountLogin and finishes
                // the host activity.
                Activity.RunOnUiThread(() => {
                    new AlertDialog.Builder(Activity).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher).SetTitle(Resource.String.logout).SetMessage(Resource.String.logout_message).SetPositiveButton(Resource.String.confirm, (o, e) => {
                        StartActivity(new Intent(Activity, typeof(AccountLogin)));
                        Activity.Finish();
                    }).Show();
                });
            });
        }

        /// <summary>
        /// Handles both steps of an avatar change: the picker result under code 0 and the preview
        /// result under code 12. Other codes go to the base class.
        /// </summary>
        public override void OnActivityResult(int requestCode, int resultCode, Intent data) {
            switch (requestCode) {
                case EditProfilePictureCallback: {
                        if (resultCode == (int)Android.App.Result.Ok) {
                            var files = data?.GetParcelableArrayListExtra("MEDIA_FILES")?.Cast<JaiselRahman.FilePicker.Model.MediaFile>().ToList();
                            if (files == null) {
                                // 截取操作已取消
                                return;
                            }

                            // Only a single picked file continues. It opens PreviewPhoto in avatar
                            // mode, whose OK result returns here under AvatarUploadCallback with
                            // the file path.
                            if (files.Count == 1) {
                                var file = files[0];
                                if (file != null) {
                                    StartActivityForResult(new Intent(Context, typeof(PreviewPhoto)).PutExtra("FilePath", file.Path).PutExtra("AsAvatar", true), AvatarUploadCallback);
                                }
                            }
                        }
                        break;
                    }
                case AvatarUploadCallback: {
                        if (resultCode == (int)Android.App.Result.Ok) {
                            var path = data?.GetStringExtra("FilePath");
                            if (path == null) {
                                // 截取操作已取消
                                return;
                            }

                            var loading = Snackbar.Make(R.OptionsList, Resource.String.loading_ellipsis, Snackbar.LengthIndefinite);
                            loading.Show();

                            Task.Run(() => {
                                try {
                                    var filename = System.IO.Path.GetFileName(path);
                                    // Uploads the file returned by PreviewPhoto under its bare
                                    // file name, with the current uid and session key.
                                    var info = ChatClient.WebApis.UploadUserAvatarImage(File.OpenRead(path), filename, Main.Client.Uid, Main.Client.SessionKey);

                                    if (self == null) {
                                        return;
                                    }

                                    // The returned avatar URI is stored on self and saved through
                                    // the client before Reload refreshes the header.
                                    self.AvatarUri = info.AvatarUri;
                                    Main.Client.SaveUserInfo(self);

                                    Activity.RunOnUiThread(() => {
                                        loading.Dismiss();
                                        Snackbar.Make(R.OptionsList, Resource.String.new_profile_picture_updated, Snackbar.LengthLong).Show();
                                        Reload();
                                    });
                                }
                                catch (ChatClientException exception) {
                                    Activity.RunOnUiThread(() => {
                                        loading.Dismiss();
                                        Snackbar.Make(R.OptionsList, exception.Message, Snackbar.LengthLong).Show();
                                    });
                                }
                                catch (System.Exception exception) {
                                    Sentry.SentrySdk.CaptureException(exception);
                                    Activity.RunOnUiThread(() => {
                                        loading.Dismiss();
                                        Snackbar.Make(R.OptionsList, Resource.String.operation_failed, Snackbar.LengthLong).Show();
                                    });
                                }
                            });
                        }
                        break;
                    }
                default: {
                        base.OnActivityResult(requestCode, resultCode, data);
                        break;
                    }
            }
        }
    }
}
