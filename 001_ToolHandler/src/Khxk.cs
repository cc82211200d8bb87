using DxUtility;

namespace Tool.Handler
{
	/// <summary>
	/// Reads JSON text into an object.
	/// </summary>
	internal static class Khxk
	{
		internal static T A<T>(string s) => s.Tod<T>();
	}
}
