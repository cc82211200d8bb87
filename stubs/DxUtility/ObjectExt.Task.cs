// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DxUtility.TaskExt;

namespace DxUtility
{
	public static partial class ObjectExt
	{
		#region - tasks -
		/// <summary>
		/// Runs toDo on every item with at most maxThreads at a time. No item starts once cts is
		/// cancelled; the items already started are awaited.
		/// </summary>
		public static async Task RunTaskParallelProcessingAsync<T>(this IEnumerable<T> source, int maxThreads,
			Func<T, Task> toDo, TaskParallelProcessingMessage<T> msg, CancellationTokenSource cts)
		{
			msg?.Start?.Invoke();
			var counts = new int[2];
			await RunItems(source.ToList(), maxThreads, toDo, msg, cts, counts);
			msg?.End?.Invoke();
		}

		/// <summary>
		/// Runs toDo on the items in batches of batchSize, at most maxThreads at a time. After each
		/// batch, batchOut gets its items while the next batch runs; the handlers run one after the
		/// other, and the run waits for the previous one before handing on the next.
		/// </summary>
		public static async Task RunTaskParallelProcessingAsync<T>(this IEnumerable<T> source, int maxThreads, int batchSize,
			Func<T, Task> toDo, Func<List<T>, Task> batchOut, TaskParallelProcessingMessages<T> msg, CancellationTokenSource cts)
		{
			msg?.Start?.Invoke();
			var list = source.ToList();
			var counts = new int[2];
			Task outTask = Task.CompletedTask;
			batchSize = Math.Max(1, batchSize);
			for (int st = 0; st < list.Count && !cts.IsCancel(); st += batchSize)
			{
				var batch = list.GetRange(st, Math.Min(batchSize, list.Count - st));
				await RunItems(batch, maxThreads, toDo, msg, cts, counts);
				if (!outTask.IsCompleted) msg?.MethodsWait?.Invoke(1);
				await outTask;
				outTask = batchOut == null ? Task.CompletedTask : Task.Run(() => batchOut(batch));
			}
			if (!outTask.IsCompleted) msg?.MethodsWait?.Invoke(1);
			await outTask;
			msg?.End?.Invoke();
		}

		private static async Task RunItems<T>(List<T> items, int maxThreads, Func<T, Task> toDo,
			TaskParallelProcessingMessage<T> msg, CancellationTokenSource cts, int[] counts)
		{
			using var gate = new SemaphoreSlim(Math.Max(1, maxThreads));
			var tasks = new List<Task>();
			foreach (var item in items)
			{
				if (cts.IsCancel()) break;
				await gate.WaitAsync();
				if (cts.IsCancel())
				{
					gate.Release();
					break;
				}
				int started = Interlocked.Increment(ref counts[1]);
				tasks.Add(Task.Run(async () =>
				{
					try
					{
						var t = toDo(item);
						if (t != null) await t;
					}
					finally
					{
						gate.Release();
						msg?.Processed?.Invoke(item, Interlocked.Increment(ref counts[0]), started);
					}
				}));
			}
			await Task.WhenAll(tasks);
		}

		/// <summary>
		/// Waits for task, calling report every interval milliseconds with the number of waits so
		/// far; a fault of the task is thrown here. Returns early once cts is cancelled.
		/// </summary>
		public static async Task TaskStatusAsync(Task task, int interval, Action<int> report, CancellationTokenSource cts)
		{
			int num = 0;
			while (task != null && !task.IsCompleted && !cts.IsCancel())
			{
				var delay = Task.Delay(Math.Max(1, interval), cts?.Token ?? CancellationToken.None);
				await Task.WhenAny(task, delay);
				if (!task.IsCompleted && delay.IsCompletedSuccessfully) report?.Invoke(++num);
			}
			if (task != null && task.IsCompleted) await task;
		}
		#endregion
	}
}
