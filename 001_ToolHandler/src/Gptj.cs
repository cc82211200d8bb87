using JWT;

namespace Tool.Handler
{
	/// <summary>
	/// Token reader: checks an HS256 token against a key and reads its content, as Kogd.
	/// </summary>
	internal class Gptj : Kogd
	{
		internal Gptj(IJsonSerializer s, IBase64UrlEncoder e) : base(s, e)
		{
		}
	}
}
