using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// One batch of rows for the background writer.
	/// </summary>
	internal class WriteBatch
	{
		/// <summary>New pages.</summary>
		internal List<D60> NewPages { get; set; }

		/// <summary>Changed pages.</summary>
		internal List<D60> ChangedPages { get; set; }

		/// <summary>Links of the pages.</summary>
		internal List<D60A> PageLinks { get; set; }

		/// <summary>Stored responses.</summary>
		internal List<D33> StoredResponses { get; set; }

		/// <summary>Failed requests.</summary>
		internal List<Eum> FailedRequests { get; set; }
	}
}
