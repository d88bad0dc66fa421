using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class AppHelpers
    {
        public static string GetReleaseVersion(Context context)
        {
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }

        /// <summary>
        /// Deletes everything in the app's files folder: the caches, databases and the install id,
        /// which the caller saves again.
        /// </summary>
        public static void ResetAppData()
        {
            var root = new DirectoryInfo(Application.Context.FilesDir.AbsolutePath);
            foreach (var directory in root.GetDirectories())
            {
                directory.Delete(true);
            }
            foreach (var file in root.GetFiles())
            {
                file.Delete();
            }
        }

        /// <summary>
        /// Null when the launcher icon cannot be decoded as a bitmap.
        /// </summary>
        public static Bitmap BitmapFromAppIcon(Context context)
        {
            return BitmapFactory.DecodeResource(context.Resources, Resource.Mipmap.ic_launcher);
        }
    }
}
