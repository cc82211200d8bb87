using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Entries checked by Lsmy before it reads links by pattern; null until assigned.
	/// </summary>
	internal static class Nlcf
	{
		internal static List<string> Ix { get; set; }
	}
}
