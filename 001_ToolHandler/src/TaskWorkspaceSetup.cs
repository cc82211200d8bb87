using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Setup step of JobInitializer.Initialize that takes the job: the task's folders (Wiug), its database (TaskDatabaseSetup) and the
	/// address whose answer SiteEncodingProbe reads the site's encoding from.
	/// </summary>
	internal static class TaskWorkspaceSetup
	{
		internal static void Prepare(StartUrlRequest m)
		{
			Wiug.A(m);
			TaskDatabaseSetup.Initialize();
			Dvjaq.Z = new List<string> { m.A1 };
		}
	}
}
