// Stand-in for Mono.Android's Android.Graphics (+ .Drawables): bitmaps as ARGB pixel arrays; files keep their encoded bytes until their pixels are needed.
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;

namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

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
        Normal = 0,
        Bold = 1,
        Italic = 2,
    }

    [Flags]
    public enum PaintFlags
    {
        FilterBitmap = 2,
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint(PaintFlags flags) { Flags = flags; }

        public PaintFlags Flags { get; }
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
        public bool IsRecycled { get; private set; }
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
            if (format == CompressFormat.Png) WritePng(stream);
            else
            {
                var rgba = new byte[Width * Height * 4];
                for (int i = 0; i < Width * Height; i++)
                {
                    int p = Pixels[i];
                    rgba[i * 4] = (byte)(p >> 16);
                    rgba[i * 4 + 1] = (byte)(p >> 8);
                    rgba[i * 4 + 2] = (byte)p;
                    rgba[i * 4 + 3] = (byte)(p >> 24);
                }
                new StbImageWriteSharp.ImageWriter().WriteJpg(rgba, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, quality);
            }
            return true;
        }

        public Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream) => Task.Run(() => Compress(format, quality, stream));

        public void Recycle()
        {
            IsRecycled = true;
            pixels = null;
            encoded = null;
        }

        void WritePng(Stream stream)
        {
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
                for (int y = 0; y < Height; y++)
                {
                    z.WriteByte(0);
                    for (int x = 0; x < Width; x++)
                    {
                        int p = Pixels[y * Width + x];
                        z.Write(new[] { (byte)(p >> 16), (byte)(p >> 8), (byte)p, (byte)(p >> 24) });
                    }
                }
            stream.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new byte[13];
            BigEndian(header, 0, Width);
            BigEndian(header, 4, Height);
            header[8] = 8;
            header[9] = 6;
            Chunk(stream, "IHDR", header);
            Chunk(stream, "IDAT", raw.ToArray());
            Chunk(stream, "IEND", new byte[0]);
        }

        static void BigEndian(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        static void Chunk(Stream stream, string type, byte[] data)
        {
            var b = new byte[data.Length + 12];
            BigEndian(b, 0, data.Length);
            for (int i = 0; i < 4; i++) b[4 + i] = (byte)type[i];
            data.CopyTo(b, 8);
            uint crc = 0xffffffff;
            for (int i = 4; i < data.Length + 8; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xedb88320 & (uint)-(int)(crc & 1));
            }
            BigEndian(b, data.Length + 8, (int)~crc);
            stream.Write(b);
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

        // Reads the size from a PNG or JPEG header; anything else cannot be decoded (null).
        static Bitmap Decode(byte[] data, Options opts)
        {
            int width = 0, height = 0;
            Bitmap.CompressFormat format = null;
            if (data.Length > 24 && data[0] == 137 && data[1] == 'P')
            {
                width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
                height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
                format = Bitmap.CompressFormat.Png;
            }
            else if (data.Length > 4 && data[0] == 0xff && data[1] == 0xd8)
            {
                for (int i = 2; i + 9 < data.Length && data[i] == 0xff;)
                {
                    int marker = data[i + 1], length = data[i + 2] << 8 | data[i + 3];
                    if (marker >= 0xc0 && marker <= 0xcf && marker != 0xc4 && marker != 0xc8 && marker != 0xcc)
                    {
                        height = data[i + 5] << 8 | data[i + 6];
                        width = data[i + 7] << 8 | data[i + 8];
                        format = Bitmap.CompressFormat.Jpeg;
                        break;
                    }
                    i += 2 + length;
                }
            }
            if (format == null) return null;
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
        public int? Tint { get; internal set; }
    }

    public sealed partial class Icon : Java.Lang.Object
    {
        Icon(int resId) { ResId = resId; }

        public int ResId { get; }

        public static Icon CreateWithResource(Context context, int resId) => new Icon(resId);
    }
}
