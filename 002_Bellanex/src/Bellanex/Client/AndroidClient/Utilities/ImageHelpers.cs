/*
 * Reads image sizes and decodes images at reduced size, using BitmapFactory's bounds-only pass and
 * then a power-of-two sample size. It also re-encodes an image as a quality 55 JPEG in the
 * converted-media cache. CalculateSampleSize serves both decode paths, and ImageToJPEG55 returns
 * the original path on out-of-memory.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Provider;
using Sentry;
using static Android.Provider.MediaStore.Images;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class ImageHelpers
    {
        #region Image Resizing

        /// <summary>
        /// Doubles the sample size while both halved sides, divided by it, stay at least
        /// shortestEdge. Example: 4000 by 3000 with 1000 gives halves 2000 and 1500; at sample size
        /// 2 the 1500 side becomes 750, so 2 is returned and the decode is 2000 by 1500.
        /// </summary>
        private static int CalculateSampleSize(BitmapFactory.Options options, int shortestEdge)
        {
            var height = options.OutHeight;
            var width = options.OutWidth;
            var inSampleSize = 1;
            // An image within shortestEdge on both sides keeps sample size 1.
            if (height > shortestEdge || width > shortestEdge)
            {
                var halfHeight = height / 2;
                var halfWidth = width / 2;
                while (halfHeight / inSampleSize >= shortestEdge &&
                       halfWidth / inSampleSize >= shortestEdge)
                {
                    inSampleSize *= 2;
                }
            }
            return inSampleSize;
        }

        /// <summary>
        /// shortestEdge is used as the minimum size of the shorter side. Returns null if the file
        /// cannot be decoded.
        /// </summary>
        public static Bitmap DownsampleBitmap(string path, int shortestEdge)
        {
            // The bounds-only pass fills OutWidth and OutHeight without allocating pixels, and the
            // sample size is computed from those values.
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(path, options);
            options.InSampleSize = CalculateSampleSize(options, shortestEdge);
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(path, options);
        }

        public static (int width, int height) GetImageDimension(string path)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(path, options);
            return (options.OutWidth, options.OutHeight);
        }

        public static async Task<string> ImageToJPEG55(Context context, string path, int upperBound)
        {
            var backgroundOptions = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(path, backgroundOptions);
            // Sampling here applies only when both sides exceed upperBound, which is stricter than
            // the either-side check inside CalculateSampleSize.
            if (backgroundOptions.OutHeight > upperBound && backgroundOptions.OutWidth > upperBound)
            {
                backgroundOptions.InSampleSize = CalculateSampleSize(backgroundOptions, upperBound);
            }
            backgroundOptions.InJustDecodeBounds = false;
            // Names resolve to the second and carry a unique suffix, so calls within the same
            // second each get their own file.
            var cache = System.IO.Path.Combine(FileHelpers.GetMediaCacheDir(context), $"{DateTime.Now:yyyyMMdd HHmmss} {Guid.NewGuid():N}.jpg");
            try
            {
                using (var bitmap = await BitmapFactory.DecodeFileAsync(path, backgroundOptions))
                {
                    using (var file = File.Create(cache))
                    {
                        // Quality 55 is on a 0 to 100 scale, and the bitmap is recycled right
                        // after writing to free its pixels.
                        await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 55, file);
                        bitmap.Recycle();
                        return cache;
                    }
                }
            }
            catch (Java.Lang.OutOfMemoryError e)
            {
                // Running out of memory while decoding or encoding falls back to the original file
                // path instead of a converted copy.
                SentrySdk.CaptureException(e);
                return path;
            }
        }

        #endregion
    }
}
