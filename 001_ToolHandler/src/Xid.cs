using RestSharp;

namespace Tool.Handler
{
	/// <summary>
	/// A stored response with the encoding found in it.
	/// </summary>
	internal class Xid
	{
		/// <summary>
		/// Response.
		/// </summary>
		internal RestResponse Res { get; set; }
		/// <summary>
		/// Encoding name when it differs from the default, else null.
		/// </summary>
		internal string Ec { get; set; }
	}
}
