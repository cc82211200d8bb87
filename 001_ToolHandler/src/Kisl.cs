using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Setup step of Inh.A: runs the set-up of every page and file rule from the site settings.
	/// </summary>
	internal static class Kisl
	{
		internal static void X(SiteSettings md)
		{
			Lfkt.A(md);
			SiteRuleInitializer.InitializeAll(md);
			OutputFolderOptionsInit.Init(md);
			Trqz.A(md);
			Toul.A(md);
			IgnoreRulesInit.Init(md);
			ImageOptionsInit.Init(md);
			Pmsyj.A(md);
		}
	}
}
