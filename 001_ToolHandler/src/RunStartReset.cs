using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Start of a run: clears the per-run caches of the site.
	/// </summary>
	internal static class RunStartReset
	{
		/// <summary>Clears the collected errors.</summary>
		internal static void ClearErrors()
		{
			Loh.Exceptions?.Clear();
		}
	}
}
