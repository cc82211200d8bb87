namespace Tool.Handler
{
	/// <summary>
	/// Separator of the tokens of a class or rel attribute.
	/// </summary>
	internal static class Sthg
	{
		internal const string Bw = " ";
	}
}
