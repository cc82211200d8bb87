namespace Tool.Handler
{
	/// <summary>
	/// Format of a generated guid name: 32 digits.
	/// </summary>
	internal static class Nbwb
	{
		internal const string Jz = "N";
	}
}
