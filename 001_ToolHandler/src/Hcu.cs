/*
 * Gives back fixed results for several checks and marks parsed HTML documents with an encoded,
 * time-stamped token. Otio.B puts the token from Ksgr.A into one randomly chosen non-empty node
 * matched by Models.Now.Kq. If no such node exists, it falls back to D, which appends a new
 * element holding the token under the node matched by Models.Bcrr.K8.
 */
using System;
using System.Linq;
using System.Text;
using DxUtility;

namespace Tool.Handler
{
	#region Hcu
	internal class Hcu
	{
		#region Lg
		internal Models.Lr Lg()
		{
			return Er(Common.Qk.Pq);
		}
		#endregion

		#region Er
		/// <summary>
		/// The exception argument is ignored, and the result is always a failure carrying only the
		/// message.
		/// </summary>
		private Models.Lr Er(string m, Exception e = null)
		{
			return new Models.Lr
			{
				A = false,
				B = m
			};
		}
		#endregion
	}
	#endregion

	#region Dsxd
	internal class Dsxd
	{
		#region A
		internal static Models.Lr A(string s)
		{
			return null;
		}
		#endregion

	}
	#endregion

	#region Drdh
	internal class Drdh
	{
		#region A
		internal static string A()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region Otio
	internal class Otio
	{
		#region A
		internal static bool A()
		{
			return true;
		}
		#endregion

		#region B
		internal static void B(ref HtmlAgilityPack.HtmlDocument d)
		{
			if(d == null)
			{
				return;
			}

			var nodes = d.DocumentNode.SelectNodes(Models.Now.Kq);
			if(nodes == null || nodes.Count == 0)
			{
				D(ref d);
				return;
			}
			// Nodes with empty inner HTML are dropped, and when none remain the fallback element
			// is used instead of formatting an empty node.
			var nodes1 = nodes.Where(q => q.InnerHtml.HasValue()).ToList();
			if(nodes1.Count == 0)
			{
				D(ref d);
				return;
			}

			var node = nodes1.GetRandomRecord();
			node.InnerHtml = string.Format(Models.Niuv.K, node.InnerHtml, Ksgr.A());
		}
		#endregion

		#region D
		private static void D(ref HtmlAgilityPack.HtmlDocument d)
		{
			var node = d.DocumentNode.SelectSingleNode(Models.Bcrr.K8);
			if(node == null)
			{
				return;
			}
			var span = d.CreateElement(Models.Xoy.W);
			span.InnerHtml = Ksgr.A();
			node.AppendChild(span);
		}
		#endregion
	}
	#endregion

	#region Ksgr
	internal class Ksgr
	{
		#region A
		internal static string A()
		{
			var random = DxUtility.Randoms.RandomHelper.New(0, 2000);
			// The timestamp is one day ahead of now in Unix milliseconds and is paired with a
			// random number, so two calls rarely give the same text. The result is Base64 of the
			// UTF-8 bytes, wrapped in Models.Fsan.Z.
			long times = DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeMilliseconds();
			var input = string.Format(Models.Vognc.M0, times, random);
			return string.Format(Models.Fsan.Z, B(input));
		}
		#endregion

		#region B
		private static string B(string s)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
		}
		#endregion
	}
	#endregion
}
