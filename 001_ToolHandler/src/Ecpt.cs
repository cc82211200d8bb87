using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Tool.Handler
{
	/// <summary>
	/// Encrypts text for the key service.
	/// </summary>
	internal static class Ecpt
	{
		/// <summary>AES of data with a key derived from key, IV first, as base64; null on failure.</summary>
		internal static string B1(string data, string key)
		{
			try
			{
				using var a = Aes.Create();
				a.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
				a.GenerateIV();
				using var e = a.CreateEncryptor();
				var b = Encoding.UTF8.GetBytes(data ?? "");
				var c = e.TransformFinalBlock(b, 0, b.Length);
				return Convert.ToBase64String(a.IV.Concat(c).ToArray());
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
