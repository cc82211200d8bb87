using System.Threading.Tasks;

namespace Tool.Handler
{
	/// <summary>
	/// Last asynchronous setup step of JobInitializer.Initialize.
	/// </summary>
	internal static class Jczw
	{
		internal static Task A() => Task.CompletedTask;
	}
}
