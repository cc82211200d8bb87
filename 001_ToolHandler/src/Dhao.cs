using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Login captcha rule, set up by Pmsyj.A.
	/// </summary>
	internal static class Dhao
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void E9(Ttdw md)
		{
			M = false;
		}
	}
}
