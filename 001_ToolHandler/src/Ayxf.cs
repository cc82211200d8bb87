namespace Tool.Handler
{
	/// <summary>
	/// Option codes.
	/// </summary>
	internal static class Ayxf
	{
		/// <summary>Turns regex extraction off.</summary>
		internal const int L3 = 0;
	}
}
