using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// One batch of rows for the background writer.
	/// </summary>
	internal class Dlx
	{
		/// <summary>New pages.</summary>
		internal List<D60> A { get; set; }

		/// <summary>Changed pages.</summary>
		internal List<D60> B { get; set; }

		/// <summary>Links of the pages.</summary>
		internal List<D60A> C { get; set; }

		/// <summary>Stored responses.</summary>
		internal List<D33> D { get; set; }

		/// <summary>Failed requests.</summary>
		internal List<Eum> E { get; set; }
	}
}
