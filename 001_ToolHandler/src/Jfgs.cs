using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Start-up step run by Gram.A once its token checks out.
	/// </summary>
	internal static class Jfgs
	{
		internal static void I(SiteSettings md, Cfm hr) { }
	}
}
