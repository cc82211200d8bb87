using DxUtility;

namespace Tool.Handler
{
	/// <summary>
	/// Content of a registration reply.
	/// </summary>
	internal class Gaqz
	{
		public KeyValue<bool, string> Dms { get; set; }
		public string Msg { get; set; }
		/// <summary>Reads the reply content s; null when it does not parse.</summary>
		internal static Gaqz Zw(string s) => s.Tod<Gaqz>();
	}
}
