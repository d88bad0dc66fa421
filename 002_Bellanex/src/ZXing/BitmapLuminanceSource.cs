/*
 * Turns an Android bitmap into the luminance data that ZXing decoders read. The constructor copies
 * the pixels into bytes and passes them to the base class's luminance calculation, while the
 * protected path wraps luminances that are already computed.
 */
using Android.Graphics;
using System;

namespace ZXing
{
    public class BitmapLuminanceSource : RGBLuminanceSource
    {
#pragma warning disable 618
        public BitmapLuminanceSource(Bitmap bitmap)
            : base(bitmap.Width, bitmap.Height)
        {
            int[] pixels = new int[bitmap.Width * bitmap.Height];
            bitmap.GetPixels(pixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
            // Each packed int pixel takes four bytes, so a 100x50 bitmap gives 5000 pixels and
            // 20000 bytes.
            var bytes = new byte[pixels.Length * 4];
            Buffer.BlockCopy(pixels, 0, bytes, 0, bytes.Length);

            if (bitmap.HasAlpha)
            {
                CalculateLuminance(bytes, BitmapFormat.RGBA32);
            }
            else
            {
                CalculateLuminance(bytes, BitmapFormat.RGB32);
            }
            
        }
#pragma warning restore 618

        protected BitmapLuminanceSource(int width, int height) : base(width, height) { }

        protected override LuminanceSource CreateLuminanceSource(byte[] newLuminances, int width, int height)
        {
            return new BitmapLuminanceSource(width, height)
            {
                luminances = newLuminances,
            };
        }
    }
}
