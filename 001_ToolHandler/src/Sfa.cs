namespace Tool.Handler
{
	/// <summary>
	/// Setting value meaning that file addresses are compared without case.
	/// </summary>
	internal static class Sfa
	{
		internal const int P5 = 1;
	}
}
