using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Bellanex.Common
{
    public static class StringCompression
    {
        /// <summary>
        /// Reverses the push payload's packing: Base64 of GZip-compressed UTF-8 text.
        /// </summary>
        public static string Decompress(this string compressed)
        {
            using (var input = new MemoryStream(Convert.FromBase64String(compressed)))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
