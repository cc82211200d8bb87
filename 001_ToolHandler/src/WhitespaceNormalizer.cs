using System.Collections.Generic;
using DxUtility.Agorithm;
using DxUtility.Strings;
using Tool.Models;

namespace Tool.Handler
{
	// ReSharper disable once IdentifierTypo
	internal class WhitespaceNormalizer
	{
		internal static void Normalize(ref string b)
		{
			// Rebuilt on each call. The entry mapped to an empty string deletes its matches.
			var positions = new TrieTreeBiz<string>(new Dictionary<string, string>
			{
				{ CrLfLineBreak.Value, LfLineBreak.Value }, { NoBreakSpaceText.Value, NoBreakSpaceReplacement.Value }, { ByteOrderMark.Value, string.Empty }, { ZeroWidthSpace.Value, ZeroWidthSpaceReplacement.Value },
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
