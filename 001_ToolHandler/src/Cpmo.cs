namespace Tool.Handler
{
	/// <summary>
	/// Log formats.
	/// </summary>
	internal static class Cpmo
	{
		/// <summary>{0} is the error text, {1} the address.</summary>
		internal const string B = "{0}: {1}";
	}
}
