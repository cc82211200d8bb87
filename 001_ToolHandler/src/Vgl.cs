using Newtonsoft.Json;

namespace Tool.Handler
{
	/// <summary>
	/// Serialises a registration request.
	/// </summary>
	internal static class Vgl
	{
		internal static string Y(Zsd z) => JsonConvert.SerializeObject(z);
	}
}
