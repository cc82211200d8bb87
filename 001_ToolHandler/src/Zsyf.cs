using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Auto-save setting of a run; 1 means on.
	/// </summary>
	internal static class Zsyf
	{
		internal static int Lw(StartUrlRequest m) => 0;
	}
}
