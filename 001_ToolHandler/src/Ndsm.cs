using System.Collections;
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Page analysis settings: which analysers run (Phr.B), whether pages are analysed at all
	/// (IsDf), and the black list of link parts it enumerates (read by LinkBlackList.SetParts).
	/// </summary>
	internal class Ndsm : IEnumerable<string>
	{
		internal bool IsDf { get; set; } = true;
		internal bool IsPi { get; set; } = true;
		internal bool A2 { get; set; } = true;
		internal bool A3 { get; set; } = true;
		internal bool A4 { get; set; } = true;
		internal bool A5 { get; set; } = true;
		internal bool A6 { get; set; } = true;
		/// <summary>Black-listed parts of link addresses; empty when none.</summary>
		internal List<string> L { get; } = new List<string>();
		public IEnumerator<string> GetEnumerator() => L.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
