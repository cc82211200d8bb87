using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Hands fetched items to the background writer.
	/// </summary>
	internal static class DownloadResultQueuer
	{
		/// <summary>
		/// Adds a stored response for every item that has a temp file, a failure record for every
		/// item with an error status (each once per address known to dym), and for pages (te 1)
		/// the page itself to the changed rows; then queues dm on das.
		/// </summary>
		internal static void Enqueue<T>(List<T> items, Dym dym, int te, WriteBatch dm, CoalescingBatchWriter das) where T : class, IOb
		{
			if (items == null || dm == null) return;
			dm.StoredResponses ??= new List<D33>();
			dm.FailedRequests ??= new List<Eum>();
			foreach (var p in items.Where(p => p != null))
			{
				if (p.HttpStatusCode > 0 && !string.IsNullOrEmpty(p.TempFileName))
				{
					var r = new D33
					{
						Url = p.ObjectUrl,
						ResUrl = p.ResUrl,
						ContentType = p.ContentType,
						FileExtensionName = p.FileExtensionName,
						FileHeaderName = p.FileHeaderName,
						TempFileName = p.TempFileName,
						TempPathName = p.TempFilePath,
						Ec = p.Ec,
						FileCustomType = p.FileCustomType,
						LinkFrom = p.LinkFrom,
						StatusCode = p.HttpStatusCode
					};
					if (p.ObjectUrl == null || dym?.Mps == null || dym.Mps.TryAdd(p.ObjectUrl, r)) dm.StoredResponses.Add(r);
				}
				if (p.HttpStatusCode >= 400)
				{
					var e = new Eum { Url = p.ObjectUrl, HttpStatusCode = p.HttpStatusCode };
					if (p.ObjectUrl == null || dym?.Ers == null || dym.Ers.TryAdd(p.ObjectUrl, e)) dm.FailedRequests.Add(e);
				}
				if (te == 1 && p is D60 d)
				{
					dm.ChangedPages ??= new List<D60>();
					if (!dm.ChangedPages.Contains(d)) dm.ChangedPages.Add(d);
				}
			}
			das?.Enqueue(dm);
		}
	}
}
