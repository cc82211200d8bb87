using System;

namespace Tool.Handler
{
	/// <summary>
	/// End of the start step.
	/// </summary>
	internal static class Cwnm
	{
		/// <summary>Time the run was ready.</summary>
		internal static DateTime T { get; private set; }

		internal static void X()
		{
			T = DateTime.Now;
		}
	}
}
