using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes read by Hsbe; Vfrw.U makes a request retry.
	/// </summary>
	internal static class Kdry
	{
		internal static List<string> O { get; set; } = new List<string>();
	}
}
