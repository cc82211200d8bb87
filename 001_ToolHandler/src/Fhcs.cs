namespace Tool.Handler
{
	/// <summary>
	/// Path of the key service request.
	/// </summary>
	internal static class Fhcs
	{
		internal static string A() => "";
	}
}
