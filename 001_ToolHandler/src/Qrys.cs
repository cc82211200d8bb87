using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Entries found for pages (A) and style sheets (B).
	/// </summary>
	internal class Qrys
	{
		internal List<string> A { get; set; }
		internal List<string> B { get; set; }
	}
}
