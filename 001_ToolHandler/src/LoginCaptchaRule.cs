using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Login captcha rule, set up by PageTextRuleSetup.SetUp.
	/// </summary>
	internal static class LoginCaptchaRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}
	}
}
