namespace Tool.Handler
{
	/// <summary>
	/// Start of attribute values that are never rewritten.
	/// </summary>
	internal static class Xkpq
	{
		internal const string O = "#";
	}
}
