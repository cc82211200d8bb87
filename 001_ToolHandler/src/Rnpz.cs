/*
 * A takes the HTML document by reference but leaves it unchanged.
 */
using HtmlAgilityPack;

namespace Tool.Handler
{
	internal class Rnpz
	{
		internal static void A(ref HtmlDocument doc)
		{

		}
	}
}
