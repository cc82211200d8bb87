using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Sorted items: A to download, B pages, C records.
	/// </summary>
	internal class SortedItemSet
	{
		internal Dictionary<string, ISavedFileLocation> ToDownload { get; set; }

		internal Dictionary<string, ISavedFileLocation> Pages { get; set; }

		internal Dictionary<string, ISavedFileLocation> Records { get; set; }
	}
}
