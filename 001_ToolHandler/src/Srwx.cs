namespace Tool.Handler
{
	/// <summary>
	/// Encoding setting meaning UTF-8 with a byte order mark.
	/// </summary>
	internal static class Srwx
	{
		internal const string Pj = "utf-8-bom";
	}
}
