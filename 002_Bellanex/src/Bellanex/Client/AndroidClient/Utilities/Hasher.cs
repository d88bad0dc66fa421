/*
 * Computes the MD5 of a string's UTF-8 bytes with one shared MD5 instance, and returns it as 32
 * upper-case hex digits, two per byte via "X2".
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;
namespace Bellanex.Client.AndroidClient.Utilities
{
    public static class Hasher
    {
        private static readonly MD5 MD5 = MD5.Create();

        #region Checksums

        public static string GetMD5Hash(string input)
        {
            var data = Encoding.UTF8.GetBytes(input);
            return string.Concat(MD5.ComputeHash(data).Select(x => x.ToString("X2")));
        }

        #endregion
    }
}
