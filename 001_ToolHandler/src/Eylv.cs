/*
 * Rewrites b in place by running each handler whose trie key matches a; clearing the map disables
 * this.
 */
using System.Collections.Generic;
using DxUtility;
using DxUtility.Agorithm;
using DxUtility.TaskExt;
using Tool.Models;

namespace Tool.Handler
{
	internal class Eylv
	{
		private delegate void Dg(ref string b);

		private static Dictionary<TrieTreeBiz<string>, Dg>? Ds { get; set; }

		internal static void A()
		{
			Ds = null;
		}

		internal static void B(string a, ref string b)
		{
			if (Ds == null)
			{
				return;
			}

			if (a.IsWhiteSpace() || b.IsWhiteSpace())
			{
				return;
			}

			foreach (var item in Ds)
			{
				if (item.Key.Search(a))
				{
					// Later handlers receive b as modified by earlier ones.
					item.Value(ref b);
				}
			}
		}
	}
}
