namespace Tool.Handler
{
	/// <summary>
	/// Message when a registration code cannot be checked.
	/// </summary>
	internal static class Gajl
	{
		internal const string Ki = "The registration code could not be checked.";
	}
}
