/*
 * Helpers shared by the Android screens for drawables, avatars and names, keyboard and brightness,
 * file and media pickers, and error dialogs. Avatar and name helpers read the client's local
 * caches through Main.Client and load images with Glide, falling back to tinted vector icons.
 * Picker helpers start third-party picker activities whose results return through the caller's
 * request code. Error paths report to Sentry and show a non-cancelable dialog or toast.
 */
using System;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.Constraints;
using Android.Support.Graphics.Drawable;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using BumpTech.GlideLib;
using BumpTech.GlideLib.Load;
using BumpTech.GlideLib.Load.Resources.Bitmap;
using BumpTech.GlideLib.Requests;

using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Spannables;
using Bellanex.Interfaces;

using Java.Util.Regex;

using JaiselRahman.FilePicker.Activity;
using JaiselRahman.FilePicker.Config;

using Newtonsoft.Json;

using Plugin.CurrentActivity;

using Sentry;
using Sentry.Protocol;

using ActionBar = Android.Support.V7.App.ActionBar;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Bellanex.Client.AndroidClient.Utilities {
    public static class UIHelpers {

		public static Android.Graphics.Color ColorFromResource(Context context, int resourceId) {
			return new Android.Graphics.Color(ContextCompat.GetColor(context, resourceId));
		}

		public static Drawable TintVectorDrawable(this Context context, int drawableId, int colorId) {
			// Mutate gives this drawable its own state, so the tint does not spread to other uses
			// of the same resource.
			var rawDrawable = VectorDrawableCompat.Create(context.Resources, drawableId, null).Mutate();
			var wrappedDrawable = DrawableCompat.Wrap(rawDrawable);
			DrawableCompat.SetTint(wrappedDrawable, (int)ColorFromResource(context, colorId));
			return wrappedDrawable;
		}

		/// <summary>
		/// On KitKat and later it tries the default SMS app by package; otherwise, or when there is
		/// none, it asks for any activity handling the SMS/MMS type.
		/// </summary>
		public static void OpenMessagesApp(AppCompatActivity activity) {
			Intent intent;
			if (OSHelpers.IsSystemVersionAtLeast(BuildVersionCodes.Kitkat)) {
				var packageName = Android.Provider.Telephony.Sms.GetDefaultSmsPackage(activity);
				if (packageName == null) {
					intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryDefault).SetType("vnd.android-dir/mms-sms");
				} else {
					intent = activity.PackageManager.GetLaunchIntentForPackage(packageName) ?? new Intent(Intent.ActionMain).SetPackage(packageName);
				}
			} else {
				intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryDefault).SetType("vnd.android-dir/mms-sms");
			}
			// Starting only when some activity matches avoids the exception StartActivity throws
			// for an unresolved intent; with no match nothing happens.
			if (activity.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly).Count > 0) {
				activity.StartActivity(intent);
			}
		}

		public static void HideKeyboard(FragmentActivity activity) {
			var inputMethodManager = activity.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
			if (inputMethodManager == null) {
				return;
			}
			// With nothing focused, a new View stands in so the hide and ClearFocus calls still
			// have a view.
			var currentView = activity.CurrentFocus ?? new View(activity);
			inputMethodManager.HideSoftInputFromWindow(currentView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
			currentView.ClearFocus();
		}

		/// <summary>
		/// Negative uids leave the card untouched. Missing cache fields leave the matching views as
		/// they were.
		/// </summary>
		public static void PopulateProfileCard(long uid, CardView card) {
			if (uid < 0L) {
				return;
			}
			var info = Main.Client.GetUserInfoFromLocalCache(uid);
			var views = new Binding.user_profile(card);
			// A null cache entry also takes this branch, because the null-conditional Uid check is
			// false but the avatar test sees null.
			if (info?.Uid == 0 || String.IsNullOrEmpty(info?.AvatarUri)) {
				views.ProfileIcon.SetImageDrawable(TintVectorDrawable(views.ProfileIcon.Context, Resource.Drawable.round_account_circle_grey600_24, Resource.Color.md_grey_white_1000));
			} else {
				var fallbackDrawable = TintVectorDrawable(views.ProfileIcon.Context, Resource.Drawable.round_account_circle_grey600_24, Resource.Color.md_grey_white_1000);
				Glide.With(views.ProfileIcon.Context).Load(info.AvatarUri).Apply(
					new RequestOptions().Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10))).Placeholder(fallbackDrawable).Fallback(fallbackDrawable)
				).Into(views.ProfileIcon);
			}
			if (!String.IsNullOrEmpty(info?.OriginalDisplayName)) {
				// The shown name is DisplayName; when a remark name is set, the original name is
				// appended through the nickname_origin format string.
				views.ProfileNickname.Text = info.DisplayName;
				if (info.IsthereRemarkName) {
					views.ProfileNickname.Text += views.ProfileNickname.Context.GetString(Resource.String.nickname_origin, info.OriginalDisplayName);
				}
			}
			if (!String.IsNullOrEmpty(info?.Name)) {
				views.ProfileUsername.Text = info.Name;
			}
		}

		/// <summary>
		/// Loads a remote avatar, center-cropped with 10-pixel rounded corners. The placeholder
		/// shows while loading, and Glide's fallback shows when remote is null. Users get the
		/// circle icon; every other type gets the box icon.
		/// </summary>
		public static void SetProfileInfo(UidType type, string remote, AppCompatImageView imageView) {
			var fallbackDrawable = type == UidType.User
				? TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_circle_grey600_24, Resource.Color.md_grey_white_1000)
				: TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_box_grey600_24, Resource.Color.md_grey_white_1000);
			Glide.With(imageView.Context).Load(remote).Apply(new RequestOptions().Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10))).Placeholder(fallbackDrawable).Fallback(fallbackDrawable)).Into(imageView);
		}

		/// <summary>
		/// Only User, GroupChat and Zhihui are handled; any other type changes nothing. In each
		/// case, any exception, including a null cache entry or the one thrown for an empty avatar,
		/// lands in the catch and shows the fallback icon.
		/// </summary>
		public static void SetProfileInfo(long id, UidType type, AppCompatImageView imageView, AppCompatTextView textView = null) {
			switch (type) {
				case UidType.User:
					try {
						var info = Main.Client.GetUserInfoFromLocalCache(id);
						if (textView != null) {
							textView.Text = info.DisplayName ?? textView.Context.GetString(Resource.String.Anonymous);
						}
						if (String.IsNullOrEmpty(info?.AvatarUri)) {
							// Thrown on purpose, so an empty avatar takes the same catch path as a
							// failed lookup.
							throw new InvalidOperationException();
						}
						if (imageView != null) {
							var fallbackDrawable = TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_circle_grey600_24, Resource.Color.md_grey_white_1000);
							Glide.With(imageView.Context).Load(info.AvatarUri).Apply(new RequestOptions().Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10))).Placeholder(fallbackDrawable))?.Into(imageView);
						}
					} catch {
						if (imageView != null) {
							// Clearing first cancels any pending Glide load that could later
							// replace the fallback icon.
							Glide.With(imageView.Context).Clear(imageView);
							imageView.SetImageDrawable(TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_circle_grey600_24, Resource.Color.md_grey_white_1000));
						}
					}
					break;
				case UidType.GroupChat:
					try {
						var info = Main.Client.GetChatGroupInfoFromLocalCache(id);
						if (textView != null) {
							textView.Text = info.Name ?? textView.Context.GetString(Resource.String.GroupChat);
						}
						if (String.IsNullOrEmpty(info?.Avatar)) {
							throw new InvalidOperationException();
						}
						if (imageView != null) {
							var fallbackDrawable = TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_box_grey600_24, Resource.Color.md_grey_white_1000);
							Glide.With(imageView.Context).Load(info.Avatar).Apply(new RequestOptions().Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10))).Placeholder(fallbackDrawable)).Into(imageView);
						}
					} catch {
						if (imageView != null) {
							Glide.With(imageView.Context).Clear(imageView);
							imageView.SetImageDrawable(TintVectorDrawable(imageView.Context, Resource.Drawable.round_account_box_grey600_24, Resource.Color.md_grey_white_1000));
						}
					}
					break;
				case UidType.Zhihui:
					try {
						// Unlike the other cases, this one sets no text, even when textView is
						// given.
						var info = Main.Client.GetChatGroupInfoFromLocalCache(id);
						if (info == null || String.IsNullOrEmpty(info.Avatar)) {
							throw new InvalidOperationException();
						}
						if (imageView != null) {
							var fallbackDrawable = TintVectorDrawable(imageView.Context, Resource.Drawable.round_format_list_bulleted_grey600_24, Resource.Color.md_grey_900);
							Glide.With(imageView.Context).Load(info.Avatar).Apply(new RequestOptions().Transform(new MultiTransformation(new CenterCrop(), new RoundedCorners(10))).Placeholder(fallbackDrawable)).Into(imageView);
						}
					} catch {
						if (imageView != null) {
							Glide.With(imageView.Context).Clear(imageView);
							imageView.SetImageDrawable(TintVectorDrawable(imageView.Context, Resource.Drawable.round_format_list_bulleted_grey600_24, Resource.Color.md_grey_white_1000));
						}
					}
					break;
			}
		}

		public static void SetProfileNickname(long id, UidType type, AppCompatTextView view) {
			switch (type) {
				case UidType.User:
					var info = Main.Client.GetUserInfoFromLocalCache(id);
					view.Text = info?.DisplayName ?? view.Context.GetString(Resource.String.Anonymous);
					break;
				case UidType.GroupChat:
					var groupInfo = Main.Client.GetChatGroupInfoFromLocalCache(id);
					view.Text = groupInfo?.Name ?? view.Context.GetString(Resource.String.GroupChat);
					break;
				case UidType.Zhihui:
					// For Zhihui, the name comes from the announcement tied to the chat id.
					var announcement = Main.Client.GetAnnouncementByChatId(id);
					view.Text = announcement?.Title ?? view.Context.GetString(Resource.String.Announcement);
					break;
			}
		}

		/// <summary>
		/// Shows the user's avatar and name, then, when the two ids differ, replaces the text with
		/// the user's non-empty member nickname in that group session. The image is never changed
		/// by the nickname step.
		/// </summary>
		public static void SetProfileInfo(long userId, long sessionId, AppCompatImageView imageView, AppCompatTextView textView = null) {
			SetProfileInfo(userId, UidType.User, imageView, textView);
			if (userId == sessionId) {
				return;
			}
			var groupMember = Main.Client.GetGroupMemberInfo(sessionId, userId);
			if (!String.IsNullOrEmpty(groupMember?.Nickname)) {
				if (textView != null) {
					textView.Text = groupMember.Nickname;
				}
			}
		}

		public static void EnableNavigableActionBar(ActionBar actionBar, int stringResource) {
			actionBar.SetTitle(stringResource);
			actionBar.SetHomeButtonEnabled(true);
			actionBar.SetDisplayHomeAsUpEnabled(true);
		}

		/// <summary>
		/// Can be called off the UI thread: the report is sent right away, while the toast and
		/// Finish are posted to the UI thread.
		/// </summary>
		public static void ReportUnrecoverableError(FragmentActivity activity, string error) {
			SentrySdk.CaptureMessage($"{activity.LocalClassName}: {error}", SentryLevel.Error);
			activity.RunOnUiThread(() => {
				Toast.MakeText(activity, Resource.String.CommonErrorMsgBody, ToastLength.Long).Show();
				activity.Finish();
			});
		}
		public static void ShowFilePicker(AppCompatActivity activity, int callbackCode, string filterRegex) {
			// One entry per storage volume. With none, a dialog explains the problem and no picker
			// opens.
			var roots = ContextCompat.GetExternalFilesDirs(activity, null);
			if (roots.Length == 0) {
				new AlertDialog.Builder(activity).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.NoMediaMountedDetails).SetPositiveButton(Resource.String.OK, (e, i) => { }).Show();
				return;
			}
            try {
				// With a single volume the picker keeps its default root; with several it starts
				// at "/storage" so every volume can be browsed.
				if (roots.Length == 1) {
					new NBSP.MaterialFilePicker.MaterialFilePicker().WithActivity(activity).WithRequestCode(callbackCode).WithFilter(Java.Util.Regex.Pattern.Compile(filterRegex))
						.WithHiddenFiles(false).WithCloseMenu(true).Start();
				} else {
					new NBSP.MaterialFilePicker.MaterialFilePicker().WithActivity(activity).WithRequestCode(callbackCode).WithFilter(Java.Util.Regex.Pattern.Compile(filterRegex))
						.WithRootPath("/storage").WithHiddenFiles(false).WithCloseMenu(true).Start();
				}
			} catch (Exception e) {
				SentrySdk.CaptureException(e);
				new AlertDialog.Builder(activity).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.CommonErrorMsgBody).SetPositiveButton(Resource.String.OK, (o, i) => { }).Show();
			}
        }
		/// <summary>
		/// Same as the activity overload, but the picker is bound to the fragment, so its result
		/// goes to that fragment.
		/// </summary>
		public static void ShowFilePicker(Android.Support.V4.App.Fragment fragment, int callbackCode, string filterRegex) {
			var roots = ContextCompat.GetExternalFilesDirs(fragment.Context, null);
			if (roots.Length == 0) {
				new AlertDialog.Builder(fragment.Context).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.NoMediaMountedDetails).SetPositiveButton(Resource.String.OK, (e, i) => { }).Show();
				return;
			}
			try {
				if (roots.Length == 1) {
					new NBSP.MaterialFilePicker.MaterialFilePicker().WithSupportFragment(fragment).WithRequestCode(callbackCode).WithFilter(Java.Util.Regex.Pattern.Compile(filterRegex))
							.WithHiddenFiles(false).WithCloseMenu(true).Start();
				} else {
					new NBSP.MaterialFilePicker.MaterialFilePicker().WithSupportFragment(fragment).WithRequestCode(callbackCode).WithFilter(Java.Util.Regex.Pattern.Compile(filterRegex))
						.WithRootPath("/storage").WithHiddenFiles(false).WithCloseMenu(true).Start();
				}
			} catch (Exception e) {
				SentrySdk.CaptureException(e);
				new AlertDialog.Builder(fragment.Context).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.CommonErrorMsgBody).SetPositiveButton(Resource.String.OK, (o, i) => { }).Show();
			}
		}

		/// <summary>
		/// Opens a single-choice picker rooted at the public DCIM folder, showing images and, when
		/// includeVideos is set, videos. Its own permission check is off, so the caller must
		/// already hold storage access. The result arrives under the given request code.
		/// </summary>
		public static void ShowMediaPicker(AppCompatActivity activity, int callback, bool includeVideos = false) {
			try {
				var storageRoot = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath;
				activity.StartActivityForResult(new Intent(activity, typeof(FilePickerActivity)).PutExtra(FilePickerActivity.Configs, new Configurations.Builder().SetCheckPermission(false).
							SetShowImages(true).SetShowVideos(includeVideos).SetRootPath(storageRoot).SetSingleChoiceMode(true).Build()), callback);
			} catch (Exception e) {
				SentrySdk.CaptureException(e);
				new AlertDialog.Builder(activity).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.CommonErrorMsgBody).SetPositiveButton(Resource.String.OK, (o, i) => { }).Show();
			}
		}
		public static void ShowMediaPicker(Android.Support.V4.App.Fragment fragment, int callback, bool includeVideos = false) {
			try {
				var storageRoot = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath;
				fragment.StartActivityForResult(new Intent(fragment.Activity, typeof(FilePickerActivity)).PutExtra(FilePickerActivity.Configs, new Configurations.Builder().SetCheckPermission(false).
							SetShowImages(true).SetShowVideos(includeVideos).SetRootPath(storageRoot).SetSingleChoiceMode(true).Build()), callback);
			} catch (Exception e) {
				SentrySdk.CaptureException(e);
				new AlertDialog.Builder(fragment.Context).SetCancelable(false).SetTitle(Resource.String.NoMediaMounted).SetMessage(Resource.String.CommonErrorMsgBody).SetPositiveButton(Resource.String.OK, (o, i) => { }).Show();
			}
		}

		public static void ShowStorageAccessWarning(Context context) {
			// The only button just closes the dialog.
			new AlertDialog.Builder(context).SetCancelable(false).SetTitle(Resource.String.TooltipInfoTitle).SetMessage(Resource.String.SMSChainMigrateExplanation).SetPositiveButton(Resource.String.DialogExactAlarmPromptAccept, (e, i) => { }).Show();
		}

		public static void MaximumBrightness(Activity activity) {
			var window = activity.Window;
			var layout = new WindowManagerLayoutParams();
			// The window's attributes are copied, changed and assigned back, since changing the
			// copy alone does not apply.
			layout.CopyFrom(window.Attributes);
			layout.ScreenBrightness = 1.0f;
			window.Attributes = layout;
		}

		public static void RestoreBrightness(Activity activity) {
			var window = activity.Window;
			var layout = new WindowManagerLayoutParams();
			layout.CopyFrom(window.Attributes);
			// -1 drops the override, so the window uses the system brightness again.
			layout.ScreenBrightness = -1.0f;
			window.Attributes = layout;
		}

		public static void ShowGlobalError(int titleResource, string message) {
			// Uses whichever activity is current. A destroyed activity is skipped, a null one
			// makes every call below a no-op, and exceptions are swallowed, so a failure to show
			// the error raises nothing.
			var context = CrossCurrentActivity.Current.Activity;
			if (context?.IsDestroyed == true) {
				return;
			}
			try {
				context?.RunOnUiThread(() => {
					new AlertDialog.Builder(context).SetCancelable(false).SetIcon(Resource.Mipmap.ic_launcher_round).SetTitle(titleResource).SetMessage(message).SetPositiveButton(Resource.String.Ok, (sender, args) => { }).Show();
				});
			} catch { }
		}
	}
}
