using System.Collections;
using System.Collections.Generic;

namespace Tool.Handler
{
	/// <summary>
	/// Page analysis settings: which analysers run (PageAnalyser.B), whether pages are analysed at all
	/// (IsDf), and the black list of link parts it enumerates (read by LinkBlackList.SetParts).
	/// </summary>
	internal class PageAnalyserSettings : IEnumerable<string>
	{
		internal bool AnalysePages { get; set; } = true;
		internal bool AnalysePictures { get; set; } = true;
		internal bool AnalyseStyleSheets { get; set; } = true;
		internal bool AnalyseScripts { get; set; } = true;
		internal bool A4 { get; set; } = true;
		internal bool AnalyseFlash { get; set; } = true;
		internal bool A6 { get; set; } = true;
		/// <summary>Black-listed parts of link addresses; empty when none.</summary>
		internal List<string> LinkBlackList { get; } = new List<string>();
		public IEnumerator<string> GetEnumerator() => LinkBlackList.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
