namespace Tool.Handler
{
	/// <summary>
	/// Cookie pair: {0} name, {1} value.
	/// </summary>
	internal static class Vkto
	{
		internal const string Qs = "{0}={1}";
	}
}
