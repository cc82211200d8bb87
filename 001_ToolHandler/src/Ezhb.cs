using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Copy of one data file: source, target, text flag, reporter and file type.
	/// </summary>
	internal class Ezhb
	{
		internal string A { get; set; }

		internal string B { get; set; }

		internal bool C { get; set; }

		internal Rpt D { get; set; }

		internal int E { get; set; }
	}
}
