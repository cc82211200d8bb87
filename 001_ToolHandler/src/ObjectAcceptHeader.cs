namespace Tool.Handler
{
	/// <summary>
	/// Accept header of object requests.
	/// </summary>
	internal static class ObjectAcceptHeader
	{
		internal const string Value = "*/*";
	}
}
