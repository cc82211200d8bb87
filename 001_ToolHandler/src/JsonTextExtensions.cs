using Newtonsoft.Json;

namespace Tool.Handler
{
	/// <summary>
	/// JSON text to objects and back.
	/// </summary>
	internal static class JsonTextExtensions
	{
		/// <summary>The JSON text s read as a T; the default of T for a blank text or one that does not parse.</summary>
		internal static T Tod<T>(this string s)
		{
			if (string.IsNullOrWhiteSpace(s)) return default;
			try
			{
				return JsonConvert.DeserializeObject<T>(s);
			}
			catch (JsonException)
			{
				return default;
			}
		}

		/// <summary>The object o as JSON text.</summary>
		internal static string Tos(this object o) => JsonConvert.SerializeObject(o);
	}
}
