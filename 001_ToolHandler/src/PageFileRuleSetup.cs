using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Setup step of JobInitializer.Initialize: runs the set-up of every page and file rule from the site settings.
	/// </summary>
	internal static class PageFileRuleSetup
	{
		internal static void SetUp(SiteSettings md)
		{
			TextElementRuleSetup.SetUp(md);
			SiteRuleInitializer.InitializeAll(md);
			OutputFolderOptionsInit.Init(md);
			ResourceFilterSetup.Setup(md);
			Toul.A(md);
			IgnoreRulesInit.Init(md);
			ImageOptionsInit.Init(md);
			PageTextRuleSetup.SetUp(md);
		}
	}
}
