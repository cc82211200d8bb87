using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Step of Djgy.A that takes the task settings.
	/// </summary>
	internal static class Qiny
	{
		internal static void A(Ttdw md) { }
	}
}
