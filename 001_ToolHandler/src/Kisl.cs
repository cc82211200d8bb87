using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Setup step of Inh.A: runs the set-up of every page and file rule from the site settings.
	/// </summary>
	internal static class Kisl
	{
		internal static void X(Ttdw md)
		{
			Lfkt.A(md);
			Hfng.A(md);
			Djgy.A(md);
			Trqz.A(md);
			Toul.A(md);
			Dezxd.A(md);
			Agzw.A(md);
			Pmsyj.A(md);
		}
	}
}
