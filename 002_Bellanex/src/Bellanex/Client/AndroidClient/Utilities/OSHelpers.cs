/*
 * Compares the running Android SDK level against a given version, and detects vendor firmware by
 * reading system properties through reflection on the hidden SystemProperties class.
 */
using System;
using Android.OS;
namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class OSHelpers
    {
        #region OS Version
        public static bool IsSystemVersionAtLeast(BuildVersionCodes version)
        {
            return Build.VERSION.SdkInt >= version;
        }

        public static bool IsSystemVersionAtLeast(int code)
        {
            // The int is cast to BuildVersionCodes, so 26 is compared as API level 26.
            return Build.VERSION.SdkInt >= (BuildVersionCodes)code;
        }
        #endregion

        #region Mobile Firmwares
        public const string MIUI = "ro.miui.ui.version.name";
        public const string EMUI = "ro.build.version.emui";

        private static string GetBuildProperties(string key)
        {
            string ret = null;
            try
            {
                // Invokes the static get(String) with a null target; any failure leaves the result
                // null.
                ret = (string)Java.Lang.Class.ForName("android.os.SystemProperties")
                    .GetMethod("get", Java.Lang.Class.FromType(typeof(Java.Lang.String))).Invoke(null, key);
            }
            catch
            {
                // ignored
            }
            return ret;
        }

        public static bool IsRunningMIUI()
        {
            // The firmware counts as present when its property has a non-empty value.
            return !string.IsNullOrEmpty(GetBuildProperties(MIUI));
        }

        public static bool IsRunningEMUI()
        {
            return !string.IsNullOrEmpty(GetBuildProperties(EMUI));
        }
        #endregion
    }
}
