namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a generated file name.
	/// </summary>
	internal static class Ndkn
	{
		internal const string D = @"^file_\d+";
	}
}
