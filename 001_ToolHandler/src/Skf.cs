namespace Tool.Handler
{
	/// <summary>
	/// Step run by Pbov.X before it builds its array.
	/// </summary>
	internal static class Skf
	{
		internal static void O() { }
	}
}
