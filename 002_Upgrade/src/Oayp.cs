using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Upgrade
{
    internal class Oayp
    {
        internal static string C(string f)
        {
            if (!System.IO.File.Exists(f))
            {
                return null;
            }
            using MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
            using FileStream fileStream = new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] array = mD5CryptoServiceProvider.ComputeHash(fileStream);
            fileStream.Close();
            StringBuilder stringBuilder = new StringBuilder();
            byte[] array2 = array;
            foreach (byte b in array2)
            {
                stringBuilder.Append(b.ToString(Phmc.Pu));
            }
            return stringBuilder.ToString();
        }
    }
}
