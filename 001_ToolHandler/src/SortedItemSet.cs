using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Sorted items: A to download, B pages, C records.
	/// </summary>
	internal class SortedItemSet
	{
		internal Dictionary<string, IVd> ToDownload { get; set; }

		internal Dictionary<string, IVd> Pages { get; set; }

		internal Dictionary<string, IVd> Records { get; set; }
	}
}
