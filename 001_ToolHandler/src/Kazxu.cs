using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Enabled link kinds (Aylc values) for the script, font and style handlers.
	/// </summary>
	internal static class Kazxu
	{
		internal static List<int> Kg { get; set; } = new List<int>();
	}
}
