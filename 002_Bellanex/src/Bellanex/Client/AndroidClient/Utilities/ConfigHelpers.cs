/*
 * Builds the client from an AndroidConfig: it sets up logging and the instance id, points the web
 * API at the not-logged-in server from the client config, then replaces Main.Client with a new
 * ViewModelClient.
 */
using System;
using Android.Content;
using Chat.Common;
using Bellanex.ChatClient;
using Bellanex.ChatClient.VM;
using Bellanex.Client.AndroidClient.Implementations;
using Sentry;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class ConfigHelpers
    {
        #region Initialization
        public static void InitClient(Context app, bool logout = false)
        {
            // MsgPackInit runs only when logout is false, so a logout call re-creates the client
            // without it.
            if (!logout)
            {
                MsgPackInit.Init();
            }
            var config = new AndroidConfig(app);
            // A failure here is reported to Sentry and start-up continues, leaving Main.InstanceId
            // unchanged if GetAppId threw.
            try
            {
                CommonFunctions.InitLog(config);
                Main.InstanceId = CommonFunctions.GetAppId(config);
            }
            catch (Exception e)
            {
                SentrySdk.AddBreadcrumb("RENVILIN logging initialization failed.");
                SentrySdk.CaptureException(e);
            }
            WebApis.InitWebAPI(ClientConfig.LoadFromString(config.GetClientConfig()).GetNotLoggedInAPIServer());
            Main.Client = new ViewModelClient(config);
        }
        #endregion
    }
}
