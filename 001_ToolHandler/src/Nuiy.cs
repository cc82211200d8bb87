using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Setup step of Inh.A that takes the job: the task's folders (Wiug), its database (Inx) and the
	/// address whose answer Pajw reads the site's encoding from.
	/// </summary>
	internal static class Nuiy
	{
		internal static void I(StartUrlRequest m)
		{
			Wiug.A(m);
			Inx.A();
			Dvjaq.Z = new List<string> { m.A1 };
		}
	}
}
