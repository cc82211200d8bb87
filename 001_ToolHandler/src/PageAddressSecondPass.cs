using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Second pass over a page text for page addresses; the same search as QuotedLinkScanner.FindQuotedLinks.
	/// </summary>
	internal static class PageAddressSecondPass
	{
		internal static List<TextLink> Find(string s, int n) => QuotedLinkScanner.FindQuotedLinks(s, n);
	}
}
