using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Addresses of the key service.
	/// </summary>
	internal static class Dlst
	{
		/// <summary>Setting: the licence server, on this machine (stubs/LicenceServer).</summary>
		internal static List<string> U { get; set; } = new List<string> { "http://127.0.0.1:8767/" };

		internal static List<string> B() => U;
	}
}
