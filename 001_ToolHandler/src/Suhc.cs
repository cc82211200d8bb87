using JWT;
using JWT.Algorithms;
using JWT.Serializers;

namespace Tool.Handler
{
	/// <summary>
	/// Token reader: checks the HMAC-SHA signature and the expiry, then reads the body.
	/// </summary>
	internal class Suhc
	{
		private readonly JwtDecoder D;

		/// <summary>
		/// s is the serializer and e the url-safe base64 coder; other objects fall back to JSON and
		/// the standard coder.
		/// </summary>
		internal Suhc(object s, object e)
		{
			var sr = s as IJsonSerializer ?? new JsonNetSerializer();
			D = new JwtDecoder(sr, new JwtValidator(sr, new UtcDateTimeProvider()), e as IBase64UrlEncoder ?? new JwtBase64UrlEncoder(), new HMACSHAAlgorithmFactory());
		}

		/// <summary>
		/// Body of token t signed with key k; throws when the signature or expiry does not match.
		/// </summary>
		internal T Gm<T>(string t, string k) => D.DecodeToObject<T>(t, k, true);
	}
}
