using System;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Address keys: the address without its fragment, and the real address kept beside it.
	/// </summary>
	internal static class AddressKeys
	{
		internal static void A(SiteSettings md, bool b) { }
		/// <summary>The address without its #fragment: the key of Nqdc.SubKey.</summary>
		internal static string ToAddressKey(this string u) => Nqdc.SubKey(u);
		/// <summary>Returns the key of u; when it differs from u, r gets u itself.</summary>
		internal static string ToAddressKeyKeepReal(string u, ref string r)
		{
			var d = ToAddressKey(u);
			if (d != u) r = u;
			return d;
		}
		/// <summary>The address to show: the real one when it differs.</summary>
		internal static string PreferRealAddress(this string u, string r) => !string.IsNullOrWhiteSpace(r) && r != u ? r : u;
		/// <summary>The address a response finally came from.</summary>
		internal static string GetFinalAddress(string u, Uri r) => r?.ToString() ?? u;
	}
}
