/*
 * Supplies platform details to the shared chat client. These are the connection configuration text
 * read from the app's bundled assets, the personal folder path, and a device description built
 * with the DeviceInfo plugin. Building that description also tags error reports with the Android
 * API level and the device model.
 */
using System;
using System.IO;
using Android.Content;
using Bellanex.ChatClient;
using Bellanex.Interfaces;
using Plugin.DeviceInfo;
using Sentry;

namespace Bellanex.Client.AndroidClient.Implementations
{
    public class AndroidConfig : IPlatformInfo
    {
        private readonly Context context;

        public AndroidConfig(Context app) { context = app; }

        public string GetClientConfig()
        {
            // The asset stream and the reader are both disposed once the whole file has been read
            // into one string.
            using (Stream stream = context.Assets.Open("connection.data"))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        public string GetRootFolder() { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); }

        public ClientDeviceInfo GetClientDeviceInfo()
        {
            DeviceInfoImplementation system = new DeviceInfoImplementation();
            ClientDeviceInfo clientInfo = new ClientDeviceInfo
                                          {
                                              DeviceID = system.Id,
                                              Idiom = system.Idiom.ToString(),
                                              Model = system.Model,
                                              Platform = system.Platform.ToString(),
                                              Version = system.Version,
                                              VersionNumber =
                                                  $"{system.VersionNumber.Major}.{system.VersionNumber.Minor}"
                                          };

            // Every later error report carries the numeric API level, formatted with invariant
            // culture, and the device model.
            SentrySdk.ConfigureScope(scope =>
                                     {
                                         scope.SetTag("android",
                                                      ((int) Android.OS.Build.VERSION.SdkInt).ToString(System.Globalization
                                                          .CultureInfo.InvariantCulture));
                                         scope.SetExtra("Model", clientInfo.Model);
                                     });

            return clientInfo;
        }
    }
}
