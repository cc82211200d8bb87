using System.Threading.Tasks;

namespace Tool.Handler
{
	/// <summary>
	/// Last asynchronous setup step of Inh.A.
	/// </summary>
	internal static class Jczw
	{
		internal static Task A() => Task.CompletedTask;
	}
}
