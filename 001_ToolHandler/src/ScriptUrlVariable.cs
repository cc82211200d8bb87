using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// A script variable: its name and the address values it holds.
	/// </summary>
	internal class ScriptUrlVariable
	{
		internal string Name { get; set; }
		internal List<string> Urls { get; set; }
	}
}
