using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Check switches.
	/// </summary>
	internal static class Darp
	{
		/// <summary>Equal to Ns.I runs the check of Csi.</summary>
		internal static int U => Ns.I;
	}
}
