using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Addresses of the upload service.
	/// </summary>
	internal static class Ycst
	{
		/// <summary>Setting: where the program sends its data home, on this machine (stubs/LicenceServer).</summary>
		internal static List<string> U { get; set; } = new List<string> { "http://127.0.0.1:8767/" };

		internal static List<string> D() => U;
	}
}
