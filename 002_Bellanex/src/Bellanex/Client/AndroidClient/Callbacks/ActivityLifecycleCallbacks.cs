/*
 * Tracks whether the app is in the foreground by listening to every activity's lifecycle. Only a
 * resume does anything: it sets IsInForeground on the Main application to true. No callback here
 * sets the flag back to false.
 */
using Android.App;
using Android.OS;

namespace Bellanex.Client.AndroidClient.Callbacks
{
    public class ActivityLifecycleCallbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            // Activities with no application, or with an application that is not Main, are
            // skipped.
            if (activity?.Application is Main mainApp)
                mainApp.IsInForeground = true;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}
