using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// The responses stored for the site (the Rs of every record in the data folder), queried by
	/// Qine and StoredUrlCollector.
	/// </summary>
	internal class RecordedResponseReader
	{
		internal static RecordedResponseReader Instance { get; } = new RecordedResponseReader();
		private static IEnumerable<RecordedResponse> ReadAll() => new EarlierFileRecordStore(Gv.Dr).GetList().Where(p => p.Rs != null).SelectMany(p => p.Rs);
		internal List<string> SelectAll(Func<RecordedResponse, string> s) => ReadAll().Select(s).ToList();
		internal List<T> SelectWhere<T>(Func<RecordedResponse, bool> w, Func<RecordedResponse, T> s) => ReadAll().Where(w).Select(s).ToList();
	}
}
