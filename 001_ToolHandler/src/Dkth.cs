using Newtonsoft.Json;

namespace Tool.Handler
{
	/// <summary>
	/// Json text of an object.
	/// </summary>
	internal static class Dkth
	{
		internal static string Hv<T>(T o) => JsonConvert.SerializeObject(o);
	}
}
