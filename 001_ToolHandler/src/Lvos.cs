namespace Tool.Handler
{
	/// <summary>
	/// Label of a GET address.
	/// </summary>
	internal static class Lvos
	{
		internal const string A9 = "GET";
	}
}
