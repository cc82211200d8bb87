using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Hashes of one kind of file with the shared path and the kind (1 page, 2 style sheet).
	/// </summary>
	internal class FileHashGroup
	{
		internal HashSet<string> Hashes { get; set; }
		internal string PathFormat { get; set; }
		internal int Kind { get; set; }
	}
}
