using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Sorted items: A to download, B pages, C records.
	/// </summary>
	internal class Dqqv
	{
		internal Dictionary<string, IVd> A { get; set; }

		internal Dictionary<string, IVd> B { get; set; }

		internal Dictionary<string, IVd> C { get; set; }
	}
}
