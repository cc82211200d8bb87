using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Last pass over the rows Fmmk.Sd picked.
	/// </summary>
	internal static class Zziv
	{
		internal static List<T> B<T>(List<T> list) => list;
	}
}
