using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DxUtility;
using DxUtility.TaskExt;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
	internal abstract class DownloadPassBase
	{
		protected static readonly DtDa Da = new DtDa();

		protected static readonly DuDa DaUrl = new DuDa();
		/// <summary>
		/// Shared by all subclasses. Every write awaits the previous one first, so at most one
		/// background write runs, and writes run in call order.
		/// </summary>
		private static Task? PendingWrite { get; set; }

		internal static async Task WaitForPendingWrite(Dym dym, Cts cts)
		{
			if (PendingWrite == null)
			{
				return;
			}

			await ObjectExt.TaskStatusAsync(PendingWrite, 1000, num => Obe.Msg(dym, string.Format(WaitingTasksFormat.Value, num)), cts.M);
		}

		protected static async Task InsertData<T>(List<T> list, Dym dym, Cts cts) where T : IStorableRecord, new()
		{
			if (list.Count == 0)
			{
				return;
			}

			await WaitForPendingWrite(dym, cts);

			// Not awaited here, so the caller continues while the write runs. The next write or Wt
			// waits for it.
			PendingWrite = Task.Run(() =>
			{
				if (Stamp2.Value < ((object)Pjit.A).ToLong())
				{
					DaUrl.InsertBulk(list);
				}
			});
		}

		protected static async Task InsertData17(List<D17> list, Dym dym, Cts cts)
		{
			if (list.Count == 0)
			{
				return;
			}

			await WaitForPendingWrite(dym, cts);

			PendingWrite = Task.Run(() =>
			{
				if (Stamp2.Value < ((object)Pjit.A).ToLong())
				{
					new DuDa17().InsertBulkD17(list);
				}
			});
		}

		/// <summary>
		/// Unlike the inserts, an empty list still starts a write.
		/// </summary>
		protected static async Task UpdateData<T>(List<T> list, Dym dym, Cts cts) where T : IStorableRecord, new()
		{
			await WaitForPendingWrite(dym, cts);
			PendingWrite = Task.Run(() => { DaUrl.Updates(list); });
		}

		/// <summary>
		/// Returns only the items not yet downloaded. The result is empty when none remain or when
		/// already cancelled.
		/// </summary>
		protected static async Task<List<T>> Start<T>(List<T> lists, int te, Dym dym, Cts cts) where T : class, IOb
		{
			var rs = lists.Where(p => p.IsDown is false).ToList();
			if (rs.Count == 0)
			{
				return new List<T>();
			}

			if (Ucxt.Cc(cts))
			{
				return new List<T>();
			}

			await DownloadItems(rs, te, lists.Count, dym, cts);
			// Waits for the last write queued during Dd before returning, so the stored results
			// are complete.
			await WaitForPendingWrite(dym, cts);

			return rs;
		}

		private static async Task DownloadItems<T>(List<T> lists, int te, int total, Dym dym, Cts cts) where T : class, IOb
		{
			var p = DownloadStateSplitter.SplitByDownloaded(lists, dym, out var ls);
			if (p.Count == 0)
			{
				return;
			}

			var typeName = Obe.Ttn(te);
			var filePath = Obe.Ttp((Tem)te);
			// Counts items already done, e.g. total 100 with 30 left gives 70, so progress reads
			// 71 to 100.
			var downTotal = total - p.Count;
			var pageSize = Sdc.A();

			// Type 3 fetches through ScriptFetcher.Fetch. Every other type uses FileFetcher.FetchFile.
			Func<T, Dym, Cts, Task<RestResponse>> func = (item, rp, ct) => te == 3
				? ScriptFetcher.Fetch(item, rp, ct)
				: FileFetcher.FetchFile(item, rp, ct);

			CoalescingBatchWriter das = new();
			await ObjectExt.RunTaskParallelProcessingAsync(p, pageSize, 100,
				item => ItemDownloader.DownloadItem(item, filePath, func, dym, cts, te), items =>
			{
				DownloadResultQueuer.Enqueue(items, dym, te, new WriteBatch(), das);

				return Task.CompletedTask;
			}, new TaskParallelProcessingMessages<T>
			{
				Start = () => { Obe.Msg(dym, string.Format(Tw.KindDownloadFormat, typeName, downTotal, total)); },
				Processed = (item, s, t) =>
				{
					Obe.Msg(dym,
						string.Format(TypedDownloadProgressFormat.Value, NamingProgressTexts.Downloading, typeName, downTotal + s, downTotal + t, total, item.ObjectUrl));
				},
				End = () =>
				{
					Mpull.L();
				},
				MethodsWait = d => { Obe.Msg(dym, string.Format(Eypk.T, d)); }
			}, cts.M);
			await das.WaitUntilFlushedAsync(dym);
		}
	}
}
