using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// A record with its found flag.
	/// </summary>
	internal class TrackedResponse
	{
		internal Eset Response { get; set; }

		/// <summary>True once found.</summary>
		internal bool Found { get; set; }
	}
}
