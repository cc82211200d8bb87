using Tool.Models;

namespace Tool.Handler {
	/// <summary>
	/// Setup step of Inh.A that takes the job.
	/// </summary>
	internal static class Nuiy
	{
		internal static void I(Vpeba m) { }
	}
}
