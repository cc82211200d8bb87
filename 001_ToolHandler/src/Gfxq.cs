/*
 * Adds script text to page HTML when a per-site setting allows it. A resets the shared static
 * state, then either stops early or loads key and template lists through A1, and may swap in a
 * gate predicate from Bjp.A. B rewrites a page string only after A has armed the state. B1 formats
 * a randomly chosen template with a randomly chosen key and puts the result where Models.Yfl.Wc
 * appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DxUtility;

namespace Tool.Handler
{
	#region Gfxq
	internal class Gfxq
	{
		#region X
		private static bool X { set; get; }
		#endregion

		#region Ks
		private static List<string> Ks { set; get; }
		#endregion

		#region Ts
		private static List<string> Ts { set; get; }
		#endregion

		#region I
		private static Func<bool> I { set; get; }
		#endregion

		#region A
		internal static bool A(Models.D6 m)
		{
			// State is reset before anything else, so the early return below leaves X false and B
			// hands every string back unchanged.
			X = false;
			Ks = null;
			Ts = null;
			// The default gate returns true, so B rewrites nothing unless Bjp.A supplies a
			// different predicate.
			I = () => { return true; };
			var list = Models.Htjbm.P;
			var index = Models.Doex.B;
			if(list != null && list.Count > index && list[index] != null && list[index].Length > Models.Oyuiz.Ht)
			{
				return true;
			}
			var y = false;
			if(m != null)
			{
				// The host of the object URL picks the flag passed to A1, and hosts not in
				// Models.Gftd.E count as false.
				var uri = m.ObjectUrl.ToUri();
				bool v;
				if(uri != null && Models.Gftd.E.TryGetValue(uri.Host, out v))
				{
					y = v;
				}
			}
			A1(y);
			Func<bool> _i;
			if(Bjp.A(out _i))
			{
				I = _i;
			}
			return true;
		}
		#endregion

		#region A1
		internal static void A1(bool y)
		{
			Ks = Tcqox.A();
			Ts = Tcqox.B(y);
			// X is set only when both lists have rows, which is what keeps B1 from indexing an
			// empty list.
			X = Ks.HasRow() && Ts.HasRow();
		}
		#endregion

		#region B
		internal static string B(string s)
		{
			if(!X)
			{
				return s;
			}
			if(I())
			{
				return s;
			}
			// Strings that already contain Common.So.Zz are passed through, so the same text is
			// not rewritten twice.
			if(s.IsContains(Common.So.Zz))
			{
				return s;
			}
			return B1(s);
		}
		#endregion

		#region B1
		internal static string B1(string s)
		{
			var jss = Ts[DxUtility.Randoms.RandomHelper.New(Ts.Count)];
			var key = Ks[DxUtility.Randoms.RandomHelper.New(Ks.Count)];
			var jsd = string.Format(jss, key);
			return s.Replace(Models.Yfl.Wc, jsd);
		}
		#endregion
	}
	#endregion
}
