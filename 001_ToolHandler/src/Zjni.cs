using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Codes read by JavaScriptHandler.
	/// </summary>
	internal static class Zjni
	{
		internal static List<int> Uj { get; set; }
	}
}
