/*
 * Helpers for file names and storage: a MIME type from a path or URI extension, an upper-case
 * extension and fallback name for uploads, saving an instance GUID to a text file, and a cache
 * subfolder for converted media that ImageHelpers writes into. Failures in the storage helpers are
 * reported to Sentry rather than thrown.
 */
using System;
using System.IO;
using Android.Content;
using Android.Net;
using Android.Webkit;
using Bellanex.ChatClient;
using Sentry;
namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class FileHelpers
    {
        #region File Types
        public static string GetMimeFromExtension(Android.Net.Uri uri) => GetMimeFromExtension(uri.ToString());

        public static string GetMimeFromExtension(string path)
        {
            try
            {
                // Path.GetExtension keeps the leading dot, so "a.png" gives ".png" and the map is
                // queried with "png"; a path with no extension throws into the catch and gets the
                // octet-stream fallback.
                var extension = Path.GetExtension(path);
                if (extension != null && !string.IsNullOrEmpty(extension))
                    return MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension.Substring(1));
                throw new InvalidOperationException();
            }
            catch
            {
                return "application/octet-stream"; // fallback MIME
            }
        }

        /// <summary>
        /// "photo.jpeg" gives ("photo.jpeg", "JPEG") and "data" gives ("data.bin", "BIN"), while a
        /// path ending in a separator has no file name and throws.
        /// </summary>
        public static (string filename, string extension) GetFileNameExtension(string path)
        {
            var filename = Path.GetFileName(path);
            if (string.IsNullOrEmpty(filename))
            {
                throw new ChatClientException("上传失败，无法获取已选文件名。");
            }

            var extension = Path.GetExtension(path);
            if (string.IsNullOrEmpty(extension))
            {
                filename += ".bin";
                extension = "BIN";
            }
            else
                extension = extension.Substring(1);

            return (filename, extension.ToUpperInvariant());
        }
        #endregion

        #region Configs
        private const string ExternalStorageProvider = "com.android.externalstorage.documents";
        private const string DownloadProvider = "com.android.providers.downloads.documents";
        private const string MediaProvider = "com.android.providers.media.documents";
        /// <summary>
        /// Subfolder of the app cache that GetMediaCacheDir creates and returns.
        /// </summary>
        private const string ConvertedCache = "Converted";

        public static void SaveGUID(string guid)
        {
            // Each call overwrites AppInsId.txt in the personal folder; a write failure is logged
            // as a warning breadcrumb plus the exception, and is not rethrown.
            var prefPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                "AppInsId.txt");
            try
            {
                File.WriteAllText(prefPath, guid);
            }
            catch (Exception e)
            {
                SentrySdk.AddBreadcrumb("Unable to save App Instance GUID to file.", null, null, null,
                    Sentry.Protocol.BreadcrumbLevel.Warning);
                SentrySdk.CaptureException(e);
            }
        }

        public static string GetMediaCacheDir(Context context)
        {
            try
            {
                var dir = Path.Combine(context.CacheDir.AbsolutePath, ConvertedCache);
                // CreateDirectory does nothing when the folder already exists; if it fails, the
                // cache root is returned so callers still get a path.
                Directory.CreateDirectory(dir);
                return dir;
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
                return context.CacheDir.AbsolutePath;
            }
        }
        #endregion
    }
}
