using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Auto-save setting of a run; 1 means on.
	/// </summary>
	internal static class AutoSaveSetting
	{
		internal static int Read(StartUrlRequest m) => 0;
	}
}
