using JWT;
using JWT.Algorithms;

namespace Tool.Handler
{
	/// <summary>
	/// Token reader: checks the HMAC-SHA signature and the expiry, then reads the body.
	/// </summary>
	internal class Dej
	{
		private readonly JwtDecoder _d;

		internal Dej(IJsonSerializer s, IBase64UrlEncoder e)
		{
			_d = new JwtDecoder(s, new JwtValidator(s, new UtcDateTimeProvider()), e, new HMACSHAAlgorithmFactory());
		}

		/// <summary>Body of token t signed with key k; throws when the signature does not match.</summary>
		internal T Gm<T>(string t, string k)
		{
			return _d.DecodeToObject<T>(t, k, true);
		}
	}
}
