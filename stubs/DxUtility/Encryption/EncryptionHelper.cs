// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace DxUtility.Encryption
{
	/// <summary>DES-CBC with PKCS7 padding; the first 8 UTF-8 bytes of the key (zero-padded) are key and IV.</summary>
	public static class EncryptionHelper
	{
		private static DES Create(string key)
		{
			var k = new byte[8];
			var b = Encoding.UTF8.GetBytes(key ?? string.Empty);
			Array.Copy(b, k, Math.Min(8, b.Length));
			var des = DES.Create();
			des.Key = k;
			des.IV = k;
			return des;
		}

		/// <summary>Base64 of the DES cipher text of the UTF-8 text.</summary>
		public static string EncryptDes(string text, string key)
		{
			using var des = Create(key);
			return Convert.ToBase64String(des.EncryptCbc(Encoding.UTF8.GetBytes(text ?? string.Empty), des.IV));
		}

		/// <summary>Text of a Base64 DES cipher text; throws when the key or text does not fit.</summary>
		public static string DecryptDes(string cipher, string key)
		{
			using var des = Create(key);
			return Encoding.UTF8.GetString(des.DecryptCbc(Convert.FromBase64String(cipher), des.IV));
		}
	}
}
