using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Request methods.
	/// </summary>
	internal static class Colx
	{
		/// <summary>Handled methods; null until assigned.</summary>
		internal static List<string> K { get; set; }
	}
}
