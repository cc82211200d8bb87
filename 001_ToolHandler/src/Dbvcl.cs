using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// A record with its found flag.
	/// </summary>
	internal class Dbvcl
	{
		internal Eset M { get; set; }

		/// <summary>True once found.</summary>
		internal bool D { get; set; }
	}
}
