/*
 * Renders a link as a 512 by 512 QR bitmap on a transparent background. WatermarkAndSave then
 * draws the app icon over the center of that same bitmap and writes it as a PNG into the app
 * cache, returning the file path.
 */
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Views;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using ZXing.QrCode;
using ZXing.QrCode.Internal;
namespace Bellanex.Client.AndroidClient.Utilities
{
    internal static class BarcodeHelpers
    {
        #region Barcode Generation
        public static Bitmap GenerateBarcode(string link)
        {
            // Error correction level H is the highest QR level, so the code stays readable while
            // the watermark covers its middle; PureBarcode renders the symbol with no text.
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    ErrorCorrection = ErrorCorrectionLevel.H,
                    PureBarcode = true,
                    Width = 512,
                    Height = 512
                },
                Renderer = new BitmapRenderer { Background = Color.Transparent }
            };
            return writer.Write(link);
        }

        public static string WatermarkAndSave(Context context, Bitmap barcode)
        {
            // The name resolves only to the second, so two calls within one second delete and
            // rewrite the same file.
            var cache = System.IO.Path.Combine(context.CacheDir.AbsolutePath, $"Barcode-{DateTime.Now:yyyyMMddHHmmss}.png");
            if (File.Exists(cache))
            {
                File.Delete(cache);
            }
            var watermark = AppHelpers.BitmapFromAppIcon(context);
            if (watermark != null)
            {
                var canvas = new Canvas(barcode);
                // Centering example: a 512 pixel code with a 128 pixel icon puts the icon's
                // top-left corner at (192, 192).
                canvas.DrawBitmap(watermark, (barcode.Width - watermark.Width) / 2f, (barcode.Height - watermark.Height) / 2f,
                    new Paint(PaintFlags.FilterBitmap));
            }
            using (var fs = new FileStream(cache, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
            {
                barcode.Compress(Bitmap.CompressFormat.Png, 100, fs);
                fs.Close();
            }
            return cache;
        }
        #endregion
    }
}
