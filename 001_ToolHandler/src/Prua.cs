namespace Tool.Handler
{
	/// <summary>
	/// Accept header of object requests.
	/// </summary>
	internal static class Prua
	{
		internal const string C = "*/*";
	}
}
