using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class CrawlRoundState
{
    /// <summary>
    /// One CoalescingBatchWriter writer per instance, shared by every round that uses it.
    /// </summary>
    internal CrawlRoundState()
    {
        RecordWriter = new();
        PendingQueue = new(30000);
        Tool.Common.TaskStorageSetup.CreateTaskFolder();
    }

    public CoalescingBatchWriter RecordWriter { get; set; }
    public CrawlBatchPicker PendingQueue { get; set; }
}
