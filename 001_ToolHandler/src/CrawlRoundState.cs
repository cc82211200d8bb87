using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class CrawlRoundState
{
    /// <summary>
    /// One Oie writer per instance, shared by every round that uses it.
    /// </summary>
    internal CrawlRoundState()
    {
        RecordWriter = new();
        PendingQueue = new(30000);
        Tool.Common.TaskStorageSetup.CreateTaskFolder();
    }

    public Oie RecordWriter { get; set; }
    public Cwf PendingQueue { get; set; }
}
