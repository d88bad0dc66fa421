// Stand-in for ZXing.Net.Mobile's Android part (ZXing.Mobile): a bitmap writer on top of ZXing.Net, and a scanner with no camera.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Views;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Mobile
{
    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
    }

    // Draws each module of the matrix as one pixel, black where set, Background elsewhere.
    public class BitmapRenderer : IBarcodeRenderer<Bitmap>
    {
        public Color Background { get; set; } = Color.White;

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            int width = matrix.Width, height = matrix.Height;
            var pixels = new int[width * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    pixels[y * width + x] = matrix[x, y] ? Color.Black.ToArgb() : Background.ToArgb();
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);
            return bitmap;
        }
    }

    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    // The scanner reads the code the host holds it to (AndroidHost.ScannerCode); with none, a scan
    // ends with no result, as when the user cancels it.
    public class MobileBarcodeScanner
    {
        public bool UseCustomOverlay { get; set; }
        public View CustomOverlay { get; set; }
        public bool IsTorchOn { get; private set; }

        public Task<Result> Scan(MobileBarcodeScanningOptions options) =>
            Task.FromResult(Android.Runtime.AndroidHost.ScannerCode == null ? null : new Result(Android.Runtime.AndroidHost.ScannerCode, null, null, BarcodeFormat.QR_CODE));

        public void ToggleTorch() { IsTorchOn = !IsTorchOn; }
    }

    public partial class Resource
    {
        public partial class Id
        {
            public static int contentFrame;
        }

        public partial class Layout
        {
            public static int zxingscanneractivitylayout;
            public static int zxingscannerfragmentlayout;
        }
    }
}
