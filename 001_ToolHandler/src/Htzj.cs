using Tool.Common;
using Tool.Models;
namespace Tool.Handler;
internal class Htzj
{
    /// <summary>
    /// One Oie writer per instance, shared by every round that uses it.
    /// </summary>
    internal Htzj()
    {
        Das = new();
        Cwf = new(30000);
        Tool.Common.TaskStorageSetup.CreateTaskFolder();
    }

    public Oie Das { get; set; }
    public Cwf Cwf { get; set; }
}
