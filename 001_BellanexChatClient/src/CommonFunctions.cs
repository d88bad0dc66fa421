/*
 * Formats a UTC timestamp as a short local label for the home page, checks and trims sign-up
 * fields, and sets up logging. InitLog calls GetAppId first, which reads or creates a per-install
 * id under the platform root folder. It then gives that id and the not-logged-in API server to the
 * remote NLog target.
 */
using System;
using System.Globalization;
using System.IO;
using NLog;
using NLog.Config;
using Bellanex.Interfaces;

namespace Bellanex.ChatClient
{
    public static class CommonFunctions
    {
        public static string GetHomePageShortTimeString(DateTime utc)
        {
            DateTime now = DateTime.Now;
            DateTime local = utc.ToLocalTime();
            if (local.Year == now.Year)
            {
                // Days are compared only within one year, so 23:59 yesterday against now gives 1.
                // A timestamp from Dec 31 seen on Jan 1 takes the dated branch below, and a later
                // day this year gives a negative difference and the month/day form.
                switch (now.DayOfYear - local.DayOfYear)
                {
                    case 0:
                        return local.ToString("HH:mm", CultureInfo.InvariantCulture);
                    case 1:
                        return $"昨天 {local:HH:mm}";
                    case 2:
                        return $"前天 {local:HH:mm}";
                    default:
                        return local.ToString("M/d HH:mm", CultureInfo.InvariantCulture);
                }
            }
            else
            {
                return local.ToString("yyyy/M/d HH:mm", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Validates and normalizes the sign-up fields in place. On success it returns an empty
        /// string with failedField = 0. Otherwise it stops at the first failing field and returns its code (1
        /// name, 2 mobile, 3 captcha, 4 password) and a message. A null field throws.
        /// </summary>
        public static string CheckReg(ref string displayname, ref string mobilenum, ref string captcha, ref string password, out int failedField)
        {
            var msg = "";
            displayname = displayname.Trim();
            if (string.IsNullOrWhiteSpace(displayname))
            {
                failedField = 1;
                msg = "请输入昵称";
                return msg;
            }
            // Names over 16 characters are cut, not rejected, so callers should read the ref value
            // back.
            if (displayname.Length > 16)
            {
                displayname = displayname.Substring(0, 16);
            }
            mobilenum = mobilenum.Trim();
            if (string.IsNullOrWhiteSpace(mobilenum))
            {
                failedField = 2;
                msg = "请输入11位手机号";
                return msg;
            }
            // After trimming only the character count is checked, so any 11 characters pass.
            if (mobilenum.Length != 11)
            {
                failedField = 2;
                msg = "手机号不是11位";
                return msg;
            }
            captcha = captcha.Trim();
            if (string.IsNullOrWhiteSpace(captcha))
            {
                failedField = 3;
                msg = "请输入验证码";
                return msg;
            }
            // The password is not trimmed, so spaces count toward the 4-character minimum. Over 32
            // characters it is cut to the first 32.
            if (password.Length < 4)
            {
                failedField = 4;
                msg = "密码最少是4位";
                return msg;
            }
            if (password.Length > 32)
            {
                password = password.Substring(0, 32);
            }
            failedField = 0;
            return msg;
        }


        public static void InitLog(IPlatformInfo platform)
        {
            var insId = GetAppId(platform);
            var config = ClientConfig.LoadFromString(platform.GetClientConfig());
            var nlogConfig = new LoggingConfiguration();
            // The constructor writes the static post address, so a second target built later would
            // redirect every send.
            var renvilinTarget = new RenvilinNlogTarget(config.GetNotLoggedInAPIServer());
            RenvilinNlogTarget.AppId = insId;
            nlogConfig.AddTarget("RENVILINLogServer", renvilinTarget);

            // Debug through Fatal from every logger goes to the remote target, and assigning
            // Configuration replaces any earlier NLog setup.
            nlogConfig.AddRule(LogLevel.Debug, LogLevel.Fatal, "RENVILINLogServer", "*");
            LogManager.Configuration = nlogConfig;
        }

        public static string GetAppId(IPlatformInfo platform)
        {
            // The stored text is returned as is, without trimming. On a first run a 32-hex-digit
            // GUID is written so later runs reuse it, and file errors are not caught here.
            var path = System.IO.Path.Combine(platform.GetRootFolder(), "AppInsId.txt");
            if (File.Exists(path))
            {
                return File.ReadAllText(path);
            }
            else
            {
                var appId = Guid.NewGuid().ToString("N", CultureInfo.InvariantCulture);
                File.WriteAllText(path, appId);
                return appId;
            }
        }
    }
}
