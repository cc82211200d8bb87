using System;
using JWT;

namespace Tool.Handler
{
	/// <summary>
	/// Url-safe base64 coder handed to a token reader.
	/// </summary>
	internal class F6 : IBase64UrlEncoder
	{
		private static readonly JwtBase64UrlEncoder E = new JwtBase64UrlEncoder();

		public string Encode(byte[] input) => E.Encode(input);

		public byte[] Decode(string input) => E.Decode(input);
	}
}
