using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Licence entries read by DataModelObjectHandler.Get; null until assigned.
	/// </summary>
	internal static class Nzzc
	{
		internal static List<Kls> C { get; set; }
	}
}
