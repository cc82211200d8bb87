/*
 * A reports Ggtl.V through Obe.Msg, then loads the stored earlier page requests for Gv.Dr and
 * counts them.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal class Xqbv
	{
		internal static void A(Rpt rpt, Cts cts, OutputFolders dr, ref SiteRewriteRules wet)
		{
			Obe.Msg(rpt, Ggtl.V);
			var nm = new EarlierPageRequestStore(Gv.Dr);
			var bs = nm.GetList().Count;
		}
	}
}
