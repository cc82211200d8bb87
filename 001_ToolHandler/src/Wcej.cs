namespace Tool.Handler
{
	/// <summary>
	/// Step run by Qgos.A before it builds its array.
	/// </summary>
	internal static class Wcej
	{
		internal static void J() { }
	}
}
