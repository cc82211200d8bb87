using JWT;
using JWT.Algorithms;

namespace Tool.Handler
{
	/// <summary>
	/// Token reader: checks an HS256 token against a key and reads its content.
	/// </summary>
	internal class Kogd
	{
		private readonly IJwtDecoder _d;
		internal Kogd(IJsonSerializer s, IBase64UrlEncoder e)
		{
			_d = new JwtDecoder(s, new JwtValidator(s, new UtcDateTimeProvider()), e, new HMACSHA256Algorithm());
		}
		/// <summary>Verifies the signature of token a with key k and returns its content; throws when it does not check out.</summary>
		internal T Gm<T>(string a, string k) => _d.DecodeToObject<T>(a, k, true);
	}
}
