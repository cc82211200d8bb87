using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// A script variable: its name and the address values it holds.
	/// </summary>
	internal class Xrgl
	{
		internal string A { get; set; }
		internal List<string> B { get; set; }
	}
}
