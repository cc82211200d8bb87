namespace Tool.Handler
{
	/// <summary>
	/// Placeholders of the header lines in the GET and POST handler templates.
	/// </summary>
	internal static class Xxhd
	{
		internal static string C1() => "/*GET*/";
		internal static string C2() => "/*POST*/";
	}
}
