using System;

namespace Tool.Handler
{
	/// <summary>
	/// One stored licence entry: a token or key part.
	/// </summary>
	internal class Kls
	{
		public Guid Id { get; set; }
		public string A { get; set; }
		public string B { get; set; }
	}
}
