using JWT;

namespace Tool.Handler
{
	/// <summary>
	/// Token reader: checks the HMAC-SHA signature and the expiry, then reads the body, as Ejss.
	/// </summary>
	internal class Ebab : Ejss
	{
		internal Ebab(IJsonSerializer s, IBase64UrlEncoder e) : base(s, e)
		{
		}
	}
}
