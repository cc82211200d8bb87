using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Task settings used by JobInitializer.Initialize.
	/// </summary>
	internal static class Tfpl
	{
		internal static SiteSettings X => Ind.C;
	}
}
