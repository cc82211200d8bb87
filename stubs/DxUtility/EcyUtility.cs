// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace DxUtility
{
	public static class EcyUtility
	{
		/// <summary>
		/// Encrypts text with AES-256-CBC under the SHA-256 of key; returns Base64 of a random IV
		/// followed by the cipher text.
		/// </summary>
		public static string A(string text, string key)
		{
			using var aes = Aes.Create();
			aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key ?? string.Empty));
			aes.GenerateIV();
			var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text ?? string.Empty), aes.IV);
			var all = new byte[aes.IV.Length + cipher.Length];
			aes.IV.CopyTo(all, 0);
			cipher.CopyTo(all, aes.IV.Length);
			return Convert.ToBase64String(all);
		}
	}
}
