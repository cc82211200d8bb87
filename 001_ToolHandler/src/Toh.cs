using Newtonsoft.Json;

namespace Tool.Handler
{
	/// <summary>
	/// Reads a model from the JSON text of a decrypted code.
	/// </summary>
	internal static class Toh
	{
		/// <summary>
		/// Null when s is blank or is not JSON of T.
		/// </summary>
		internal static T GetModel<T>(string s) where T : class
		{
			if (string.IsNullOrWhiteSpace(s)) return null;
			try
			{
				return JsonConvert.DeserializeObject<T>(s);
			}
			catch (JsonException)
			{
				return null;
			}
		}
	}
}
