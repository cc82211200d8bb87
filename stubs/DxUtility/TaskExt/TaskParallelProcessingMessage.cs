// Stand-in for the maker's DxUtility library: only the members Tool.Handler calls.
using System;

namespace DxUtility.TaskExt
{
	/// <summary>
	/// Callbacks of a parallel run: Start before the first item, Processed after each item with
	/// the number of items finished and the number started so far, End after the last item.
	/// </summary>
	public class TaskParallelProcessingMessage<T>
	{
		public Action Start { get; set; }

		public Action<T, int, int> Processed { get; set; }

		public Action End { get; set; }
	}

	/// <summary>
	/// Callbacks of a parallel run in batches; MethodsWait gets the number of batch handlers that
	/// the run is waiting for.
	/// </summary>
	public class TaskParallelProcessingMessages<T> : TaskParallelProcessingMessage<T>
	{
		public Action<int> MethodsWait { get; set; }
	}
}
