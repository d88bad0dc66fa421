/*
 * Launches an intent only when the package manager can resolve an activity for it; otherwise it
 * shows the caller's error message as a long toast.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class ActivityHelpers
    {
        public static void SafeStartActivity(Context context, Intent intent, string errorMessage)
        {
            // Resolving first avoids the exception that StartActivity throws when no installed
            // activity matches the intent.
            if (intent.ResolveActivity(context.PackageManager) != null)
            {
                context.StartActivity(intent);
            }
            else
            {
                Toast.MakeText(context, errorMessage, ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// Uses the same check as SafeStartActivity, and the result comes back through the
        /// activity's result callback under requestCode.
        /// </summary>
        public static void SafeStartActivityForResult(Activity activity, Intent intent, int requestCode, string errorMessage)
        {
            if (intent.ResolveActivity(activity.PackageManager) != null)
            {
                activity.StartActivityForResult(intent, requestCode);
            }
            else
            {
                Toast.MakeText(activity, errorMessage, ToastLength.Long).Show();
            }
        }
    }
}
