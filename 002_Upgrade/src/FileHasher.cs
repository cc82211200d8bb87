/*
 * Returns the MD5 of a file as 32 lower-case hex characters, or null when the file does not exist.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Upgrade
{
    internal class FileHasher
    {
        internal static string Md5(string file)
        {
            if (!System.IO.File.Exists(file))
            {
                return null;
            }
            using MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            using FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read);
            // FileShare.Read lets other readers keep the file open while it is hashed.
            byte[] hash = md5.ComputeHash(fileStream);
            fileStream.Close();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (byte b in hash)
            {
                // Each byte becomes two hex digits, so 0x0A is written as 0a.
                stringBuilder.Append(b.ToString(HexByteFormat.Value));
            }
            return stringBuilder.ToString();
        }
    }
}
