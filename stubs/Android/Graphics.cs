// Stand-in for Mono.Android's Android.Graphics (+ .Drawables): bitmaps as ARGB pixel arrays; files keep their encoded bytes until their pixels are needed.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;

namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) { argb = unchecked((int)0xff000000) | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }

        public static Color Red => new Color(unchecked((int)0xffff0000));
        public static Color Transparent => new Color(0);
        public static Color White => new Color(-1);
        public static Color Black => new Color(unchecked((int)0xff000000));

        public int ToArgb() => argb;

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => "#" + argb.ToString("x8");
    }

    public enum TypefaceStyle
    {
        Bold = 1,
    }

    [Flags]
    public enum PaintFlags
    {
        FilterBitmap = 2,
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint(PaintFlags flags) { }
    }

    // Pixels are ARGB ints. A bitmap read from a file keeps the file's bytes, is decoded only when its pixels
    // are used, and writes the bytes back unchanged when compressed at full size to the same format without being drawn on.
    public sealed partial class Bitmap : Java.Lang.Object
    {
        int[] pixels;
        internal byte[] encoded;
        internal CompressFormat encodedFormat;
        internal int sample = 1;

        internal Bitmap(int width, int height, bool hasAlpha)
        {
            Width = width;
            Height = height;
            HasAlpha = hasAlpha;
        }

        public int Width { get; }
        public int Height { get; }
        public bool HasAlpha { get; }
        internal int[] Pixels => pixels ??= Decode();

        int[] Decode()
        {
            var argb = new int[Width * Height];
            if (encoded == null) return argb;
            var image = StbImageSharp.ImageResult.FromMemory(encoded, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    int i = (y * sample * image.Width + x * sample) * 4;
                    argb[y * Width + x] = image.Data[i + 3] << 24 | image.Data[i] << 16 | image.Data[i + 1] << 8 | image.Data[i + 2];
                }
            return argb;
        }

        // Drawing replaces the file's bytes by the pixels.
        internal void Edit()
        {
            _ = Pixels;
            encoded = null;
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, true);

        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
        {
            var bitmap = new Bitmap(width, height, true);
            Array.Copy(colors, bitmap.Pixels, width * height);
            return bitmap;
        }

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            var bitmap = new Bitmap(width, height, source.HasAlpha);
            if (source.pixels == null && x == 0 && y == 0 && width == source.Width && height == source.Height)
            {
                bitmap.encoded = source.encoded;
                bitmap.encodedFormat = source.encodedFormat;
                bitmap.sample = source.sample;
            }
            else
                for (int row = 0; row < height; row++)
                    Array.Copy(source.Pixels, (y + row) * source.Width + x, bitmap.Pixels, row * width, width);
            return bitmap;
        }

        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (int row = 0; row < height; row++)
                Array.Copy(Pixels, (y + row) * Width + x, pixels, offset + row * stride, width);
        }

        public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            Edit();
            for (int row = 0; row < height; row++)
                Array.Copy(pixels, offset + row * stride, Pixels, (y + row) * Width + x, width);
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (encoded != null && encodedFormat == format && sample == 1)
            {
                stream.Write(encoded, 0, encoded.Length);
                return true;
            }
            var rgba = new byte[Width * Height * 4];
            for (int i = 0; i < Width * Height; i++)
            {
                int p = Pixels[i];
                rgba[i * 4] = (byte)(p >> 16);
                rgba[i * 4 + 1] = (byte)(p >> 8);
                rgba[i * 4 + 2] = (byte)p;
                rgba[i * 4 + 3] = (byte)(p >> 24);
            }
            var writer = new StbImageWriteSharp.ImageWriter();
            if (format == CompressFormat.Png) writer.WritePng(rgba, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
            else writer.WriteJpg(rgba, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, quality);
            return true;
        }

        public Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream) => Task.Run(() => Compress(format, quality, stream));

        public void Recycle()
        {
            pixels = null;
            encoded = null;
        }

        public sealed partial class CompressFormat : Java.Lang.Enum
        {
            CompressFormat() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }

            public static CompressFormat Jpeg { get; } = new CompressFormat();
            public static CompressFormat Png { get; } = new CompressFormat();
        }

        public sealed partial class Config : Java.Lang.Enum
        {
            Config() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }

            public static Config Argb8888 { get; } = new Config();
        }
    }

    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeFile(string pathName, Options opts) => File.Exists(pathName) ? Decode(File.ReadAllBytes(pathName), opts) : null;

        public static Task<Bitmap> DecodeFileAsync(string pathName, Options opts) => Task.Run(() => DecodeFile(pathName, opts));

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            return Decode(bytes, null);
        }

        // App resources here are XML only, so no drawable decodes to a bitmap.
        public static Bitmap DecodeResource(Resources res, int id) => null;

        // Reads the size from the image's header; what is no picture cannot be decoded (null).
        static Bitmap Decode(byte[] data, Options opts)
        {
            if (!(StbImageSharp.ImageInfo.FromStream(new MemoryStream(data)) is StbImageSharp.ImageInfo info)) return null;
            int width = info.Width, height = info.Height;
            var format = data[0] == 137 ? Bitmap.CompressFormat.Png : data[0] == 0xff ? Bitmap.CompressFormat.Jpeg : null;
            if (opts != null)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
                if (opts.InJustDecodeBounds) return null;
                int sample = Math.Max(1, opts.InSampleSize);
                width /= sample;
                height /= sample;
            }
            return new Bitmap(width, height, format == Bitmap.CompressFormat.Png) { encoded = data, encodedFormat = format, sample = opts == null ? 1 : Math.Max(1, opts.InSampleSize) };
        }

        public partial class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }

    public partial class Canvas : Java.Lang.Object
    {
        readonly Bitmap bitmap;

        public Canvas(Bitmap bitmap) { this.bitmap = bitmap; }

        // Source-over, without scaling.
        public void DrawBitmap(Bitmap source, float left, float top, Paint paint)
        {
            bitmap.Edit();
            for (int y = 0; y < source.Height; y++)
                for (int x = 0; x < source.Width; x++)
                {
                    int tx = x + (int)left, ty = y + (int)top;
                    if (tx < 0 || ty < 0 || tx >= bitmap.Width || ty >= bitmap.Height) continue;
                    int p = source.Pixels[y * source.Width + x], a = (p >> 24) & 0xff;
                    if (a == 255) bitmap.Pixels[ty * bitmap.Width + tx] = p;
                    else if (a > 0)
                    {
                        int q = bitmap.Pixels[ty * bitmap.Width + tx];
                        int Mix(int shift) => (((p >> shift) & 0xff) * a + ((q >> shift) & 0xff) * (255 - a)) / 255;
                        bitmap.Pixels[ty * bitmap.Width + tx] = Math.Max(a, (q >> 24) & 0xff) << 24 | Mix(16) << 16 | Mix(8) << 8 | Mix(0);
                    }
                }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
    }

    public sealed partial class Icon : Java.Lang.Object
    {
        Icon() { }

        public static Icon CreateWithResource(Context context, int resId) => new Icon();
    }
}
