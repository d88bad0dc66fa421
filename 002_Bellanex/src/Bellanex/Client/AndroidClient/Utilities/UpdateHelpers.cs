/*
 * Starts an update check against a remote JSON feed, showing a non-cancelable dialog with the
 * launcher icon and ShowEvery set to 5.
 */
using Android.Content;
using Java.Lang;

using AppUpdate.Xamarin;
using AppUpdate.Xamarin.Enumerations;

namespace Bellanex.Client.AndroidClient.Utilities {
	internal static class UpdateHelpers {
		public static void CheckForUpdate(Context context) {
			new AppUpdater(context).SetUpdateFrom(UpdateFrom.Json).SetUpdateJSON("https://updates.example/AppDownload/Android.json").ShowEvery(new Integer(5)).SetCancelable(new Boolean(false)).SetIcon(Resource.Mipmap.ic_launcher_round).Start();
		}
	}
}
