using System.Collections.Generic;
using DxUtility.Agorithm;
using DxUtility.Strings;
using Tool.Models;

namespace Tool.Handler
{
	// ReSharper disable once IdentifierTypo
	internal class Yep
	{
		internal static void A(ref string b)
		{
			// Rebuilt on each call. The entry mapped to an empty string deletes its matches.
			var positions = new TrieTreeBiz<string>(new Dictionary<string, string>
			{
				{ Yglc.B, Zxkhm.Np }, { NoBreakSpaceText.Value, Vsev.T }, { ByteOrderMark.Value, string.Empty }, { ZeroWidthSpace.Value, Wwpz.T },
			}, true).GetPosition(b);
			// With no matches, b stays the same instance.
			if (positions.Count == 0)
			{
				return;
			}

			b = StringBuilderNew.Replace(b, positions);
		}
	}
}
