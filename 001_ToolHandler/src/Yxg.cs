using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Stored entries read by Csi.
	/// </summary>
	internal static class Yxg
	{
		internal static List<Kls> Z { get; set; }
	}
}
