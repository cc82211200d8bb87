namespace Tool.Handler
{
	/// <summary>
	/// Request description parts.
	/// </summary>
	internal static class Aniut
	{
		/// <summary>Payload part; {0} is the payload.</summary>
		internal const string C = "Payload: {0}";
	}
}
