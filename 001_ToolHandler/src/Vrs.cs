namespace Tool.Handler
{
	/// <summary>
	/// Replacement pattern of the second group of Xck.T.
	/// </summary>
	internal static class Vrs
	{
		internal const string P = "$2";
	}
}
