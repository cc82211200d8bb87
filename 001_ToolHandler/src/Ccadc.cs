using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Holds the run settings for the naming steps.
	/// </summary>
	internal static class Ccadc
	{
		/// <summary>The settings given to Y.</summary>
		internal static Ttdw C { get; private set; }

		internal static void Y(Ttdw md)
		{
			C = md;
		}
	}
}
