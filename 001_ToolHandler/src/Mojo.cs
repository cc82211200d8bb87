using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Rule set up by Agzw.A; B tells Cvaj whether to drop the base elements.
	/// </summary>
	internal static class Mojo
	{
		internal static bool B { get; set; }
		internal static void A(Ttdw md) { }
	}
}
