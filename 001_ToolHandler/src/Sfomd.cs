using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Hashes of one kind of file with the shared path and the kind (1 page, 2 style sheet).
	/// </summary>
	internal class Sfomd
	{
		internal HashSet<string> A { get; set; }
		internal string B { get; set; }
		internal int C { get; set; }
	}
}
