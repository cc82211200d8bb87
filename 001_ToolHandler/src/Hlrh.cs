using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Second pass over a page text for page addresses; the same search as Jlrh.A.
	/// </summary>
	internal static class Hlrh
	{
		internal static List<Hlm> A(string s, int n) => Jlrh.A(s, n);
	}
}
